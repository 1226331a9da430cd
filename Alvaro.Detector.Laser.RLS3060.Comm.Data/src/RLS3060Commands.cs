/*
 * Exposes 16-bit command codes as static read-only properties, grouped by high byte: 0x01, 0x04,
 * 0x08, 0x12, 0x20, 0x40 and 0x80, with CM_OK and CM_NG outside those groups. Each code is a
 * property returning a value rather than a const. That means the codes cannot serve as case labels
 * in a switch statement and must be compared with equality.
 */
namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class RLS3060Commands
    {
        public static ushort CM_VIEW_NONE { get { return 0x0000; } }
        /// <summary>
        /// From CM_VIEW_SCAN to CM_VIEW_CONF, each code is 0x0100 plus one distinct bit in the low
        /// byte, 0x01 through 0x80. CM_VIEW_STOP moves on to 0x0200.
        /// </summary>
        public static ushort CM_VIEW_START { get { return 0x0100; } }
        public static ushort CM_VIEW_SCAN { get { return 0x0101; } }
        public static ushort CM_VIEW_HI { get { return 0x0102; } }
        public static ushort CM_VIEW_MOB { get { return 0x0104; } }
        public static ushort CM_VIEW_AREA { get { return 0x0108; } }
        public static ushort CM_VIEW_URG { get { return 0x0110; } }
        public static ushort CM_VIEW_LEVEL { get { return 0x0120; } }
        public static ushort CM_VIEW_IA { get { return 0x0140; } }
        public static ushort CM_VIEW_CONF { get { return 0x0180; } }
        public static ushort CM_VIEW_STOP { get { return 0x0200; } }

        /// <summary>
        /// The 0x04 codes each carry one distinct low-byte bit, from 0x01 through 0x80. CM_REC_ON
        /// and CM_REC_OFF use bits 0x01 and 0x02 under 0x08.
        /// </summary>
        public static ushort CM_RES_CONF { get { return 0x0401; } }
        public static ushort CM_TST_CONF { get { return 0x0402; } }
        public static ushort CM_SVE_CONF { get { return 0x0404; } }
        public static ushort CM_UPD_CONF { get { return 0x0408; } }
        public static ushort CM_TST_USR { get { return 0x0410; } }
        public static ushort CM_TST_CUST { get { return 0x0420; } }
        public static ushort CM_TST_INIT { get { return 0x0440; } }
        public static ushort CM_TST_ALL { get { return 0x0480; } }
        public static ushort CM_REC_ON { get { return 0x0801; } }
        public static ushort CM_REC_OFF { get { return 0x0802; } }

        public static ushort CM_FIRM_UPD { get { return 0x1248; } }
        public static ushort CM_UPD_RDY { get { return 0x1280; } }
        public static ushort CM_UPD_STRT { get { return 0x1281; } }
        public static ushort CM_UPD_END { get { return 0x1282; } }
        public static ushort CM_UPD_FAIL { get { return 0x1288; } }

        public static ushort CM_RES_USR { get { return 0x2001; } }
        public static ushort CM_RES_CUST { get { return 0x2002; } }
        public static ushort CM_RES_INIT { get { return 0x2004; } }
        public static ushort CM_RES_ALL { get { return 0x2008; } }

        /// <summary>
        /// CM_VIEW_N_SCAN through CM_VIEW_N_CONF repeat the low bytes of the 0x01 view codes under
        /// 0x40. CM_VIEW_N_MASK instead sets bit 0x0100, giving 0x4100.
        /// </summary>
        public static ushort CM_VIEW_N_STRT { get { return 0x4000; } }
        public static ushort CM_VIEW_N_SCAN { get { return 0x4001; } }
        public static ushort CM_VIEW_N_HI { get { return 0x4002; } }
        public static ushort CM_VIEW_N_MOB { get { return 0x4004; } }
        public static ushort CM_VIEW_N_AREA { get { return 0x4008; } }
        public static ushort CM_VIEW_N_URG { get { return 0x4010; } }
        public static ushort CM_VIEW_N_LEVEL { get { return 0x4020; } }
        public static ushort CM_VIEW_N_IA { get { return 0x4040; } }
        public static ushort CM_VIEW_N_CONF { get { return 0x4080; } }
        public static ushort CM_VIEW_N_MASK { get { return 0x4100; } }

        /// <summary>
        /// CM_EXIT has a zero low byte, and CM_RESTART through CM_REBOOT are single bits from 0x01
        /// to 0x10. CM_MASK_CHANGE_1 through CM_PASSWD_CHG count up from 0x11 to 0x17, so their bit
        /// patterns combine those of earlier codes; 0x11, for example, is 0x10 plus 0x01.
        /// </summary>
        public static ushort CM_EXIT { get { return 0x8000; } }
        public static ushort CM_RESTART { get { return 0x8001; } }
        public static ushort CM_AUTO { get { return 0x8002; } }
        public static ushort CM_TRACE_END { get { return 0x8004; } }
        public static ushort CM_TRACE_STRT { get { return 0x8008; } }
        public static ushort CM_REBOOT { get { return 0x8010; } }
        public static ushort CM_MASK_CHANGE_1 { get { return 0x8011; } }
        public static ushort CM_MASK_CHANGE_2 { get { return 0x8012; } }
        public static ushort CM_MASK_CHANGE_3 { get { return 0x8013; } }
        public static ushort CM_MASK_CHANGE_4 { get { return 0x8014; } }
        public static ushort CM_TELNET_ENABLE { get { return 0x8015; } }
        public static ushort CM_TELNET_DISABLE { get { return 0x8016; } }
        public static ushort CM_PASSWD_CHG { get { return 0x8017; } }

        public static ushort CM_OK { get { return 0x4F4B; } }
        public static ushort CM_NG { get { return 0x4E47; } }

        /// <summary>
        /// Size is 2, the byte width of one code, matching the ushort type of every property above.
        /// </summary>
        public static readonly int Size = sizeof(System.UInt16);
    }
}
