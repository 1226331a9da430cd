/*
 * Renders a laser detector's scan map onto a GDI+ Graphics surface. GetAreaBmp takes a fresh
 * MapConfigure each frame, refreshes the shared MapPointConfigure offsets, then paints layers from
 * background up to objects while the surface is mirrored by the Vertical/Horizontal flags, and
 * finally resets the transform and draws text in screen coordinates. Every geometry helper turns
 * millimetre distances into pixels through CalcScale and anchors them at the pixel origin given by
 * _originalP, while measurement steps become angles through GetStepResolution and StartOffset.
 * DrawObject stores the index of the object under the cursor in _selectedMONo, and DrawText reads
 * it later, so the drawing order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Xml.Serialization;

namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// Holds the current configuration and derived point settings between frames, so a single
    /// instance is meant to be reused for repeated GetAreaBmp calls.
    /// </summary>
    public class LaserDetectorMap
    {
        /// <summary>
        /// Offsets, zoom and scale handed to every MapPoint built here; UpdateAreaPointConfigure
        /// rewrites its fields from _mapConfig, and the CurrentPoint setter reads them.
        /// </summary>
        protected MapPointConfigure _mapPointConfig;
        /// <summary>
        /// Cursor position converted into map coordinates by the CurrentPoint setter; DrawObject
        /// hit-tests each object against it.
        /// </summary>
        protected MapPoint _currentPoint;
        /// <summary>
        /// Map point (0,0); its GetAreaOriginMoveOffsetPoint result is the pixel anchor from which
        /// every ray, arc, polygon, tick and object position is drawn.
        /// </summary>
        protected MapPoint _originalP;
        protected MapConfigure _mapConfig;
        /// <summary>
        /// Index into MapMODt of the object under the cursor, or -1 when none is; set by DrawObject
        /// and consumed by DrawText.
        /// </summary>
        private Int32 _selectedMONo;

        /// <summary>
        /// Converts a screen point into map coordinates: first undoes any axis mirroring, then
        /// subtracts the user move offset and the area origin offset. Example: Vertical set,
        /// MapSize.Height 600, value.Y 100, _moveOffsetY 0, _areaOriginOffsetY 60 gives v.Y = 500
        /// and a map Y of 440.
        /// </summary>
        protected Point CurrentPoint
        {
            set
            {
                var v = new PointF();
                // The drawing is mirrored by the Graphics transform, so a screen coordinate must
                // be reflected back (Height - y) before the unmirrored offsets can be subtracted.
                if (_mapConfig.MapDrawingConfig.Vertical)
                {
                    v.Y = _mapConfig.MapDrawingConfig.MapSize.Height - value.Y;
                }
                else
                {
                    v.Y = value.Y;
                }

                if (_mapConfig.MapDrawingConfig.Horizontal)
                {
                    v.X = _mapConfig.MapDrawingConfig.MapSize.Width - value.X;
                }
                else
                {
                    v.X = value.X;
                }

                // Offsets are read from _mapPointConfig, so UpdateAreaPointConfigure has to run
                // before this setter or the previous frame's offsets are used.
                this._currentPoint = new MapPoint(new PointF(v.X - _mapPointConfig._moveOffsetX - _mapPointConfig._areaOriginOffsetX,
                                                      v.Y - _mapPointConfig._moveOffsetY - _mapPointConfig._areaOriginOffsetY),
                                    _mapPointConfig, true);
            }
        }

        /// <summary>
        /// Stores the configuration and derives the point settings and origin point from it.
        /// </summary>
        public LaserDetectorMap(MapConfigure mapConfig)
        {
            _mapConfig = new MapConfigure();
            _mapConfig = mapConfig;

            // _mapPointConfig must exist before UpdateAreaPointConfigure writes its fields, and
            // _mapConfig must already be set because that method reads it.
            _mapPointConfig = new MapPointConfigure();
            UpdateAreaPointConfigure();

            // Built after the point settings are filled in, since the MapPoint is given
            // _mapPointConfig.
            _originalP = new MapPoint(new Point(0, 0), _mapPointConfig, true);
            // -1 means no object is selected, so no information box is drawn until DrawObject
            // finds a hit.
            _selectedMONo = -1;

        }

        /// <summary>
        /// Draws one complete frame. The config is swapped in first, then the point settings are
        /// refreshed, and only then is the cursor converted, because the CurrentPoint setter reads
        /// the refreshed offsets. Layers drawn later cover earlier ones.
        /// </summary>
        public virtual void GetAreaBmp(Graphics g, MapConfigure mapConfig)
        {
            _mapConfig = mapConfig;
            UpdateAreaPointConfigure();
            this.CurrentPoint = this._mapConfig.CurrentPoint;

            // Graphics is a reference type, so gOrg is the same surface as g and inherits the
            // mirror transforms applied below.
            var gOrg = g;
            // Flipping Y and shifting by the height maps y to Height - y, so with Height 600, map
            // y 0 lands on pixel row 600 and the scan fan opens upward.
            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                g.ScaleTransform(1, -1);
                g.TranslateTransform(0, _mapConfig.MapDrawingConfig.MapSize.Height * -1);
            }
            // Same reflection for X: x becomes Width - x, producing a left-right mirrored map.
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                g.ScaleTransform(-1, 1);
                g.TranslateTransform(_mapConfig.MapDrawingConfig.MapSize.Width * -1, 0);
            }

            // The full-size background rectangle is unaffected by mirroring, so it covers the
            // surface either way.
            using (Brush b = new SolidBrush(_mapConfig.MapColors.BackGround))
            {
                gOrg.FillRectangle(b, 0, 0, _mapConfig.MapDrawingConfig.MapSize.Width, _mapConfig.MapDrawingConfig.MapSize.Height);
            }

            if (_mapConfig.MapDrawingConfig.ShowSupportLine)
            {
                DrawSupportLine(gOrg);
            }

            // Masking cells are drawn only when the display flag and the masking data's own Enable
            // flag are both set.
            if (_mapConfig.MapDrawingConfig.ShowMaskingArea)
            {
                if (_mapConfig.MapData.MapMaskingDt.Enable)
                {
                    DrawMaskingArea(gOrg);
                }
            }
            if (_mapConfig.MapDrawingConfig.ShowScanArea)
            {
                DrawScanArea(gOrg);
            }
            if (_mapConfig.MapDrawingConfig.ShowDetectionArea)
            {
                DrawDetectionArea(gOrg);
            }
            if (_mapConfig.MapDrawingConfig.ShowInitialArea)
            {
                DrawInitialArea(gOrg);
            }
            DrawNonDetectLine(gOrg);
            if (_mapConfig.MapDrawingConfig.ShowLevelData)
            {
                // Any exception from level drawing is discarded so the remaining layers of the
                // frame still render.
                try
                {
                    DrawLevelData(gOrg);
                }
                catch { }
            }

            if (_mapConfig.MapDrawingConfig.ShowAreaLine)
            {
                DrawAreaLine(gOrg);
            }
            DrawNonDetectLine(gOrg);
            // Cleared before object drawing; if ShowDetectObject is off, it stays -1 and DrawText
            // shows no selection box.
            _selectedMONo = -1;
            if (_mapConfig.MapDrawingConfig.ShowDetectObject)
            {
                DrawObject(gOrg);
            }
            // Axis ticks are still drawn under the mirror transform so they follow the mirrored
            // geometry.
            DrawMeasureLine(gOrg);
            // Text is drawn without the mirror so it reads normally; the text methods mirror their
            // anchor positions by hand instead.
            gOrg.ResetTransform();
            DrawText(gOrg);

        }

        /// <summary>
        /// Draws guide rays from the origin to MaxDistance at StartDegree, EndDegree and 90°,
        /// concentric arcs every 5000 units and a square of side MaxDistance. Example: MaxDistance
        /// 30000 gives six arcs at 5000 through 30000.
        /// </summary>
        protected virtual void DrawSupportLine(Graphics g)
        {
            using (Pen pen = new Pen(_mapConfig.MapColors.SupportLine))
            {
                g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, _mapConfig.AreaMapConfig.StartDegree));
                g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, _mapConfig.AreaMapConfig.EndDegree));
                g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 90));

                for (int distance = 5000; distance <= _mapConfig.AreaMapConfig.MaxDistance; distance += 5000)
                {
                    // The arc's bounding square is centred on the origin with half-side
                    // CalcScale(distance), and it sweeps EndDegree - StartDegree degrees starting
                    // at StartDegree.
                    g.DrawArc(pen, new RectangleF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(distance), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(distance), CalcScale(distance * 2), CalcScale(distance * 2)), _mapConfig.AreaMapConfig.StartDegree, (_mapConfig.AreaMapConfig.EndDegree - _mapConfig.AreaMapConfig.StartDegree));
                }
                // The square starts at the origin and extends MaxDistance (scaled) in both
                // positive directions.
                float x = _originalP.GetAreaOriginMoveOffsetPoint().X;
                float y = _originalP.GetAreaOriginMoveOffsetPoint().Y;
                float width = CalcScale(_mapConfig.AreaMapConfig.MaxDistance);
                float height = CalcScale(_mapConfig.AreaMapConfig.MaxDistance);
                g.DrawRectangle(pen, x, y, width, height);
            }
        }

        /// <summary>
        /// Draws a red ray of fixed length 45000 for each step index listed in EnhancedStep; a null
        /// list draws nothing.
        /// </summary>
        protected virtual void DrawEnhancedStepLine(Graphics g)
        {

            if (_mapConfig.MapDrawingConfig.EnhancedStep != null)
            {
                using (Pen pen = new Pen(Color.Red))
                {
                    foreach (int step in _mapConfig.MapDrawingConfig.EnhancedStep)
                    {
                        g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(45000, step, GetStepResolution()));
                    }
                }
            }
        }

        /// <summary>
        /// Chooses which distance array and colour to draw from the echo flags, in this precedence:
        /// ShowFirstEcho without ShowFirstSecondEcho, then ShowSecondEcho, then
        /// ShowFirstSecondEcho, otherwise the plain Distance array. The data is then drawn as rays
        /// or as an outline polygon.
        /// </summary>
        protected virtual void DrawScanArea(Graphics g)
        {
            //引数に適したdistデータ
            int[] distData;
            //入力に適したデータの
            Color outputColor = new Color();

            if (_mapConfig.MapDrawingConfig.ShowFirstEcho && !_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
            {   //1エコー＋レベル2次元＋Firstレベル表示
                distData = new int[_mapConfig.MapData.MapMeasureDt.FirstDistance.Length];
                _mapConfig.MapData.MapMeasureDt.FirstDistance.CopyTo(distData, 0);
                outputColor = _mapConfig.MapColors.ScanArea;
            }
            else if (_mapConfig.MapDrawingConfig.ShowSecondEcho)
            {   //2エコー＋レベル2次元＋Secondレベル表示
                distData = new int[_mapConfig.MapData.MapMeasureDt.SecondDistance.Length];
                _mapConfig.MapData.MapMeasureDt.SecondDistance.CopyTo(distData, 0);
                outputColor = _mapConfig.MapColors.SecondDistance;

            }
            else if (_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
            {   //1エコー＋2エコー＋レベル2次元表示
                // In combined mode the enhanced steps are drawn at the fixed 45000 length before
                // anything else, so the scan rays cover them.
                DrawEnhancedStepLine(g);
                // DrawBoth draws first and second echo together for every step and returns early,
                // skipping the flag toggle and the level-coloured branch below.
                if (_mapConfig.MapDrawingConfig.DrawBoth)
                {

                    DrawStepLine(g, _mapConfig.MapData.MapMeasureDt.FirstDistance, _mapConfig.MapData.MapMeasureDt.SecondDistance, _mapConfig.MapColors.ScanArea, _mapConfig.MapColors.SecondDistance);
                    return;
                }

                if (_mapConfig.MapDrawingConfig.ShowFirstEcho)
                {
                    distData = new int[_mapConfig.MapData.MapMeasureDt.FirstDistance.Length];
                    _mapConfig.MapData.MapMeasureDt.FirstDistance.CopyTo(distData, 0);
                    outputColor = _mapConfig.MapColors.ScanArea;

                }
                else
                {
                    distData = new int[_mapConfig.MapData.MapMeasureDt.SecondDistance.Length];
                    _mapConfig.MapData.MapMeasureDt.SecondDistance.CopyTo(distData, 0);
                    outputColor = _mapConfig.MapColors.SecondDistance;

                }
                // Flips ShowFirstEcho on every call in combined mode, so successive frames
                // alternate between first and second echo. The first branch still cannot match
                // because it requires ShowFirstSecondEcho to be off, and DrawRDLVText also checks
                // ShowFirstEcho first, so its text alternates too.
                _mapConfig.MapDrawingConfig.ShowFirstEcho = !_mapConfig.MapDrawingConfig.ShowFirstEcho;
            }
            else //1エコー
            {
                distData = new int[_mapConfig.MapData.MapMeasureDt.Distance.Length];
                _mapConfig.MapData.MapMeasureDt.Distance.CopyTo(distData, 0);
                outputColor = _mapConfig.MapColors.ScanArea;
            }

            // An empty array draws nothing for this layer.
            if (distData.Length == 0)
                return;

            // ScanAreaDrawStep selects individual rays per step; otherwise the data is outlined as
            // a polygon.
            if (_mapConfig.MapDrawingConfig.ScanAreaDrawStep)
            {
                // Level colouring: each ray gets ARGB(255, L, 255, 255 - L) where L is FirstLevel
                // at that step, so L 0 is cyan and L 255 is yellow. FirstLevel must be at least as
                // long as distData and hold values 0..255, because Color.FromArgb rejects
                // components outside that range.
                if (_mapConfig.MapDrawingConfig.ShowLevelData && !_mapConfig.MapDrawingConfig.ShowLevelEdge)
                {
                    for (Int32 step = 0; step < distData.Length; step++)
                    {

                        using (Pen pen = new Pen(Color.FromArgb(255, _mapConfig.MapData.MapMeasureDt.FirstLevel[step], 255, 255 - _mapConfig.MapData.MapMeasureDt.FirstLevel[step])))
                        {
                            g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(distData[step], step, GetStepResolution()));
                        }
                    }

                } else {

                    // Rays are limited to the StartStep..EndStep range or the ShowStep list inside
                    // DrawStepLine.
                    DrawStepLine(g, distData, outputColor);

                    // Outside combined mode, enhanced steps are overdrawn in red at their measured
                    // length rather than the fixed length used by DrawEnhancedStepLine; each
                    // listed index must be inside distData.
                    if(!_mapConfig.MapDrawingConfig.ShowFirstSecondEcho) {
                        if (_mapConfig.MapDrawingConfig.EnhancedStep != null)
                        {
                            using (Pen pen = new Pen(Color.Red))
                            {
                                int step;

                                foreach (int index in _mapConfig.MapDrawingConfig.EnhancedStep)
                                {
                                    step = index;
                                    g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(distData[step], step, GetStepResolution()));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Outline mode always uses the ScanArea colour, whichever echo array was chosen
                // above.
                DrawEdgeLine(g, distData, _mapConfig.MapColors.ScanArea, false);
            }
        }

        protected virtual void DrawGradation(Graphics g, Int32[] distData, Int32[] levelData, Color col_min, Color col_max)
        {
            for (int step = 0; step < distData.Length; step++)
            {
            }
        }

        /// <summary>
        /// Draws first or second echo level data as a distance outline; it returns without drawing
        /// when neither level flag is set.
        /// </summary>
        protected virtual void DrawLevelData(Graphics g)
        {           
            // Sized from FirstLevel, so copying SecondLevel requires it to be no longer than
            // FirstLevel or CopyTo throws, which GetAreaBmp's catch absorbs.
            Int32[] data = new Int32[_mapConfig.MapData.MapMeasureDt.FirstLevel.Length];
            if (_mapConfig.MapDrawingConfig.ShowFirstLevel)
                _mapConfig.MapData.MapMeasureDt.FirstLevel.CopyTo(data, 0);
            else if (_mapConfig.MapDrawingConfig.ShowSecondLevel)
                _mapConfig.MapData.MapMeasureDt.SecondLevel.CopyTo(data, 0);
            else
                return;

            for (int i = 0; i < data.Length; i++)
            {
                // Rescales a 0..255 level to 0..MaxDistance so it can be plotted as a distance;
                // multiplying before dividing keeps precision in integer math. Example: level 128
                // with MaxDistance 30000 gives 3840000 / 255 = 15058.
                data[i] = data[i] * _mapConfig.AreaMapConfig.MaxDistance / 255;
            }
            // Without ShowLevelEdge nothing is drawn here; level data then only appears as the ray
            // colouring in DrawScanArea.
            if (_mapConfig.MapDrawingConfig.ShowLevelEdge)
            {
                DrawEdgeLine(g, data, _mapConfig.MapColors.Level, false);
            }

        }

        /// <summary>
        /// Draws the detection area. Mode 0 draws per-step rays clipped to the measured distance;
        /// any other value outlines the raw detection polygon. Exceptions, such as Distance being
        /// shorter than DetectionArea, are discarded.
        /// </summary>
        protected virtual void DrawDetectionArea(Graphics g)
        {
            try
            {
                if (_mapConfig.MapDrawingConfig.DetectionAreaDrawStep == 0)
                {
                    Int32[] dets = new Int32[_mapConfig.MapData.MapMeasureDt.DetectionArea.Length];

                    for (int i = 0; i < dets.Length; i++)
                    {
                        // Takes the smaller of detection limit and measured distance per step.
                        // Example: detection 5000 and distance 3200 give a ray of 3200.
                        if (_mapConfig.MapData.MapMeasureDt.DetectionArea[i] > _mapConfig.MapData.MapMeasureDt.Distance[i])
                        {
                            dets[i] = _mapConfig.MapData.MapMeasureDt.Distance[i];
                        }
                        else
                        {
                            dets[i] = _mapConfig.MapData.MapMeasureDt.DetectionArea[i];
                        }
                    }

                    DrawStepLine(g, dets, _mapConfig.MapColors.DetectionArea);
                }
                else
                {
                    DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt.DetectionArea, _mapConfig.MapColors.DetectionArea, false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Outlines the initial area polygon; DrawEdgeLine reads ActiveStep entries, so InitialArea
        /// must be at least that long.
        /// </summary>
        protected virtual void DrawInitialArea(Graphics g)
        {
            DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt.InitialArea, _mapConfig.MapColors.InitialArea, false);
        }

        /// <summary>
        /// Paints each masking grid cell whose MaskData flag matches a CellColor entry. Cells are
        /// 200 units square, placed from the origin and shifted back by MaskingSize times the
        /// offset block counts. If several colours share a flag, each is painted and the last one
        /// stays visible.
        /// </summary>
        protected virtual void DrawMaskingArea(Graphics g)
        {
            for (int i = 0; i < _mapConfig.MaskingMapConfig.TotalBlockRow; i++)
            {

                for (int j = 0; j < _mapConfig.MaskingMapConfig.TotalBlockClumn; j++)
                {
                    foreach (MaskingCellColor cellColor in _mapConfig.MapColors.CellColor)
                    {
                        if (cellColor.Flag == _mapConfig.MapData.MapMaskingDt.MaskData[i, j])
                        {
                            // Column index j sets x. Example: j 3, MaskingSize 200, OffsetBlockRow
                            // 5 gives 600 - 1000 = -400 units from the origin.
                            var x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((j * 200) + (_mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockRow * -1));
                            var y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((i * 200) + (_mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockColumn * -1));
                            //HTから見た位置が飛んでる可能性あり
                            g.FillRectangle(new SolidBrush(cellColor.Col), new RectangleF(new PointF(x, y), new SizeF(CalcScale(200), CalcScale(200))));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a light grey grid spaced MaskingSize times a zoom-dependent weight: 10 below zoom
        /// 1.5, 5 below zoom 5, otherwise 1. Example: MaskingSize 200 at zoom 1 gives 2000-unit
        /// spacing. MaskingSize must be positive or the loop never advances.
        /// </summary>
        protected virtual void DrawSupportMaskingLine(Graphics g)
        {
            int weight = 1;
            if (_mapConfig.MapDrawingConfig.Zoom < 1.5)
                weight = 10;
            else if (_mapConfig.MapDrawingConfig.Zoom < 5)
                weight = 5;

            using (Pen pen = new Pen(Color.LightGray))
            {
                for (int distance = 0; distance <= _mapConfig.AreaMapConfig.MaxDistance; distance += (_mapConfig.MaskingMapConfig.MaskingSize * weight))
                {
                    g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.AreaMapConfig.MaxDistance * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)) + _mapConfig.MaskingMapConfig.MaskingSize), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(distance), _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(distance));
                    // Lines on the negative side of the origin are drawn only up to the reach
                    // given by MaxDistance times tan(EndDegree - 90) plus one masking cell.
                    if (distance <= _mapConfig.AreaMapConfig.MaxDistance * Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)) + (_mapConfig.MaskingMapConfig.MaskingSize))
                    { g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.AreaMapConfig.MaxDistance * (float)Math.Sin(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)) + _mapConfig.MaskingMapConfig.MaskingSize), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(distance), _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(distance)); }
                    g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(distance), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.AreaMapConfig.MaxDistance * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)) + _mapConfig.MaskingMapConfig.MaskingSize), _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(distance), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.AreaMapConfig.MaxDistance));
                    if (distance <= _mapConfig.AreaMapConfig.MaxDistance * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)) + (_mapConfig.MaskingMapConfig.MaskingSize))
                    { g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(distance), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(distance), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.AreaMapConfig.MaxDistance * (float)Math.Sin(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)) + _mapConfig.MaskingMapConfig.MaskingSize)); }
                }
            }

        }

        /// <summary>
        /// Draws the detection area boundary: a horizontal line at AreaLineV and a vertical line at
        /// AreaLineH, each extended past the origin by a tangent of EndDegree - 90. Example:
        /// EndDegree 135 gives tan 45° = 1, so the horizontal line reaches AreaLineV units to the
        /// negative side.
        /// </summary>
        protected virtual void DrawAreaLine(Graphics g)
        {
            float distanceV = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV);
            using (Pen pen = new Pen(_mapConfig.MapColors.AreaLine, 2))
            {
                g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint().X, distanceV, _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH), distanceV);
                g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint().X, distanceV, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90))), distanceV);
                float distanceH = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH);
                g.DrawLine(pen, distanceH, _originalP.GetAreaOriginMoveOffsetPoint().Y, distanceH, _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV));
                g.DrawLine(pen, distanceH, _originalP.GetAreaOriginMoveOffsetPoint().Y, distanceH, _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90))));
            }

        }

        /// <summary>
        /// Draws optional axis lines plus tick marks every 1000 units along +X, -X and +Y. Ticks at
        /// multiples of 5000 are ±5 px and the rest ±3 px; these lengths are pixels and do not
        /// scale with zoom.
        /// </summary>
        protected virtual void DrawMeasureLine(Graphics g)
        {
            using (Pen pen = new Pen(_mapConfig.MapColors.MeasureLine))
            {

                if (_mapConfig.MapDrawingConfig.ShowMeasure)
                {
                    g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 0));
                    g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 90));
                    // Length of the negative-X axis: MaxDistance times sin(EndDegree - 90).
                    // Example: 30000 at EndDegree 135 is about 21213.
                    float subDistance = CalcScale(_mapConfig.AreaMapConfig.MaxDistance * (float)Math.Sin(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)));
                    g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint().X, _originalP.GetAreaOriginMoveOffsetPoint().Y, _originalP.GetAreaOriginMoveOffsetPoint().X - subDistance, _originalP.GetAreaOriginMoveOffsetPoint().Y);
                }

                // 1m間隔は常時表示させる。
                for (int distance = 0; distance <= _mapConfig.AreaMapConfig.MaxDistance; distance += (1000))
                {
                    float curDistance = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(distance);
                    if (distance % (5000) == 0)
                        g.DrawLine(pen, curDistance, _originalP.GetAreaOriginMoveOffsetPoint().Y + 5, curDistance, _originalP.GetAreaOriginMoveOffsetPoint().Y - 5);
                    else
                        g.DrawLine(pen, curDistance, _originalP.GetAreaOriginMoveOffsetPoint().Y + 3, curDistance, _originalP.GetAreaOriginMoveOffsetPoint().Y - 3);
                }
                // Starts at 1000 so the origin tick drawn by the +X loop is not repeated; it stops
                // at the same sine-limited reach as the negative axis.
                for (int distance = (1000); distance <= _mapConfig.AreaMapConfig.MaxDistance * Math.Sin(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)); distance += (1000))
                {
                    float curDistance = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(distance);
                    if (distance % (5000) == 0)
                        g.DrawLine(pen, curDistance, _originalP.GetAreaOriginMoveOffsetPoint().Y + 5, curDistance, _originalP.GetAreaOriginMoveOffsetPoint().Y - 5);
                    else
                        g.DrawLine(pen, curDistance, _originalP.GetAreaOriginMoveOffsetPoint().Y + 3, curDistance, _originalP.GetAreaOriginMoveOffsetPoint().Y - 3);
                }

                for (int distance = 0; distance <= _mapConfig.AreaMapConfig.MaxDistance; distance += (1000))
                {
                    float curDistance = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(distance);
                    if (distance % (5000) == 0)
                        g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint().X + 5, curDistance, _originalP.GetAreaOriginMoveOffsetPoint().X - 5, curDistance);
                    else
                        g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint().X + 3, curDistance, _originalP.GetAreaOriginMoveOffsetPoint().X - 3, curDistance);
                }
            }
        }

        /// <summary>
        /// Draws the non-detection line horizontally at DetectVLine, from the origin to AreaLineH
        /// along 0°; GetAreaBmp calls it twice, so it ends up above the level and area-line layers.
        /// </summary>
        protected virtual void DrawNonDetectLine(Graphics g)
        {
            //非検出領域が検知区画外になる場合は、Flase
            if (_mapConfig.MapData.MapDetectorSt.DetectVLine >= _mapConfig.MapData.MapDetectorSt.AreaLineV)
                return;

            using (Pen pen = new Pen(_mapConfig.MapColors.NonDetectionLine))
            {
                float distance = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.DetectVLine);
                g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint().X, distance, DistanceToCalcPointFromOriginalP(_mapConfig.MapData.MapDetectorSt.AreaLineH, 0).X, distance);
            }
        }

        /// <summary>
        /// Draws each object as a circle centred on its scaled CurrentX/CurrentY with diameter
        /// CalcScale(Size) and hit-tests it against the cursor. The index stored is the position in
        /// the full MapMODt, counting skipped objects, so DrawSelectedObjectInformation can index
        /// MapMODt directly. When several objects contain the cursor, the last one wins.
        /// </summary>
        protected virtual void DrawObject(Graphics g)
        {
            _selectedMONo = -1;

            foreach (var item in _mapConfig.MapData.MapMODt.Select((v, i) => new { Index = i, Value = v }))
            {
                // Status 1 marks a detected object; others are skipped unless ShowNonDetectObject
                // is set.
                if ((!_mapConfig.MapDrawingConfig.ShowNonDetectObject) && (item.Value.Status != 1))
                {
                    continue;
                }
                double x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(item.Value.CurrentX);
                double y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(item.Value.CurrentY);
                int status = item.Value.Status;

                var objRectangle = new Rectangle(
                                            (int)(x - (CalcScale(item.Value.Size / 2)))
                                            , (int)(y - (CalcScale(item.Value.Size / 2)))
                                            , (int)(CalcScale(item.Value.Size))
                                            , (int)(CalcScale(item.Value.Size)));

                using (Pen pen = new Pen(_mapConfig.MapColors.DetectObject, 2))
                {
                    using (Pen pen2 = new Pen(_mapConfig.MapColors.NonDetectObject, 2))
                    {
                        using (Brush brush = new SolidBrush(_mapConfig.MapColors.InsideObject))
                        {
                            using (Brush brushInsideSelected = new SolidBrush(_mapConfig.MapColors.InsideSelectedObject))
                            {
                                // With DrawingObjectInside, the hit object is filled with the
                                // selection brush and the others with the normal brush. Without it
                                // no fill is drawn, but the hit test still runs so the information
                                // box still appears.
                                if (_mapConfig.MapDrawingConfig.DrawingObjectInside)
                                {
                                    if(IsContainPointAtEllipse(_currentPoint.GetAreaOriginMoveOffsetZoomPoint(), new Point((int)x, (int)y), CalcScale(item.Value.Size / 2)))
                                    {
                                        g.FillEllipse(brushInsideSelected, objRectangle);
                                        _selectedMONo = item.Index;
                                    }
                                    else
                                    {
                                        g.FillEllipse(brush, objRectangle);
                                    }
                                }
                                else
                                {
                                    if (IsContainPointAtEllipse(_currentPoint.GetAreaOriginMoveOffsetZoomPoint(), new Point((int)x, (int)y), CalcScale(item.Value.Size / 2)))
                                    {
                                        _selectedMONo = item.Index;
                                    }
                                }

                                // Outline colour depends on status: DetectObject for status 1,
                                // NonDetectObject otherwise.
                                if (status == 1)
                                {
                                    g.DrawEllipse(pen, objRectangle);
                                }
                                else
                                {
                                    g.DrawEllipse(pen2, objRectangle);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the transform reset, so all positions here are plain screen pixels. Order:
        /// axis labels, the selected-object box, step text at the top left, the object list at the
        /// bottom left, then the event code at the bottom.
        /// </summary>
        protected virtual void DrawText(Graphics g)
        {
            DrawMeasureText(g);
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
            if (_mapConfig.MapDrawingConfig.ShowTextRECEnable)
            {
                DrawEventCode(g);
            }
        }

        /// <summary>
        /// Writes the event code 30 px above the bottom edge, right-aligned in a 28-character
        /// field.
        /// </summary>
        protected virtual void DrawEventCode(Graphics g)
        {
            using (Brush brush = new SolidBrush(_mapConfig.MapColors.Text))
            {
                using (Font font = new Font("MS UI Gothic", 15, FontStyle.Bold))
                {
                    string text = string.Format("R.E.C. : {0, 28}", _mapConfig.MapData.EventCode);
                    g.DrawString(text, font, brush, 0, _mapConfig.MapDrawingConfig.MapSize.Height - 30);
                }
            }
        }

        /// <summary>
        /// Writes one line per index in ShowTextStep, 25 px apart from the top. Steps are shown
        /// 1-based, so step 0 prints as "001 step". An index outside the arrays throws; the lines
        /// already drawn stay, and the rest are skipped by the catch.
        /// </summary>
        protected virtual void DrawRDLVText(Graphics g)
        {
            try
            {
                using (Brush brush = new SolidBrush(_mapConfig.MapColors.Text))
                {
                    using (Font font = new Font("MS UI Gothic", 20))
                    {
                        for (int i = 0; i < _mapConfig.MapDrawingConfig.ShowTextStep.Count(); i++)
                        {
                            int x = 0;
                            int y = i * 25;
                            int step = _mapConfig.MapDrawingConfig.ShowTextStep[i];
                            string text = "";
                            // ShowFirstEcho is checked first without excluding combined mode, so
                            // in combined mode the format follows the toggle applied in
                            // DrawScanArea.
                            if (_mapConfig.MapDrawingConfig.ShowFirstEcho)
                            {
                                text = string.Format("{0:D3} step, D1[{1:D6}], L[{2:D3}]", step + 1, _mapConfig.MapData.MapMeasureDt.FirstDistance[step], _mapConfig.MapData.MapMeasureDt.FirstLevel[step]);
                            }
                            else if (_mapConfig.MapDrawingConfig.ShowSecondEcho)
                            {
                                text = string.Format("{0:D3} step, D2[{1:D6}], L[{2:D3}]", step + 1, _mapConfig.MapData.MapMeasureDt.SecondDistance[step], _mapConfig.MapData.MapMeasureDt.SecondLevel[step]);
                            }
                            else if (_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                            {
                                text = string.Format("{0:D3} step, D1[{1:D6}], D2[{2:D6}], L1[{3:D3}]", step + 1, _mapConfig.MapData.MapMeasureDt.FirstDistance[step], _mapConfig.MapData.MapMeasureDt.SecondDistance[step], _mapConfig.MapData.MapMeasureDt.FirstLevel[step]);
                            }
                            else
                            {
                                text = string.Format("{0:D3} step, RD[{1:D6}], L[{2:D3}]", step + 1, _mapConfig.MapData.MapMeasureDt.Distance[step], _mapConfig.MapData.MapMeasureDt.FirstLevel[step]);
                            }
                            g.DrawString(text, font, brush, new Point(x, y));
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Lists objects bottom-up: all objects when both object flags are set, only status-1
        /// objects when just ShowDetectObject is set, and nothing otherwise. The printed number is
        /// the position in this filtered list, not the MapMODt index.
        /// </summary>
        protected virtual void DrawMOText(Graphics g)
        {
            int count = 0;
            List<MapMOData> moList = new List<MapMOData>();

            if (_mapConfig.MapDrawingConfig.ShowDetectObject && _mapConfig.MapDrawingConfig.ShowNonDetectObject)
            {
                // In the all-objects case the count comes from MOCount, which must not exceed the
                // number of entries in MapMODt or moData[i] goes out of range.
                count = _mapConfig.MapData.MOCount;
                foreach (MapMOData mo in _mapConfig.MapData.MapMODt)
                {
                    moList.Add(mo);
                }
            }
            else if (_mapConfig.MapDrawingConfig.ShowDetectObject)
            {
                foreach (MapMOData mo in _mapConfig.MapData.MapMODt)
                {
                    if (mo.Status == 1)
                    {
                        moList.Add(mo);
                        count++;
                    }
                }
            }

            if (count <= 0)
                return;

            MapMOData[] moData = moList.ToArray();
            using (Brush brush = new SolidBrush(_mapConfig.MapColors.Text))
            {
                using (Font font = new Font("MS UI Gothic", 20))
                {
                    for (int i = 0; i < count; i++)
                    {
                        int x = 0;
                        // Line i sits (i + 1) × 25 px above the bottom, so with Height 600 the
                        // first line is drawn at y 575.
                        int y = (i + 1) * 25;
                        string text = string.Format("{0:D3}, X[{1:D6}], Y[{2:D6}], Size[{3:D6}]", i, moData[i].CurrentX, moData[i].CurrentY, moData[i].Size);
                        g.DrawString(text, font, brush, new Point(x, _mapConfig.MapDrawingConfig.MapSize.Height - y));
                    }
                }
            }
        }

        /// <summary>
        /// Draws a callout for the selected object: a 10 px diagonal leader up and to the right, a
        /// 100 px underline, a 100×50 filled box, and X, Y and Size lines in millimetres.
        /// _selectedMONo must be a valid MapMODt index, which DrawText guarantees by checking it is
        /// at least 0.
        /// </summary>
        protected virtual void DrawSelectedObjectInformation(Graphics g)
        {
            int objX = _mapConfig.MapData.MapMODt[_selectedMONo].CurrentX;
            int objY = _mapConfig.MapData.MapMODt[_selectedMONo].CurrentY;
            int objSize = _mapConfig.MapData.MapMODt[_selectedMONo].Size;
            float lineOffset = 10;
            float boxWidth = 100;
            float boxHeight = 50;
            float margin = 5;
            float fontSize = 10;
            float pointX = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(objX);
            float pointY = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(objY);
            // The transform is already reset, so mirroring is applied by hand. Example: pointX
            // 200, Horizontal set, Width 800 gives drawX 600.
            float drawX = _mapConfig.MapDrawingConfig.Horizontal ? _mapConfig.MapDrawingConfig.MapSize.Width - pointX : pointX;
            float drawY = _mapConfig.MapDrawingConfig.Vertical ? _mapConfig.MapDrawingConfig.MapSize.Height - pointY : pointY;

            using (Pen pen = new Pen(_mapConfig.MapColors.Text))
            {
                using (Brush backBrush = new SolidBrush(_mapConfig.MapColors.ObjInfoBackGround))
                {
                    using (Brush textBrush = new SolidBrush(_mapConfig.MapColors.ObjInfoText))
                    {
                        using (Font font = new Font("MS UI Gothic", fontSize))
                        {
                            g.DrawLine(pen, drawX, drawY, drawX + lineOffset, drawY - lineOffset);
                            g.DrawLine(pen, drawX + lineOffset, drawY - lineOffset, drawX + lineOffset + boxWidth, drawY - lineOffset);
                            g.FillRectangle(backBrush, drawX + lineOffset, drawY - lineOffset - boxHeight, boxWidth, boxHeight);
                            string text = string.Format("X     : {0, 6}mm", objX);
                            // With boxHeight 50, margin 5 and fontSize 10, the three text rows
                            // start at drawY - 55, drawY - 40 and drawY - 25.
                            g.DrawString(text, font, textBrush, drawX + lineOffset, drawY - boxHeight - margin);
                            text = string.Format("Y     : {0, 6}mm", objY);
                            g.DrawString(text, font, textBrush, drawX + lineOffset, drawY - boxHeight + fontSize);
                            text = string.Format("Size : {0, 6}mm", objSize);
                            g.DrawString(text, font, textBrush, drawX + lineOffset, drawY - boxHeight + margin + fontSize * 2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes metre labels along the X axis in screen space. Labels appear every metre at zoom
        /// 5 or more and every 5 m otherwise, and the negative side is limited by the same sine
        /// reach as the tick marks.
        /// </summary>
        protected virtual void DrawMeasureText(Graphics g)
        {
            PointF textPoint = _originalP.GetAreaOriginMoveOffsetPoint();
            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                // Mirrors the origin row by hand and places labels 5 px below it; unmirrored, they
                // sit 17 px above the axis.
                textPoint.Y = _mapConfig.MapDrawingConfig.MapSize.Height - _originalP.GetAreaOriginMoveOffsetPoint().Y + 5;
            }
            else
            {
                textPoint.Y -= 17;
            }
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                textPoint.X = _mapConfig.MapDrawingConfig.MapSize.Width - _originalP.GetAreaOriginMoveOffsetPoint().X - 5;
            }
            else
            {
                textPoint.X -= 4;
            }

            using (Font font = new Font("MS UI Gothic", 10))
            {
                using (Brush brush = new SolidBrush(_mapConfig.MapColors.Text))
                {
                    g.DrawString("0m", font, brush, textPoint);
                    for (int distance = 1000; distance <= _mapConfig.AreaMapConfig.MaxDistance; distance += 1000)
                    {
                        int offset = (int)CalcScale(distance);
                        // Offsets are negated when Horizontal is set so the labels follow the
                        // mirrored axis direction.
                        offset = _mapConfig.MapDrawingConfig.Horizontal ? offset * -1 : offset;
                        if (_mapConfig.MapDrawingConfig.Zoom >= 5)
                        {
                            g.DrawString((distance / 1000).ToString(), font, brush, new PointF(textPoint.X + offset, textPoint.Y));
                        }
                        else if (distance % 5000 == 0)
                        {
                            g.DrawString((distance / 1000).ToString(), font, brush, new PointF(textPoint.X + offset, textPoint.Y));
                        }
                    }
                    for (int distance = 1000; distance <= _mapConfig.AreaMapConfig.MaxDistance * Math.Sin(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)); distance += 1000)
                    {
                        int offset = (int)CalcScale(distance);
                        offset = _mapConfig.MapDrawingConfig.Horizontal ? offset * -1 : offset;
                        if (_mapConfig.MapDrawingConfig.Zoom >= 5)
                        {
                            g.DrawString((distance / 1000).ToString(), font, brush, new PointF(textPoint.X - offset, textPoint.Y));
                        }
                        else if (distance % 5000 == 0)
                        {
                            g.DrawString((distance / 1000).ToString(), font, brush, new PointF(textPoint.X - offset, textPoint.Y));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts polar distance and degree to an offset using MapSize.Width, without origin
        /// offset or zoom. Example: degree 0 gives a pure X offset of distance times the scale.
        /// </summary>
        protected PointF DistanceToPoint(float distance, float degree)
        {
            double scale = _mapConfig.MapDrawingConfig.MapSize.Width / (_mapConfig.AreaMapConfig.MaxDistance * _mapConfig.AreaMapConfig.Scale);
            return new PointF((float)(Math.Cos(DegreeToRadian(degree)) * distance * scale), (float)(Math.Sin(DegreeToRadian(degree)) * distance * scale));
        }

        /// <summary>
        /// Same polar conversion as DistanceToPoint but through CalcScale, so zoom is included; the
        /// result is relative to the origin.
        /// </summary>
        protected PointF DistanceToCalcPoint(float distance, float degree)
        {
            return new PointF(CalcScale((float)Math.Cos(DegreeToRadian(degree)) * distance), CalcScale((float)Math.Sin(DegreeToRadian(degree)) * distance));
        }

        /// <summary>
        /// Absolute pixel point at a given distance and angle from the origin. Example: degree 90
        /// gives an X equal to the origin's (cos 90° is about 0) and a Y shifted by
        /// CalcScale(distance).
        /// </summary>
        protected PointF DistanceToCalcPointFromOriginalP(float distance, float degree)
        {
            return new PointF()
            {
                X = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((float)Math.Cos(DegreeToRadian(degree)) * distance),
                Y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sin(DegreeToRadian(degree)) * distance)
            };
        }

        /// <summary>
        /// Maps a step index to an angle, then to a pixel point: angle = step × res + 90 -
        /// StartOffset × res, with X subtracted and Y added. Example: res 0.25 and StartOffset 540
        /// give startDegree -45, so step 540 lands at 90°, straight along +Y.
        /// </summary>
        protected PointF StepToCalcOffsetFromOriginPoint(int data, int step, float res)
        {
            float startDegree = 90 - _mapConfig.MapDrawingConfig.StartOffset * res;
            return new PointF(_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(data * (float)Math.Cos(DegreeToRadian(step * res + startDegree))),
                              _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(data * (float)Math.Sin(DegreeToRadian(step * res + startDegree))));
        }

        /// <summary>
        /// Pixels per distance unit is MapSize.Height divided by MaxDistance × Scale, then
        /// multiplied by Zoom. Example: a ratio of 0.02 at zoom 1 turns 10000 units into 200 px.
        /// </summary>
        protected float CalcScale(float src)
        {
            float scale = _mapConfig.MapDrawingConfig.MapSize.Height / (_mapConfig.AreaMapConfig.MaxDistance * _mapConfig.AreaMapConfig.Scale);
            return CalcZoom(src * scale);
        }

        protected float CalcZoom(float src)
        {
            return src * _mapConfig.MapDrawingConfig.Zoom;
        }

        /// <summary>
        /// Degrees per step: AreaMapConfig.Angle divided by ActiveStep. A non-positive ActiveStep
        /// returns 0 instead of dividing by zero, which collapses every step onto the start angle.
        /// </summary>
        protected float GetStepResolution()
        {
            if (_mapConfig.MapData.MapDetectorSt.ActiveStep <= 0)
                return 0;

            return _mapConfig.AreaMapConfig.Angle / _mapConfig.MapData.MapDetectorSt.ActiveStep;
        }

        /// <summary>
        /// Example: 90 becomes π/2.
        /// </summary>
        protected double DegreeToRadian(double degree)
        {
            return degree / 180 * Math.PI;
        }

        protected double RadianToDegree(double radian)
        {
            return radian * 180 / Math.PI;
        }

        /// <summary>
        /// Draws one ray per step in the range StartStep to EndStep exclusive, stepping by
        /// LineInterval when DrawStepRange is set, or one ray per entry in ShowStep otherwise.
        /// LineInterval must be positive. An out-of-range index stops the drawing at that step, and
        /// the catch discards the exception.
        /// </summary>
        protected void DrawStepLine(Graphics g, int[] data, Color col)
        {
            try
            {
                using (Pen pen = new Pen(col))
                {
                    if (_mapConfig.MapDrawingConfig.DrawStepRange)
                    {
                        for (int step = _mapConfig.MapDrawingConfig.StartStep; step < _mapConfig.MapDrawingConfig.EndStep; step += _mapConfig.AreaMapConfig.LineInterval)
                        {
                            g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data[step], step, GetStepResolution()));
                        }
                    }
                    else
                    {
                        foreach (int step in _mapConfig.MapDrawingConfig.ShowStep)
                        {
                            g.DrawLine(pen, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data[step], step, GetStepResolution()));
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Draws two echoes per step with the longer ray first, so the shorter one is painted on
        /// top and stays visible. Example: data1 5000 and data2 3000 draw pen1 first, then pen2
        /// over it.
        /// </summary>
        protected void DrawStepLine(Graphics g, int[] data1, int[] data2, Color col1, Color col2)
        {
            try
            {
                using (Pen pen1 = new Pen(col1))
                {
                    using (Pen pen2 = new Pen(col2))
                    {
                        for (int step = _mapConfig.MapDrawingConfig.StartStep; step < _mapConfig.MapDrawingConfig.EndStep; step += _mapConfig.AreaMapConfig.LineInterval)
                        {
                            if (data1[step] > data2[step])
                            {
                                g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data1[step], step, GetStepResolution()));
                                g.DrawLine(pen2, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data2[step], step, GetStepResolution()));
                            }
                            else
                            {
                                g.DrawLine(pen2, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data2[step], step, GetStepResolution()));
                                g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data1[step], step, GetStepResolution()));
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds a polygon starting at the origin with one vertex per step, up to ActiveStep and
        /// stepping by LineInterval, so the closed outline returns to the origin. data must hold at
        /// least ActiveStep entries.
        /// </summary>
        protected void DrawEdgeLine(Graphics g, int[] data, Color color, bool fill)
        {
            try
            {
                using (Pen pen = new Pen(color, 2))
                {
                    using (Brush brush = new SolidBrush(color))
                    {
                        List<PointF> points = new List<PointF>();
                        points.Add(_originalP.GetAreaOriginMoveOffsetPoint());
                        for (int step = 0; step < _mapConfig.MapData.MapDetectorSt.ActiveStep; step += _mapConfig.AreaMapConfig.LineInterval)
                        {
                            points.Add(StepToCalcOffsetFromOriginPoint(data[step], step, GetStepResolution()));
                        }

                        // With a non-positive ActiveStep only the origin is in the list, and
                        // nothing is drawn.
                        if (points.Count > 1)
                        {
                            if (fill)
                            {
                                g.FillPolygon(brush, points.ToArray());
                            }
                            else
                            {
                                g.DrawPolygon(pen, points.ToArray());
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Draws a polygon from ready-made pixel points, using a 1 px pen where the step-based
        /// overload uses 2 px; any exception from GDI+ is discarded.
        /// </summary>
        protected void DrawEdgeLine(Graphics g, PointF[] point, Color col, bool fill)
        {
            try
            {
                using (Pen pen = new Pen(col))
                {
                    using (Brush brush = new SolidBrush(col))
                    {
                        if (fill)
                        {
                            g.FillPolygon(brush, point);
                        }
                        else
                        {
                            g.DrawPolygon(pen, point);
                        }
                    }
                }
            }
            catch { }
        }

        private bool IsContainPointAtEllipse(PointF po, PointF center, float radius)
        {
            // Compares squared distances to avoid a square root; a point exactly on the circle
            // counts as inside.
            return Math.Pow(center.X - po.X, 2) + Math.Pow(center.Y - po.Y, 2) <= Math.Pow(radius, 2);
        }

        /// <summary>
        /// Copies layout values from _mapConfig into _mapPointConfig. OriginType 1 puts the origin
        /// a tenth of the width from the left, other values put it at the centre, and Y is always a
        /// tenth of the height. Example: width 800 gives 80 or 400.
        /// </summary>
        protected void UpdateAreaPointConfigure()
        {
            if (_mapConfig.AreaMapConfig.OriginType == 1)
            {
                _mapPointConfig._areaOriginOffsetX = _mapConfig.MapDrawingConfig.MapSize.Width / 10;
            }
            else
            {
                _mapPointConfig._areaOriginOffsetX = _mapConfig.MapDrawingConfig.MapSize.Width / 2;
            }
            _mapPointConfig._areaOriginOffsetY = _mapConfig.MapDrawingConfig.MapSize.Height / 10;
            // Move offsets, zoom, MaxDistance and Scale are copied so MapPoint computations use
            // the same values as CalcScale for this frame.
            _mapPointConfig._moveOffsetX = _mapConfig.MapDrawingConfig.OffsetX;
            _mapPointConfig._moveOffsetY = _mapConfig.MapDrawingConfig.OffsetY;
            _mapPointConfig._zoom = _mapConfig.MapDrawingConfig.Zoom;
            _mapPointConfig._mapWidth = _mapConfig.MapDrawingConfig.MapSize.Height;
            _mapPointConfig._maxDistance = _mapConfig.AreaMapConfig.MaxDistance;
            _mapPointConfig._scale = _mapConfig.AreaMapConfig.Scale;
        }
    }
}
