/*
 * Serialises the request header fields into one byte sequence in the order Identifier, UserID,
 * Password, Command, each followed by a single newline byte. The constructor takes command before
 * userID and password, but the bytes are written in the order above.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020RequestHeader
    {
        public byte[] Identifier {get;set;}
        public byte[] UserID {get;set;}
        public byte[] Password {get;set;}
        public byte[] Command {get;set;}

        public RLS2020RequestHeader(byte[] identifier, byte[] command, byte[] userID, byte[] password)
        {
            Identifier = identifier;
            UserID = userID;
            Password = password;
            Command = command;
        }

        public byte[] MakeHeaderBytes()
        {
            int currentIndex;
            // Fields are first written into a 1024-byte scratch buffer and then trimmed; the four
            // field lengths plus four separators must fit in 1024 bytes, and a null field makes
            // Array.Copy throw.
            byte[] buffer = new byte[1024];

            Array.Copy(Identifier, buffer, Identifier.Length);
            currentIndex = Identifier.Length;
            Array.Copy(RLS2020Constants.Section.SECTION, 0, buffer, currentIndex, RLS2020Constants.Size.SECTION);
            currentIndex += RLS2020Constants.Size.SECTION;
            Array.Copy(UserID, 0, buffer, currentIndex, UserID.Length);
            currentIndex += UserID.Length;
            Array.Copy(RLS2020Constants.Section.SECTION, 0, buffer, currentIndex, RLS2020Constants.Size.SECTION);
            currentIndex += RLS2020Constants.Size.SECTION;
            Array.Copy(Password, 0, buffer, currentIndex, Password.Length);
            currentIndex += Password.Length;
            Array.Copy(RLS2020Constants.Section.SECTION, 0, buffer, currentIndex, RLS2020Constants.Size.SECTION);
            currentIndex += RLS2020Constants.Size.SECTION;
            Array.Copy(Command, 0, buffer, currentIndex, Command.Length);
            currentIndex += Command.Length;
            Array.Copy(RLS2020Constants.Section.SECTION, 0, buffer, currentIndex, RLS2020Constants.Size.SECTION);
            currentIndex += RLS2020Constants.Size.SECTION;

            // Trims to the bytes actually written: Identifier "RQ" with two-byte UserID, Password
            // and Command gives 4 × 2 + 4 = 12 bytes.
            byte[] headerBytes = new byte[currentIndex];
            Array.Copy(buffer, headerBytes, currentIndex);

            return headerBytes;
        }
    }

    
}
