using Alvaro.Detector.Laser;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using Alvaro.Utils.Converter;

namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// One instance keeps its configuration, point configuration and origin point across frames.
    /// GetAreaBmp calls the protected virtual Draw methods through virtual dispatch, so overriding
    /// one in a subclass changes only that layer.
    /// </summary>
    public class RLS3060Map
    {

        #region UI Drawing Support MemberVariable

        /// <summary>
        /// Filled by UpdateAreaPointConfigure with the origin offset, pan offset, zoom, map height,
        /// MaxDistance and Scale of the current configuration. It is handed to every MapPoint built
        /// here, and the CurrentPoint setter reads its offsets directly.
        /// </summary>
        protected MapPointConfigure _mapPointConfig;
        /// <summary>
        /// Holds the first non-zero MaxDistance seen by UpdateAreaPointConfigure. While MaxDistance
        /// is 0 it stays 0, so the next update tries again. Once it is set, later MaxDistance
        /// changes leave it alone.
        /// </summary>
        protected int _InitialMaxDistance;

        #endregion


        #region MemoryVariable
        /// <summary>
        /// Current Point for UI
        /// </summary>
        protected Point CurrentPoint
        {
            // The property has only a setter. GetAreaBmp assigns the configured mouse position on
            // each frame, and DrawObject hit-tests against the converted result kept in
            // _currentPoint.
            set
            {
                PointF p = new PointF();

                // The Vertical and Horizontal flags mirror the mouse point the same way GetAreaBmp
                // mirrors the Graphics, so a click lands on what is drawn under it.
                if (_mapConfig.MapDrawingConfig.Vertical)
                {
                    // Example: with Vertical on, MapSize.Height 600 and mouse Y 50 give p.Y 550,
                    // which is the y that the flipped Graphics maps to screen row 50.
                    p.Y = _mapConfig.MapDrawingConfig.MapSize.Height - value.Y;
                }
                else
                {
                    p.Y = value.Y;
                }

                if (_mapConfig.MapDrawingConfig.Horizontal)
                {
                    p.X = _mapConfig.MapDrawingConfig.MapSize.Width - value.X;
                }
                else
                {
                    p.X = value.X;
                }

                // Mirroring is undone before pan and origin offsets are subtracted, so the stored
                // point is in the same unmirrored, unpanned space the drawing code uses. Example:
                // Horizontal on, width 800, click X 100 gives p.X 700, before offsets are removed.
                _currentPoint = new MapPoint(new PointF(p.X - _mapPointConfig._moveOffsetX - _mapPointConfig._areaOriginOffsetX, p.Y - _mapPointConfig._moveOffsetY - _mapPointConfig._areaOriginOffsetY), _mapPointConfig, true);
            }
        }

        /// <summary>
        /// The mouse point in unmirrored, unpanned drawing space. The CurrentPoint setter rebuilds
        /// it on every GetAreaBmp call, before DrawObject reads it.
        /// </summary>
        protected MapPoint _currentPoint;
        /// <summary>
        /// Built once in the constructor at point (0, 0). Every line, arc, polygon and label is
        /// placed relative to its GetAreaOriginMoveOffsetPoint, which is read again at each use.
        /// </summary>
        protected MapPoint _originalP;

#endregion

        #region Constructor


        /// <summary>
        /// The initializer is replaced by the constructor argument and again by each GetAreaBmp
        /// call, so drawing always uses the configuration passed most recently.
        /// </summary>
        protected MapConfigure _mapConfig = new MapConfigure();

        /// <summary>
        /// Index into MapMODt of the object under the mouse, or -1 for none. DrawObject resets and
        /// sets it, DrawText tests it, and DrawSelectedObjectInformation reads MapMODt by it.
        /// </summary>
        private int _selectedMONo;

        #region MemberVariable
        /// <summary>
        /// The configuration is stored first because UpdateAreaPointConfigure reads it, and
        /// _mapPointConfig is filled before _originalP is built from it. A null mapConfig makes
        /// UpdateAreaPointConfigure throw NullReferenceException.
        /// </summary>
        public RLS3060Map(MapConfigure mapConfig)
        {
            _mapConfig = mapConfig;

            // Points Parameter for UI
            _mapPointConfig = new MapPointConfigure();
            UpdateAreaPointConfigure();
            _originalP = new MapPoint(new Point(0, 0), _mapPointConfig, true);

            // -1 means no object is selected until DrawObject first runs.
            _selectedMONo = -1;
        }
        #endregion
        #endregion

        #region Drawing Area method

        /// <summary>
        /// GetAreaBitmap Method 
        /// </summary>
        /// <param name="g"></param>
        public virtual void GetAreaBmp(Graphics g, MapConfigure mapConfig)
        {
            // The config passed here replaces the one from the constructor. Every draw uses this
            // instance, and some draw steps write back into it.
            _mapConfig = mapConfig;
            // This runs on every frame, so changes to MapSize, OffsetX, OffsetY, Zoom, OriginType,
            // MaxDistance and Scale reach _mapPointConfig before anything is drawn.
            UpdateAreaPointConfigure();
            // Setting CurrentPoint must come after UpdateAreaPointConfigure, because the setter
            // reads the pan and origin offsets that were just refreshed.
            CurrentPoint = _mapConfig.CurrentPoint;


            #region Drawing BackGround and Support
            // The background covers the whole MapSize and is filled before any transform, so
            // mirroring has no effect on it and it hides whatever was on g before.
            using (Brush brush = new SolidBrush(_mapConfig.MapColors.BackGround))
            {
                g.FillRectangle(brush, 0, 0, _mapConfig.MapDrawingConfig.MapSize.Width, _mapConfig.MapDrawingConfig.MapSize.Height);
            }

            if (_mapConfig.MapDrawingConfig.ShowTextAreaName)
            {
                // Area names are drawn before the mirror transforms are applied. DrawAreaName
                // therefore mirrors its own coordinates by hand, using Width - x and Height - y.
                DrawAreaName(g);
            }

            //Hirizon/Vertical Change
            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                // Scaling by -1 and then translating by -Height maps y to Height - y, which flips
                // the picture inside the same rectangle. The order matters: the translation is
                // applied in the flipped space.
                g.ScaleTransform(1f, -1f);
                g.TranslateTransform(0, _mapConfig.MapDrawingConfig.MapSize.Height * -1);
            }
            // Each flip maps the map rectangle onto itself, and the two act on different axes.
            // With both flags set, their order does not change the result: the picture is turned
            // half a turn.
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                g.ScaleTransform(-1f, 1f);
                // Example: with Width 800, a shape drawn at x 100 appears at screen x 800 - 100 =
                // 700.
                g.TranslateTransform(_mapConfig.MapDrawingConfig.MapSize.Width * -1, 0);
            }

            // Everything from here until ResetTransform is drawn in mirrored space. These calls
            // therefore use plain origin-relative coordinates and do no mirroring of their own.
            if (_mapConfig.MapDrawingConfig.ShowSupportLine)
            {
                DrawSupportLine(g);
            }

            if (_mapConfig.MapDrawingConfig.ShowMaskingArea)
            {
                // Masking cells need both the display flag and MapMaskingDt.Enable. They are
                // painted before the scan data, so scan rays and outlines appear on top of them.
                if (_mapConfig.MapData.MapMaskingDt.Enable)
                {
                    DrawMaskingArea(g);
                }
            }
            #endregion


            #region Scan Area
            // Scan, detection and initial areas are drawn in that order. Where they overlap, the
            // later colour covers the earlier one.
            if (_mapConfig.MapDrawingConfig.ShowScanArea)
            {
                DrawScanArea(g);
            }

            if (_mapConfig.MapDrawingConfig.ShowDetectionArea)
            {
                DrawDetectionArea(g);
            }

            if (_mapConfig.MapDrawingConfig.ShowInitialArea)
            {
                DrawInitialArea(g);
            }

            // DrawLevelData runs inside a try with an empty catch. Missing layer data or missing
            // level arrays then skip the level overlay, and the rest of the frame is still drawn.
            if (_mapConfig.MapDrawingConfig.ShowLevelData)
            {
                try
                {
                    DrawLevelData(g);
                }
                catch
                {
                }
            }
            #endregion

            #region Area Line
            // Area division lines come after all measured data, so they stay visible over it.
            if (_mapConfig.MapDrawingConfig.ShowAreaLine)
            {
                DrawAreaLine(g);
            }

            // The non-detect line and the behind-max line are drawn whatever the MapDrawingConfig
            // flags say. Each of these methods decides on its own whether to draw.
            DrawNonDetectLine(g);

            DrawAlertBehindMaxLine(g);
            #endregion

            #region Object
            if (_mapConfig.MapDrawingConfig.ShowDetectObject)
            {
                // DrawObject resets and sets _selectedMONo. DrawText runs later and reads that
                // value, so objects must be drawn before the text.
                DrawObject(g);
            }
            #endregion

            // DrawMeasureLine runs on every frame. ShowMeasure controls only its axis lines, and
            // the tick marks are drawn either way. It runs after the objects, so the ticks lie
            // over them.
            DrawMeasureLine(g);

            // Text drawn after this reset is not mirrored, so it stays readable. Each text method
            // therefore mirrors its own anchor positions.
            g.ResetTransform();
            #region Text

            // DrawText runs on every frame, after the reset, and draws in plain screen
            // coordinates.
            DrawText(g);
            #endregion
        }

        /// <summary>
        /// Draws the range guide: rays from the origin out to MaxDistance at StartDegree, EndDegree
        /// and 90 degrees, concentric arcs between the start and end angles, and a horizontal
        /// baseline. Angles follow DistanceToCalcPointFromOriginalP. 0 degrees points along +X and
        /// 90 degrees along +Y, which is down the screen before any mirroring.
        /// </summary>
        protected virtual void DrawSupportLine(Graphics g)
        {
            using (Pen pp = new Pen(_mapConfig.MapColors.SupportLine))
            {
                // StartDegree and EndDegree bound the drawn fan. The third ray, at 90 degrees,
                // points straight along +Y from the origin.
                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, _mapConfig.AreaMapConfig.StartDegree));
                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, _mapConfig.AreaMapConfig.EndDegree));
                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 90f));
                if (_mapConfig.MapDrawingConfig.IsMeter)
                {
                    // Range rings are drawn every 5 m in metric and every 15 ft in imperial. Each
                    // ring is swept from StartDegree across EndDegree - StartDegree degrees.
                    for (int i = 5000; i <= _mapConfig.AreaMapConfig.MaxDistance; i += 5000)
                    {
                        // The rectangle is the square around a circle of radius i centred on the
                        // origin, so DrawArc traces that circle from StartDegree. GDI+ measures
                        // arc angles clockwise from +X with y pointing down, the same sense as the
                        // cos and sin used for the rays, so each arc ends on the StartDegree and
                        // EndDegree rays. Example: at 600 / 36000 px per mm and zoom 1, i 5000
                        // gives a radius of 83.3 px.
                        g.DrawArc(pp, new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(i), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(i), CalcScale(i * 2), CalcScale(i * 2)), (float)_mapConfig.AreaMapConfig.StartDegree, (float)(_mapConfig.AreaMapConfig.EndDegree - _mapConfig.AreaMapConfig.StartDegree));
                    }
                }
                else
                {
                    // The imperial ring count is the whole number of feet in MaxDistance. Each
                    // ring radius is converted back to millimetres before scaling.
                    for (int i = 15; i <= (int)Alvaro.Utils.Converter.UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000d); i += 15)
                    {
                        // Each ring radius is FeetToMeter(i) * 1000, the same conversion the
                        // imperial ticks in DrawMeasureLine use. The rings therefore fall on the
                        // 15 ft major ticks.
                        g.DrawArc(pp, new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000f)), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000f)), CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000f * 2f)), CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000f * 2f))), (float)_mapConfig.AreaMapConfig.StartDegree, (float)(_mapConfig.AreaMapConfig.EndDegree - _mapConfig.AreaMapConfig.StartDegree));
                    }
                }

                // A horizontal baseline is drawn through the origin, out to MaxDistance on both
                // sides.
                float hori = CalcScale(_mapConfig.AreaMapConfig.MaxDistance);
                // hori is a single length in pixels. The two lines extend it to the left and to
                // the right of the origin.
                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), new PointF(_originalP.GetAreaOriginMoveOffsetPoint().X - hori, _originalP.GetAreaOriginMoveOffsetPoint().Y));
                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), new PointF(_originalP.GetAreaOriginMoveOffsetPoint().X + hori, _originalP.GetAreaOriginMoveOffsetPoint().Y));
            }
        }

        /// <summary>
        /// Draws one red ray of fixed length for each step index in EnhancedStep. A null list draws
        /// nothing. Each ray's angle comes from StepToCalcOffsetFromOriginPoint, as for measured
        /// rays.
        /// </summary>
        protected virtual void DrawEnhancedStepLine(Graphics g)
        {
            if (_mapConfig.MapDrawingConfig.EnhancedStep != null)
            {
                using (Pen pp = new Pen(Color.Red))
                {
                    foreach (int i in _mapConfig.MapDrawingConfig.EnhancedStep)
                    {
                        // The enhanced step rays use a fixed length of 45000 mm, not measured
                        // data.
                        g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(45000, i, GetStepResolution()));
                    }
                }
            }
        }

        /// <summary>
        /// Chooses which measured distances to show and how. In multi-layer mode it draws the layer
        /// 0 outline and enhanced rays for four layers. Otherwise it copies one distance array from
        /// the current layer, chosen by the echo flags, and draws it as rays or as an outline
        /// polygon. Exceptions from the data lookups in this method are not caught here.
        /// </summary>
        protected virtual void DrawScanArea(Graphics g)
        {

            #region 描画データの上書き

            // 多層機能ありの場合
            if (_mapConfig.MapDrawingConfig.ShowMultiLayer)
            {
                // In multi-layer mode only layer 0 is outlined, and only when ShowLayer1 is set.
                if (_mapConfig.MapData != null && _mapConfig.MapData.MapMeasureDt != null)
                {
                    // レイヤー１の面表示
                    if (_mapConfig.MapDrawingConfig.ShowLayer1)
                    {
                        // Only the layer 0 entry is checked for null. DrawEdgeLine swallows index
                        // errors from a short Distance array on its own.
                        if (_mapConfig.MapData.MapMeasureDt[0] != null)
                        {
                            DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt[0].Distance, _mapConfig.MapColors.ScanAreaLayer1, false);
                        }
                    }
                }
               
                // The enhanced steps are indexed into layers 0 to 3 without a null check. The
                // caller has no catch around DrawScanArea, so missing layers or a step past the
                // array length throw out of GetAreaBmp.
                if (!_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                {
                    if (_mapConfig.MapDrawingConfig.EnhancedStep != null)
                    {
                        using (Pen pp = new Pen(Color.Red))
                        {

                            //1st エコーの描画（強調ステップ）
                            foreach (int i in _mapConfig.MapDrawingConfig.EnhancedStep)
                            {
                                // For each enhanced step, one ray per layer from 0 to 3 is drawn
                                // along the same angle in the same colour. The longest reading
                                // therefore shows as the full ray, and the shorter ones lie inside
                                // it.
                                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(_mapConfig.MapData.MapMeasureDt[0].Distance[i], i, GetStepResolution()));
                                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(_mapConfig.MapData.MapMeasureDt[1].Distance[i], i, GetStepResolution()));
                                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(_mapConfig.MapData.MapMeasureDt[2].Distance[i], i, GetStepResolution()));
                                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(_mapConfig.MapData.MapMeasureDt[3].Distance[i], i, GetStepResolution()));
                            }
                        }
                    }
                }


            }
            //多層機能がないエリアマップの場合
            else
            {

                // col starts as the empty colour and is only used after a branch below has set it.
                // The echo flags are tested in the order first, second, then first-and-second, so
                // the first flag that is set picks the array.
                int[] distance = {};
                Color col = new Color();
                // 1st距離データ描画
                if (_mapConfig.MapDrawingConfig.ShowFirstEcho)
                {
                    // Distances are copied so that later drawing works on a snapshot of the
                    // current layer, not on the live array.
                    distance = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.Length];
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.CopyTo(distance, 0);
                    col = _mapConfig.MapColors.ScanArea;
                }

                // 2nd距離データ描画
                else if (_mapConfig.MapDrawingConfig.ShowSecondEcho)
                {
                    distance = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.Length];
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.CopyTo(distance, 0);
                    col = _mapConfig.MapColors.SecondDistance;
                }

                // 1st距離データと2nd距離データ描画
                else if (_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                {
                    // In this mode the enhanced rays are drawn first, so the echo rays drawn after
                    // them lie on top.
                    DrawEnhancedStepLine(g);

                    // With DrawBoth set, both echoes are drawn as rays and the method returns,
                    // skipping the step and edge drawing below.
                    if (_mapConfig.MapDrawingConfig.DrawBoth)
                    {
                        // This two-array overload walks StartStep to EndStep by LineInterval
                        // whatever DrawStepRange says. It reads the live arrays, not copies.
                        DrawStepLine(g, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance,
                                        _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance,
                                        _mapConfig.MapColors.ScanArea, _mapConfig.MapColors.SecondDistance);
                        return;
                    }

                    else if (_mapConfig.MapDrawingConfig.ShowFirstEcho)
                    {
                        distance = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.Length];
                        _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.CopyTo(distance, 0);
                        col = _mapConfig.MapColors.ScanArea;
                    }
                    else
                    {
                        distance = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.Length];
                        _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.CopyTo(distance, 0);
                        col = _mapConfig.MapColors.SecondDistance;

                    }
                    // This flips ShowFirstEcho on every call when both echoes are shown without
                    // DrawBoth, so successive frames alternate between the first and second echo
                    // arrays. It changes the shared MapDrawingConfig, so callers see the flag
                    // change between frames.
                    _mapConfig.MapDrawingConfig.ShowFirstEcho = !_mapConfig.MapDrawingConfig.ShowFirstEcho;
                }
                //なんでもない通常描画
                else
                {
                    // A null Distance array ends scan-area drawing with nothing drawn. Only this
                    // branch checks for null.
                    if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance == null)
                        return;

                    distance = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Length];
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.CopyTo(distance, 0);
                    col = _mapConfig.MapColors.ScanArea;
                }

                // An empty distance array draws nothing. This is also the path taken when no
                // branch assigned a new array.
                if (distance.Length == 0)
                    return;

                // ScanAreaDrawStep selects rays from the origin, one per step. Otherwise the
                // distances are joined into a single outline polygon.
                if (_mapConfig.MapDrawingConfig.ScanAreaDrawStep)
                {
                    // The level colour runs from yellow at level 0 to white-ish magenta at level
                    // 255. Level values outside 0 to 255 make Color.FromArgb throw.
                    if (_mapConfig.MapDrawingConfig.ShowLevelData && !(_mapConfig.MapDrawingConfig.ShowLevelEdge))
                    {
                        for (int i = 0; i < distance.Length; i++)
                        {
                            // One pen is created and disposed for each step, and every index of
                            // distance is drawn, whatever DrawStepRange, StartStep or ShowStep
                            // say. The colour comes from FirstLevel at the same index, so
                            // FirstLevel must be at least as long as distance. Example: level 100
                            // gives red 100, green 255, blue 155.
                            using (Pen pp = new Pen(Color.FromArgb(255, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel[i], 255, 255 - _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel[i])))
                            {
                                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(distance[i], i, GetStepResolution()));
                            }
                        }
                    }
                    else
                    {

                        // DrawStepLine limits the rays to the StartStep to EndStep range or to the
                        // ShowStep list, and it swallows its own index errors.
                        DrawStepLine(g, distance, col);

                        // Enhanced rays are drawn on top of the normal rays only outside
                        // first-and-second-echo mode, and they use the same distance array.
                        if (!_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                        {
                            if (_mapConfig.MapDrawingConfig.EnhancedStep != null)
                            {
                                using (Pen pp = new Pen(Color.Red))
                                {
                                    foreach (int i in _mapConfig.MapDrawingConfig.EnhancedStep)
                                    {
                                        // Each enhanced index must lie inside distance. There is
                                        // no catch here, so a bad index throws out of GetAreaBmp.
                                        g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(distance[i], i, GetStepResolution()));
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Edge mode always uses the ScanArea colour, even when col was set to the
                    // second-echo colour above.
                    DrawEdgeLine(g, distance, _mapConfig.MapColors.ScanArea, false);

                }
                #endregion
            }
        }

        /// <summary>
        /// Turns the current layer's first or second level array into pseudo-distances, so echo
        /// strength draws as an outline whose radius grows with level. Nothing is drawn unless
        /// ShowFirstLevel or ShowSecondLevel is set, and ShowFirstLevel wins when both are.
        /// </summary>
        protected virtual void DrawLevelData(Graphics g)
        {
            // The buffer is sized from FirstLevel, even when SecondLevel is copied into it.
            // SecondLevel must therefore not be longer than FirstLevel; otherwise CopyTo throws
            // and the try in GetAreaBmp skips the level overlay.
            int[] level = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel.Length];
            if (_mapConfig.MapDrawingConfig.ShowFirstLevel)
            {
                _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel.CopyTo(level, 0);
            }
            else if (_mapConfig.MapDrawingConfig.ShowSecondLevel)
            {
                _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondLevel.CopyTo(level, 0);
            }
            else
            {
                return;
            }

            for (int i = 0; i < level.Length; i++)
            {
                // Levels 0 to 255 map linearly onto 0 to MaxDistance. Example: level 128 at
                // MaxDistance 30000 gives 128 * 30000 / 255 = 15058 mm. The multiply happens first
                // in int, which keeps precision but can overflow for very large distances.
                level[i] = level[i] * _mapConfig.AreaMapConfig.MaxDistance / 255;
            }

            // Without ShowLevelEdge, the scaled levels are computed but not drawn here.
            if (_mapConfig.MapDrawingConfig.ShowLevelEdge)
            {
                // The scaled levels go through DrawEdgeLine, so they use the same ActiveStep and
                // LineInterval sampling as the other outlines.
                DrawEdgeLine(g, level, _mapConfig.MapColors.Level, false);
            }
        }

        /// <summary>
        /// Shows the detection area of the current layer, either as rays clipped to the measured
        /// distance or as its unclipped outline. Any exception inside, such as a missing layer or a
        /// short array, is swallowed, and the detection area is not drawn that frame.
        /// </summary>
        protected virtual void DrawDetectionArea(Graphics g)
        {
            try
            {

                // In step mode each ray is clipped to the smaller of detection area and measured
                // distance, so the ray never passes the actual return.
                if (_mapConfig.MapDrawingConfig.DetectionAreaDrawStep == 0)
                {
                    // The measured Distance array must be at least as long as DetectionArea.
                    // Otherwise the index throws and the catch skips the whole detection area.
                    int[] distance = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea.Length];
                    // Example: DetectionArea 8000 with Distance 5000 gives 5000, and DetectionArea
                    // 4000 with Distance 5000 gives 4000.
                    for (int i = 0; i < distance.Length; i++)
                    {
                        if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea[i] > _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance[i])
                        {
                            distance[i] = _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance[i];
                        }
                        else
                        {
                            distance[i] = _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea[i];
                        }
                    }

                    // The clipped copy goes through DrawStepLine, so only the chosen step range or
                    // the ShowStep list appears.
                    DrawStepLine(g, distance, _mapConfig.MapColors.DetectionArea);

                }
                else
                {
                    // Any non-zero DetectionAreaDrawStep selects the outline. The outline uses
                    // DetectionArea as it is, without clipping.
                    DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea, _mapConfig.MapColors.DetectionArea, false);
                }
            }
            catch
            {
                ; //空区間で落ちるのを防ぐ
            }
        }

        /// <summary>
        /// Outlines the stored initial area of the current layer when one is present. A null array
        /// draws nothing.
        /// </summary>
        protected virtual void DrawInitialArea(Graphics g)
        {
            if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea != null)
            {
                DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea, _mapConfig.MapColors.InitialArea, false);
            }
        }

        /// <summary>
        /// マスキングモードの際に、マスキングの範囲を表示する
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DrawMaskingArea(Graphics g)
        {
            //マスキングされているところを着色する
            for (int row = 0; row < _mapConfig.MaskingMapConfig.TotalBlockRow; row++)
            {
                // Rows and columns run over a TotalBlockRow by TotalBlockClumn grid of MaskData
                // cells. Example of the merge below: a row reading 1, 1, 1, 0 with a colour entry
                // for flag 1 gives one rectangle three cells wide from column 0, and the scan
                // resumes at column 3.
                for (int clum = 0; clum < _mapConfig.MaskingMapConfig.TotalBlockClumn; clum++)
                {
                    foreach (MaskingCellColor mcc in _mapConfig.MapColors.CellColor)
                    {
                        // Each cell is matched against the colour list, and the first entry whose
                        // Flag equals the cell value wins. Cells with no matching flag are left
                        // unpainted.
                        if (mcc.Flag == _mapConfig.MapData.MapMaskingDt.MaskData[row, clum])
                        {
                            // The run search starts at the next column and stops at the first
                            // different flag or at the end of the row.
                            int nextClum = clum + 1;

                            //隣も同じカラーだったら連続で描画する
                            while (nextClum < _mapConfig.MaskingMapConfig.TotalBlockClumn)
                            {
                                if (mcc.Flag != _mapConfig.MapData.MapMaskingDt.MaskData[row, nextClum])
                                {
                                    break;
                                }
                                else
                                {
                                    nextClum++;
                                }
                            }
                            // nextClum stops one past the run, so it is stepped back to the last
                            // matching column. The rectangle width is then (nextClum - clum + 1)
                            // cells.
                            nextClum--;

                            //オフセットを考慮した描画範囲に描画する
                            float x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((clum) * _mapConfig.MaskingMapConfig.MaskingSize + _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockRow * -1);
                            // Row r is drawn with its top edge at origin - (r + 1) cells, so row 0
                            // sits just above the origin line, before the offset is applied.
                            float y = _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale((row + 1) * _mapConfig.MaskingMapConfig.MaskingSize + _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockColumn * -1);

                            // The brush is not disposed, so one GDI brush handle is created for
                            // each rectangle until finalization.
                            g.FillRectangle(new SolidBrush(mcc.Col), new RectangleF(new PointF(x, y), new SizeF(CalcScale(_mapConfig.MaskingMapConfig.MaskingSize * ((nextClum - clum) + 1)), CalcScale(_mapConfig.MaskingMapConfig.MaskingSize))));

                            // The for loop's clum++ then moves past the merged run. The break
                            // leaves the colour search for this cell.
                            clum = nextClum;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// マスキングモードの際に補助線を引く
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DrawSupportMaskingLine(Graphics g)
        {
            // Draws a light grey grid aligned to the masking cells: horizontal lines at each step
            // below or above the origin, and vertical lines at plus and minus each step. step runs
            // from GetStart up to MaxDistance in strides of MaskingSize * LineCnt. Example:
            // MaskingSize 100 at zoom 2 gives LineCnt 5 and a line every 500 mm.
            int LineCnt = 1;
            // Grid lines thin out as the zoom falls: every cell at zoom 5 or more, every fifth
            // cell from 1.5 up to 5, and every tenth cell below 1.5.
            if (_mapConfig.MapDrawingConfig.Zoom < 1.5)
            {
                LineCnt = 10;
            }
            else if (_mapConfig.MapDrawingConfig.Zoom < 5)
            {
                LineCnt = 5;
            }
            using (Pen pp = new Pen(Color.LightGray))
            {
                // GetStart returns a negative value, so the first lines fall behind the origin.
                for (int step = GetStart(); step <= _mapConfig.AreaMapConfig.MaxDistance; step += _mapConfig.MaskingMapConfig.MaskingSize * LineCnt)
                {
                    // The first horizontal line is drawn at 0.9 of the start distance, not at the
                    // start distance itself. With a start of -3000 it sits at -2700.
                    if (step == GetStart())
                    {
                        g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X, _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)(step * 0.9f)), _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)(step * 0.9f)));
                        g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X, _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)(step * 0.9f)), _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)(step * 0.9f)));
                    }

                    else
                    {
                        // Each horizontal line is drawn as two halves from the origin's x, one to
                        // the left and one to the right, each MaxDistance long.
                        g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X, _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(step), _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(step));
                        g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X, _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(step), _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(step));

                    }
                    // Vertical grid lines begin nine cells behind the origin and run out to
                    // MaxDistance on both sides.
                    g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(step), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MaskingMapConfig.MaskingSize * 9), _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(step), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.AreaMapConfig.MaxDistance));
                    g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(step), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MaskingMapConfig.MaskingSize * 9), _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(step), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.AreaMapConfig.MaxDistance));
                }
            }
        }

        #region Area Line
        /// <summary>
        /// Draw Detection Area Line 
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DrawAreaLine(Graphics g)
        {
            // Dispatches on MapDetectorSt.Function and AreaType to one of three shape drawers, and
            // passes false for the _8 types to get eight areas. AreaType values outside the six
            // listed draw no lines. DrawAreaName uses the same table, so the labels follow the
            // same shape.
            using (Pen redpp = new Pen(_mapConfig.MapColors.AreaLine, 2f))
            {
                // Function 2 draws AB_HALF with vertical lines. Every other Function value draws
                // AB_HALF with horizontal lines.
                if (_mapConfig.MapData.MapDetectorSt.Function == 2)
                {
                    if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF || _mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_V_4)
                    {
                        DrawAreaTypeAutoV(g);
                    }
                    else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_4)
                    {
                        DrawAreaTypeAutoH(g);
                    }
                    else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_8)
                    {
                        DrawAreaTypeAutoH(g, false);
                    }
                    else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_V_8)
                    {
                        DrawAreaTypeAutoV(g, false);
                    }
                    else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.CAKE_4)
                    {
                        DrawAreaTypeC(g);
                    }
                    else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.CAKE_8)
                    {
                        DrawAreaTypeC(g, false);
                    }
                }
                else
                {
                    if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF || _mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_4)
                    {
                        DrawAreaTypeAutoH(g);
                    }
                    else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_8)
                    {
                        DrawAreaTypeAutoH(g, false);
                    }
                    else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_V_4)
                    {
                        DrawAreaTypeAutoV(g);
                    }
                    else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_V_8)
                    {
                        DrawAreaTypeAutoV(g, false);
                    }
                    else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.CAKE_4)
                    {
                        DrawAreaTypeC(g);
                    }
                    else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.CAKE_8)
                    {
                        DrawAreaTypeC(g, false);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the H-type split. On the +X side it draws an arc of radius AreaLineH swept from -5
        /// to 90 degrees, and on the -X side an arc of radius AreaLineV swept from 90 to 185
        /// degrees. Dividers split each side in two, or in four when fourarea is false, and are
        /// left out when masking is enabled with a Mode other than 0. A side whose line value is 0
        /// or less is skipped.
        /// </summary>
        protected void DrawAreaTypeAutoH(Graphics g, bool fourarea = true)
        {   // Draw 4Area(H)
            using (Pen redpp = new Pen(_mapConfig.MapColors.AreaLine, 2f))
            {
                if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                {
                    //円弧描画
                    RectangleF rectH = new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH), CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH) * 2, CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH) * 2);
                    // The arc spans -5 to 90 degrees, so it starts 5 degrees behind the horizontal
                    // axis.
                    g.DrawArc(redpp, rectH, -5f, 95f);
                    // Divider lines are drawn unless masking is on in a mode other than 0.
                    if (!_mapConfig.MapData.MapMaskingDt.Enable || (_mapConfig.MapData.MapMaskingDt.Enable && _mapConfig.MapData.MapMaskingDt.Mode == 0))
                    {
                        //縦線描画 
                        float right_line = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2));
                        // The divider stands at half the radius and runs down until it meets the
                        // arc, a length of sqrt(H^2 - (H/2)^2) = H * sqrt(3) / 2. Example:
                        // AreaLineH 10000 gives x 5000 and a length of about 8660 mm.
                        double bottom_height = Math.Pow((double)_mapConfig.MapData.MapDetectorSt.AreaLineH, 2) - Math.Pow((double)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2), 2);
                        float bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sqrt(bottom_height));
                        g.DrawLine(redpp, new PointF(right_line, _originalP.GetAreaOriginMoveOffsetPoint().Y), new PointF(right_line, bottom_line));
                    }

                }
                //円弧描画
                if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                {
                    RectangleF rectV = new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV), CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV) * 2, CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV) * 2);
                    // The B arc starts at 90 degrees, on the +Y axis, and sweeps 95 degrees
                    // towards -X. It ends 5 degrees beyond the horizontal, mirroring the A arc.
                    g.DrawArc(redpp, rectV, 90f, 95f);
                    if (!_mapConfig.MapData.MapMaskingDt.Enable || (_mapConfig.MapData.MapMaskingDt.Enable && _mapConfig.MapData.MapMaskingDt.Mode == 0))
                    {
                        //横線描画
                        float left_line = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2));
                        // Same construction on the -X side: the divider stands at x = -AreaLineV /
                        // 2 and is AreaLineV * sqrt(3) / 2 long.
                        double bottom_height = Math.Pow((double)_mapConfig.MapData.MapDetectorSt.AreaLineV, 2) - Math.Pow((double)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2), 2);
                        float bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sqrt(bottom_height));
                        g.DrawLine(redpp, new PointF(left_line, _originalP.GetAreaOriginMoveOffsetPoint().Y), new PointF(left_line, bottom_line));
                    }
                }
                if (!_mapConfig.MapData.MapMaskingDt.Enable || (_mapConfig.MapData.MapMaskingDt.Enable && _mapConfig.MapData.MapMaskingDt.Mode == 0))
                {
                    if (fourarea == false)
                    {
                        if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                        {
                            //横方向車線描画
                            float right_line = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2 * (float)Math.Sqrt(3d));
                            float middle_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2));
                            g.DrawLine(redpp, new PointF(_originalP.GetAreaOriginMoveOffsetPoint().X, middle_line), new PointF(right_line, middle_line));
                        }
                        // The B side uses the same line mirrored to -X, with AreaLineV.
                        if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                        {
                            //縦線描画
                            float left_line = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2 * (float)Math.Sqrt(3d));
                            float middle_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2));
                            g.DrawLine(redpp, new PointF(_originalP.GetAreaOriginMoveOffsetPoint().X, middle_line), new PointF(left_line, middle_line));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the V-type split. Each side is bounded by a vertical line at x = plus or minus its
        /// AreaLine value and by the part of the MapDetectorSt.MaxDistance circle beyond it. A
        /// divider stands at half the AreaLine value, and more at a quarter and three quarters when
        /// fourarea is false. Every vertical line runs from the origin row down to that circle.
        /// </summary>
        protected void DrawAreaTypeAutoV(Graphics g, bool fourarea = true)
        {
            //Draw 4Area(H)
            using (Pen redpp = new Pen(_mapConfig.MapColors.AreaLine, 2f))
            {
                //横線描画
                if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                {
                    // The bounding circle uses MapDetectorSt.MaxDistance, not
                    // AreaMapConfig.MaxDistance. The outer line and the arc are drawn even with
                    // masking on; only the dividers depend on the masking mode.
                    float right_line = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH);
                    // Vertical-split lines run to the MaxDistance circle: length sqrt(Max^2 -
                    // x^2). AreaLineH greater than MaxDistance makes the root NaN.
                    double bottom_height = Math.Pow((double)_mapConfig.MapData.MapDetectorSt.MaxDistance, 2) - Math.Pow((double)_mapConfig.MapData.MapDetectorSt.AreaLineH, 2);
                    float bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sqrt(bottom_height));
                    g.DrawLine(redpp, new PointF(right_line, _originalP.GetAreaOriginMoveOffsetPoint().Y), new PointF(right_line, bottom_line));
                    if (!_mapConfig.MapData.MapMaskingDt.Enable || (_mapConfig.MapData.MapMaskingDt.Enable && _mapConfig.MapData.MapMaskingDt.Mode == 0))
                    {
                        right_line = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2));
                        bottom_height = Math.Pow((double)_mapConfig.MapData.MapDetectorSt.MaxDistance, 2) - Math.Pow((double)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2), 2);
                        bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sqrt(bottom_height));
                        g.DrawLine(redpp, new PointF(right_line, _originalP.GetAreaOriginMoveOffsetPoint().Y), new PointF(right_line, bottom_line));
                    }
                    // theta is the angle at which the vertical line x = AreaLineH meets the Max
                    // circle. The arc is swept from there to 90 degrees. 57.29577951308232
                    // converts radians to degrees. Acos returns NaN when the ratio is above 1.
                    double theta = Math.Acos(_mapConfig.MapData.MapDetectorSt.AreaLineH / (double)_mapConfig.MapData.MapDetectorSt.MaxDistance);
                    RectangleF rectH = new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.MaxDistance), CalcScale(_mapConfig.MapData.MapDetectorSt.MaxDistance) * 2, CalcScale(_mapConfig.MapData.MapDetectorSt.MaxDistance) * 2);
                    // Example: MaxDistance 30000 and AreaLineH 15000 give a theta of acos(0.5),
                    // which is 60 degrees, so the arc starts at 60 and sweeps 30 degrees to 90.
                    // The outer line is sqrt(30000^2 - 15000^2), about 25981 mm long.
                    g.DrawArc(redpp, rectH, (float)(theta * 57.29577951308232), (float)(90d - theta * 180d / Math.PI));
                }

                //縦線描画
                if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                {
                    float left_line = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV);
                    double bottom_height = Math.Pow((double)_mapConfig.MapData.MapDetectorSt.MaxDistance, 2) - Math.Pow((double)_mapConfig.MapData.MapDetectorSt.AreaLineV, 2);
                    float bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sqrt(bottom_height));
                    g.DrawLine(redpp, new PointF(left_line, _originalP.GetAreaOriginMoveOffsetPoint().Y), new PointF(left_line, bottom_line));
                    if (!_mapConfig.MapData.MapMaskingDt.Enable || (_mapConfig.MapData.MapMaskingDt.Enable && _mapConfig.MapData.MapMaskingDt.Mode == 0))
                    {
                        left_line = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2));
                        bottom_height = Math.Pow((double)_mapConfig.MapData.MapDetectorSt.MaxDistance, 2) - Math.Pow((double)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2), 2);
                        bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sqrt(bottom_height));
                        g.DrawLine(redpp, new PointF(left_line, _originalP.GetAreaOriginMoveOffsetPoint().Y), new PointF(left_line, bottom_line));
                    }
                    // Example: AreaLineV 15000 with MaxDistance 30000 again gives 60 degrees, so
                    // this arc sweeps 30 degrees, from 90 to 120, which is from the +Y axis round
                    // to the -X line.
                    double theta = Math.Acos(_mapConfig.MapData.MapDetectorSt.AreaLineV / (double)_mapConfig.MapData.MapDetectorSt.MaxDistance);
                    RectangleF rectV = new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.MaxDistance), CalcScale(_mapConfig.MapData.MapDetectorSt.MaxDistance) * 2, CalcScale(_mapConfig.MapData.MapDetectorSt.MaxDistance) * 2);
                    // The B-side arc runs from 90 degrees through (pi/2 - theta) in degrees, which
                    // mirrors the A-side sweep.
                    g.DrawArc(redpp, rectV, 90f, (float)((1.5707963267948966d - theta) * 57.29577951308232));
                }
                if (!_mapConfig.MapData.MapMaskingDt.Enable || (_mapConfig.MapData.MapMaskingDt.Enable && _mapConfig.MapData.MapMaskingDt.Mode == 0))
                {
                    if (fourarea == false)
                    {
                        if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                        {
                            // The 8-area vertical split adds quarter and three-quarter lines.
                            // Integer division happens before the float cast, so for example
                            // AreaLineH 10002 gives 2500 and 7501.
                            float right_line = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 4));
                            double bottom_height = Math.Pow((double)_mapConfig.MapData.MapDetectorSt.MaxDistance, 2) - Math.Pow((double)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 4), 2);
                            float bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sqrt(bottom_height));
                            g.DrawLine(redpp, new PointF(right_line, _originalP.GetAreaOriginMoveOffsetPoint().Y), new PointF(right_line, bottom_line));
                            // The three-quarter line follows the same pattern. For example,
                            // AreaLineH 12000 gives x 9000 and a length of sqrt(MaxDistance^2 -
                            // 9000^2).
                            right_line = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 3 / 4));
                            bottom_height = Math.Pow((double)_mapConfig.MapData.MapDetectorSt.MaxDistance, 2) - Math.Pow((double)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 3 / 4), 2);
                            bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sqrt(bottom_height));
                            g.DrawLine(redpp, new PointF(right_line, _originalP.GetAreaOriginMoveOffsetPoint().Y), new PointF(right_line, bottom_line));
                        }
                        // The B side repeats the quarter and three-quarter lines at -AreaLineV / 4
                        // and -AreaLineV * 3 / 4.
                        if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                        {
                            float left_line = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4));
                            double bottom_height = Math.Pow((double)_mapConfig.MapData.MapDetectorSt.MaxDistance, 2) - Math.Pow((double)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4), 2);
                            float bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sqrt(bottom_height));
                            g.DrawLine(redpp, new PointF(left_line, _originalP.GetAreaOriginMoveOffsetPoint().Y), new PointF(left_line, bottom_line));
                            left_line = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 3 / 4));
                            bottom_height = Math.Pow((double)_mapConfig.MapData.MapDetectorSt.MaxDistance, 2) - Math.Pow((double)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 3 / 4), 2);
                            bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sqrt(bottom_height));
                            g.DrawLine(redpp, new PointF(left_line, _originalP.GetAreaOriginMoveOffsetPoint().Y), new PointF(left_line, bottom_line));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Drawing C Type Detection Area 
        /// </summary>
        /// <param name="g"></param>
        public void DrawAreaTypeC(Graphics g,bool fourarea = true)
        {
            //Cエリア描画
            using (Pen redpp = new Pen(_mapConfig.MapColors.AreaLine, 2f))
            {
                // Cake type: each side has an arc of its AreaLine radius, swept as in the H type,
                // and one straight divider from the origin to that arc. The divider ends at
                // (AreaLineH * sin c, AreaLineH * cos c) for the fixed angle constant c, and
                // because sin^2 + cos^2 = 1, that end lies exactly on the arc. For eight areas, an
                // extra arc at half the radius splits each side again.
                if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                {
                    RectangleF rectH = new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH), CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH) * 2, CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH) * 2);
                    g.DrawArc(redpp, rectH, -5f, 95f);
                    if (!_mapConfig.MapData.MapMaskingDt.Enable || (_mapConfig.MapData.MapMaskingDt.Enable && _mapConfig.MapData.MapMaskingDt.Mode == 0))
                    {
                        //横線Vに垂直
                        float left_line = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * Math.Sin(0.7417649320975901d)));
                        float bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * Math.Cos(0.7417649320975901d)));
                        g.DrawLine(redpp, _originalP.GetAreaOriginMoveOffsetPoint(), new PointF(left_line, bottom_line));
                    }
                }

                //円弧描画
                if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                {
                    RectangleF rectV = new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV), CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV) * 2, CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV) * 2);
                    g.DrawArc(redpp, rectV, 90f, 95f);
                    if (!_mapConfig.MapData.MapMaskingDt.Enable || (_mapConfig.MapData.MapMaskingDt.Enable && _mapConfig.MapData.MapMaskingDt.Mode == 0))
                    {
                        //縦線Hに垂直
                        float left_line = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * Math.Sin(0.7417649320975901d)));
                        // The B divider mirrors the A divider to -X, using the same angle constant
                        // and AreaLineV.
                        float bottom_line = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * Math.Cos(0.7417649320975901d)));
                        g.DrawLine(redpp, _originalP.GetAreaOriginMoveOffsetPoint(), new PointF(left_line, bottom_line));
                    }
                }
                if (!_mapConfig.MapData.MapMaskingDt.Enable || (_mapConfig.MapData.MapMaskingDt.Enable && _mapConfig.MapData.MapMaskingDt.Mode == 0))
                {
                    if (fourarea == false)
                    {
                        if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                        {
                            //円弧描画
                            RectangleF rectH = new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2), CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2) * 2, CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2) * 2);
                            // The half-radius arcs use the same sweeps as the outer arcs: -5 to 90
                            // degrees on the A side and 90 to 185 degrees on the B side.
                            g.DrawArc(redpp, rectH, -5f, 95f);
                        }
                        if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                        {
                            //円弧描画
                            RectangleF rectV = new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2), CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2) * 2, CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2) * 2);
                            g.DrawArc(redpp, rectV, 90f, 95f);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Drawing Measure Line (not insert environment line)
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DrawMeasureLine(Graphics g)
        {
            // Draws the measuring axes and their tick marks. With ShowMeasure set, it draws lines
            // from the origin along +X, +Y and -X out to MaxDistance. It then draws ticks along
            // both X directions and down +Y, whatever ShowMeasure says. Tick half-lengths are
            // fixed in pixels, 5 for major ticks and 3 for minor ones, so they do not grow with
            // zoom.
            using (Pen pp = new Pen(_mapConfig.MapColors.MeasureLine))
            {
                if (_mapConfig.MapDrawingConfig.ShowMeasure)
                {
                    //Draw Hori Line
                    g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 0f));
                    //Draw Vert Line
                    g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 90f));

                    float hori = CalcScale(_mapConfig.AreaMapConfig.MaxDistance);
                    g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X, _originalP.GetAreaOriginMoveOffsetPoint().Y, _originalP.GetAreaOriginMoveOffsetPoint().X - hori, _originalP.GetAreaOriginMoveOffsetPoint().Y);
                }

                if (_mapConfig.MapDrawingConfig.IsMeter)
                {
                    // Tick marks fall every metre, and every fifth one is longer. The positive
                    // side starts at 0, while the negative side starts at 1000, so the origin gets
                    // only one tick.
                    for (int i = 0; i <= _mapConfig.AreaMapConfig.MaxDistance; i += 1000)
                    {
                        float hori = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(i);
                        if (i % 5000 == 0)
                        {
                            g.DrawLine(pp, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y + 5, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y - 5);
                        }
                        else
                        {
                            g.DrawLine(pp, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y + 3, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y - 3);
                        }
                    }
                    for (int i = 1000; i <= _mapConfig.AreaMapConfig.MaxDistance; i += 1000)
                    {
                        float hori = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(i);
                        if (i % 5000 == 0)
                        {
                            g.DrawLine(pp, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y + 5, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y - 5);
                        }
                        else
                        {
                            g.DrawLine(pp, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y + 3, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y - 3);
                        }
                    }
                    // Y-axis ticks are drawn only in the +Y direction, as short horizontal strokes
                    // across the axis.
                    for (int i = 0; i <= _mapConfig.AreaMapConfig.MaxDistance; i += 1000)
                    {
                        float vert = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(i);
                        if (i % 5000 == 0)
                        {
                            g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X + 5, vert, _originalP.GetAreaOriginMoveOffsetPoint().X - 5, vert);
                        }
                        else
                        {
                            g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X + 3, vert, _originalP.GetAreaOriginMoveOffsetPoint().X - 3, vert);
                        }
                    }
                }
                else
                {
                    // Imperial ticks fall every 5 ft, and every 15 ft is longer. This matches the
                    // ring spacing in DrawSupportLine.
                    for (int i = 0; i <= (int)Alvaro.Utils.Converter.UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000d); i += 5)
                    {
                        // Each tick position converts i feet back to millimetres with
                        // FeetToMeter(i) * 1000 before scaling.
                        float hori = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000f));
                        if (i % 15 == 0)
                        {
                            g.DrawLine(pp, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y + 5, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y - 5);
                        }
                        else
                        {
                            g.DrawLine(pp, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y + 3, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y - 3);
                        }
                    }
                    for (int i = 5; i <= (int)Alvaro.Utils.Converter.UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000d); i += 5)
                    {
                        float hori = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000f));
                        if (i % 15 == 0)
                        {
                            g.DrawLine(pp, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y + 5, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y - 5);
                        }
                        else
                        {
                            g.DrawLine(pp, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y + 3, hori, _originalP.GetAreaOriginMoveOffsetPoint().Y - 3);
                        }
                    }
                    // The imperial Y ticks use the same 5 ft spacing and 15 ft majors, running
                    // down +Y.
                    for (int i = 0; i <= (int)Alvaro.Utils.Converter.UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000d); i += 5)
                    {
                        float vert = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000f));
                        if (i % 15 == 0)
                        {
                            g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X + 5, vert, _originalP.GetAreaOriginMoveOffsetPoint().X - 5, vert);
                        }

                        else
                        {
                            g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X + 3, vert, _originalP.GetAreaOriginMoveOffsetPoint().X - 3, vert);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Draws a horizontal line DetectVLine below the origin, reaching MapDetectorSt.MaxDistance
        /// to each side. Example: DetectVLine 2000 with AreaLineV 10000 draws it 2000 mm down,
        /// while a DetectVLine of 10000 or more draws nothing.
        /// </summary>
        protected virtual void DrawNonDetectLine(Graphics g)
        {

            // The non-detect line is drawn only when DetectVLine is less than AreaLineV.
            if (_mapConfig.MapData.MapDetectorSt.DetectVLine >= _mapConfig.MapData.MapDetectorSt.AreaLineV)
            {
                return;
            }
            using (Pen pp = new Pen(_mapConfig.MapColors.NonDetectionLine))
            {
                float width = CalcScale(_mapConfig.MapData.MapDetectorSt.MaxDistance);
                float height = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.DetectVLine);
                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X, height, _originalP.GetAreaOriginMoveOffsetPoint().X - width, height);
                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X, height, _originalP.GetAreaOriginMoveOffsetPoint().X + width, height);
            }
        }

        /// <summary>
        /// Draws a horizontal line at depth AlertBehindMax from the origin, spanning
        /// MapDetectorSt.MaxDistance both ways. The depth is added to the origin's y, so a negative
        /// value places the line above the origin row.
        /// </summary>
        protected virtual void DrawAlertBehindMaxLine(Graphics g)
        {
            // A zero AlertBehindMax means the behind-max line is not drawn.
            if (_mapConfig.MapData.MapDetectorSt.AlertBehindMax == 0)
            {
                return;
            }
            using (Pen pp = new Pen(_mapConfig.MapColors.AlertBehindMax))
            {
                float width = CalcScale(_mapConfig.MapData.MapDetectorSt.MaxDistance);
                float height = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.AlertBehindMax);
                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X, height, _originalP.GetAreaOriginMoveOffsetPoint().X - width, height);
                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint().X, height, _originalP.GetAreaOriginMoveOffsetPoint().X + width, height);
            }
        }
        /// <summary>
        /// Draws each moving object as a circle of its Size around CurrentX, CurrentY and records
        /// which object the mouse is over. Objects with Status 1 use the DetectObject pen and all
        /// others the NonDetectObject pen. When fill is enabled, the object under the mouse gets
        /// its own brush.
        /// </summary>
        protected virtual void DrawObject(Graphics g)
        {
            // The selection is cleared on every frame. If no object is under the current point, no
            // information box is drawn.
            _selectedMONo = -1;

            // MOCount, not the length of MapMODt, decides whether anything is drawn.
            if (_mapConfig.MapData.MOCount == 0)
            {
                return;
            }

            // The index kept here is the position in MapMODt. DrawSelectedObjectInformation reads
            // MapMODt by this index, so the two lists must keep the same order.
            foreach (var item in _mapConfig.MapData.MapMODt.Select((v, i) => new { Index = i, Value = v }))
            {

                if (!_mapConfig.MapDrawingConfig.ShowNonDetectObject)
                {
                    // When non-detect objects are hidden, only Status 1 objects are drawn and can
                    // be selected.
                    if (!(item.Value.Status == 1))
                    {
                        continue;
                    }
                }

                // Object coordinates are scaled like every other distance and added to the origin
                // point. DrawSelectedObjectInformation uses the same mapping later for its leader
                // line.
                double calcCurrentX = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(item.Value.CurrentX);
                double calcCurrentY = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(item.Value.CurrentY);

                int status = item.Value.Status;

                // The rectangle is centred on the object and is Size wide. Size / 2 is integer
                // division, so odd sizes lose half a millimetre before scaling.
                Rectangle point = new Rectangle((int)(calcCurrentX - CalcScale(item.Value.Size / 2)), (int)(calcCurrentY - CalcScale(item.Value.Size / 2)), (int)(CalcScale(item.Value.Size)), (int)CalcScale(item.Value.Size));

                // All four pens and brushes are created and disposed once for each object.
                using (Pen pp = new Pen(_mapConfig.MapColors.DetectObject, 2f))
                {
                    using (Pen pp2 = new Pen(_mapConfig.MapColors.NonDetectObject, 2f))
                    {
                        using (Brush b = new SolidBrush(_mapConfig.MapColors.InsideObject))
                        {
                            using (Brush selected_b = new SolidBrush(_mapConfig.MapColors.InsideSelectedObject))
                            {
                                if (_mapConfig.MapDrawingConfig.DrawingObjectInside)
                                {
                                    // The hit test compares the panned, zoomed mouse point with
                                    // the object centre. The radius is half the scaled size. If
                                    // several objects overlap the point, the last one in the list
                                    // stays selected.
                                    if (IsContainPointAtEllipse(_currentPoint.GetAreaOriginMoveOffsetZoomPointNotOffsetDegree(), new Point((int)calcCurrentX, (int)calcCurrentY), CalcScale(item.Value.Size / 2)))
                                    {
                                        // Every object that contains the point gets the selected
                                        // fill, but only the index of the last such object is
                                        // kept.
                                        g.FillEllipse(selected_b, point);
                                        _selectedMONo = item.Index;
                                    }
                                    else
                                    {
                                        g.FillEllipse(b, point);
                                    }
                                }
                                else
                                {
                                    // Selection is still tracked when objects are drawn as
                                    // outlines only, so the information box still appears.
                                    if (IsContainPointAtEllipse(_currentPoint.GetAreaOriginMoveOffsetZoomPointNotOffsetDegree(), new Point((int)calcCurrentX, (int)calcCurrentY), CalcScale(item.Value.Size / 2)))
                                    {
                                        _selectedMONo = item.Index;
                                    }
                                }
                                // The outline is drawn after any fill, so it stays visible on top
                                // of it.
                                if (status == 1)
                                {
                                    g.DrawEllipse(pp, point);
                                }
                                else
                                {
                                    g.DrawEllipse(pp2, point);
                                }
                            }
                        }
                    }
                }
            }
         }

        /// <summary>
        /// Runs after ResetTransform, so each text method mirrors its own anchors. The order is:
        /// scale numbers, selected-object box, step readout, object list, then the event code line.
        /// </summary>
        protected virtual void DrawText(Graphics g)
        {

            #region Measure Text
            DrawMeasureText(g);
            #endregion

            #region Object Information
            //選択中の物体がある場合
            if (_selectedMONo >= 0)
            {
                DrawSelectedObjectInformation(g);
            }

            if (_mapConfig.MapDrawingConfig.ShowTextStepEnable)
            {
                DrawRDLVText(g);
            }

            if (_mapConfig.MapDrawingConfig.ShowTextMOEnable)
            {
                DrawMOText(g);
            }
            #endregion

            #region R.E.C. Information
            if (_mapConfig.MapDrawingConfig.ShowTextRECEnable)
            {
                DrawEventCode(g);
            }
            #endregion
        }

        /// <summary>
        /// Prints the event code on one line at the bottom left, 35 px above the bottom edge, in a
        /// 15-point font.
        /// </summary>
        protected virtual void DrawEventCode(Graphics g)
        {
            using (Brush brush = new SolidBrush(_mapConfig.MapColors.Text))
            {
                using (Font font = new Font("MS UI Gothic", 15))
                {
                    // {0, 28} right-aligns the event code in a 28-character field, so the label
                    // stays in place as the code changes length.
                    string recStr = string.Format("R.E.C. : {0, 28}", _mapConfig.MapData.EventCode);
                    g.DrawString(recStr, font, brush, (float)0, _mapConfig.MapDrawingConfig.MapSize.Height - 35);
                }
            }
        }

        /// <summary>
        /// Prints one text row for each step index in ShowTextStep. Each echo flag that is set
        /// appends its own section, so several sections can share a row. A row whose current-layer
        /// arrays are too short for its step gets only the step prefix.
        /// </summary>
        protected virtual void DrawRDLVText(Graphics g)
        {
            try
            {
                using (Brush b = new SolidBrush(_mapConfig.MapColors.Text))
                {
                    using (Font f = new Font("MS UI Gothic", 20))
                    {
                        // Each step in ShowTextStep prints one row, 25 px apart, starting at the
                        // top left. Any exception ends the loop for all remaining rows.
                        for (int i = 0; i < _mapConfig.MapDrawingConfig.ShowTextStep.Count<int>(); i++)
                        {
                            int hori = 0;
                            int vert = i * 25;
                            // ShowTextStep entries are cast to int, and the same step indexes
                            // every array used in the row.
                            int step = (int)_mapConfig.MapDrawingConfig.ShowTextStep[i];
                            // Example: step 7 gives "007 step,".
                            string data = string.Format("{0:D3} step,", step);

                            #region First Echo Exist
                            if (_mapConfig.MapDrawingConfig.ShowFirstEcho)
                            {
                                // Example: step 540 with FirstDistance 1234 and FirstLevel 56
                                // appends " D1[001234], L1[056]".
                                if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.Length > step && _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel.Length > step)
                                {

                                    if (_mapConfig.MapDrawingConfig.ShowMultiLayer)
                                    {
                                        // In multi-layer mode layers 0 to 3 are read directly.
                                        // Only the current layer's length is checked, so shorter
                                        // arrays in other layers make this throw, and the
                                        // surrounding catch then stops the remaining rows.
                                        data += string.Format(" [D1] 1[{0:D6}], 2[{1:D6}], 3[{2:D6}], 4[{3:D6}]", _mapConfig.MapData.MapMeasureDt[0].FirstDistance[step], _mapConfig.MapData.MapMeasureDt[1].FirstDistance[step], _mapConfig.MapData.MapMeasureDt[2].FirstDistance[step], _mapConfig.MapData.MapMeasureDt[3].FirstDistance[step]);
                                    }
                                    else
                                    {
                                        // Argument 0 (step + 1) is passed but not used by the
                                        // format string; only arguments 1 and 2 appear.
                                        data += string.Format(" D1[{1:D6}], L1[{2:D3}]", step + 1, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance[step], _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel[step]);
                                    }
                                }
                            }
                            #endregion

                            #region Second Echo Exist
                            if (_mapConfig.MapDrawingConfig.ShowSecondEcho)
                            {
                                if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.Length > step && _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondLevel.Length > step)
                                {
                                    if (_mapConfig.MapDrawingConfig.ShowMultiLayer)
                                    {
                                        data += string.Format(" [D2] 1[{0:D6}], 2[{1:D6}], 3[{2:D6}], 4[{3:D6}]", _mapConfig.MapData.MapMeasureDt[0].SecondDistance[step], _mapConfig.MapData.MapMeasureDt[1].SecondDistance[step], _mapConfig.MapData.MapMeasureDt[2].SecondDistance[step], _mapConfig.MapData.MapMeasureDt[3].SecondDistance[step]);
                                    }
                                    else
                                    {
                                        data += string.Format(" D2[{1:D6}], L2[{2:D3}]", step + 1, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance[step], _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondLevel[step]);
                                    }
                                }
                            }
                            #endregion

                            #region Both Echo Exist
                            if (_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                            {
                                // Both distance arrays and FirstLevel must reach step. SecondLevel
                                // is not printed in this section.
                                if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.Length > step && _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.Length > step && _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel.Length > step)
                                {
                                    if (_mapConfig.MapDrawingConfig.ShowMultiLayer)
                                    {
                                        data += string.Format(" [D1] 1[{0:D6}], 2[{1:D6}], 3[{2:D6}], 4[{3:D6}] [D2] [{4:D6}], 2[{5:D6}], 3[{6:D6}], 4[{7:D6}]", _mapConfig.MapData.MapMeasureDt[0].FirstDistance[step], _mapConfig.MapData.MapMeasureDt[1].FirstDistance[step], _mapConfig.MapData.MapMeasureDt[2].FirstDistance[step], _mapConfig.MapData.MapMeasureDt[3].FirstDistance[step],
                                            _mapConfig.MapData.MapMeasureDt[0].SecondDistance[step], _mapConfig.MapData.MapMeasureDt[1].SecondDistance[step], _mapConfig.MapData.MapMeasureDt[2].SecondDistance[step], _mapConfig.MapData.MapMeasureDt[3].SecondDistance[step]);
                                    }
                                    else
                                    {
                                        data += string.Format(" D1[{1:D6}], D2[{2:D6}], L1[{3:D3}]", step + 1, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance[step], _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance[step], _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel[step]);
                                    }
                                }
                            }
                            #endregion

                            #region NonEcho Exist
                            // Plain distance is printed only when no echo mode is selected, which
                            // matches the plain drawing branch of DrawScanArea.
                            if (_mapConfig.MapDrawingConfig.ShowFirstEcho == false && _mapConfig.MapDrawingConfig.ShowSecondEcho == false && _mapConfig.MapDrawingConfig.ShowFirstSecondEcho == false)
                            {
                                // Distance and FirstLevel must reach step. The level printed
                                // beside the plain distance is FirstLevel.
                                if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Length > step && _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel.Length > step)
                                {
                                    if (_mapConfig.MapDrawingConfig.ShowMultiLayer)
                                    {
                                        data += string.Format(" [RD] 1[{0:D6}], 2[{1:D6}], 3[{2:D6}], 4[{3:D6}]", _mapConfig.MapData.MapMeasureDt[0].Distance[step], _mapConfig.MapData.MapMeasureDt[1].Distance[step], _mapConfig.MapData.MapMeasureDt[2].Distance[step], _mapConfig.MapData.MapMeasureDt[3].Distance[step]);
                                    }
                                    else
                                    {
                                        data += string.Format(" RD[{1:D6}], L[{2:D3}]", step + 1, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance[step], _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel[step]);
                                    }
                                }
                            }
                            #endregion

                            // Rows are placed in screen space from x 0, so the readout stays at
                            // the top left whatever the mirroring.
                            g.DrawString(data, f, b, new Point(hori, vert));
                        }
                    }
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Lists moving objects as text rows stacked up from the bottom left. With both
        /// ShowDetectObject and ShowNonDetectObject set, every object is copied; with only
        /// ShowDetectObject, only Status 1 objects are. A MOCount of zero or less draws nothing.
        /// </summary>
        protected virtual void DrawMOText(Graphics g)
        {
            if (_mapConfig.MapData.MOCount <= 0)
            {
                return;
            }

            int moCount = 0;
            List<MapMOData> listMO = new List<MapMOData>();

            if (_mapConfig.MapDrawingConfig.ShowDetectObject && _mapConfig.MapDrawingConfig.ShowNonDetectObject)
            {
                // MOCount is used as the count here, so it must not exceed the number of entries
                // in MapMODt, or data[i] throws.
                moCount = _mapConfig.MapData.MOCount;
                foreach (var item in _mapConfig.MapData.MapMODt)
                {
                    listMO.Add(item);
                }
            }
            else if (_mapConfig.MapDrawingConfig.ShowDetectObject)
            {
                // Here moCount counts the objects kept, so it always matches the list length.
                foreach (var item in _mapConfig.MapData.MapMODt)
                {
                    if (item.Status == 1)
                    {
                        listMO.Add(item);
                        moCount++;
                    }
                }
            }

            if (moCount <= 0)
            {
                return;
            }

            MapMOData[] data = listMO.ToArray();

            using (Brush detectBrush = new SolidBrush(_mapConfig.MapColors.DetectObject))
            {
                using (Brush undetectBrush = new SolidBrush(_mapConfig.MapColors.NonDetectObject))
                {
                    using (Font f = new Font("MS UI Gothic", 15))
                    {
                        // moCount bounds the loop over data, and data holds exactly listMO.Count
                        // entries in both branches. If neither show flag is set, moCount stays 0
                        // and the method returns early.
                        for (int i = 0, hori = 0, vert = 0; i < moCount; i++)
                        {
                            // Non-detect rows are skipped unless ShowTextMOAll is set. Skipped
                            // rows do not advance vert, so the printed rows stay packed together.
                            if (data[i].Status != 1 && _mapConfig.MapDrawingConfig.ShowTextMOAll == false)
                            {
                                continue;
                            }
                            else
                            {
                                int hoffset = 0;
                                // Rows stack upward from the bottom edge, 30 px apart. The first
                                // row is 60 px above the bottom, which leaves room for the R.E.C.
                                // line drawn at Height - 35.
                                int voffset = (vert + 2) * 30;

                                string info = "";
                                // Metric rows print millimetres in six digits. Example: CurrentX
                                // 1234 prints X[001234]. Imperial rows convert each value with
                                // MiriMeterToInch, truncate it to int and print four digits.
                                if (_mapConfig.MapDrawingConfig.IsMeter)
                                {
                                    // The index printed is i within the filtered list, not the
                                    // object's index in MapMODt.
                                    info = string.Format("{0:D3}, X[{1:D6}], Y[{2:D6}], Size[{3:D6}] mm", i, data[i].CurrentX, data[i].CurrentY, data[i].Size);
                                }
                                else
                                {
                                    info = string.Format("{0:D3}, X[{1:D4}], Y[{2:D4}], Size[{3:D4}] inch.", i, (int)UnitConverter.MiriMeterToInch(data[i].CurrentX), (int)UnitConverter.MiriMeterToInch(data[i].CurrentY), (int)UnitConverter.MiriMeterToInch(data[i].Size));
                                }

                                // Status 1 rows use the DetectObject colour and other rows the
                                // NonDetectObject colour, matching the circle outlines from
                                // DrawObject.
                                if (data[i].Status == 1)
                                {
                                    g.DrawString(info, f, detectBrush, new Point(hoffset, _mapConfig.MapDrawingConfig.MapSize.Height - voffset));
                                }
                                else
                                {
                                    g.DrawString(info, f, undetectBrush, new Point(hoffset, _mapConfig.MapDrawingConfig.MapSize.Height - voffset));
                                }


                                // Only printed rows advance vert. Example: successive rows land at
                                // Height - 60, Height - 90 and Height - 120.
                                vert += 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 選択中の物体の情報
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DrawSelectedObjectInformation(Graphics g)
        {
            // _selectedMONo must be a valid index into MapMODt. DrawText only calls this when the
            // value is 0 or more.
            int x = _mapConfig.MapData.MapMODt[_selectedMONo].CurrentX;
            int y = _mapConfig.MapData.MapMODt[_selectedMONo].CurrentY;
            int size = _mapConfig.MapData.MapMODt[_selectedMONo].Size;
            int step = _mapConfig.MapData.MapMODt[_selectedMONo].Step;

            // Box geometry in pixels: the leader rises 10 px up and 10 px right, the box is 100 by
            // 50 px, and the text uses a 10-point font. None of these scale with zoom.
            float offsetX = 10f;
            float width = 100f;
            float height = 50f;
            float textoffsetY = 5f;
            float texth = 10f;

            //物体に向かって伸びる線と、右上に伸びる線
            float p_x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(x);
            float p_y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(y);
            // The object position is in transformed drawing space, but this runs after
            // ResetTransform, so it is mirrored by hand to match where the object was drawn.
            float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - p_x : p_x;
            float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - p_y : p_y;

            using (Pen lp = new Pen(_mapConfig.MapColors.Text))
            {
                using (Brush rb = new SolidBrush(_mapConfig.MapColors.ObjInfoBackGround))
                {
                    using (Brush tb = new SolidBrush(_mapConfig.MapColors.ObjInfoText))
                    {
                        using (Font txtF = new Font("MS UI Gothic", texth))
                        {
                            // The leader line rises diagonally by offsetX from the object and then
                            // runs right by width. The box sits above the end of that line.
                            g.DrawLine(lp, hori, vert, hori + offsetX, vert - offsetX);
                            g.DrawLine(lp, hori + offsetX, vert - offsetX, hori + offsetX + width, vert - offsetX);

                            // The box starts at hori + 10 and spans from vert - 60 to vert - 10.
                            // Example: vert 300 puts the box from 240 to 290 and the three text
                            // rows at 245, 260 and 275.
                            g.FillRectangle(rb, hori + offsetX, vert - offsetX - height, width, height);
                            if (_mapConfig.MapDrawingConfig.IsMeter)
                            {
                                // {0, 6} right-aligns the value in six characters, so the unit
                                // suffixes line up across the three rows.
                                string Info = string.Format("X     : {0, 6}mm", x);
                                g.DrawString(Info, txtF, tb, hori + offsetX, vert - height - textoffsetY);
                                Info = string.Format("Y     : {0, 6}mm", y);
                                g.DrawString(Info, txtF, tb, hori + offsetX, vert - height + texth);
                                Info = string.Format("Size : {0, 6}mm", size);
                                g.DrawString(Info, txtF, tb, hori + offsetX, vert - height + textoffsetY + texth * 2);
                            }
                            else
                            {
                                // Imperial values come from MiriMeterToInch without rounding and
                                // are formatted in their default string form within six
                                // characters.
                                string Info = string.Format("X     : {0, 6}inch", UnitConverter.MiriMeterToInch(x));
                                g.DrawString(Info, txtF, tb, hori + offsetX, vert - height - textoffsetY);
                                Info = string.Format("Y     : {0, 6}inch", UnitConverter.MiriMeterToInch(y));
                                g.DrawString(Info, txtF, tb, hori + offsetX, vert - height + texth);
                                Info = string.Format("Size : {0, 6}inch", UnitConverter.MiriMeterToInch(size));
                                g.DrawString(Info, txtF, tb, hori + offsetX, vert - height + textoffsetY + texth * 2);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw Detection Area Name
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DrawAreaName(Graphics g)
        {
            // Masking mode 1 hides area names, which matches area lines that drop their dividers
            // when masking is on.
            if (_mapConfig.MapData.MapMaskingDt.Enable)
            {
                if (_mapConfig.MapData.MapMaskingDt.Mode == 1)
                {
                    return;
                }
            }

            // Uses the same Function and AreaType dispatch as DrawAreaLine, so each line shape
            // gets matching labels. Other AreaType values draw no names.
            if (_mapConfig.MapData.MapDetectorSt.Function == 2)
            {
                if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF || _mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_V_4)
                {
                    DrawAreaTypeAutoVAreaName(g);
                }
                else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_4)
                {
                    DrawAreaTypeAutoHAreaName(g);
                }
                else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_8)
                {
                    DrawAreaTypeAutoHAreaName(g, false);
                }
                else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_V_8)
                {
                    DrawAreaTypeAutoVAreaName(g, false);
                }
                else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.CAKE_4)
                {
                    DrawAreaTypeCAreaName(g);
                }
                else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.CAKE_8)
                {
                    DrawAreaTypeCAreaName(g, false);
                }
            }
            else
            {
                if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF || _mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_4)
                {
                    DrawAreaTypeAutoHAreaName(g);
                }
                else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_8)
                {
                    DrawAreaTypeAutoHAreaName(g, false);
                }
                else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_V_4)
                {
                    DrawAreaTypeAutoVAreaName(g);
                }
                else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.AB_HALF_V_8)
                {
                    DrawAreaTypeAutoVAreaName(g, false);
                }
                else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.CAKE_4)
                {
                    DrawAreaTypeCAreaName(g);
                }
                else if (_mapConfig.MapData.MapDetectorSt.AreaType == AREA_TYPE.CAKE_8)
                {
                    DrawAreaTypeCAreaName(g, false);
                }
            }
        }

        /// <summary>
        /// Places the H-type labels. A1 and A2, or A11 to A22, go on the +X side and are scaled
        /// from AreaLineH; B1 and B2, or B11 to B22, go on the -X side and are scaled from
        /// AreaLineV. Each anchor is worked out relative to the origin in unmirrored space and then
        /// mirrored by hand, because this runs before the mirror transforms.
        /// </summary>
        protected virtual void DrawAreaTypeAutoHAreaName(Graphics g, bool fourarea = true)
        {//Draw 4Area(H)
            // Label fonts scale with the area size: one sixth of the line length for H-type areas,
            // and one twelfth for V and cake types. A zero or negative result is raised to 1,
            // because Font rejects sizes of 0 or less.
            float FontSizeH = CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 6));
            float FontSizeV = CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 6));
            // Example: AreaLineH 12000 gives 2000 mm, which is about 33.3 at 600 / 36000 px per mm
            // and zoom 1. That scaled pixel value is used as the font size in points.
            if (FontSizeH <= 0)
            {
                FontSizeH = 1;
            }

            if (FontSizeV <= 0)
            {
                FontSizeV = 1;
            }

            using (Brush b = new SolidBrush(_mapConfig.MapColors.AreaName))
            {
                using (Font f_FontSizeA = new Font("MS UI Gothic", FontSizeH))
                {
                    using (Font f_FontSizeB = new Font("MS UI Gothic", FontSizeV))
                    {
                        if (fourarea == true)
                        {
                            float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                            float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                            if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                            {
                                // When mirrored, the label is placed from its far side (7/16
                                // instead of 1/16). The string still draws rightwards from its
                                // anchor, so the text stays over the same region.
                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 7 / 16))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 16));
                                // When mirrored vertically, the anchor depth moves from one eighth
                                // to one half of AreaLineH before flipping. Example: AreaLineH
                                // 8000 puts A1 at (500, 1000) mm unmirrored, and at 3500 and 4000
                                // mm before the flips when mirrored.
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 8));
                                g.DrawString("A1", f_FontSizeA, b, hori, vert);
                                // A2 sits at half the radius, just past the divider at AreaLineH /
                                // 2. When mirrored horizontally, its anchor uses 15/16.
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 15 / 16))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 8 / 16));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 8));
                                g.DrawString("A2", f_FontSizeA, b, hori, vert);
                            }
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                            {
                                // The B labels repeat the A positions on the -X side using
                                // AreaLineV. The mirrored forms swap the 1/16 and 7/16 terms, as
                                // on the A side.
                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 16))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 7 / 16));
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 8));
                                g.DrawString("B1", f_FontSizeB, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 8 / 16))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 15 / 16));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 8));
                                g.DrawString("B2", f_FontSizeB, b, hori, vert);
                            }
                        }
                        else
                        {
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                            {
                                float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                                float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 7 / 16))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 16));
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 8));
                                g.DrawString("A11", f_FontSizeA, b, hori, vert);
                                // The second row of eight-area labels sits five eighths of the
                                // radius deep, below the horizontal divider at one half. When
                                // mirrored vertically it uses seven eighths.
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 7 / 8))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 5 / 8));
                                g.DrawString("A12", f_FontSizeA, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 15 / 16))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 8 / 16));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 8));
                                g.DrawString("A21", f_FontSizeA, b, hori, vert);
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 7 / 8))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 5 / 8));
                                g.DrawString("A22", f_FontSizeA, b, hori, vert);
                            }
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                            {
                                float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                                float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 16))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 7 / 16));
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 8));
                                g.DrawString("B11", f_FontSizeB, b, hori, vert);
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 7 / 8))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 5 / 8));
                                g.DrawString("B12", f_FontSizeB, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 8 / 16))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 15 / 16));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 8));
                                g.DrawString("B21", f_FontSizeB, b, hori, vert);
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 7 / 8))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 5 / 8));
                                g.DrawString("B22", f_FontSizeB, b, hori, vert);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// V-type labels sit a quarter of MapDetectorSt.MaxDistance below the origin, in the
        /// columns between the vertical lines. Their font size is one twelfth of the line value.
        /// </summary>
        protected virtual void DrawAreaTypeAutoVAreaName(Graphics g, bool fourarea = true)
        {//Draw 4Area(V)
            float FontSizeH = CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 12));
            float FontSizeV = CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 12));
            if (FontSizeH <= 0)
            {
                FontSizeH = 1;
            }

            if (FontSizeV <= 0)
            {
                FontSizeV = 1;
            }

            using (Brush b = new SolidBrush(_mapConfig.MapColors.AreaName))
            {
                using (Font f_FontSizeA = new Font("MS UI Gothic", FontSizeH))
                {
                    using (Font f_FontSizeB = new Font("MS UI Gothic", FontSizeV))
                    {
                        if (fourarea == true)
                        {
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                            {
                                float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                                float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                                // Example: AreaLineH 16000 puts A1 at 3000 mm and A2 at 11000 mm
                                // from the origin, on either side of the divider at 8000. The
                                // mirrored forms use 5/16 and 13/16, which is 2/16 further out.
                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 5 / 16))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 3 / 16));
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4));
                                g.DrawString("A1", f_FontSizeA, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 13 / 16))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 11 / 16));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4));
                                g.DrawString("A2", f_FontSizeA, b, hori, vert);
                            }
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                            {
                                float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                                float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 3 / 16))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 5 / 16));
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4));
                                g.DrawString("B1", f_FontSizeB, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 11 / 16))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 13 / 16));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4));
                                g.DrawString("B2", f_FontSizeB, b, hori, vert);
                            }
                        }
                        else
                        {
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                            {
                                float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                                float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                                // In the eight-area form, the four labels start at the near edge
                                // of each quarter column: 0, 1/4, 1/2 and 3/4 of AreaLineH. The
                                // mirrored anchors lie a quarter further out, from 2/8 to 8/8, so
                                // the text stays in the same column.
                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 2 / 8))) : X_offset;
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4));
                                g.DrawString("A11", f_FontSizeA, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 4 / 8))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 4));
                                g.DrawString("A12", f_FontSizeA, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 6 / 8))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2));
                                g.DrawString("A21", f_FontSizeA, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)_mapConfig.MapData.MapDetectorSt.AreaLineH)) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 3 / 4));
                                g.DrawString("A22", f_FontSizeA, b, hori, vert);
                            }
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                            {
                                float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                                float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                                // On the B side the columns run to the left. Unmirrored anchors
                                // therefore lie a quarter column out, and mirrored ones sit on the
                                // column's inner edge.
                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - X_offset : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4));
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.MaxDistance / 4));
                                g.DrawString("B11", f_FontSizeB, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2));
                                g.DrawString("B12", f_FontSizeB, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 3 / 4));
                                g.DrawString("B21", f_FontSizeB, b, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 3 / 4))) : X_offset - CalcScale((float)_mapConfig.MapData.MapDetectorSt.AreaLineV);
                                g.DrawString("B22", f_FontSizeB, b, hori, vert);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw Detection Area Name
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DrawAreaTypeCAreaName(Graphics g, bool fourarea = true)
        {//Draw Cエリア
            // Cake-type labels use one twelfth of the line values as font size. They place two
            // labels per side, or four in the eight-area form, at fixed fractions of AreaLineH or
            // AreaLineV.
            float FontSizeH = CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 12));
            float FontSizeV = CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 12));
            if (FontSizeH <= 0)
            {
                FontSizeH = 1;
            }

            if (FontSizeV <= 0)
            {
                FontSizeV = 1;
            }

            using (Brush brush = new SolidBrush(_mapConfig.MapColors.AreaName))
            {
                using (Font fontSizeA = new Font("MS UI Gothic", FontSizeH))
                {
                    using (Font fontSizeB = new Font("MS UI Gothic", FontSizeV))
                    {
                        if (fourarea == true)
                        {
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                            {
                                float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                                float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                                // Example: AreaLineH 16000 puts A1 at (1000, 4000) mm and A2 at
                                // (4000, 1000) mm from the origin, one on each side of the
                                // divider.
                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 4))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 16));
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 4));
                                g.DrawString("A1", fontSizeA, brush, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 3 / 8))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 4));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 8))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 16));
                                g.DrawString("A2", fontSizeA, brush, hori, vert);
                            }
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                            {
                                float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                                float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 16))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4));
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 2))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4));
                                g.DrawString("B1", fontSizeB, brush, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 3 / 8));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 8))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 16));
                                g.DrawString("B2", fontSizeB, brush, hori, vert);
                            }
                        }
                        else
                        {
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineH > 0)
                            {
                                float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                                float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                                // Example: AreaLineH 12000 puts A11 at (750, 3000), A12 at (1500,
                                // 8000), A21 at (3000, 750) and A22 at (8000, 750) mm, unmirrored.
                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 4))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 16));
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 3))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 4));
                                g.DrawString("A11", fontSizeA, brush, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 2))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 8));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 3 / 4))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 2 / 3));
                                g.DrawString("A12", fontSizeA, brush, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 3 / 8))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 4));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 8))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 16));
                                g.DrawString("A21", fontSizeA, brush, hori, vert);
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 3 / 4))) : X_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH * 2 / 3));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 4))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineH / 16));
                                g.DrawString("A22", fontSizeA, brush, hori, vert);
                            }
                            if (_mapConfig.MapData.MapDetectorSt.AreaLineV > 0)
                            {
                                float X_offset = _originalP.GetAreaOriginMoveOffsetPoint().X;
                                float Y_offset = _originalP.GetAreaOriginMoveOffsetPoint().Y;

                                float hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 16))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 3 / 16));
                                float vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 3))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4));
                                g.DrawString("B11", fontSizeB, brush, hori, vert); //top_left
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 3 / 4))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 2 / 3));
                                g.DrawString("B12", fontSizeB, brush, hori, vert); //bottom_left
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 3 / 8));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 8))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 16));
                                g.DrawString("B21", fontSizeB, brush, hori, vert); //top_right
                                hori = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - (X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 2 / 3))) : X_offset - CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV * 3 / 4));
                                vert = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - (Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 4))) : Y_offset + CalcScale((float)(_mapConfig.MapData.MapDetectorSt.AreaLineV / 16));
                                g.DrawString("B22", fontSizeB, brush, hori, vert); //bottom_right
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Draw Measure Text (distance)
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DrawMeasureText(Graphics g)
        {
            #region offset
            // Prints distance numbers beside the tick marks: 0 at the origin, then every metre or
            // every 5 ft along +X, -X and +Y. zeroPoint anchors the X-axis labels and rightPoint
            // the Y-axis labels, and both are built in screen space from the origin point.
            PointF zeroPoint = _originalP.GetAreaOriginMoveOffsetPoint();
            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                // Number anchors are mirrored by hand, because text is drawn after ResetTransform.
                // The small pixel nudges keep labels clear of the axis on either side.
                zeroPoint.Y = _mapConfig.MapDrawingConfig.MapSize.Height - _originalP.GetAreaOriginMoveOffsetPoint().Y + 5;
            }
            else
            {
                zeroPoint.Y -= 17;
            }
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                zeroPoint.X = _mapConfig.MapDrawingConfig.MapSize.Width - _originalP.GetAreaOriginMoveOffsetPoint().X - 5;
            }
            else
            {
                zeroPoint.X -= 4;
            }

            //Draw number on Right
            PointF rightPoint = _originalP.GetAreaOriginMoveOffsetPoint();
            // Unmirrored, rightPoint puts the Y-axis numbers 22 px left of the axis and 4 px above
            // each tick. The mirrored forms use the 5 px nudges instead.
            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                rightPoint.Y = _mapConfig.MapDrawingConfig.MapSize.Height - _originalP.GetAreaOriginMoveOffsetPoint().Y - 5;
            }
            else
            {
                rightPoint.Y -= 4;
            }
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                rightPoint.X = _mapConfig.MapDrawingConfig.MapSize.Width - _originalP.GetAreaOriginMoveOffsetPoint().X + 5;
            }
            else
            {
                rightPoint.X -= 22;
            }

            #endregion

            // All labels share one 10-point font and the Text colour.
            using (Font numFont = new Font("MS UI Gothic", 10f))
            {
                using (Brush numBrush = new SolidBrush(_mapConfig.MapColors.Text))
                {
                    if (_mapConfig.MapDrawingConfig.IsMeter)
                    {
                        g.DrawString("0m", numFont, numBrush, zeroPoint);
                        // These are the labels on the +X side. Each number is whole metres, from i
                        // / 1000.
                        for (int i = 1000; i <= _mapConfig.AreaMapConfig.MaxDistance; i += 1000)
                        {
                            // Example: at 600 / 36000 px per mm and zoom 1, i 1000 gives hori 16
                            // after truncation. Below zoom 5, only 5, 10, 15 m and so on are
                            // printed.
                            int hori = (int)CalcScale(i);
                            // Negating the scaled distance when mirrored makes "+hori" still mean
                            // the side the ticks were drawn on.
                            hori = _mapConfig.MapDrawingConfig.Horizontal ? hori * -1 : hori;
                            // All labels appear from zoom 5 upward. Below that, only every 5 m or
                            // every 15 ft is labelled, so the labels do not overlap.
                            if (_mapConfig.MapDrawingConfig.Zoom >= 5f)
                            {
                                g.DrawString((i / 1000).ToString(), numFont, numBrush, new PointF(zeroPoint.X + hori, zeroPoint.Y));
                            }
                            else
                            {
                                if (i % 5000 == 0)
                                {
                                    g.DrawString((i / 1000).ToString(), numFont, numBrush, new PointF(zeroPoint.X + hori, zeroPoint.Y));
                                }
                            }
                        }
                        // The labels on the -X side print the same positive numbers.
                        for (int j = 1000; j <= _mapConfig.AreaMapConfig.MaxDistance; j += 1000)
                        {
                            int hori = (int)CalcScale(j);
                            hori = _mapConfig.MapDrawingConfig.Horizontal ? hori * -1 : hori;
                            if (_mapConfig.MapDrawingConfig.Zoom >= 5f)
                            {
                                g.DrawString((j / 1000).ToString(), numFont, numBrush, new PointF(zeroPoint.X - hori, zeroPoint.Y));
                            }
                            else
                            {
                                if (j % 5000 == 0)
                                {
                                    g.DrawString((j / 1000).ToString(), numFont, numBrush, new PointF(zeroPoint.X - hori, zeroPoint.Y));
                                }
                            }
                        }
                        // These are the labels down the +Y axis. With Vertical set, the sign flip
                        // moves them up the screen to match the flipped ticks.
                        for (int j = 1000; j <= _mapConfig.AreaMapConfig.MaxDistance; j += 1000)
                        {
                            int vert = (int)CalcScale(j);
                            vert = _mapConfig.MapDrawingConfig.Vertical ? vert * -1 : vert;
                            if (_mapConfig.MapDrawingConfig.Zoom >= 5f)
                            {
                                g.DrawString((j / 1000).ToString(), numFont, numBrush, new PointF(rightPoint.X, rightPoint.Y + vert));
                            }
                            else
                            {
                                if (j % 5000 == 0)
                                {
                                    g.DrawString((j / 1000).ToString(), numFont, numBrush, new PointF(rightPoint.X, rightPoint.Y + vert));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Imperial labels are whole feet in 5 ft steps. Their positions convert
                        // back to millimetres with FeetToMeter(i) * 1000.
                        g.DrawString("0ft.", numFont, numBrush, zeroPoint);

                        for (int i = 5; i <= (int)UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000d); i += 5)
                        {
                            int hori = (int)CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000f));
                            hori = _mapConfig.MapDrawingConfig.Horizontal ? hori * -1 : hori;
                            if (_mapConfig.MapDrawingConfig.Zoom >= 5f)
                            {
                                g.DrawString(i.ToString(), numFont, numBrush, new PointF(zeroPoint.X + hori, zeroPoint.Y));
                            }
                            else
                            {
                                if (i % 15 == 0)
                                {
                                    g.DrawString(i.ToString(), numFont, numBrush, new PointF(zeroPoint.X + hori, zeroPoint.Y));
                                }
                            }
                        }
                        for (int i = 5; i <= (int)UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000d); i += 5)
                        {
                            int hori = (int)CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000f));
                            hori = _mapConfig.MapDrawingConfig.Horizontal ? hori * -1 : hori;
                            if (_mapConfig.MapDrawingConfig.Zoom >= 5f)
                            {
                                g.DrawString(i.ToString(), numFont, numBrush, new PointF(zeroPoint.X - hori, zeroPoint.Y));
                            }
                            else
                            {
                                if (i % 15 == 0)
                                {
                                    g.DrawString(i.ToString(), numFont, numBrush, new PointF(zeroPoint.X - hori, zeroPoint.Y));
                                }
                            }
                        }
                        for (int i = 5; i <= (int)UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000d); i += 5)
                        {
                            int vert = (int)CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000f));
                            vert = _mapConfig.MapDrawingConfig.Vertical ? vert * -1 : vert;
                            if (_mapConfig.MapDrawingConfig.Zoom >= 5f)
                            {
                                g.DrawString(i.ToString(), numFont, numBrush, new PointF(rightPoint.X, rightPoint.Y + vert));
                            }
                            else
                            {
                                if (i % 15 == 0)
                                {
                                    g.DrawString(i.ToString(), numFont, numBrush, new PointF(rightPoint.X, rightPoint.Y + vert));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns an offset from (0, 0), not from the origin point, for a distance along an angle
        /// given in degrees.
        /// </summary>
        protected PointF DistanceToPoint(float distance, float degree)
        {
            // Unlike CalcScale, this ratio is based on MapSize.Width and skips zoom, so its points
            // do not line up with points from CalcScale unless width equals height and zoom is 1.
            double rate = _mapConfig.MapDrawingConfig.MapSize.Width / (_mapConfig.AreaMapConfig.MaxDistance * _mapConfig.AreaMapConfig.Scale);
            return new PointF((float)(Math.Cos(DegreeToRadian(degree)) * distance * rate), (float)(Math.Sin(DegreeToRadian(degree)) * distance * rate));
        }

        /// <summary>
        /// Returns an offset from (0, 0) for a distance along an angle in degrees, scaled by
        /// CalcScale. Adding the origin point gives what DistanceToCalcPointFromOriginalP returns.
        /// </summary>
        protected PointF DistanceToCalcPoint(float distance, float degree)
        {
            return new PointF(CalcScale((float)Math.Cos(DegreeToRadian(degree)) * distance), CalcScale((float)Math.Sin(DegreeToRadian(degree)) * distance));
        }

        /// <summary>
        /// Example: distance 6000 at 90 degrees, with 600 / 36000 px per mm and zoom 1, moves the
        /// origin by about 0 in x and 100 px in y.
        /// </summary>
        protected PointF DistanceToCalcPointFromOriginalP(float distance, float degree)
        {
            return new PointF { X = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((float)Math.Cos(DegreeToRadian(degree)) * distance), Y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sin(DegreeToRadian(degree)) * distance) };
        }

        /// <summary>
        /// data is the distance along the ray, so a data of 0 returns the origin point itself.
        /// </summary>
        protected PointF StepToCalcOffsetFromOriginPoint(int data, int step, float res)
        {
            // Math.Abs means the offset is always zero or negative, whatever sign the configured
            // start angle has.
            float offset = 0f - Math.Abs(_mapConfig.AreaMapConfig.StartDegree);
            // Step angle is step * resolution, shifted down by |StartDegree|, so step 0 lies on
            // the start ray. Example: StartDegree -45 and resolution 0.25 put step 180 at 180 *
            // 0.25 - 45 = 0 degrees. The sign of StartDegree is dropped, so +45 and -45 give the
            // same offset.
            return new PointF(_originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(data * (float)Math.Cos(DegreeToRadian((float)step * res + offset))), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(data * (float)Math.Sin(DegreeToRadian((float)step * res + offset))));
        }

        protected float CalcScale(float src)
        {
            // Scale uses MapSize.Height even for horizontal lengths, so X and Y share one
            // pixel-per-millimetre ratio and circles stay round. Example: height 600, MaxDistance
            // 30000, Scale 1.2, zoom 1 gives 600 / 36000 px per mm, so 6000 mm becomes 100 px. A
            // MaxDistance or Scale of zero divides by zero here and gives an infinite or NaN
            // float, not an exception.
            float ratio = _mapConfig.MapDrawingConfig.MapSize.Height / (_mapConfig.AreaMapConfig.MaxDistance * _mapConfig.AreaMapConfig.Scale);
            return CalcZoom(src * ratio);
        }

        /// <summary>
        /// Only lengths pass through here. The origin point and the pixel offsets used for text are
        /// not multiplied by Zoom in this class.
        /// </summary>
        protected float CalcZoom(float src)
        {
            return src * _mapConfig.MapDrawingConfig.Zoom;
        }

        /// <summary>
        /// Degrees per step, as used by StepToCalcOffsetFromOriginPoint.
        /// </summary>
        protected float GetStepResolution()
        {
            return _mapConfig.AreaMapConfig.StepResolution;
        }

        /// <summary>
        /// Example: 90 gives pi / 2. RadianToDegree below is its inverse.
        /// </summary>
        protected double DegreeToRadian(double degree)
        {
            return degree / 180d * Math.PI;
        }

        protected double RadianToDegree(double radian)
        {
            return radian * 180d / Math.PI;
        }

        /// <summary>
        /// Draws one ray per chosen step, from the origin to data[step]. Example with
        /// DrawStepRange: StartStep 0, EndStep 1080 and LineInterval 4 give steps 0, 4, ..., 1080,
        /// which is 271 rays.
        /// </summary>
        protected void DrawStepLine(Graphics g, int[] data, Color col)
        {
            try
            {
                using (Pen pp = new Pen(col))
                {
                    if (_mapConfig.MapDrawingConfig.DrawStepRange)
                    {
                        // StartStep, EndStep and ShowStep must be valid indexes into data. A bad
                        // index ends the method through the catch, so the remaining rays are not
                        // drawn. A LineInterval of 0 or less never advances and loops forever.
                        for (int i = _mapConfig.MapDrawingConfig.StartStep; i <= _mapConfig.MapDrawingConfig.EndStep; i += _mapConfig.AreaMapConfig.LineInterval)
                        {
                            g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data[i], i, GetStepResolution()));
                        }
                    }
                    else
                    {
                        // Without DrawStepRange, each index in ShowStep draws one ray, in list
                        // order. A null list throws inside the try, and nothing is drawn.
                        foreach (int i in _mapConfig.MapDrawingConfig.ShowStep)
                        {
                            g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data[i], i, GetStepResolution()));
                        }
                    }
                }
            }
            catch
            {
                ; //draw nothing
            }
        }

        /// <summary>
        /// Draws the first and second echo rays, in col1 and col2, for each step from StartStep to
        /// EndStep by LineInterval. Both arrays must reach EndStep, and the first bad index ends
        /// drawing through the catch.
        /// </summary>
        protected void DrawStepLine(Graphics g, int[] data1, int[] data2, Color col1, Color col2)
        {
            try
            {
                using (Pen pp = new Pen(col1))
                {
                    using (Pen pp2 = new Pen(col2))
                    {
                        for (int i = _mapConfig.MapDrawingConfig.StartStep; i <= _mapConfig.MapDrawingConfig.EndStep; i += _mapConfig.AreaMapConfig.LineInterval)
                        {
                            // The longer echo is drawn first, so the shorter ray on top stays
                            // visible along its whole length.
                            if (data1[i] > data2[i])
                            {//1st>2nd(色を優先)
                                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data1[i], i, GetStepResolution()));
                                g.DrawLine(pp2, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data2[i], i, GetStepResolution()));
                            }
                            else
                            {
                                // When the two distances are equal, the first echo is drawn last
                                // and covers the second.
                                g.DrawLine(pp2, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data2[i], i, GetStepResolution()));
                                g.DrawLine(pp, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data1[i], i, GetStepResolution()));
                            }
                        }
                    }
                }
            }
            catch
            {
                ; //draw nothing
            }
        }

        /// <summary>
        /// Draws the measured shape as one polygon: the origin, then data at every LineInterval-th
        /// step below ActiveStep. DrawPolygon closes the path back to the origin, so the shape is a
        /// fan. Example: ActiveStep 1081 and LineInterval 4 give 271 step points plus the origin.
        /// </summary>
        protected void DrawEdgeLine(Graphics g, int[] data, Color color, bool fill)
        {
            try
            {
                using (Pen pp = new Pen(color, 2f))
                {
                    using (Brush ppp = new SolidBrush(color))
                    {
                        List<PointF> pointArray = new List<PointF>();
                        pointArray.Add(_originalP.GetAreaOriginMoveOffsetPoint());

                        // The polygon starts at the origin and follows every LineInterval-th step
                        // up to ActiveStep. If data is shorter than ActiveStep, the index throws
                        // and nothing is drawn.
                        for (int i = 0; i < _mapConfig.MapData.MapDetectorSt.ActiveStep; i += _mapConfig.AreaMapConfig.LineInterval)
                        {
                            pointArray.Add(StepToCalcOffsetFromOriginPoint((int)data[i], i, GetStepResolution()));
                        }

                        // A polygon needs at least one step after the origin. With only the
                        // origin, nothing is drawn.
                        if (pointArray.Count > 1)
                        {
                            // With fill set, the polygon is filled in the same colour. Otherwise
                            // only its 2 px outline is drawn.
                            if (fill)
                            {
                                g.FillPolygon(ppp, pointArray.ToArray());//for DrawDetectionArea
                            }
                            else
                            {
                                g.DrawPolygon(pp, pointArray.ToArray());
                            }
                        }
                    }
                }
            }
            catch
            {
                ; //draw nothing
            }
        }

        /// <summary>
        /// Draws a polygon through ready-made screen points with a 1 px pen, without adding the
        /// origin. A null point array throws inside the try, and nothing is drawn.
        /// </summary>
        protected void DrawEdgeLine(Graphics g, PointF[] point, Color col, bool fill)
        {
            try
            {
                using (Pen pp = new Pen(col))
                {
                    using (Brush b = new SolidBrush(col))
                    {
                        if (fill)
                        {
                            g.FillPolygon(b, point);//for DrawDetectionArea
                        }
                        else
                        {
                            g.DrawPolygon(pp, point);
                        }
                    }
                }
            }
            catch
            {
                ; //nothing
            }
        }

        /// <summary>
        /// Tests whether po lies within radius of center, with all values in pixels. Example:
        /// center (100, 100), po (103, 104) and radius 5 give 9 + 16 = 25, which equals 25, so the
        /// point counts.
        /// </summary>
        private bool IsContainPointAtEllipse(PointF po, PointF center, float radius)
        {
            // Squared distances are compared, so no square root is needed. A point exactly on the
            // rim counts as inside.
            return ((Math.Pow(center.X - po.X, 2) + Math.Pow(center.Y - po.Y, 2)) <= (Math.Pow(radius, 2)));//クリックした座標と物体の距離が半径以下
        }

        protected void UpdateAreaPointConfigure()
        {
            // OriginType 1 puts the sensor origin one tenth of the width from the left edge. Any
            // other value centres it. The origin always sits one tenth of the height from the top
            // edge, before mirroring.
            if (_mapConfig.AreaMapConfig.OriginType == 1)
            {
                // Example: a MapSize of 800 by 600 gives an x offset of 80 with OriginType 1 and
                // 400 otherwise, and a y offset of 60.
                _mapPointConfig._areaOriginOffsetX = _mapConfig.MapDrawingConfig.MapSize.Width / 10;
            }
            else
            {
                _mapPointConfig._areaOriginOffsetX = _mapConfig.MapDrawingConfig.MapSize.Width / 2;
            }
            _mapPointConfig._areaOriginOffsetY = _mapConfig.MapDrawingConfig.MapSize.Height / 10;
            // The pan offsets are copied as they are, and the CurrentPoint setter subtracts them
            // from the mouse point.
            _mapPointConfig._moveOffsetX = _mapConfig.MapDrawingConfig.OffsetX;
            _mapPointConfig._moveOffsetY = _mapConfig.MapDrawingConfig.OffsetY;
            _mapPointConfig._zoom = _mapConfig.MapDrawingConfig.Zoom;
            // _mapWidth is given the map height on purpose, to match CalcScale, which also scales
            // by height.
            _mapPointConfig._mapWidth = _mapConfig.MapDrawingConfig.MapSize.Height;
            // MaxDistance, Scale, Zoom and the map height copied here are the same inputs
            // CalcScale uses, so the point configuration carries the same ratio.
            _mapPointConfig._maxDistance = _mapConfig.AreaMapConfig.MaxDistance;
            _mapPointConfig._scale = _mapConfig.AreaMapConfig.Scale;

            // 最大距離の初回値を保持する
            if (_InitialMaxDistance == 0)
            {
                _InitialMaxDistance = _mapConfig.AreaMapConfig.MaxDistance;
            }
        }

        /// <summary>
        /// マスキングモード支持線の基準を取得
        /// </summary>
        /// <returns>基準値</returns>
        private int GetStart()
        {
            // Only MaxDistance values of exactly 30000 or 50000 are told apart. Every other value
            // falls back to -3000.
            if (_mapConfig.AreaMapConfig.MaxDistance == 30000)  // 30mの場合
            {
                // Example: MaxDistance 50000 gives -5000, a tenth of the range behind the origin,
                // while 30000 and every other value give -3000.
                return -3000;
            }
            else if (_mapConfig.AreaMapConfig.MaxDistance == 50000) // 50mの場合
            {
                return -5000;
            }

            return -3000;
        } 

        #endregion
        #endregion
    }
}
