/*
 * Loads, saves, resets and copies one masking setting held in a fixed-layout binary file. The
 * layout is a Detect byte, an Area byte, a Row-by-Column grid of cell bytes in row-major order,
 * then a 10-byte ASCII name. With the default 109 by 200 grid that comes to 2 + 21800 + 10 = 21812
 * bytes. The path constructor reads the file at once, while the default constructor leaves Cell
 * null, so Cell must be assigned or read before Initialize, WriteFile or DeepCopy uses it.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;  
using Alvaro.Utils.IO;


namespace Alvaro.Detector.Laser.RLS3060
{
    public class MaskingSetting
    {
        public string FilePath;
        public byte Detect { get; set; }
        public byte Area { get; set; }
        public byte[,] Cell {get; set;}
        public bool Enable;
        public string Name { get; set; }
        public int Row;
        public int Column;

        public MaskingSetting()
        {
            // Row and Column size the grid for both reading and writing, so a file only matches
            // when both sides use the same values.
            Row = 109;
            Column = 200;
        }

        public MaskingSetting(string path)
        {
            Row = 109;
            Column = 200;
            FilePath = path;
            ReadFile();
        }

        public void ReadFile()
        {

            // Any I/O failure, including a file shorter than the layout, is passed to the caller. Values read
            // before the failure stay, so Cell can end up partly filled.
            try
            {

                using (BinaryReader reader = new BinaryReader(File.Open(FilePath, FileMode.Open)))
                {
                    Detect = reader.ReadByte();
                    Area = reader.ReadByte();

                    // Each read replaces any earlier grid with a fresh array.
                    Cell = new byte[Row, Column];
                    for (int i = 0; i < Row; i++)
                    {
                        for (int j = 0; j < Column; j++)
                        {
                            Cell[i, j] = reader.ReadByte();
                        }
                    }
                    byte[] nameBuff = reader.ReadBytes(10);
                    // Any '\0' padding written by WriteFile is kept, so a name shorter than 10
                    // characters comes back with null characters at its end.
                    Name = System.Text.Encoding.ASCII.GetString(nameBuff);
                }
            }
            catch
            {
                throw;
            }
        }

        public void WriteFile()
        {
            try
            {

                using (BinaryWriter bw = new BinaryWriter(File.Create(FilePath)))
                {
                    bw.Write(Detect);
                    bw.Write(Area);
                    for (int i = 0; i < Row; i++)
                    {
                        for (int j = 0; j < Column; j++)
                        {
                            bw.Write(Cell[i, j]);
                        }
                    }
                    bw.Write(Name.ToCharArray(), 0, Name.Length);
                    // Pads the name out to the 10-byte slot; a 4-character name gets 6 '\0'
                    // characters.
                    for (int i = 0; i < 10 - Name.Length; i++)
                    {
                        bw.Write('\0');
                    }
                }
            }
            catch
            {
                throw;
            }

        }

        public void Initialize()
        {

            Enable = false;
            Detect = 1;
            Area = 1;
            for (int i = 0; i < Row; i++)
            {
                for (int j = 0; j < Column; j++)
                {
                    // Name and FilePath are left as they were.
                    Cell[i, j] = 15;
                }
            }
        }

        public MaskingSetting DeepCopy()
        {
            MaskingSetting clone = new MaskingSetting();
            clone.FilePath = this.FilePath;
            clone.Enable = this.Enable;
            clone.Detect = this.Detect;
            clone.Area = this.Area;
            clone.Name = this.Name;

            // The clone gets its own array, so changing its cells leaves this instance's grid
            // untouched.
            clone.Cell = new byte[Row, Column];
            for (int i = 0; i < Row; i++)
            {
                for (int j = 0; j < Column; j++)
                {
                    clone.Cell[i, j] = Cell[i, j];
                }
            }

            return clone;
        }
    }
}
