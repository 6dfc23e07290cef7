/*
 * Fills a 32-slot knockout bracket panel from one of two fight lists held by ABManager, and routes
 * clicks to the battle list page. Refresh runs Init once to gather the bound children into lists:
 * 32 name fields and 32 buttons indexed by bracket slot, and 62 line images grouped round by
 * round. Each refresh writes guild names and ids into the first-round slots and colours the
 * winner's line red for every settled match. It also moves the own-guild marker and shows the
 * final's winner. The chosen list is kept in _islast so both click handlers open the same list the
 * panel shows.
 */
using FairyGUI;
using FairyGUI.Utils;
using System.Collections.Generic;
using ProtoFiles;
using UnityEngine;

namespace UI.juntuan
{
	/// <summary>
	/// Must be created through the UI package, as CreateInstance does, so that ConstructFromXML
	/// binds the children before Refresh is called.
	/// </summary>
	public class UI_ZhanBaoNeiRong : GComponent
	{
		public const string URL = "ui://upo8phdpsgzo29";

		/// <summary>
		/// Each field below is bound by child index in ConstructFromXML, so its declared type must
		/// match the child at that index.
		/// </summary>
		public GImage m_n116;
		public GImage m_n130;
		public GImage m_n147;
		public GImage m_n148;
		public GImage m_n149;
		public GImage m_n150;
		public GImage m_n151;
		public GImage m_n152;
		public GImage m_n153;
		public GImage m_n154;
		public GImage m_n155;
		public GImage m_n156;
		public GImage m_n157;
		public GImage m_n158;
		public GImage m_n159;
		public GImage m_n160;
		public GImage m_n63;
		public GImage m_n76;
		public GImage m_n75;
		public GImage m_n74;
		public GImage m_n73;
		public GImage m_n72;
		public GImage m_n71;
		public GImage m_n68;
		public GImage m_n67;
		public GImage m_n69;
		public GImage m_n70;
		public GImage m_n66;
		public GImage m_n65;
		public GImage m_n62;
		public GImage m_n61;
		public GImage m_n64;
		public GComponent m_n19;
		public GComponent m_n20;
		public GComponent m_n21;
		public GComponent m_n22;
		public GComponent m_n23;
		public GComponent m_n24;
		public GComponent m_n25;
		public GComponent m_n26;
		public GComponent m_n27;
		public GComponent m_n28;
		public GComponent m_n29;
		public GComponent m_n30;
		public GComponent m_n31;
		public GComponent m_n32;
		public GComponent m_n33;
		public GComponent m_n34;
		public GComponent m_n35;
		public GComponent m_n41;
		public GComponent m_n42;
		public GComponent m_n43;
		public GComponent m_n44;
		public GComponent m_n45;
		public GComponent m_n46;
		public GComponent m_n47;
		public GComponent m_n48;
		public GComponent m_n49;
		public GComponent m_n50;
		public GComponent m_n51;
		public GComponent m_n52;
		public GComponent m_n53;
		public GComponent m_n54;
		public GComponent m_n55;
		/// <summary>
		/// Marker moved beside the current player's guild name; it is clickable and carries that
		/// guild's id in its name, like a slot button.
		/// </summary>
		public GComponent m_n203;
		public GTextField m_n14;
		public GTextField m_n57;
		public GTextField m_n58;
		public GTextField m_n77;
		public GTextField m_n78;
		public GTextField m_n79;
		public GTextField m_n80;
		public GTextField m_n81;
		public GTextField m_n82;
		public GTextField m_n83;
		public GTextField m_n84;
		public GTextField m_n85;
		public GTextField m_n86;
		public GTextField m_n87;
		public GTextField m_n88;
		public GTextField m_n89;
		public GImage m_n92;
		public GImage m_n93;
		public GImage m_n94;
		public GImage m_n95;
		public GImage m_n98;
		public GImage m_n99;
		public GTextField m_n131;
		public GTextField m_n132;
		public GTextField m_n133;
		public GTextField m_n134;
		public GTextField m_n135;
		public GTextField m_n136;
		public GTextField m_n137;
		public GTextField m_n138;
		public GTextField m_n139;
		public GTextField m_n140;
		public GTextField m_n141;
		public GTextField m_n142;
		public GTextField m_n143;
		public GTextField m_n144;
		public GTextField m_n145;
		public GTextField m_n146;
		public GImage m_n174;
		public GImage m_n175;
		public GImage m_n178;
		public GImage m_n179;
		public GImage m_n180;
		public GImage m_n181;
		public GImage m_n182;
		public GImage m_n183;
		public GImage m_n184;
		public GImage m_n185;
		public GImage m_n186;
		public GImage m_n187;
		public GImage m_n188;
		public GImage m_n189;
		public GImage m_n190;
		public GImage m_n191;
		public GImage m_n192;
		public GImage m_n193;
		public GImage m_n194;
		public GImage m_n195;
		public GImage m_n196;
		public GImage m_n197;
		/// <summary>
		/// Clicking it opens the battle list with -1 in place of a guild id.
		/// </summary>
		public UI_Trophy m_n200;
		public GImage m_n201;
		public GImage m_n202;
		/// <summary>
		/// Holds the final's winner name, and stays empty until that match is settled.
		/// </summary>
		public GTextField m_n204;

		/// <summary>
		/// Set by Refresh after its first Init call, so the lists are filled and the trophy handler
		/// is added only once.
		/// </summary>
		private bool _hasInited = false;
		/// <summary>
		/// Which fight list the last Refresh used; both click handlers pass it on.
		/// </summary>
		private bool _islast = false;
		/// <summary>
		/// Slot-ordered: entries 2k and 2k+1 are the left and right side of first-round match k,
		/// matching _guildName at the same index.
		/// </summary>
		private List<GButton> _guildItem = new List<GButton>();
		private List<GTextField> _guildName = new List<GTextField>();
		private List<int> _guildId = new List<int>();
		/// <summary>
		/// 62 entries grouped by round: 0–31 first round, 32–47 second, 48–55 third, 56–59 fourth,
		/// 60–61 final. Entries 2k and 2k+1 belong to match k of that round.
		/// </summary>
		private List<GImage> _guildLine = new List<GImage>();
		/// <summary>
		/// Subtracted from a name field's position, so the marker sits 5 units left of it and 11
		/// above it.
		/// </summary>
		private Vector3 _offset = new Vector3(5, 11f, 0);

		/// <summary>
		/// Casts the object the package builds for this component; the cast throws unless that
		/// component is bound to this class.
		/// </summary>
		public static UI_ZhanBaoNeiRong CreateInstance()
		{
			return (UI_ZhanBaoNeiRong)UIPackage.CreateObject("juntuan", "战报内容");
		}
		/// <summary>
		/// Binds children purely by index, so reordering children in the editor layout shifts every
		/// binding and makes the casts throw or pick the wrong object.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n116 = (GImage)GetChildAt(0);
			m_n130 = (GImage)GetChildAt(1);
			m_n147 = (GImage)GetChildAt(2);
			m_n148 = (GImage)GetChildAt(3);
			m_n149 = (GImage)GetChildAt(4);
			m_n150 = (GImage)GetChildAt(5);
			m_n151 = (GImage)GetChildAt(6);
			m_n152 = (GImage)GetChildAt(7);
			m_n153 = (GImage)GetChildAt(8);
			m_n154 = (GImage)GetChildAt(9);
			m_n155 = (GImage)GetChildAt(10);
			m_n156 = (GImage)GetChildAt(11);
			m_n157 = (GImage)GetChildAt(12);
			m_n158 = (GImage)GetChildAt(13);
			m_n159 = (GImage)GetChildAt(14);
			m_n160 = (GImage)GetChildAt(15);
			m_n63 = (GImage)GetChildAt(16);
			m_n76 = (GImage)GetChildAt(17);
			m_n75 = (GImage)GetChildAt(18);
			m_n74 = (GImage)GetChildAt(19);
			m_n73 = (GImage)GetChildAt(20);
			m_n72 = (GImage)GetChildAt(21);
			m_n71 = (GImage)GetChildAt(22);
			m_n68 = (GImage)GetChildAt(23);
			m_n67 = (GImage)GetChildAt(24);
			m_n69 = (GImage)GetChildAt(25);
			m_n70 = (GImage)GetChildAt(26);
			m_n66 = (GImage)GetChildAt(27);
			m_n65 = (GImage)GetChildAt(28);
			m_n62 = (GImage)GetChildAt(29);
			m_n61 = (GImage)GetChildAt(30);
			m_n64 = (GImage)GetChildAt(31);
			m_n19 = (GComponent)GetChildAt(32);
			m_n20 = (GComponent)GetChildAt(33);
			m_n21 = (GComponent)GetChildAt(34);
			m_n22 = (GComponent)GetChildAt(35);
			m_n23 = (GComponent)GetChildAt(36);
			m_n24 = (GComponent)GetChildAt(37);
			m_n25 = (GComponent)GetChildAt(38);
			m_n26 = (GComponent)GetChildAt(39);
			m_n27 = (GComponent)GetChildAt(40);
			m_n28 = (GComponent)GetChildAt(41);
			m_n29 = (GComponent)GetChildAt(42);
			m_n30 = (GComponent)GetChildAt(43);
			m_n31 = (GComponent)GetChildAt(44);
			m_n32 = (GComponent)GetChildAt(45);
			m_n33 = (GComponent)GetChildAt(46);
			m_n34 = (GComponent)GetChildAt(47);
			m_n35 = (GComponent)GetChildAt(48);
			m_n41 = (GComponent)GetChildAt(49);
			m_n42 = (GComponent)GetChildAt(50);
			m_n43 = (GComponent)GetChildAt(51);
			m_n44 = (GComponent)GetChildAt(52);
			m_n45 = (GComponent)GetChildAt(53);
			m_n46 = (GComponent)GetChildAt(54);
			m_n47 = (GComponent)GetChildAt(55);
			m_n48 = (GComponent)GetChildAt(56);
			m_n49 = (GComponent)GetChildAt(57);
			m_n50 = (GComponent)GetChildAt(58);
			m_n51 = (GComponent)GetChildAt(59);
			m_n52 = (GComponent)GetChildAt(60);
			m_n53 = (GComponent)GetChildAt(61);
			m_n54 = (GComponent)GetChildAt(62);
			m_n55 = (GComponent)GetChildAt(63);
			m_n203 = (GComponent)GetChildAt(64);
			m_n14 = (GTextField)GetChildAt(65);
			m_n57 = (GTextField)GetChildAt(66);
			m_n58 = (GTextField)GetChildAt(67);
			m_n77 = (GTextField)GetChildAt(68);
			m_n78 = (GTextField)GetChildAt(69);
			m_n79 = (GTextField)GetChildAt(70);
			m_n80 = (GTextField)GetChildAt(71);
			m_n81 = (GTextField)GetChildAt(72);
			m_n82 = (GTextField)GetChildAt(73);
			m_n83 = (GTextField)GetChildAt(74);
			m_n84 = (GTextField)GetChildAt(75);
			m_n85 = (GTextField)GetChildAt(76);
			m_n86 = (GTextField)GetChildAt(77);
			m_n87 = (GTextField)GetChildAt(78);
			m_n88 = (GTextField)GetChildAt(79);
			m_n89 = (GTextField)GetChildAt(80);
			m_n92 = (GImage)GetChildAt(81);
			m_n93 = (GImage)GetChildAt(82);
			m_n94 = (GImage)GetChildAt(83);
			m_n95 = (GImage)GetChildAt(84);
			m_n98 = (GImage)GetChildAt(85);
			m_n99 = (GImage)GetChildAt(86);
			m_n131 = (GTextField)GetChildAt(87);
			m_n132 = (GTextField)GetChildAt(88);
			m_n133 = (GTextField)GetChildAt(89);
			m_n134 = (GTextField)GetChildAt(90);
			m_n135 = (GTextField)GetChildAt(91);
			m_n136 = (GTextField)GetChildAt(92);
			m_n137 = (GTextField)GetChildAt(93);
			m_n138 = (GTextField)GetChildAt(94);
			m_n139 = (GTextField)GetChildAt(95);
			m_n140 = (GTextField)GetChildAt(96);
			m_n141 = (GTextField)GetChildAt(97);
			m_n142 = (GTextField)GetChildAt(98);
			m_n143 = (GTextField)GetChildAt(99);
			m_n144 = (GTextField)GetChildAt(100);
			m_n145 = (GTextField)GetChildAt(101);
			m_n146 = (GTextField)GetChildAt(102);
			m_n174 = (GImage)GetChildAt(103);
			m_n175 = (GImage)GetChildAt(104);
			m_n178 = (GImage)GetChildAt(105);
			m_n179 = (GImage)GetChildAt(106);
			m_n180 = (GImage)GetChildAt(107);
			m_n181 = (GImage)GetChildAt(108);
			m_n182 = (GImage)GetChildAt(109);
			m_n183 = (GImage)GetChildAt(110);
			m_n184 = (GImage)GetChildAt(111);
			m_n185 = (GImage)GetChildAt(112);
			m_n186 = (GImage)GetChildAt(113);
			m_n187 = (GImage)GetChildAt(114);
			m_n188 = (GImage)GetChildAt(115);
			m_n189 = (GImage)GetChildAt(116);
			m_n190 = (GImage)GetChildAt(117);
			m_n191 = (GImage)GetChildAt(118);
			m_n192 = (GImage)GetChildAt(119);
			m_n193 = (GImage)GetChildAt(120);
			m_n194 = (GImage)GetChildAt(121);
			m_n195 = (GImage)GetChildAt(122);
			m_n196 = (GImage)GetChildAt(123);
			m_n197 = (GImage)GetChildAt(124);
			m_n200 = (UI_Trophy)GetChildAt(125);
			m_n201 = (GImage)GetChildAt(126);
			m_n202 = (GImage)GetChildAt(127);
			m_n204 = (GTextField)GetChildAt(128);
		}

		/// <summary>
		/// Builds the slot lists and must run once, after ConstructFromXML. A second call would
		/// append duplicate entries and a second trophy handler, which is why Refresh guards it
		/// with _hasInited.
		/// </summary>
		public void Init()
		{
			_guildName.Add(m_n14);
			_guildName.Add(m_n57);
			_guildName.Add(m_n58);
			_guildName.Add(m_n77);
			_guildName.Add(m_n78);
			_guildName.Add(m_n79);
			_guildName.Add(m_n80);
			_guildName.Add(m_n81);
			_guildName.Add(m_n82);
			_guildName.Add(m_n83);
			_guildName.Add(m_n84);
			_guildName.Add(m_n85);
			_guildName.Add(m_n86);
			_guildName.Add(m_n87);
			_guildName.Add(m_n88);
			_guildName.Add(m_n89);
			_guildName.Add(m_n131);
			_guildName.Add(m_n132);
			_guildName.Add(m_n133);
			_guildName.Add(m_n134);
			_guildName.Add(m_n135);
			_guildName.Add(m_n136);
			_guildName.Add(m_n137);
			_guildName.Add(m_n138);
			_guildName.Add(m_n139);
			_guildName.Add(m_n140);
			_guildName.Add(m_n141);
			_guildName.Add(m_n142);
			_guildName.Add(m_n143);
			_guildName.Add(m_n144);
			_guildName.Add(m_n145);
			_guildName.Add(m_n146);

			// as yields null for a child that is not a button, and Refresh would then throw when
			// it sets that slot's name. m_n19 takes slot 16, between m_n35 and m_n41.
			_guildItem.Add(m_n20 as GButton);
			_guildItem.Add(m_n21 as GButton);
			_guildItem.Add(m_n22 as GButton);
			_guildItem.Add(m_n23 as GButton);
			_guildItem.Add(m_n24 as GButton);
			_guildItem.Add(m_n25 as GButton);
			_guildItem.Add(m_n26 as GButton);
			_guildItem.Add(m_n27 as GButton);
			_guildItem.Add(m_n28 as GButton);
			_guildItem.Add(m_n29 as GButton);
			_guildItem.Add(m_n30 as GButton);
			_guildItem.Add(m_n31 as GButton);
			_guildItem.Add(m_n32 as GButton);
			_guildItem.Add(m_n33 as GButton);
			_guildItem.Add(m_n34 as GButton);
			_guildItem.Add(m_n35 as GButton);
			_guildItem.Add(m_n19 as GButton);
			_guildItem.Add(m_n41 as GButton);
			_guildItem.Add(m_n42 as GButton);
			_guildItem.Add(m_n43 as GButton);
			_guildItem.Add(m_n44 as GButton);
			_guildItem.Add(m_n45 as GButton);
			_guildItem.Add(m_n46 as GButton);
			_guildItem.Add(m_n47 as GButton);
			_guildItem.Add(m_n48 as GButton);
			_guildItem.Add(m_n49 as GButton);
			_guildItem.Add(m_n50 as GButton);
			_guildItem.Add(m_n51 as GButton);
			_guildItem.Add(m_n52 as GButton);
			_guildItem.Add(m_n53 as GButton);
			_guildItem.Add(m_n54 as GButton);
			_guildItem.Add(m_n55 as GButton);
			//线条
			_guildLine.Add(m_n62);
			_guildLine.Add(m_n61);
			_guildLine.Add(m_n63);
			_guildLine.Add(m_n64);
			_guildLine.Add(m_n65);
			_guildLine.Add(m_n66);
			_guildLine.Add(m_n67);
			_guildLine.Add(m_n68);
			_guildLine.Add(m_n69);
			_guildLine.Add(m_n70);
			_guildLine.Add(m_n71);
			_guildLine.Add(m_n72);
			_guildLine.Add(m_n73);
			_guildLine.Add(m_n74);
			_guildLine.Add(m_n75);
			_guildLine.Add(m_n76);
			_guildLine.Add(m_n130);
			_guildLine.Add(m_n116);
			_guildLine.Add(m_n148);
			_guildLine.Add(m_n147);
			_guildLine.Add(m_n150);
			_guildLine.Add(m_n149);
			_guildLine.Add(m_n152);
			_guildLine.Add(m_n151);
			_guildLine.Add(m_n154);
			_guildLine.Add(m_n153);
			_guildLine.Add(m_n156);
			_guildLine.Add(m_n155);
			_guildLine.Add(m_n158);
			_guildLine.Add(m_n157);
			_guildLine.Add(m_n160);
			_guildLine.Add(m_n159);
			// Index 32 starts the second round's lines, which Refresh reaches with offset 32;
			// m_n98 lands at 48, m_n174 at 56 and m_n201 at 60 for the later offsets.
			_guildLine.Add(m_n178);
			_guildLine.Add(m_n179);
			_guildLine.Add(m_n92);
			_guildLine.Add(m_n93);
			_guildLine.Add(m_n94);
			_guildLine.Add(m_n95);
			_guildLine.Add(m_n180);
			_guildLine.Add(m_n181);
			_guildLine.Add(m_n184);
			_guildLine.Add(m_n185);
			_guildLine.Add(m_n186);
			_guildLine.Add(m_n187);
			_guildLine.Add(m_n188);
			_guildLine.Add(m_n189);
			_guildLine.Add(m_n190);
			_guildLine.Add(m_n191);
			_guildLine.Add(m_n98);
			_guildLine.Add(m_n99);
			_guildLine.Add(m_n182);
			_guildLine.Add(m_n183);
			_guildLine.Add(m_n192);
			_guildLine.Add(m_n193);
			_guildLine.Add(m_n194);
			_guildLine.Add(m_n195);
			_guildLine.Add(m_n174);
			_guildLine.Add(m_n175);
			_guildLine.Add(m_n196);
			_guildLine.Add(m_n197);
			_guildLine.Add(m_n201);
			_guildLine.Add(m_n202);
			// Registered here rather than in Refresh so the trophy gets exactly one handler.
			m_n200.onClick.Add(OnClickTotal);
		}
		/// <summary>
		/// 刷新
		/// </summary>
		public void Refresh(bool isLast)
		{
			if (!_hasInited)
			{
				Init();
				_hasInited = true;
			}
			// isLast selects the LastFightList snapshot; otherwise the current FightList is read.
			AFFightList afl;
			if (isLast)
			{
				afl = ABManager.Instance.LastFightList;
			}
			else
			{
				afl = ABManager.Instance.FightList;
			}
			// Stored before the null check, so the handlers follow this choice even when the list
			// is missing.
			_islast = isLast;
			
			// Cleared first so the winner's name shows only while the final is settled. With a
			// null list the rest of the panel keeps its previous contents.
			m_n204.text = string.Empty;
			if (afl != null)
			{
				int index = 0;
				int guildCount = 0; //存在的帮派数量
				int myGuildId = GuildDataManager.Instance.GetGuildID();
				// Every line is reset to white before colouring, so a match that is no longer
				// settled does not keep an old red line.
				for (int i = 0; i < _guildLine.Count; i++)
				{
					_guildLine[i].color = Color.white;
				}
				// Hidden until a slot holding the player's guild id is found.
				m_n203.visible = false;
				// Fills slots 2i and 2i+1, so Round32_16 may hold at most 16 matches; a 17th would
				// index past the 32-entry lists and throw.
				for (int i = 0; i < afl.Round32_16.Count; i++)
				{
					guildCount += 2;
					var item = afl.Round32_16[i];
					// The id goes into the button's name, and OnClickItem parses it back.
					_guildItem[i * 2].name = item.LeftId.ToString();
					_guildName[i * 2].text = item.LeftName;
					// Clear before Add so that repeated refreshes leave one handler per button.
					_guildItem[i * 2].onClick.Clear();
					_guildItem[i * 2].onClick.Add(OnClickItem);
					_guildId.Add(item.LeftId);
					if (item.LeftId == myGuildId)
					{
						m_n203.visible = true;
						m_n203.name = item.LeftId.ToString();
						m_n203.onClick.Clear();
						m_n203.onClick.Add(OnClickItem);
						// A name field at (100, 200) puts the marker at (95, 189).
						m_n203.position = _guildName[i * 2].position - _offset;
					}

					_guildItem[i * 2 + 1].name = item.RightId.ToString();
					_guildName[i * 2 + 1].text = item.RightName;
					_guildItem[i * 2 + 1].onClick.Clear();
					_guildItem[i * 2 + 1].onClick.Add(OnClickItem);
					_guildId.Add(item.RightId);
					if (item.RightId == myGuildId)
					{
						m_n203.visible = true;
						m_n203.name = item.RightId.ToString();
						m_n203.onClick.Clear();
						m_n203.onClick.Add(OnClickItem);
						m_n203.position = _guildName[i * 2 + 1].position - _offset;
					}

					//战斗线条 如果结算了就显示线条
					if (item.WinId != 0 && item.State == AFUnitState.AF_END)
					{
						index = i * 2;
						if (item.WinId == item.LeftId)
						{
							_guildLine[index].color = Color.red;
							_guildLine[index + 1].color = Color.white;
						}
						else
						{
							_guildLine[index].color = Color.white;
							_guildLine[index + 1].color = Color.red;
						}
					}
				}

				// Later rounds only colour lines; guild names are written for the first round
				// alone.
				for (int i = 0; i < afl.Round16_8.Count; i++)
				{
					guildCount += 2;
					var item = afl.Round16_8[i];
					//战斗线条 如果结算了就显示线条
					if (item.WinId != 0 && item.State == AFUnitState.AF_END)
					{
						index = 32 + i * 2;
						if (item.WinId == item.LeftId)
						{
							_guildLine[index].color = Color.red;
							_guildLine[index + 1].color = Color.white;
						}
						else
						{
							_guildLine[index].color = Color.white;
							_guildLine[index + 1].color = Color.red;
						}
					}
				}

				for (int i = 0; i < afl.Round8_4.Count; i++)
				{
					guildCount += 2;
					var item = afl.Round8_4[i];
					//战斗线条 如果结算了就显示线条
					if (item.WinId != 0 && item.State == AFUnitState.AF_END)
					{
						index = 48 + i * 2;
						if (item.WinId == item.LeftId)
						{
							_guildLine[index].color = Color.red;
							_guildLine[index + 1].color = Color.white;
						}
						else
						{
							_guildLine[index].color = Color.white;
							_guildLine[index + 1].color = Color.red;
						}
					}
				}

				for (int i = 0; i < afl.Round4_2.Count; i++)
				{
					guildCount += 2;
					var item = afl.Round4_2[i];
					//战斗线条 如果结算了就显示线条
					if (item.WinId != 0 && item.State == AFUnitState.AF_END)
					{
						index = 56 + i * 2;
						if (item.WinId == item.LeftId)
						{
							_guildLine[index].color = Color.red;
							_guildLine[index + 1].color = Color.white;
						}
						else
						{
							_guildLine[index].color = Color.white;
							_guildLine[index + 1].color = Color.red;
						}
					}
				}

				for (int i = 0; i < afl.Round2_1.Count; i++)
				{
					guildCount += 2;
					var item = afl.Round2_1[i];
					//战斗线条 如果结算了就显示线条
					if (item.WinId != 0 && item.State == AFUnitState.AF_END)
					{
						index = 60;
						if (item.WinId == item.LeftId)
						{
							_guildLine[index].color = Color.red;
							_guildLine[index + 1].color = Color.white;
							m_n204.text = item.LeftName;
						}
						else
						{
							_guildLine[index].color = Color.white;
							_guildLine[index + 1].color = Color.red;
							m_n204.text = item.RightName;
						}
					}
				}
				for (int i = guildCount; i < _guildLine.Count; i++)
				{
					_guildLine[i].color = Color.white;
				}
			}
		}

		//点击子节点
		private void OnClickItem(EventContext e)
		{
			// The sender is a slot button or the marker. A name that does not parse as an integer,
			// such as one Refresh never set, is ignored.
			int guildid;
			if (int.TryParse(((GObject)e.sender).name, out guildid))
			{
				PageManager.ViewBattleList(guildid, _islast);
			}
		}

		//点击总的
		private void OnClickTotal()
		{
			// Same list choice as the panel, with -1 instead of a guild id.
			PageManager.ViewBattleList(-1, _islast);
		}
	}
}
