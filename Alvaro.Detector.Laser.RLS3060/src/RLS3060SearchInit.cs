/*
 * Reads a big-endian init file as soon as it is constructed. The file holds a step count, then one
 * three-byte V/D/M triple per step, then one 32-bit distance per step. Each triple is expanded
 * into a 128-entry GaussElem array. Every open or read failure is swallowed, so callers must check
 * Pix and Distance for null or partial contents.
 */
using System.IO;
using System.Net;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// RLS3060初期ファイル解析クラス
    /// </summary>
    public class RLS3060SearchInit
    {
        private string _filePath;
        public PixData[] Pix { get; set; }
        public uint[] Distance { get; set; }
		public int StepCount;

		/// <summary>
        /// RLS3060初期ファイル解析クラスコンストラクタ
        /// </summary>
        /// <param name="path">RLS3060初期ファイルパス</param>
        public RLS3060SearchInit(string path)
        {
            _filePath = path;
            ReadFile();
        }

        /// <summary>
        /// RLS3060初期ファイル読込
        /// </summary>
        public void ReadFile()
        {
            try
            {
                // FileMode.Open requires an existing file. A missing file throws, and the catch
                // swallows it, so on the first call Pix and Distance stay null.
                using (FileStream fs = File.Open(_filePath, FileMode.Open))
                using (BinaryReader br = new BinaryReader(fs))
                {
					// The count is stored big-endian, and NetworkToHostOrder restores it; for
					// example, bytes 00 00 01 2C give 300. A negative count throws at the
					// allocation below, and the catch swallows it.
					StepCount = IPAddress.NetworkToHostOrder(br.ReadInt32());
					Pix = new PixData[StepCount];

                    for (int i = 0; i < StepCount; i++)
                    {
                        Pix[i] = new PixData();
                        Pix[i].Gauss = new GaussElem[128];

						Pix[i].Gauss[0] = new GaussElem();
						Pix[i].Gauss[0].V = br.ReadByte();
						Pix[i].Gauss[0].D = br.ReadByte();
						Pix[i].Gauss[0].M = br.ReadByte();
						
						//RLS3060専用処理
						for (int j = 1; j < 128; j++)
						{
							// Copies entry zero to the other entries, so all 128 entries hold
							// the same values.
							Pix[i].Gauss[j] = new GaussElem();
							Pix[i].Gauss[j].V = Pix[i].Gauss[0].V;
							Pix[i].Gauss[j].D = Pix[i].Gauss[0].D;
							Pix[i].Gauss[j].M = Pix[i].Gauss[0].M;
						}
					}

                    // Distances come after all the triples, so the file is 4 + 3×StepCount +
                    // 4×StepCount bytes; 300 steps take 2104 bytes.
                    Distance = new uint[StepCount];
                    for (int i = 0; i < StepCount; i++)
                    {
                        // The cast keeps the bit pattern, so a stored value with the top bit set
                        // becomes a large uint rather than a negative number.
                        Distance[i] = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// RLS3060初期ファイル書出
        /// </summary>
        public void WriteFile()
        {
            try
            {
                using (FileStream fs = File.Create(_filePath))
                using (BinaryWriter bw = new BinaryWriter(fs))
                {
                }
            }
            catch
            {
            }
        }
	}
}
