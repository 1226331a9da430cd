/*
 * Defines key strings, each identical to its own field name, for enable, mode, UDP and TCP
 * settings, plus the SETTING_MODE codes 0 to 4, where codes 3 and 4 pair a UDP mode with TCP.
 */
namespace Alvaro.Detector.Laser.RLS2020
{
    public class SEARCHCOMM_NAMES
    {
        public static string GENERIC_ENABLE = "GENERIC_ENABLE";
        public static string GENERIC_MODE = "GENERIC_MODE";
        public static string GENERIC_UDP_IP = "GENERIC_UDP_IP";
        public static string GENERIC_UDP_PORT = "GENERIC_UDP_PORT";
        public static string GENERIC_UDP_SEND_MAX = "GENERIC_UDP_SEND_MAX";
        public static string GENERIC_TCP_IP = "GENERIC_TCP_IP";
        public static string GENERIC_TCP_PORT = "GENERIC_TCP_PORT";
        public static string GENERIC_TCP_TIMEOUT = "GENERIC_TCP_TIMEOUT";

        public enum SETTING_MODE
        {
            UDP_B = 0,
            UDP_U = 1,
            TCP = 2,
            UDP_B_TCP = 3,
            UDP_U_TCP = 4
        };
    }
}
