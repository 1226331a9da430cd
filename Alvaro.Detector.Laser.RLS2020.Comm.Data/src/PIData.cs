/*
 * Builds a one-byte request carrying an operation value, framed between header and footer, and
 * parses a text reply into model, version and serial number.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020PIRequest : RLS2020Request
    {
        private static int OPTION_SIZE = 1;

        private RLS2020PIRequestParam PIRequestParam {  get; set; }
        public RLS2020PIRequest(RLS2020RequestHeader header, RLS2020PIRequestParam param) : base(header)
        {
            PIRequestParam = param;
            Option = new byte[OPTION_SIZE];

            // Only the first byte of the short is kept, which on a little-endian host is its low
            // byte.
            Array.Copy(BitConverter.GetBytes((short)param.Operation), Option, 1);
        }
        public override byte[] MakeCommandBytes()
        {
            // Frame length is header plus 1 option byte plus the footer.
            var raw_data = new byte[Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];

            Array.Copy(Rls2020RequestHeader.MakeHeaderBytes(), raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length);
            Array.Copy(Option, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            Array.Copy(RLS2020Constants.Footer.FOOTER, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            return raw_data;
        }

    }

    public class RLS2020PIRequestParam
    {
        public byte Operation { get; set; }
        public RLS2020PIRequestParam(byte enable)
        {
            Operation = enable;
        }
    }

    public class RLS2020PIResponse : RLS2020Response
    {
        public string Model { get; set; }
        public string SerialNo { get; set; }
        public string Version { get; set; }
        public RLS2020PIResponse(byte[] data) : base(data)
        {

            int len = data.Length - RLS2020Constants.Size.HEADER_RESPONSE;
            // Decodes as ASCII everything from the end of the response header to the end of the
            // packet, footer included.
            string text = System.Text.Encoding.ASCII.GetString(data, RLS2020Constants.Size.HEADER_RESPONSE, len);
            // Every character of SECTION decoded as ASCII acts as a separator, and adjacent
            // separators produce empty fields.
            string[] words = text.Split(System.Text.Encoding.ASCII.GetString(RLS2020Constants.Section.SECTION).ToCharArray());
            // Fewer than three fields leaves all three properties null; fields arrive in the order
            // model, version, serial number, and any further fields are ignored.
            if (words.Length > 2)
            {
                Model = words[0];
                Version = words[1];
                SerialNo = words[2];
            }
        }
    }
}
