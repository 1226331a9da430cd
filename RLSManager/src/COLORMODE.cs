/*
 * Plain int codes selecting one of two color modes.
 */
namespace RLSManager
{
    public static class COLORMODE
    {
        public const int TYPE1 = 0;
        public const int TYPE2 = 1;
    }
}
