namespace Alvaro.Detector.Laser.RLS2020
{
  /// <summary>
  /// 機能
  /// </summary>
  public enum FUNCTION
  {
    /// <summary>
    /// 鉛直
    /// </summary>
    VERTICAL = 0,
    /// <summary>
    /// 水平
    /// </summary>
    HORIZONTAL = 1,
    /// <summary>
    /// トンネル
    /// </summary>
    TONNEL = 2,
    /// <summary>
    /// 自動切替
    /// </summary>
    AUTO = 3,
  }

  /// <summary>
  /// 動作モード
  /// </summary>
  public enum MODE
  {
    /// <summary>
    /// 屋内
    /// </summary>
    INDOOR = 0,
    /// <summary>
    /// 屋内天井
    /// </summary>
    INDOOR_CEILING = 1,
    /// <summary>
    /// 屋内遠距離
    /// </summary>
    INDOOR_THROW = 2,
    /// <summary>
    /// 屋外
    /// </summary>
    OUTDOOR = 3,
  }
  /// <summary>
  /// NC/NO出力
  /// </summary>
  public enum NCNO
  {
    /// <summary>
    /// OPEN
    /// </summary>
    NC = 0,
    /// <summary>
    /// CLOSE
    /// </summary>
    NO = 1,
  }
  /// <summary>
  /// ON/OFF出力
  /// </summary>
  public enum ONOFF
  {
    /// <summary>
    /// OFF
    /// </summary>
    OFF = 0,
    /// <summary>
    /// ON
    /// </summary>
    ON = 1,
  }

  /// <summary>
  /// 耐環境処置
  /// </summary>
  public enum ENVIRONMENTAL_RESIST
  {
    /// <summary>
    /// 運用不可
    /// </summary>
    DISABLE = 0,
    /// <summary>
    /// 通常運用可能
    /// </summary>
    ENABLE = 1,
    /// <summary>
    /// 耐環境向上
    /// </summary>
    ENHANCED = 2,
  }

  /// <summary>
  /// マスキング検知種別
  /// </summary>
  public enum MASKINGSETTING_DETECT
  {
    /// <summary>
    /// マスキング検知
    /// </summary>
    MASKING = 0x00,
    /// <summary>
    /// 対象物検知
    /// </summary>
    ALLOCATING = 0x01
  }

  /// <summary>
  /// マスキングセッティング セルフラグ
  /// </summary>
  public enum MASKINGSETTING_CELLFLAGS
  {
    /// <summary>
    /// A2方向
    /// </summary>
    A2 = 0x00,
    /// <summary>
    /// A1方向
    /// </summary>
    A1 = 0x01,
    /// <summary>
    /// B1方向
    /// </summary>
    B1 = 0x02,
    /// <summary>
    /// B2方向
    /// </summary>
    B2 = 0x03,
    /// <summary>
    /// 遮蔽物指定
    /// </summary>
    MASK = 0x0E,
    /// <summary>
    /// ビットマップなし
    /// </summary>
    NONE = 0x0F
  }

  /// <summary>
  /// 優先検知
  /// </summary>
  public enum TRSENSITIVITY
  {
    /// <summary>
    /// OFF
    /// </summary>
    LOW = 0x00,
    /// <summary>
    /// 通常
    /// </summary>
    MIDDLE = 0x01,
    /// <summary>
    /// ON
    /// </summary>
    HIGH = 0x02,
  }

  /// <summary>
  /// Values are implicit, 0 to 4 in declaration order, so inserting or reordering members changes
  /// any stored or cast numbers.
  /// </summary>
  public enum RecordState
  {
    IDLE,
    WAITING,
    RECORD,
    FORCERECORD,
    SAVING,
  }

  
}
