// Stand-in for FairyGUI's enums that the project names.
namespace FairyGUI
{
    public enum RelationType { Width, Height, Size, Center_Center, Middle_Middle }

    public enum ButtonMode { Common, Check, Radio }

    public enum AutoSizeType { None, Both, Height }

    public enum AlignType { Left, Center, Right }
}
