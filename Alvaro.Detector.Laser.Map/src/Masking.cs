
/*
 * Declares enumerations for mask area shapes and types, masking operation modes and point state
 * bits.
 */
namespace Alvaro.Detector.Laser.Map
{
    // 열거형 정의
    public enum AREA_SHAPE
    {
        SQUARE,
        ARC
    }

    public enum AREA_TYPE
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 names no member.
        /// </summary>
        ELLIPSE = 1,
        ARC,
        ARC2,
        H_BELT,
        H_BELT2,
        V_BELT,
        AB_HALF,
        AB_HALF_4,
        AB_HALF_8,
        AB_HALF_V_4,
        AB_HALF_V_8,
        CAKE_4,
        CAKE_8,
        ONE_SQUARE
    }

    public enum MASKING_OPERATIONS
    {
        POINTER,
        SELECTION
    }

    public enum POINT_FLAGS
    {
        /// <summary>
        /// Each value is a separate bit, so states combine with bitwise OR.
        /// </summary>
        SELECTED = 1,
        MOVING = 2,
        MOUSEOVER = 4
    }
}
