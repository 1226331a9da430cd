/*
 * Holds plain data for a map: objects, per-layer measurement arrays, detector settings, masking
 * and drawing options. MapData bundles these holders into one record. MapPoint converts between a
 * polar reading (distance, degree) and a pixel position relative to the map origin. Every MapPoint
 * reads ratio, zoom and offsets from a MapPointConfigure it holds by reference, so later edits to
 * that object change what later Get calls return. Distance is stored unzoomed, and zoom and
 * offsets are applied only when a screen point is requested.
 */
using System;
using System.Drawing;

namespace Alvaro.Detector.Laser.Map
{
  public class MapMOData
  {
    public int CurrentX;
    public int CurrentY;
    public int OriginalX;
    public int OriginalY;
    public int Area;
    public int Size;
    public int Status;
    public int Step; //0 : all steps, 1 : step 1, 2 : step 2, 3 : step 3, 4 : step 4
  }

  public class MapMeasureData
  {
    public int CurrentLayer { get; set; }
    private int[] _distance;
    /// <summary>
    /// Assigning null is ignored and the previous array is kept, so this setter cannot clear the
    /// value. FirstDistance and SecondDistance behave the same way, while the four arrays below
    /// accept null.
    /// </summary>
    public int[] Distance
    {
      get { return this._distance; }
      set { if (value != null) this._distance = value; }
    }

    private int[] _firstDistance;
    public int[] FirstDistance
    {
      get { return this._firstDistance; }
      set { if (value != null) this._firstDistance = value; }
    }

    private int[] _secondDistance;
    public int[] SecondDistance
    {
      get { return this._secondDistance; }
      set { if (value != null) this._secondDistance = value; }
    }

    private int[] _detectionArea;
    public int[] DetectionArea
    {
      get { return this._detectionArea; }
      set { this._detectionArea = value; }
    }

    private int[] _firstLevel;
    public int[] FirstLevel
    {
      get { return this._firstLevel; }
      set { this._firstLevel = value; }
    }

    private int[] _secondLevel;
    public int[] SecondLevel
    {
      get { return this._secondLevel; }
      set { this._secondLevel = value; }
    }

    private int[] _initialArea;
    public int[] InitialArea
    {
      get { return this._initialArea; }
      set { this._initialArea = value; }
    }
  }

  public class MapDetectorSetting
  {
    public int ActiveStep;
    public int MinDistance;
    public int MaxDistance;
    public int AreaLineH;
    public int AreaLineV;
    public int DetectVLine;
    public int AlertBehindMax;
    public int Function;
    public AREA_SHAPE AreaShape;
    public AREA_TYPE AreaType;
  }

  public class MapMaskingData
  {
    public bool Enable;
    public int Mode; // 0 : none, 1 : normal
    public int Row; // Max : 480
    public int Column; // Max : 640
    public byte[,] MaskData; //CE380-N 480*640(byte)
  }

  public class MapData
  {
    public string EventCode { get; set; }
    public int CurrentLayer { get; set; }

    public int MOCount { get; set; }

    public MapMOData[] MapMODt { get; set; }

    public MapMeasureData[] MapMeasureDt { get; set; }

    public MapDetectorSetting MapDetectorSt { get; set; }

    public MapMaskingData MapMaskingDt { get; set; }

    /// <summary>
    /// MapMODt is left null and the four MapMeasureDt slots start as null references, so each must
    /// be assigned before its members are read.
    /// </summary>
    public MapData()
    {
      MapMeasureDt = new MapMeasureData[4]; // only use 4 layers
      MapDetectorSt = new MapDetectorSetting();
      MapMaskingDt = new MapMaskingData();
    }
  }

  public class MapDrawingConfigure
  {
    #region other
    public bool IsMeter { get; set; }
    #endregion

    #region Visibility
    public bool ShowScanArea { get; set; }
    public bool ShowDetectionArea { get; set; }
    public bool ShowInitialArea { get; set; }
    public bool ShowLevelData { get; set; }
    public bool ShowLevelEdge { get; set; }
    public bool ShowSupportLine { get; set; }
    public bool ShowAreaLine { get; set; }
    public bool ShowDetectObject { get; set; }
    public bool ShowNonDetectObject { get; set; }
    public bool ShowMaskingArea { get; set; }
    public bool DrawingObjectInside { get; set; }
    public int[] EnhancedStep { get; set; }
    #endregion

    #region Measuring Area
    public int AreaShape { get; set; }
    #endregion

    #region Scan Recognition
    public bool ScanAreaDrawStep { get; set; }
    public int DetectionAreaDrawStep { get; set; }
    #endregion

    #region Echo Selection
    public bool ShowFirstEcho { get; set; }
    public bool ShowSecondEcho { get; set; }
    public bool ShowFirstSecondEcho { get; set; }
    public bool DrawBoth { get; set; }
    #endregion

    #region Level Selection
    public bool ShowFirstLevel { get; set; }
    public bool ShowSecondLevel { get; set; }
    #endregion

    #region Layer Selection
    public bool ShowMultiLayer { get; set; }
    public bool ShowLayer1 { get; set; }
    public bool ShowLayer2 { get; set; }
    public bool ShowLayer3 { get; set; }
    public bool ShowLayer4 { get; set; }
    #endregion

    #region ShowDetectObject & ShowNonDetectObject
    public bool DrawStepRange { get; set; }
    public int StartStep { get; set; }
    public int EndStep { get; set; }
    #endregion

    #region Orientation
    public bool Vertical { get; set; }
    public bool Horizontal { get; set; }
    public bool Rotation { get; set; }
    #endregion

    #region Vertical & Horizontal Shift
    public int OffsetX { get; set; }
    public int OffsetY { get; set; }
    #endregion

    #region Zoom
    public float Zoom { get; set; }
    #endregion

    #region Size of Image
    public Size MapSize { get; set; }
    #endregion

    #region Limit Distance
    public bool LimitDistance { get; set; }
    #endregion

    #region Show OriginalMO data from previous frame steps
    public bool ShowMeasure { get; set; }
    private int[] _showStep;
    /// <summary>
    /// The setter ends up storing the caller's own array instance, so later edits to that array
    /// show through here. Assigning null throws, because value.Length is read first.
    /// </summary>
    public int[] ShowStep
    {
      get { return this._showStep; }
      set
      {
        this._showStep = new int[value.Length];
        this._showStep = value;
      }
    }
    #endregion
    
    #region Text of Step
    public bool ShowTextStepEnable { get; set; }
    private int[] _showTextStep;
    /// <summary>
    /// Same as ShowStep: it keeps the caller's array and throws on null.
    /// </summary>
    public int[] ShowTextStep
    {
      get { return this._showTextStep; }
      set
      {
        this._showTextStep = new int[value.Length];
        this._showTextStep = value;
      }
    }
    #endregion

    #region Text of MO
    public bool ShowTextMOEnable { get; set; }
    public bool ShowTextMOAll { get; set; }
    #endregion

    #region Text of REC
    public bool ShowTextRECEnable { get; set; }
    #endregion

    #region Text of AreaName
    public bool ShowTextAreaName { get; set; }
    #endregion
  }

  /// <summary>
  /// One instance can be shared by many MapPoint objects. _mapWidth / (_maxDistance * _scale) gives
  /// pixels per distance unit, _zoom multiplies that, and both offset pairs are added after
  /// zooming.
  /// </summary>
  public class MapPointConfigure
  {
    public float _areaOriginOffsetX;
    public float _areaOriginOffsetY;
    public float _moveOffsetX;
    public float _moveOffsetY;
    public float _zoom;
    public float _scale;
    public int _mapWidth;
    public int _maxDistance;
  }

  public class MapPoint
  {
    // Bits of Selected (the other configuration maps use them as literals).
    public const int SELECTED_POINT = 0x01;
    public const int SELECTED_MOVE = 0x02;
    public const int MOUSE_OVER = 0x04;

    private PointF _pointAtOrigin;

    public float Distance { get; private set; }

    public float Degree { get; private set; }

    public float OffsetDegree { get; private set; }

    public PointF PointFromOrigin
    {
      get { return this._pointAtOrigin; }
      private set { this._pointAtOrigin = value; }
    }

    public bool Show { get; set; }

    /*
     * 0x00 : No Show
     * 0x01 : Show
     * 0x02 : Outer Area
     * 0x04 : Inner Area
     */
    public int Selected { get; set; }

    private MapPointConfigure _config;

    /// <summary>
    /// Distance and Degree are taken as given, and PointFromOrigin is derived with OffsetDegree
    /// left at 0. _config has to be set first because the conversion reads it.
    /// </summary>
    public MapPoint(float distance, float degree, MapPointConfigure config, bool show = true)
    {
      this._config = config;
      this.Show = show;
      this.Selected = 0x00;
      this.Distance = distance;
      this.Degree = degree;
      PointF midPo = this.DistanceToPointFromOrigin(this.Distance);
      this._pointAtOrigin = midPo;
    }

    /// <summary>
    /// OffsetDegree is assigned before the conversion, so the stored point sits at Degree plus
    /// OffsetDegree. For example, degree 30 with offset 60 lands at 90 degrees.
    /// </summary>
    public MapPoint(float distance, float degree, MapPointConfigure config, float offsetDegree, bool show = true)
    {
      this._config = config;
      this.Show = show;
      this.Selected = 0x00;
      this.Distance = distance;
      this.Degree = degree;
      this.OffsetDegree = offsetDegree;
      PointF midPo = this.DistanceToPointFromOrigin(this.Distance);
      this._pointAtOrigin = midPo;
    }

    /// <summary>
    /// Distance is the point's length after dividing by zoom and the map ratio, and Degree is its
    /// angle, which zoom does not change. PointFromOrigin is rebuilt from these two values, so it
    /// equals the input divided by zoom. For example, zoom 2, ratio 8 and point (160, 120) give
    /// distance 12.5 and a stored point of (80, 60).
    /// </summary>
    public MapPoint(PointF atOriginPoint, MapPointConfigure config, bool show = true)
    {
      this._config = config;
      this.Show = show;
      this.Selected = 0x00;
      this.Distance = this.PointToDistance(atOriginPoint);
      this.Degree = this.PointToDegree(atOriginPoint);
      this._pointAtOrigin = this.DistanceToPointFromOrigin(this.Distance);
    }

    /// <summary>
    /// Because OffsetDegree is set before the rebuild, the stored point is the de-zoomed input
    /// rotated by OffsetDegree, while Degree keeps the input's own angle.
    /// </summary>
    public MapPoint(PointF atOriginPoint, MapPointConfigure config, float offsetDegree, bool show = true)
    {
      this._config = config;
      this.Show = show;
      this.Selected = 0x00;
      this.OffsetDegree = offsetDegree;
      this.Distance = this.PointToDistance(atOriginPoint);
      this.Degree = this.PointToDegree(atOriginPoint);
      this._pointAtOrigin = this.DistanceToPointFromOrigin(this.Distance);
    }

    /// <summary>
    /// This uses the stored unzoomed point, so the current _zoom has no effect here. Both offsets
    /// are added in pixels.
    /// </summary>
    public PointF GetAreaOriginMoveOffsetPoint()
    {
      PointF po = new PointF(this.PointFromOrigin.X + this._config._areaOriginOffsetX + this._config._moveOffsetX,
                             this.PointFromOrigin.Y + this._config._areaOriginOffsetY + this._config._moveOffsetY);
      return po;
    }

    /// <summary>
    /// Scaling the distance and converting again gives the unzoomed point times _zoom, with the
    /// ratio read fresh from _config. Offsets are added after zooming, so they are not scaled.
    /// </summary>
    public PointF GetAreaOriginMoveOffsetZoomPoint()
    {
      float zoomedDist = this.CalcZoom(this.Distance);
      PointF zoomedP = this.DistanceToPointFromOrigin(zoomedDist);
      zoomedP.X = zoomedP.X + this._config._areaOriginOffsetX + this._config._moveOffsetX;
      zoomedP.Y = zoomedP.Y + this._config._areaOriginOffsetY + this._config._moveOffsetY;

      return zoomedP;
    }

    /// <summary>
    /// Same as the zoom variant, except the point is placed at Degree alone and OffsetDegree is
    /// ignored.
    /// </summary>
    public PointF GetAreaOriginMoveOffsetZoomPointNotOffsetDegree()
    {
      float zoomedDist = this.CalcZoom(this.Distance);
      PointF zoomedP = this.DistanceToPointFromOriginNotOffsetDegree(zoomedDist);
      zoomedP.X = zoomedP.X + this._config._areaOriginOffsetX + this._config._moveOffsetX;
      zoomedP.Y = zoomedP.Y + this._config._areaOriginOffsetY + this._config._moveOffsetY;

      return zoomedP;
    }

    /// <summary>
    /// With mapWidth 800, maxDistance 100 and scale 1, the ratio is 8 pixels per unit. Distance 50
    /// then maps to (400, 0) at 0 degrees and to about (0, 400) at 90 degrees. If _maxDistance or
    /// _scale is 0, the float division yields infinity instead of throwing.
    /// </summary>
    private PointF DistanceToPointFromOrigin(float distance)
    {
      float mapSizeRatio = this._config._mapWidth / (this._config._maxDistance * this._config._scale);

      float x = (float)(Math.Cos(this.DegreeToRadian(this.Degree + this.OffsetDegree)) * distance * mapSizeRatio);
      float y = (float)(Math.Sin(this.DegreeToRadian(this.Degree + this.OffsetDegree)) * distance * mapSizeRatio);

      return new PointF(x, y);
    }

    private PointF DistanceToPointFromOriginNotOffsetDegree(float distance)
    {
      float mapSizeRatio = this._config._mapWidth / (this._config._maxDistance * this._config._scale);

      float x = (float)(Math.Cos(this.DegreeToRadian(this.Degree)) * distance * mapSizeRatio);
      float y = (float)(Math.Sin(this.DegreeToRadian(this.Degree)) * distance * mapSizeRatio);

      return new PointF(x, y);
    }

    /// <summary>
    /// Atan2 returns (-180, 180] in degrees. Negative results are shifted by 360 (PI + radian, then
    /// +180), and values of 270 or more wrap down by 360, so the result lies in [-90, 270). Traces:
    /// (1, -1) goes -45 to 315 to -45; (0, -1) gives 270, which becomes -90; (-1, 0) stays 180.
    /// Rounding to three decimals happens before the +180 shift.
    /// </summary>
    private float PointToDegree(PointF po)
    {
      float x = po.X;
      float y = po.Y;

      float radian = (float)Math.Atan2(y, x);

      float degree;
      
      if (radian < 0)
      {
        degree = (float)Math.Round((Math.PI + radian) * (180 / (float)Math.PI), 3) + 180;
      }
      else
      {
        degree = (float)Math.Round(radian * (180 / (float)Math.PI), 3);
      }

      if (degree >= 270)
      {
        degree -= 360;
      }

      return degree;
    }

    /// <summary>
    /// Each coordinate has zoom and the map ratio removed, and the Euclidean length is returned in
    /// distance units. A _zoom of 0 makes the de-zoom infinite.
    /// </summary>
    private float PointToDistance(PointF po)
    {
      float mapSizeRatio = this._config._mapWidth / (this._config._maxDistance * this._config._scale);
      float x = this.CalcDeZoom(po.X) / mapSizeRatio;
      float y = this.CalcDeZoom(po.Y) / mapSizeRatio;
      return (float)Math.Sqrt(Math.Pow((double)x, 2) + Math.Pow((double)y, 2));
    }

    private float DegreeToRadian(float degree)
    {
      return (degree / 180) * (float)Math.PI;
    }

    /// <summary>
    /// Scaling both coordinates by _zoom matches applying CalcZoom to the distance of a point
    /// measured from the origin.
    /// </summary>
    private PointF CalcZoomPoint(PointF point)
    {
      return new PointF() { X = point.X * this._config._zoom, Y = point.Y * this._config._zoom };
    }

    private float CalcZoom(float distance)
    {
      float zoom = this._config._zoom;
      float result = distance * zoom;

      return result;
    }

    /// <summary>
    /// Multiplying by the reciprocal undoes CalcZoom whenever _zoom is non-zero.
    /// </summary>
    private float CalcDeZoom(float distance)
    {
      float reverseZoom = 1 / this._config._zoom;

      float result = distance * reverseZoom;

      return result;
    }

    private PointF CalcDeZoom(PointF point)
    {
      PointF reval = new PointF();
      float reverseZoom = 1 / this._config._zoom;
      reval.X = point.X * reverseZoom;
      reval.Y = point.Y * reverseZoom;
      return reval;
    }

    /// <summary>
    /// Removes the move offset first and then the zoom, the reverse of the order
    /// GetAreaOriginMoveOffsetZoomPoint applies them. The area-origin offset is left in the result.
    /// </summary>
    private PointF CalcDeMoveOffsetZoomPoint(PointF point)
    {
      PointF reval = new PointF();
      reval.X = point.X - this._config._moveOffsetX;
      reval.Y = point.Y - this._config._moveOffsetY;
      reval = this.CalcDeZoom(reval);
      return reval;
    }
  }
}
