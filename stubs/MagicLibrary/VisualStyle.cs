// Stand-in for the Magic docking library (Crownwood.Magic.*): the drawing style enumeration.
namespace Crownwood.Magic.Common
{
    public enum VisualStyle
    {
        IDE
    }
}
