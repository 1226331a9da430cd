using System.Drawing;

namespace Alvaro.Detector.Laser.Map
{
	/// <summary>
	/// マップ描画の構成情報を格納するクラスです。
	/// </summary>
	public class MapConfigure
	{
		public Point CurrentPoint { get; set; }
		/// <summary>
		/// Main から利用するカラー実態用プロパティ。
		/// </summary>
		public int ColorType
		{
			// ColorType is set-only and cannot be read back. The value 1 selects type1; any other
			// value, including 0 or a negative number, selects type2.
			set
			{
				if (value == 1)
				{
					// This relies on MapColors being non-null. Instances built with the
					// two-argument constructor leave MapColors null, so setting ColorType on them
					// throws.
					MapColors.LoadColorFromFile(COLORFILE_PATH_TYPE1);
				}
				else
				{
					MapColors.LoadColorFromFile(COLORFILE_PATH_TYPE2);
				}
			}
		}	// public int ColorType

		/// <summary>
		/// 描画用の色を格納するプロパティ。
		/// </summary>
		/// <remarks>フォームからアクセスするための PUBLIC メンバ変数です。
		/// </remarks>
		public MapColors MapColors { get; set; }

		/// <summary>
		/// 描画用データを格納するプロパティ。
		/// </summary>
		/// <remarks>フォームからアクセスするための PUBLIC メンバ変数です。
		/// </remarks>
		public MapData MapData { get; set; }

		/// <summary>
		/// 描画用補助を格納するプロパティ。
		/// </summary>
		/// <remarks>フォームからアクセスするための PUBLIC メンバ変数です。
		/// </remarks>
		public MapDrawingConfigure MapDrawingConfig { get; set; }

		/// <summary>
		/// エリアマップ用設定を格納するプロパティ。
		/// </summary>
		/// <remarks>フォームからアクセスするための PUBLIC メンバ変数です。
		/// </remarks>
		public AreaMapConfigure AreaMapConfig { get; set; }

		/// <summary>
		/// マスキングマップ用設定を格納するプロパティ。
		/// </summary>
		/// <remarks>フォームからアクセスするための PUBLIC メンバ変数です。
		/// </remarks>
		public MaskingMapConfigure MaskingMapConfig { get; set; }

		/// <summary>
		/// 色情報を保存したファイルへのパス。
		/// </summary>
		protected string COLORFILE_PATH_TYPE1 = @"color\type1";
		/// <summary>
		/// The paths are relative, so they resolve against the process working directory, not the
		/// executable's folder.
		/// </summary>
		protected string COLORFILE_PATH_TYPE2 = @"color\type2";

		/// <summary>
		/// 既定値を与えてインスタンスを初期化するコンストラクタ。
		/// </summary>
		public MapConfigure()
		{
			MapColors = new MapColors();
			MapData = new MapData();
			MapDrawingConfig = new MapDrawingConfigure();
			AreaMapConfig = new AreaMapConfigure();
			MaskingMapConfig = new MaskingMapConfigure();
		}	// public MapConfigure()

		/// <summary>
		/// 描画用データと描画補助情報を与えてインスタンスを初期化します。
		/// </summary>
		/// <param name="mapData">描画用データ。</param>
		/// <param name="mapDrawingConfig">描画補助情報。</param>
		public MapConfigure(MapData mapData, MapDrawingConfigure mapDrawingConfig)
		{
			// Only MapData and MapDrawingConfig are set here. MapColors, AreaMapConfig and
			// MaskingMapConfig stay null until a caller assigns them.
			MapData = mapData;
			MapDrawingConfig = mapDrawingConfig;
		}	// public MapConfigure(MapData mapData, MapDrawingConfigure mapDrawingConfig)
	}	// public class MapConfigure

	#region サブ構成情報クラス
	#region 「エリアマップ」タブで使用する構成情報クラス
	/// <summary>
	/// 「エリアマップ」での描画で使用する情報を管理するクラスです。
	/// </summary>
	public class AreaMapConfigure
	{
		/// <summary>
		/// エリアマップでの縮尺を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は0です。
		/// </value>
		public float Scale { get; set; }

		/// <summary>
		/// エリアマップで採用原点を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は0です。
		/// </value>
		public int OriginType { get; set; }

		/// <summary>
		/// エリアマップで検知範囲の外径を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は0です。
		/// </value>
		public int MaxDistance { get; set; }

		/// <summary>
		/// エリアマップでセンター方向の拡張間隔を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は0です。
		/// </value>
		public int CenterStep { get; set; }

		/// <summary>
		/// エリアマップで検知範囲線の内側同心円の段間隔を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は0です。
		/// </value>
		public int LineInterval { get; set; }

		/// <summary>
		/// エリアマップで補助線の内側同心円の段間隔を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は0です。
		/// </value>
		public int DrawInterval { get; set; }

		/// <summary>
		/// エリアマップで設置角を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は0です。
		/// </value>
		public float Angle { get; set; }

		/// <summary>
		/// エリアマスクを適用する走査開始角を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は0(deg)です。
		/// </value>
		public float StartDegree { get; set; }

		/// <summary>
		/// エリアマスクを適用する走査終了角を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は0(deg)です。
		/// </value>
		public float EndDegree { get; set; }

		/// <summary>
		/// 走査角の分解能を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は0(deg)です。
		/// </value>
		public float StepResolution { get; set; }

		/// <summary>
		/// 既定値を与えてインスタンスを初期化するコンストラクタです。
		/// </summary>
		public AreaMapConfigure()
		{
			// Scale and OriginType are not set here and keep the language default of 0. A Scale of
			// 0 has to be replaced before it is used to size the map.
			MaxDistance = 0;
			CenterStep = 0;
			LineInterval = 0;
			DrawInterval = 0;
			Angle = 0;
			// All angles are in degrees. With StartDegree, EndDegree and StepResolution all 0, any
			// step count derived from them, such as (End minus Start) divided by StepResolution,
			// divides by zero; for float this gives NaN rather than an exception.
			StartDegree = 0;
			EndDegree = 0;
			StepResolution = 0;
		}	// public AreaMapConfigure()
	}	// public class AreaMapConfigure
	#endregion 「エリアマップ」タブで使用する構成情報クラス

	#region 「マスキングマップ」タブで使用する構成情報クラス
	/// <summary>
	/// 「マキスキングマップ」タブの描画で使用する情報を管理するクラスです。
	/// </summary>
	public class MaskingMapConfigure
	{
		/// <summary>Operation value of the masking (selection) operation.</summary>
		public const int MASK_OPERATION = 1;

		/// <summary>
		/// マスキングメソッドを適用するか否かを指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は false です。
		/// </value>
		public bool Enabled { get; set; }

		/// <summary>
		/// マスキングマップで適用する検知演算を指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は 0 です。
		/// </value>
		public int Operation { get; set; }

		/// <summary>
		/// マスキングマスク画像選択インデックスを指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は 0 です。
		/// </value>
		public int SelectedMaskingNo { get; set; }

		/// <summary>
		/// マスキングマスク画像サイズを指定または取得するプロパティです。
		/// </summary>
		/// <value>
		/// 既定値は 0 です。
		/// </value>
		public int MaskingSize { get; set; }

		/// <summary>
		/// マスキングマスクで使用する画像の列方向幅ブロック数を指定または取得するプロパティです。。
		/// </summary>
		/// <value>
		/// 既定値は 0 です。
		/// </value>
		public int TotalBlockClumn { get; set; }

		/// <summary>
		/// マスキングマスクで使用する画像の行方向幅ブロック数を指定または取得するプロパティです。。
		/// </summary>
		/// <value>
		/// 既定値は 0 です。
		/// </value>
		public int TotalBlockRow { get; set; }

		/// <summary>
		/// マスキングマスクで使用する画像の列方向オフセットブロック数を指定または取得するプロパティです。。
		/// </summary>
		/// <value>
		/// 既定値は 0 です。
		/// </value>
		public int OffsetBlockColumn { get; set; }

		/// <summary>
		/// マスキングマスクで使用する画像の行方向オフセットブロック数を指定または取得するプロパティです。。
		/// </summary>
		/// <value>
		/// 既定値は 0 です。
		/// </value>
		public int OffsetBlockRow { get; set; }

		/// <summary>
		/// 既定値を与えてインスタンスを初期化するコンストラクタです。
		/// </summary>
		public MaskingMapConfigure()
		{
			// The block count and offset properties are not set here and default to 0, so the
			// masking grid starts with no rows or columns.
			Enabled = false;
			Operation = 0;
			SelectedMaskingNo = 0;
			MaskingSize = 0;
		}	// public MaskingMapConfigure()
	}	// public class MaskingMapConfigure
	#endregion 「マスキングマップ」タブで使用する構成情報クラス
	#endregion サブ構成情報クラス
}	// namespace Alvaro.Detector.Laser.Map
