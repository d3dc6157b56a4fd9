// Stand-in for the CSkin skin library: the enums of CCWin.SkinClass.
namespace CCWin.SkinClass
{
    public enum RoundStyle
    {
        None,
        All,
    }

    public enum ControlState
    {
        Normal,
        Focused,
    }
}
