/*
 * Holds the strings that UI_bangzhu.ShowHelpBuffer renders as help rows or as a notice.
 */
using System.Collections.Generic;
public class BangZhuList
{
	public List<string> BufferList = new List<string>();
}
