/*
 * Reads and writes the alert file as one fixed sequence of big-endian fields. The order is eight
 * AreaOn bytes, StepCount, the alarm thresholds, a zero word, four PcCheck bytes, the Pc values,
 * DistanceA and DistanceB, then StepCount HiArea words. The constructor reads the file at once,
 * and WriteFile emits the same order, so the two methods must change together. Both methods
 * swallow every exception, so a failed read can leave Config null or only partly filled.
 */
using System;
using System.IO;
using System.Net;

namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// RLS3060警報ファイル解析クラス
	/// </summary>
	public class RLS3060SearchSetting
	{
		private string _filePath;
		/// <summary>
		/// Each ReadFile call creates a new instance. WriteFile needs this object and its AreaOn,
		/// PcCheck and HiArea arrays to be set, because File.Create empties the file before any
		/// field is written.
		/// </summary>
		public AlertConfigure Config;
		public uint DistanceA;
		public uint DistanceB;

		/// <summary>
		/// RLS3060警報ファイル解析クラスコンストラクタ
		/// </summary>
		/// <param name="path">RLS3060警報ファイルパス</param>
		public RLS3060SearchSetting(string path)
		{
			_filePath = path;
			ReadFile();
		}

		/// <summary>
		/// RLS3060警報ファイル読込
		/// </summary>
		public void ReadFile()
		{
			try
			{
				using (FileStream fs = File.Open(_filePath, FileMode.Open))
				using (BinaryReader br = new BinaryReader(fs))
				{
					Config = new AlertConfigure();

					// AreaOn is fixed at 8 bytes. Single bytes need no byte-order swap.
					Config.AreaOn = new byte[8];
					for (int i = 0; i < Config.AreaOn.Length; i++)
					{
						Config.AreaOn[i] = br.ReadByte();
					}

					Config.StepCount = IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.AlertType = IPAddress.NetworkToHostOrder(br.ReadInt32());
					// Angles are 16-bit on disk. The cast keeps the bit pattern, so bytes FF FF
					// read as 65535.
					Config.AngleMin = (ushort)IPAddress.NetworkToHostOrder(br.ReadInt16());
					Config.AngleMax = (ushort)IPAddress.NetworkToHostOrder(br.ReadInt16());
					Config.VMax = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.VMin = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.SizeMin = IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.HeightMin = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.CycleMin = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.VerticalSizeMin = IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.VerticalMoveLenMin = IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.MoveLenMin = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.Timeout = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.BehindMax = IPAddress.NetworkToHostOrder(br.ReadInt32());
					// HiArea is sized here but filled only at the end of the file, because its
					// length comes from StepCount. A negative StepCount throws here, and every
					// field after it stays unread.
					Config.HiArea = new uint[Config.StepCount];
					br.ReadInt32();   // 0固定
					Config.PcCheck = new byte[4];
					for (int i = 0; i < Config.PcCheck.Length; i++)
					{
						Config.PcCheck[i] = br.ReadByte();
					}
					Config.PcObjectSize = IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.PcDetectSens = IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.PcAutoRefresh = IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.PcEasyMode = IPAddress.NetworkToHostOrder(br.ReadInt32());
					Config.PcHiOffset = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());

					DistanceA = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());
					DistanceB = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());

					// This block ends a 96-byte fixed header; with StepCount 300 it adds 1200
					// bytes, for 1296 in total.
					for (int i = 0; i < Config.HiArea.Length; i++)
					{
						Config.HiArea[i] = (uint)IPAddress.NetworkToHostOrder(br.ReadInt32());
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// RLS3060警報ファイル書出
		/// </summary>
		public void WriteFile()
		{
			try
			{
				using (FileStream fs = File.Create(_filePath))
				using (BinaryWriter bw = new BinaryWriter(fs))
				{
					// AreaOn is written at its current length, not a fixed 8, so a resized array
					// shifts every later field.
					for (int i = 0; i < Config.AreaOn.Length; i++)
					{
						bw.Write(Config.AreaOn[i]);
					}

					// Each value is swapped to big-endian, and BitConverter then returns its bytes
					// in memory order. The result matches what ReadFile undoes; StepCount 300 is
					// written as 00 00 01 2C.
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder( Config.StepCount      )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder( Config.AlertType      )), 0, 4);
					// The Int16 cast selects the two-byte overload. AngleMin 65535 becomes -1 and
					// is written as FF FF.
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int16)Config.AngleMin )), 0, 2);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int16)Config.AngleMax )), 0, 2);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int32)Config.VMax     )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int32)Config.VMin     )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder( Config.SizeMin        )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int32)Config.HeightMin)), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int32)Config.CycleMin )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder( Config.VerticalSizeMin)), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder(Config.VerticalMoveLenMin)), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int32)Config.MoveLenMin )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int32)Config.Timeout     )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder( Config.BehindMax         )), 0, 4);
					// Writes the word that ReadFile skips. Zero has the same bytes in either
					// order, so no swap is needed.
					bw.Write(BitConverter.GetBytes( 0x00000000), 0, 4);

					for (int i = 0; i < Config.PcCheck.Length; i++)
					{
						bw.Write(Config.PcCheck[i]);
					}

					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder( Config.PcObjectSize )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder(Config.PcDetectSens  )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder(Config.PcAutoRefresh )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder( Config.PcEasyMode   )), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int32)Config.PcHiOffset) ), 0, 4);

					// The distances precede HiArea to match the read order.
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int32)DistanceA        ) ), 0, 4);
					bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int32)DistanceB        ) ), 0, 4);

					// Keep HiArea.Length equal to StepCount, because ReadFile reads exactly
					// StepCount words back.
					for (int i = 0; i < Config.HiArea.Length; i++)
					{
						bw.Write(BitConverter.GetBytes( IPAddress.HostToNetworkOrder((Int32)Config.HiArea[i])), 0, 4);
					}
				}
			}
			catch
			{
			}
		}
	}
}
