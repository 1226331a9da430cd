/*
 * Holds one mask stored in a binary file. The file has a 16-byte header of byte and little-endian
 * Int16 fields, a 16-byte name, then Row × Column cell bytes written row by row. ReadFile and
 * WriteFile use the same field order, so a change to one must be matched in the other. ClearArea
 * and DeepCopy work on the Cell grid sized by Row and Column.
 */
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020
{
	/// <summary>マスキングの設定情報</summary>
	public class MaskingSetting
	{
		public byte Detect { get; set; }
		public byte Area { get; set; }
		public short Size { get; set; }
		public short Row { get; set; }
		public short Column { get; set; }
		public byte Enable { get; set; }
		public byte Reserve1 { get; set; }
		public short Reserve2 { get; set; }
		public short Reserve3 { get; set; }
		public short Reserve4 { get; set; }
		public string Name { get; set; }
		public byte[,] Cell { get; set; }
		public string FilePath;

		public MaskingSetting()
		{
		}
		/// <summary>
		/// ファイルに記述されているマスキングを取り込みます
		/// </summary>
		/// <param name="path"></param>
		public MaskingSetting(string path)
		{
			FilePath = path;
			ReadFile();
		}
		public void ReadFile()
		{
			try
			{
				// File.Open with FileMode.Open needs an existing file. Exceptions reach the caller
				// unchanged through the rethrow.
				using (System.IO.BinaryReader r = new System.IO.BinaryReader(System.IO.File.Open(FilePath, System.IO.FileMode.Open)))
				{
					Detect = r.ReadByte();
					Area = r.ReadByte();
					Size = r.ReadInt16();
					Row = r.ReadInt16();
					Column = r.ReadInt16();
					Enable = r.ReadByte();
					Reserve1 = r.ReadByte();
					Reserve2 = r.ReadInt16();
					Reserve3 = r.ReadInt16();
					Reserve4 = r.ReadInt16();
					// The cells start at byte 32. For example, Row 3 and Column 4 give 12 cell
					// bytes and a 44-byte file. ASCII decoding keeps the trailing '\0' characters,
					// so Name is 16 characters long.
					byte[] name = r.ReadBytes(16);
					Name = System.Text.Encoding.ASCII.GetString(name);

					// The grid is sized from the header just read, so Row and Column must be set
					// before the cell loop runs.
					Cell = new byte[Row, Column];
					for (int i = 0; i < Row; i++)
					{
						for (int k = 0; k < Column; k++)
						{
							Cell[i, k] = r.ReadByte();
						}
					}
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
				// File.Create truncates an existing file at FilePath.
				using (System.IO.BinaryWriter w = new System.IO.BinaryWriter(System.IO.File.Create(FilePath)))
				{
					w.Write(Detect);
					w.Write(Area);
					w.Write(Size);
					w.Write(Row);
					w.Write(Column);
					w.Write(Enable);
					w.Write(Reserve1);
					w.Write(Reserve2);
					w.Write(Reserve3);
					w.Write(Reserve4);
					// The name characters followed by '\0' pads fill the 16-byte name slot. A
					// 10-character name gets 6 pads, while a name loaded by ReadFile already
					// carries its '\0' characters and gets none.
					w.Write(Name.ToCharArray(), 0, Name.Length);
					for (int k = 0; k < 16 - Name.Length; k++)
					{
						w.Write('\0');
					}

					for (int i = 0; i < Row; i++)
					{
						for (int k = 0; k < Column; k++)
						{
							w.Write(Cell[i, k]);
						}
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Sets every cell in the Row × Column range to 15. Cell must already exist, for example
		/// after ReadFile or DeepCopy.
		/// </summary>
		public void ClearArea()
		{
			for (int i = 0; i < Row; i++)
			{
				for (int k = 0; k < Column; k++)
				{
					Cell[i, k] = 15;
				}
			}
		}

		public MaskingSetting DeepCopy()
		{
			MaskingSetting clone = new MaskingSetting();
			clone.FilePath = FilePath;
			clone.Detect = Detect;
			clone.Area = Area;
			clone.Size = Size;
			clone.Row = Row;
			clone.Column = Column;
			clone.Enable = Enable;
			clone.Reserve1 = Reserve1;
			clone.Reserve2 = Reserve2;
			clone.Reserve3 = Reserve3;
			clone.Reserve4 = Reserve4;
			clone.Name = Name;
			// The clone gets a new array filled element by element, so editing its cells does not
			// change this instance's grid.
			clone.Cell = new byte[Row, Column];
			for (int i = 0; i < Row; i++)
			{
				for (int k = 0; k < Column; k++)
				{
					clone.Cell[i, k] = Cell[i, k];
				}
			}
			return clone;
		}
	}
}
