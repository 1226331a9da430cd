// Stand-in for the Office-style ribbon control library (System.Windows.Forms.Ribbon*):
// the enumerations the designers set.
namespace System.Windows.Forms
{
    public enum RibbonTheme
    {
        Blue,
        Black
    }

    public enum RibbonOrbStyle
    {
        Office_2013
    }

    public enum RibbonArrowDirection
    {
        Down,
        Left
    }

    public enum RibbonElementSizeMode
    {
        Large,
        Medium
    }
}
