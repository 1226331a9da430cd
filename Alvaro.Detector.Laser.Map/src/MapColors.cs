/*
 * Holds the colors used to draw the map as public Color fields, and each constructor fills in
 * defaults so a new instance can draw before any file is read. MapColors passes its public fields
 * to XmlFileIO under the MapColors type to save and load them as XML. ConfigurationMapColors keeps
 * a separate set for drawing and editing detection areas. MaskingCellColor pairs a byte flag with
 * a color and is the element type of the masking cell list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

using Alvaro.Utils.IO;

namespace Alvaro.Detector.Laser.Map
{
	/// <summary>
	/// 検出領域描画色を管理するクラスです。
	/// </summary>
	public class ConfigurationMapColors
	{
		public Color DetectionArea;
		public Color DetectionAreaTmpArea;
		public Color DetectionAreaLine;
		public Color DetectionAreaTmpLine;
		public Color DetectionAreaBlockLine;
		public Color DetectionAreaMouseOverBlock;
		public Color DetectionAreaMovingBlock;
		public Color DetectionAreaBlock;
		public Color DetectionAreaCutPoint;

		public ConfigurationMapColors()
		{
			// Alpha 32 of 255 keeps Red's RGB but makes the fill about 12.5% opaque, so a filled
			// detection area leaves the map beneath it visible; the temporary area below uses the
			// same alpha with yellow.
			Color InitColor = Color.FromArgb(32, Color.Red);
			DetectionArea = InitColor;
			DetectionAreaTmpArea = Color.FromArgb(32, Color.Yellow);
			DetectionAreaLine = Color.Red;
			DetectionAreaTmpLine = Color.Black;
			DetectionAreaBlockLine = Color.Black;
			DetectionAreaMouseOverBlock = Color.Yellow;
			DetectionAreaMovingBlock = Color.Red;
			DetectionAreaBlock = Color.Blue;
			DetectionAreaCutPoint = Color.Black;
		}
	}

	public class MapColors
	{
		#region 公開フィールド
		public Color Text;
		public Color BackGround;
		public Color ObjInfoBackGround;
		public Color ObjInfoText;
		public Color MeasureLine;
		public Color SupportLine;
		public Color ScanArea;
		public Color ScanAreaLayer1;
		public Color ScanAreaLayer2;
		public Color ScanAreaLayer3;
		public Color ScanAreaLayer4;
		public Color DetectionArea;
		public Color InitialArea;
		public Color Level;
		public Color AreaLine;
		public Color NonDetectionLine;
		public Color InsideObject;
		public Color InsideSelectedObject;
		public Color DetectObject;
		public Color NonDetectObject;
		public Color AlertBehindMax;
		public Color AreaName;

		/// <summary>
		/// XmlSerializer skips this list, so saved files hold no masking cell colors and a
		/// deserialized instance keeps the empty list its constructor creates. MaskingCellColor
		/// also has no parameterless constructor, which XmlSerializer would need to build its
		/// elements.
		/// </summary>
		[XmlIgnore()]
		public List<MaskingCellColor> CellColor;
		#endregion 公開フィールド

		/// <summary>
		/// Being a public field like those above, it is serialized with them even though it sits
		/// outside the region.
		/// </summary>
		public Color SecondDistance;

		#region コンストラクタ
		public MapColors()
		{
			Text = Color.Black;
			BackGround = Color.White;
			// Alpha 128 with RGB 0,0,255 gives a half-transparent blue, so the map stays visible
			// behind object info.
			ObjInfoBackGround = Color.FromArgb(128, 0, 0, 255);
			ObjInfoText = Color.Yellow;
			MeasureLine = Color.Black;
			SupportLine = Color.FromArgb(128, Color.DarkGray);
			ScanArea = Color.LightGray;
			ScanAreaLayer1 = Color.LightPink;
			ScanAreaLayer2 = Color.Orange;
			ScanAreaLayer3 = Color.LightGreen;
			ScanAreaLayer4 = Color.LightBlue;
			DetectionArea = Color.DarkGray;
			InitialArea = Color.Green;
			Level = Color.Red;
			AreaLine = Color.Orange;
			NonDetectionLine = Color.Red;
			InsideObject = Color.White;
			InsideSelectedObject = Color.Yellow;
			DetectObject = Color.Red;
			NonDetectObject = Color.Blue;
			AlertBehindMax = Color.Red;
			AreaName = Color.Brown;
			// Starts empty rather than null, so callers can add entries without a null check.
			CellColor = new List<MaskingCellColor>();
			SecondDistance = Color.Blue;
		}	// public MapColors()
		#endregion コンストラクタ

		#region ファイル操作メソッド
		/// <summary>
		/// 指定した色選択ファイルの情報を読み込みます。
		/// </summary>
		/// <param name="path">色選択ファイルへのフルパス（拡張子無し）</param>
		public void LoadColorFromFile(string path)
		{
			XmlFileIO.DeserializeXmlFromFile(path, typeof(MapColors));
		}	// public void LoadColorFromFile(string path)

		/// <summary>
		/// 指定した色選択ファイルに色情報を保存します。
		/// </summary>
		/// <param name="path">色選択ファイル。フルパス指定（拡張子無し）</param>
		public void SaveColorToFile(string path)
		{
			// Passes this instance with the MapColors type, so the file holds the public color
			// fields but not the ignored cell list.
			XmlFileIO.SerializeSaveXmlToFile(path, typeof(MapColors), this);
		}	// public void SaveColorToFile(string path)
		#endregion ファイル操作メソッド
	}	// public class MapColors

	/// <summary>
	/// マスキングで使用する色情報を保管するクラスです。
	/// </summary>
	public class MaskingCellColor
	{
		#region フィールド
		public byte Flag;
		public Color Col;
		#endregion フィールド

		#region コンストラクタ
		/// <summary>
		/// 色情報を与えてインスタンスを初期化します。
		/// </summary>
		/// <param name="flag"></param>
		/// <param name="col"></param>
		public MaskingCellColor(byte flag, Color col)
		{
			Flag = flag;
			Col = col;
		}	// public MaskingCellColor(byte flag, Color col)
		#endregion コンストラクタ
	}	// public class MaskingCellColor
}	// namespace Alvaro.Detector.Laser.Map
