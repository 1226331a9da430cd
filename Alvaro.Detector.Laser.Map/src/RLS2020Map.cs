/*
 * Renders a top-down map of a scanning distance sensor onto a System.Drawing Graphics. It draws
 * the background, guide lines and arcs, masking cells, measured scan rays or outlines, detection
 * and initial areas, area boundary lines, detected objects, tick marks and finally text overlays.
 * GetAreaBmp is the entry point for each frame: it takes a fresh MapConfigure, recomputes the
 * origin and offset settings in _mapPointConfig, converts the pointer position into map space,
 * applies the vertical and horizontal mirror transforms, and then calls the Draw methods back to
 * front in a fixed order. Data lengths become pixels through CalcScale, and angular steps become
 * points through StepToCalcOffsetFromOriginPoint, both measured from _originalP. DrawObject
 * records which object lies under the pointer, and DrawText, which runs after the transform is
 * reset, uses that index to label the object.
 */
using Alvaro.Utils.Converter;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// Holds map state between frames: the current configuration, the origin point, the pointer
    /// point in map coordinates and the index of the object under the pointer. Every drawing helper
    /// reads _mapConfig directly, so the configuration passed to GetAreaBmp decides all colors,
    /// flags and data for that frame. Most Draw methods are virtual, so a derived map can replace a
    /// single layer while keeping the call order in GetAreaBmp.
    /// </summary>
    public class RLS2020Map
    {
        /// <summary>
        /// UpdateAreaPointConfigure copies origin offsets, pan offsets, zoom, height, range and
        /// scale into this field from _mapConfig. The CurrentPoint setter subtracts its offsets,
        /// and both MapPoint fields are built with it.
        /// </summary>
        protected MapPointConfigure _mapPointConfig;

        /// <summary>
        /// Pointer position converted into map coordinates by the CurrentPoint setter. DrawObject
        /// hit-tests each object circle against it.
        /// </summary>
        protected MapPoint _currentPoint;
        /// <summary>
        /// Point built from map coordinate (0,0). Its GetAreaOriginMoveOffsetPoint result is the
        /// screen position that rays, arcs, polygons and ticks in this class start from.
        /// </summary>
        protected MapPoint _originalP;

        /// <summary>
        /// Replaced on each GetAreaBmp call. The Draw methods read flags, colors, sizes and
        /// measurement data from it.
        /// </summary>
        protected MapConfigure _mapConfig;

        /// <summary>
        /// Index into MapData.MapMODt of the object under the pointer, or -1 when there is none.
        /// Only DrawObject resets and sets it; DrawText and DrawSelectedObjectInformation read it.
        /// </summary>
        int _selectedMONo = -1;

        /// <summary>
        /// Write-only conversion from a screen pixel to map coordinates, the inverse of the
        /// mirroring that GetAreaBmp applies to the Graphics. It must be assigned after
        /// UpdateAreaPointConfigure, because it subtracts offsets taken from _mapPointConfig.
        /// </summary>
        protected Point CurrentPoint
        {
            set
            {
                // Starts from an empty point. Each axis is filled independently below, according
                // to its own mirror flag.
                PointF tempF = new PointF();

                // With vertical mirroring the drawing is flipped top to bottom, so the pointer Y
                // is measured from the bottom edge. A map height of 600 and pointer Y of 100 gives
                // 500.
                if (_mapConfig.MapDrawingConfig.Vertical)
                {
                    tempF.Y = _mapConfig.MapDrawingConfig.MapSize.Height - value.Y;
                }
                else
                {
                    tempF.Y = value.Y;
                }
                // Same mirroring on the X axis, measured against the map width instead of the
                // height.
                if (_mapConfig.MapDrawingConfig.Horizontal)
                {
                    tempF.X = _mapConfig.MapDrawingConfig.MapSize.Width - value.X;
                }
                else
                {
                    tempF.X = value.X;
                }
                // Removes the pan offset and the area origin offset so the result is relative to
                // the sensor origin. Example: width 800, no horizontal mirror, OriginType other
                // than 1 and no pan give an origin offset of 400, so pointer X 450 becomes 50.
                this._currentPoint = new MapPoint(
                    new PointF(tempF.X - this._mapPointConfig._moveOffsetX - this._mapPointConfig._areaOriginOffsetX,
                        tempF.Y - this._mapPointConfig._moveOffsetY - this._mapPointConfig._areaOriginOffsetY),
                    this._mapPointConfig, true);
            }
        }


        /// <summary>
        /// Stores the caller's configuration, derives the point settings from it and creates the
        /// origin point. GetAreaBmp later refreshes the configuration and point settings for every
        /// frame.
        /// </summary>
        public RLS2020Map(MapConfigure mapConfig)
        {
            this._mapConfig = new MapConfigure();
            this._mapConfig = mapConfig;
            this._mapPointConfig = new MapPointConfigure();

            // Must run before _originalP is created, because that point is built from
            // _mapPointConfig and needs the offsets already filled in.
            this.UpdateAreaPointConfigure();

            // The origin is map coordinate (0,0); every drawn element is placed relative to the
            // screen position this point reports.
            this._originalP = new MapPoint(new Point(0, 0), this._mapPointConfig, true);

            // No object is selected until DrawObject finds one under the pointer.
            this._selectedMONo = -1;
        }

        /// <summary>
        /// Draws a complete frame, and the order of steps matters. Configuration comes first, then
        /// point settings, then pointer conversion, then the mirror transforms. Layers follow from
        /// back to front so later ones cover earlier ones, and the transform is reset before text
        /// so labels read normally. The mapConfig passed in replaces the stored one and stays in
        /// use until the next call.
        /// </summary>
        public virtual void GetAreaBmp(Graphics g, MapConfigure mapConfig)
        {
            this._mapConfig = mapConfig;

            // Refreshes origin offsets, pan, zoom and scale from the new configuration before
            // anything is measured against them.
            this.UpdateAreaPointConfigure();

            // Converts the pointer held in the configuration into map space for the hit test in
            // DrawObject.
            this.CurrentPoint = this._mapConfig.CurrentPoint;

            // Graphics is a reference type, so g1 is the same object as g. The transforms applied
            // to g below therefore also apply to every drawing made through g1.
            Graphics g1 = g;

            // Flips the picture top to bottom. With the default prepend order, a point is first
            // translated by minus the height and then scaled by -1, so a drawn y ends up at height
            // minus y. With height 600, y 60 appears at 540. The CurrentPoint setter applies the
            // same mapping to the pointer.
            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                g.ScaleTransform(1.0f, -1.0f);
                g.TranslateTransform(0.0f, (float)(_mapConfig.MapDrawingConfig.MapSize.Height * -1));
            }
            // Same flip left to right against the width. Both flips can be active together.
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                g.ScaleTransform(-1.0f, 1.0f);
                g.TranslateTransform((float)(_mapConfig.MapDrawingConfig.MapSize.Width * -1), 0);
            }
            // The background is filled in mirrored space, but it covers the whole map rectangle,
            // so the flip has no visible effect on it.
            using (Brush brush1 = new SolidBrush(_mapConfig.MapColors.BackGround))
            {
                g1.FillRectangle(brush1, 0, 0, _mapConfig.MapDrawingConfig.MapSize.Width, _mapConfig.MapDrawingConfig.MapSize.Height);
            }
            if (_mapConfig.MapDrawingConfig.ShowSupportLine)
            {
                this.DrawSupportLine(g1);
            }
            // Masking cells are drawn only when both the display flag and the data's own Enable
            // flag are set.
            if (_mapConfig.MapDrawingConfig.ShowMaskingArea)
            {
                if (_mapConfig.MapData.MapMaskingDt.Enable)
                {
                    this.DrawMaskingArea(g1);
                }
            }
            if (_mapConfig.MapDrawingConfig.ShowScanArea)
            {
                this.DrawScanArea(g1);
            }
            if (_mapConfig.MapDrawingConfig.ShowDetectionArea)
            {
                this.DrawDetectionArea(g1);
            }
            if (_mapConfig.MapDrawingConfig.ShowInitialArea)
            {
                this.DrawInitialArea(g1);
            }
            // Drawn here, before level data and area lines, and again after them, which leaves the
            // line on top of the area boundary.
            this.DrawNonDetectLine(g1);
            if (_mapConfig.MapDrawingConfig.ShowLevelData)
            {
                // Any exception from level drawing is swallowed so the remaining layers are still
                // drawn. One example is a SecondLevel array longer than FirstLevel, which makes
                // CopyTo throw.
                try
                {
                    this.DrawLevelData(g1);
                }
                catch
                {
                }
            }
            if (_mapConfig.MapDrawingConfig.ShowAreaLine)
            {
                this.DrawAreaLine(g1);
            }
            // Second pass of the non-detection line, so it lies over anything DrawLevelData and
            // DrawAreaLine painted.
            this.DrawNonDetectLine(g1);

            // DrawObject is also where the selected object is found. When this flag is off,
            // _selectedMONo keeps the value from the last frame that ran DrawObject.
            if (_mapConfig.MapDrawingConfig.ShowDetectObject)
            {
                this.DrawObject(g1);
            }
            // Tick marks are drawn last in map space, so they lie over the objects.
            this.DrawMeasureLine(g1);

            // Text is drawn in unmirrored device coordinates. DrawMeasureText and
            // DrawSelectedObjectInformation apply the mirroring to their positions themselves.
            g1.ResetTransform();
            this.DrawText(g1);

        }

        /// <summary>
        /// Draws the guide lines: three rays along the edges and centre of the scan fan, concentric
        /// range arcs in metres or feet, and a range square in front of the sensor when the area is
        /// square.
        /// </summary>
        protected virtual void DrawSupportLine(Graphics g)
        {
            using (Pen pen1 = new Pen(_mapConfig.MapColors.SupportLine))
            {
                // Ray angles are measured from the map X axis. Subtracting StartDegree and
                // EndDegree from 90 turns the configured scan limits into the two edges of the
                // fan; the third ray, at 90, points straight along the Y axis.
                g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 90 - _mapConfig.AreaMapConfig.StartDegree));
                g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 90 - _mapConfig.AreaMapConfig.EndDegree));
                g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 90));

                // Meter mode spaces arcs every 5000 data units; DrawMeasureText labels that
                // spacing as 5 m, since it shows i / 1000.
                if (_mapConfig.MapDrawingConfig.IsMeter)
                {
                    // With MaxDistance 30000 this loop gives six arcs, at 5000, 10000, 15000,
                    // 20000, 25000 and 30000.
                    for (int i = 5000; i <= _mapConfig.AreaMapConfig.MaxDistance; i += 5000)
                    {
                        // The bounding square is centred on the origin, with a side of twice the
                        // scaled radius. The start angle follows EndDegree and the sweep is a
                        // fixed value.
                        g.DrawArc(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(i),
                                     _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(i),
                                    CalcScale(i * 2),
                                    CalcScale(i * 2),
                                    90 - _mapConfig.AreaMapConfig.EndDegree,
                                    (float)94.75);
                    }
                }
                else
                {
                    // One arc every 15 feet as counted by UnitConverter. The loop limit is
                    // MaxDistance divided by 1000 and converted to feet.
                    for (int i = 15; i <= UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000.0); i = i + 15)
                    {
                        // Each radius is converted from feet back to data units before scaling. In
                        // this branch the start angle is EndDegree minus StartDegree and the sweep
                        // is StartDegree.
                        g.DrawArc(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000)),
                                     _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000)),
                                    CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000 * 2)),
                                    CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000 * 2)),
                                    (float)((_mapConfig.AreaMapConfig.EndDegree - _mapConfig.AreaMapConfig.StartDegree)),
                                    (float)(_mapConfig.AreaMapConfig.StartDegree));
                    }
                }
                //draw a rectangular at front of optical sensor
                if (_mapConfig.MapData.MapDetectorSt.AreaShape == AREA_SHAPE.SQUARE)
                {
                    float x = _originalP.GetAreaOriginMoveOffsetPoint().X;//start of X-axis; left-top corner 
                    float y = _originalP.GetAreaOriginMoveOffsetPoint().Y;//start of Y-axis; left-top corner 
                    // Width and height both equal the scaled MaxDistance, so the square spans the
                    // full range along +X and +Y from the origin before mirroring.
                    float width = CalcScale(_mapConfig.AreaMapConfig.MaxDistance);
                    float height = CalcScale(_mapConfig.AreaMapConfig.MaxDistance);
                    g.DrawRectangle(pen1, x, y, width, height);
                }
            }
        }

        /// <summary>
        /// Marks each configured enhanced step with a red ray of fixed data length 45000, whatever
        /// was measured at that step. Nothing is drawn when EnhancedStep is null.
        /// </summary>
        protected virtual void DrawEnhancedStepLine(Graphics g)
        {
            if (_mapConfig.MapDrawingConfig.EnhancedStep != null)
            {
                using (Pen pen1 = new Pen(Color.Red))
                {
                    foreach (int s in _mapConfig.MapDrawingConfig.EnhancedStep)
                    {
                        // The step resolution is recalculated for each ray from Angle and
                        // ActiveStep.
                        g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(45000, s, GetStepResolution()));
                    }
                }
            }
        }
        /// <summary>
        /// Draws the measured scan. In multi-layer mode each enabled layer is outlined in its own
        /// color. Otherwise one distance array of the current layer is chosen and drawn either as
        /// rays or as an outline.
        /// </summary>
        protected virtual void DrawScanArea(Graphics g)
        {
            if (_mapConfig.MapDrawingConfig.ShowMultiLayer)
            {
                // Layers 0 to 3 are read by position, so MapMeasureDt is expected to hold at least
                // four entries. A null entry only skips that layer.
                if (_mapConfig.MapData != null && _mapConfig.MapData.MapMeasureDt != null)
                {
                    if (_mapConfig.MapDrawingConfig.ShowLayer1 && _mapConfig.MapData.MapMeasureDt[0] != null)
                        this.DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt[0].Distance, _mapConfig.MapColors.ScanAreaLayer1, false);

                    if (_mapConfig.MapDrawingConfig.ShowLayer2 && _mapConfig.MapData.MapMeasureDt[1] != null)
                        this.DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt[1].Distance, _mapConfig.MapColors.ScanAreaLayer2, false);

                    if (_mapConfig.MapDrawingConfig.ShowLayer3 && _mapConfig.MapData.MapMeasureDt[2] != null)
                        this.DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt[2].Distance, _mapConfig.MapColors.ScanAreaLayer3, false);

                    if (_mapConfig.MapDrawingConfig.ShowLayer4 && _mapConfig.MapData.MapMeasureDt[3] != null)
                        this.DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt[3].Distance, _mapConfig.MapColors.ScanAreaLayer4, false);
                }

                // In multi-layer mode, red rays at the enhanced steps, drawn at each layer's own
                // measured distance, appear only when the combined first/second echo view is off.
                if (!_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                {
                    if (_mapConfig.MapDrawingConfig.EnhancedStep != null)
                    {
                        try
                        {
                            using (Pen pen1 = new Pen(Color.Red))
                            {
                                foreach (int s in _mapConfig.MapDrawingConfig.EnhancedStep)
                                {
                                    // These lines index every layer by the enhanced step without the
                                    // null or length guards used above; a missing layer or step ends
                                    // these lines in the catch below, and the rest of the map is drawn.
                                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(_mapConfig.MapData.MapMeasureDt[0].Distance[s], s, GetStepResolution()));
                                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(_mapConfig.MapData.MapMeasureDt[1].Distance[s], s, GetStepResolution()));
                                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(_mapConfig.MapData.MapMeasureDt[2].Distance[s], s, GetStepResolution()));
                                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(_mapConfig.MapData.MapMeasureDt[3].Distance[s], s, GetStepResolution()));
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            else
            {
                // temp receives a copy of the chosen distance array, and drawColor the color that
                // goes with it.
                int[] temp;
                Color drawColor = new Color();

                // The first echo alone is chosen only while the combined view is off. If both
                // flags are set, the later branches decide which array is drawn.
                if (_mapConfig.MapDrawingConfig.ShowFirstEcho && !_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                {
                    temp = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.Length];
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.CopyTo(temp, 0);
                    drawColor = _mapConfig.MapColors.ScanArea;
                }
                else if (_mapConfig.MapDrawingConfig.ShowSecondEcho)
                {
                    temp = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.Length];
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.CopyTo(temp, 0);
                    drawColor = _mapConfig.MapColors.SecondDistance;
                }
                else if (_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                {
                    // In the combined view the fixed-length enhanced step rays are drawn first, so
                    // the scan rays lie over them.
                    DrawEnhancedStepLine(g);

                    // Draws first and second distances together, step by step. The method then
                    // returns, because the single-array drawing below does not apply.
                    if (_mapConfig.MapDrawingConfig.DrawBoth)
                    {
                        // Draw both first and second data

                        this.DrawStepLine(g, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance, _mapConfig.MapColors.ScanArea, _mapConfig.MapColors.SecondDistance);

                        return;
                    }
                    else
                    {
                        // Draw one of first or second data

                        if (_mapConfig.MapDrawingConfig.ShowFirstEcho)
                        {
                            // When only one echo is drawn, ShowFirstEcho picks first or second
                            // here and is then inverted in the configuration. The next frame drawn
                            // from that configuration therefore shows the other echo.
                            temp = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.Length];
                            _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.CopyTo(temp, 0);
                            drawColor = _mapConfig.MapColors.ScanArea;
                        }
                        else
                        {
                            temp = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.Length];
                            _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.CopyTo(temp, 0);
                            drawColor = _mapConfig.MapColors.SecondDistance;
                        }

                        //'toggle draw data for next place.
                        _mapConfig.MapDrawingConfig.ShowFirstEcho = !_mapConfig.MapDrawingConfig.ShowFirstEcho;
                    }
                }
                else
                {
                    // With no echo flag set, the plain Distance array of the current layer is
                    // drawn in the ScanArea color.
                    temp = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Length];
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.CopyTo(temp, 0);
                    drawColor = _mapConfig.MapColors.ScanArea;
                }

                // An empty array leaves nothing to draw, so the step and outline code below never
                // sees zero-length data.
                if (temp.Length == 0)
                    return;

                // ScanAreaDrawStep draws one ray per step; otherwise the scan is drawn as a closed
                // outline.
                if (_mapConfig.MapDrawingConfig.ScanAreaDrawStep)
                {
                    // Level-colored rays replace the plain rays when level data is shown without
                    // its edge outline.
                    if (_mapConfig.MapDrawingConfig.ShowLevelData && !_mapConfig.MapDrawingConfig.ShowLevelEdge)
                    {
                        for (int i = 0; i < temp.Length; i++)
                        {
                            // The color comes from the first-echo level: level 0 gives (0,255,255)
                            // and level 255 gives (255,255,0), shading from cyan to yellow. Levels
                            // must lie between 0 and 255, because Color.FromArgb rejects
                            // components outside that range. FirstLevel must also be at least as
                            // long as temp.
                            using (Pen pen1 = new Pen(Color.FromArgb(255, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel[i], 255, 255 - _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel[i])))
                            {
                                g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(temp[i], i, GetStepResolution()));
                            }
                        }
                    }
                    else
                    {
                        // DrawStepLine takes its steps either from StartStep..EndStep or from
                        // ShowStep, depending on DrawStepRange.
                        this.DrawStepLine(g, temp, drawColor);

                        if (!_mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                        {
                            if (_mapConfig.MapDrawingConfig.EnhancedStep != null)
                            {
                                using (Pen pen1 = new Pen(Color.Red))
                                {
                                    foreach (int s in _mapConfig.MapDrawingConfig.EnhancedStep)
                                    {
                                        // Enhanced steps index temp directly, so each one must be
                                        // a valid step index of the chosen array.
                                        g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(temp[s], s, GetStepResolution()));
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {

                    // The outline uses the ScanArea color whatever echo array was chosen;
                    // drawColor is not used on this path.
                    this.DrawEdgeLine(g, temp, _mapConfig.MapColors.ScanArea, false);
                }
            }
        }
        /// <summary>
        /// Turns signal levels into pseudo-distances and outlines them like a scan. Level 255 maps
        /// to MaxDistance. With MaxDistance 30000, a level of 128 gives 128 * 30000 / 255 = 15058
        /// after integer division. Nothing is drawn unless a level flag is set and ShowLevelEdge is
        /// on.
        /// </summary>
        protected virtual void DrawLevelData(Graphics g)
        {
            // The buffer is sized from FirstLevel even when SecondLevel is copied into it, so
            // SecondLevel must not be the longer array.
            int[] tempLevel = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel.Length];

            if (_mapConfig.MapDrawingConfig.ShowFirstLevel)
            {
                _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel.CopyTo(tempLevel, 0);
            }
            else if (_mapConfig.MapDrawingConfig.ShowSecondLevel)
            {
                _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondLevel.CopyTo(tempLevel, 0);
            }
            else
            {
                return;
            }

            // The multiplication happens before the division by 255, so precision is kept until
            // the final integer truncation.
            for (int i = 0; i < tempLevel.Length; i++)
            {
                tempLevel[i] = tempLevel[i] * _mapConfig.AreaMapConfig.MaxDistance / 255;
            }

            if (_mapConfig.MapDrawingConfig.ShowLevelEdge)
            {
                this.DrawEdgeLine(g, tempLevel, _mapConfig.MapColors.Level, false);
            }
        }
        protected virtual void DrawDetectionArea(Graphics g)
        {
            // Any exception, such as a Distance array shorter than DetectionArea, is swallowed,
            // and the detection area is left out of this frame.
            try
            {
                // A value of 0 selects step rays clipped to the measurement. Any other value
                // selects an outline of the raw detection area.
                if (_mapConfig.MapDrawingConfig.DetectionAreaDrawStep == 0)
                {
                    int[] temp = new int[_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea.Length];

                    // Each ray uses the smaller of detection area and measured distance. A
                    // detection value of 5000 with a measured distance of 3200 gives 3200.
                    for (int i = 0; i < temp.Length; i++)
                    {
                        if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea[i] > _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance[i])
                            temp[i] = _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance[i];
                        else
                            temp[i] = _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea[i];
                    }
                    this.DrawStepLine(g, temp, _mapConfig.MapColors.DetectionArea);
                }
                else
                {
                    this.DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea, _mapConfig.MapColors.DetectionArea, false);
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Outlines the initial area of the current layer, but only when that array exists.
        /// </summary>
        protected virtual void DrawInitialArea(Graphics g)
        {
            if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea != null)
            {
                this.DrawEdgeLine(g, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea, _mapConfig.MapColors.InitialArea, false);
            }
        }
        /// <summary>
        /// Fills masking cells, walking the grid row by row. Cells equal to 0x0F are skipped. Other
        /// cells take the color of the first CellColor entry whose Flag matches, and a run of equal
        /// neighbouring cells in a row is filled as one rectangle. A cell whose value matches no
        /// color entry stays unfilled.
        /// </summary>
        protected virtual void DrawMaskingArea(Graphics g)
        {
            // Side of one cell in data units. The same value is used for rows and columns, so
            // cells are square.
            float tempUnit = _mapConfig.MaskingMapConfig.MaskingSize;

            for (int i = 0; i < _mapConfig.MaskingMapConfig.TotalBlockRow; i++)
            {
                for (int j = 0; j < _mapConfig.MaskingMapConfig.TotalBlockClumn; j++)
                {
                    if (_mapConfig.MapData.MapMaskingDt.MaskData[i, j] == 0x0F)
                        continue;

                    foreach (MaskingCellColor color in _mapConfig.MapColors.CellColor)
                    {
                        if (color.Flag == _mapConfig.MapData.MapMaskingDt.MaskData[i, j])
                        {
                            // Extends the run to the right while the next column has the same
                            // flag. dataIndex stops at the first differing column or at the end of
                            // the row.
                            int dataIndex = j + 1;

                            while (dataIndex < _mapConfig.MaskingMapConfig.TotalBlockClumn)
                            {
                                if (color.Flag == _mapConfig.MapData.MapMaskingDt.MaskData[i, dataIndex])
                                {

                                }
                                else
                                    break;

                                dataIndex += 1;
                            }

                            // Steps back to the last column of the run. Example: a row of flags
                            // 2,2,2,5 starting at column 0 stops at column 3 and backs up to 2, so
                            // one rectangle three cells wide is filled.
                            dataIndex -= 1;

                            // Columns are shifted left by OffsetBlockRow cells and rows up by
                            // OffsetBlockColumn cells. Cell (0,0) therefore lies that many cells
                            // before the origin on each axis.
                            float x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(j * tempUnit + tempUnit * _mapConfig.MaskingMapConfig.OffsetBlockRow * -1);//start of X-axis; left-top corner 
                            float y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(i * tempUnit + tempUnit * _mapConfig.MaskingMapConfig.OffsetBlockColumn * -1);//start of Y-axis; left-top corner 

                            // The width covers the whole run, dataIndex - j + 1 cells; the height
                            // is one cell.
                            g.FillRectangle(new SolidBrush(color.Col), new RectangleF(new PointF(x, y), new SizeF(CalcScale(tempUnit * (dataIndex - j + 1)), CalcScale(tempUnit))));

                            // Continues after the run: the for loop's j++ moves to the first
                            // column past it, and break ends the color search for this cell.
                            j = dataIndex;
                            break;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Draws a light-gray grid aligned with the masking cells, spaced more coarsely at low
        /// zoom. Zoom below 1.5 draws a line every 10 cells, zoom below 5 every 5 cells, and higher
        /// zoom every cell. With MaskingSize 100 at zoom 1, lines fall every 1000 data units.
        /// </summary>
        protected virtual void DrawSupportMaskingLine(Graphics g)
        {
            int tempLineInterval = 1;

            // Extent of the grid behind and beside the origin, in data units, computed from the
            // offset cell counts.
            int tempRows = _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockRow;
            int tempCol = _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockColumn;

            if (_mapConfig.MapDrawingConfig.Zoom < 1.5)
            {
                tempLineInterval = 10;
            }
            else if (_mapConfig.MapDrawingConfig.Zoom < 5)
            {
                tempLineInterval = 5;
            }

            using (Pen pen1 = new Pen(Color.LightGray))
            {
                // At the coarsest interval, the left border at -tempCol and the top border at
                // -tempRows are drawn as separate lines.
                if (tempLineInterval == 10)
                {
                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(tempCol), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.AreaMapConfig.MaxDistance),
                             _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(tempCol), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(tempRows));

                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(tempCol), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(tempRows),
                            _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(tempRows));
                }
                // Each pass draws a horizontal and a vertical line at distance i on the positive
                // side of the origin. While i is within OffsetBlockRow cells, mirrored lines are
                // also drawn on the negative side.
                for (int i = 0; i <= _mapConfig.AreaMapConfig.MaxDistance; i = i + _mapConfig.MaskingMapConfig.MaskingSize * tempLineInterval)
                {
                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(tempCol), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(i),
                                     _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(i));

                    if (i <= _mapConfig.MaskingMapConfig.OffsetBlockRow * _mapConfig.MaskingMapConfig.MaskingSize)
                    {
                        g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(tempCol), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(i),
                                    _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(i));
                    }

                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(i), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(tempRows),
                                    _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(i), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.AreaMapConfig.MaxDistance));

                    if (i <= _mapConfig.MaskingMapConfig.OffsetBlockRow * _mapConfig.MaskingMapConfig.MaskingSize)
                    {
                        g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(i), _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.AreaMapConfig.MaxDistance),
                                        _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(i), _originalP.GetAreaOriginMoveOffsetPoint().Y- CalcScale(tempRows));
                    }
                }
            }
        }
        /// <summary>
        /// Draws the area boundary set by AreaLineH and AreaLineV with a 2-pixel pen. For an
        /// arc-shaped area whose corner lies outside the range circle, the corner is replaced by an
        /// arc of radius MaxDistance. Each boundary line also gets an extension on the far side of
        /// the origin, sized by the tangent of EndDegree minus 90.
        /// </summary>
        protected virtual void DrawAreaLine(Graphics g)
        {
            using (Pen pen1 = new Pen(_mapConfig.MapColors.AreaLine, 2))
            {
                if (_mapConfig.MapData.MapDetectorSt.AreaShape == AREA_SHAPE.ARC)
                {
                    // temp1 is the angle in degrees at which the range circle meets the line x =
                    // AreaLineH. temp2 is the angle at which a circle meets y = AreaLineV, using
                    // the detector's own MaxDistance. When either ratio exceeds 1, Math.Acos
                    // returns NaN, the test below is false, and the plain rectangle is drawn.
                    float temp1 = (float)(Math.Acos(_mapConfig.MapData.MapDetectorSt.AreaLineH / (double)_mapConfig.AreaMapConfig.MaxDistance) * 180 / Math.PI);
                    float temp2 = (float)(Math.Acos(_mapConfig.MapData.MapDetectorSt.AreaLineV / (double)_mapConfig.MapData.MapDetectorSt.MaxDistance) * 180 / Math.PI);

                    // Positive only when the corner (H, V) lies outside the circle. Example:
                    // MaxDistance 10000 with H = V = 9000 gives about 25.84 degrees each, leaving
                    // an arc of about 38.3 degrees. H = 8000 and V = 6000 sum to exactly 90, so no
                    // arc is drawn.
                    if (90.0f - temp1 - temp2 > 0)
                    {
                        // The arc starts at the angle where the circle meets x = H and sweeps to
                        // the angle where it meets y = V.
                        g.DrawArc(pen1,_originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.AreaMapConfig.MaxDistance), _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.AreaMapConfig.MaxDistance),
                            CalcScale(_mapConfig.AreaMapConfig.MaxDistance * 2), CalcScale(_mapConfig.AreaMapConfig.MaxDistance * 2), temp1, 90 - temp1 - temp2);

                        // The horizontal line at y = V runs only as far as the circle, ending at x
                        // = sqrt(MaxDistance^2 - V^2).
                        float tempX = (float)Math.Sqrt(Math.Pow(_mapConfig.AreaMapConfig.MaxDistance, 2) - Math.Pow(_mapConfig.MapData.MapDetectorSt.AreaLineV, 2));
                        float tempY = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV);

                        g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X, tempY, _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(tempX), tempY);
                        // Extension on the negative X side of the origin, of length V times
                        // tan(EndDegree - 90). With EndDegree 135 the extension equals V.
                        g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X, tempY, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90))), tempY);

                        // Same construction for the vertical line at x = H, which runs to y =
                        // sqrt(MaxDistance^2 - H^2).
                        tempX = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH);
                        tempY = (float)Math.Sqrt(Math.Pow(_mapConfig.AreaMapConfig.MaxDistance, 2) - Math.Pow(_mapConfig.MapData.MapDetectorSt.AreaLineH, 2));

                        g.DrawLine(pen1, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(tempY));
                        g.DrawLine(pen1, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90))));
                    }
                    else
                    {
                        // Corner inside the circle: the two lines meet at (H, V) and form a plain
                        // rectangle with the axes, plus the same extensions.
                        float tempY = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV);

                        g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X, tempY, _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH), tempY);
                        g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X, tempY, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90))), tempY);

                        float tempX = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH);
                        g.DrawLine(pen1, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV));
                        g.DrawLine(pen1, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90))));
                    }
                }
                else
                {
                    // Square areas use the same rectangle as the arc case, without any arc.
                    float tempY = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV);

                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X, tempY, _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH), tempY);
                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X, tempY, _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90))), tempY);

                    float tempX = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH);
                    g.DrawLine(pen1, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineV));
                    g.DrawLine(pen1, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y, tempX, _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale(_mapConfig.MapData.MapDetectorSt.AreaLineH * (float)Math.Tan(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90))));
                }
            }
        }
        /// <summary>
        /// Draws axis lines and tick marks along +X, -X and +Y from the origin in the measure
        /// color, in metres or feet. Major ticks are 10 pixels long and minor ticks 6 pixels; these
        /// lengths are fixed and not affected by zoom.
        /// </summary>
        protected virtual void DrawMeasureLine(Graphics g)
        {
            using (Pen pen1 = new Pen(_mapConfig.MapColors.MeasureLine))
            {
                if (_mapConfig.MapDrawingConfig.ShowMeasure)
                {
                    // Axis lines at 0 and 90 degrees, each the full range long. A third line runs
                    // back along -X as far as the masking grid extends.
                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 0));
                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint(), DistanceToCalcPointFromOriginalP(_mapConfig.AreaMapConfig.MaxDistance, 90));

                    float tempY = CalcScale(_mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockColumn);

                    g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X, _originalP.GetAreaOriginMoveOffsetPoint().Y, _originalP.GetAreaOriginMoveOffsetPoint().X - tempY, _originalP.GetAreaOriginMoveOffsetPoint().Y);
                }

                if (_mapConfig.MapDrawingConfig.IsMeter)
                {
                    // One tick per 1000 data units, with a longer tick on multiples of 5000.
                    for (int i = 0; i <= _mapConfig.AreaMapConfig.MaxDistance; i = i + 1000)
                    {
                        float x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(i);

                        if (i % 5000 == 0)
                        {
                            g.DrawLine(pen1, x, _originalP.GetAreaOriginMoveOffsetPoint().Y + 5, x, _originalP.GetAreaOriginMoveOffsetPoint().Y - 5);
                        }
                        else
                        {
                            g.DrawLine(pen1, x, _originalP.GetAreaOriginMoveOffsetPoint().Y + 3, x, _originalP.GetAreaOriginMoveOffsetPoint().Y - 3);

                        }
                    }

                    // The -X side only reaches the projection of the range on the far fan edge.
                    // MaxDistance 30000 with EndDegree 135 gives 30000 * sin 45 ≈ 21213, so ticks
                    // stop at 21000.
                    for (int i = 1000; i <= _mapConfig.AreaMapConfig.MaxDistance * Math.Sin(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)); i = i + 1000)
                    {
                        float x = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(i);

                        if (i % 5000 == 0)
                        {
                            g.DrawLine(pen1, x, _originalP.GetAreaOriginMoveOffsetPoint().Y + 5, x, _originalP.GetAreaOriginMoveOffsetPoint().Y - 5);
                        }
                        else
                        {
                            g.DrawLine(pen1, x, _originalP.GetAreaOriginMoveOffsetPoint().Y  + 3, x, _originalP.GetAreaOriginMoveOffsetPoint().Y -  3);

                        }
                    }

                    for (int i = 0; i <= _mapConfig.AreaMapConfig.MaxDistance; i = i + 1000)
                    {
                        float y =  _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(i);

                        if (i % 5000 == 0)
                        {
                            g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X + 5, y, _originalP.GetAreaOriginMoveOffsetPoint().X - 5, y);
                        }
                        else
                        {
                            g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X + 3, y, _originalP.GetAreaOriginMoveOffsetPoint().X - 3, y);

                        }
                    }
                }
                else
                {

                    // One tick every 5 feet, longer on multiples of 15, with each position
                    // converted from feet back to data units before scaling.
                    for (int i = 0; i <= UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000.0); i = i + 5)
                    {
                        float x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000));

                        if (i % 15 == 0)
                        {
                            g.DrawLine(pen1, x, _originalP.GetAreaOriginMoveOffsetPoint().Y + 5, x, _originalP.GetAreaOriginMoveOffsetPoint().Y - 5);
                        }
                        else
                        {
                            g.DrawLine(pen1, x, _originalP.GetAreaOriginMoveOffsetPoint().Y + 3, x, _originalP.GetAreaOriginMoveOffsetPoint().Y - 3);

                        }
                    }

                    for (int i = 5; i <= UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance * Math.Sin(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)) / 1000.0); i = i + 5)
                    {
                        float x = _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000));

                        if (i % 15 == 0)
                        {
                            g.DrawLine(pen1, x, _originalP.GetAreaOriginMoveOffsetPoint().Y + 5, x, _originalP.GetAreaOriginMoveOffsetPoint().Y - 5);
                        }
                        else
                        {
                            g.DrawLine(pen1, x, _originalP.GetAreaOriginMoveOffsetPoint().Y + 3, x, _originalP.GetAreaOriginMoveOffsetPoint().Y - 3);

                        }
                    }

                    for (int i = 0; i <= UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000.0); i = i + 5)
                    {
                        float y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000));

                        if (i % 15 == 0)
                        {
                            g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X + 5, y, _originalP.GetAreaOriginMoveOffsetPoint().X - 5, y);
                        }
                        else
                        {
                            g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X + 3, y, _originalP.GetAreaOriginMoveOffsetPoint().X - 3, y);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Draws the horizontal non-detection line at y = DetectVLine, from the origin to x =
        /// AreaLineH. It is skipped when DetectVLine is not below AreaLineV, because the line would
        /// then lie on or past the area's horizontal boundary.
        /// </summary>
        protected virtual void DrawNonDetectLine(Graphics g)
        {
            if (_mapConfig.MapData.MapDetectorSt.DetectVLine >= _mapConfig.MapData.MapDetectorSt.AreaLineV)
                return;

            using (Pen pen1 = new Pen(_mapConfig.MapColors.NonDetectionLine))
            {
                float y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(_mapConfig.MapData.MapDetectorSt.DetectVLine);

                // The 0-degree point at distance AreaLineH gives the X position of the area's
                // vertical boundary.
                g.DrawLine(pen1, _originalP.GetAreaOriginMoveOffsetPoint().X, y, DistanceToCalcPointFromOriginalP(_mapConfig.MapData.MapDetectorSt.AreaLineH, 0).X, y);
            }
        }
        /// <summary>
        /// Draws each object as a circle centred on CurrentX/CurrentY with diameter Size. The
        /// outline uses the detect color for status 1 and the non-detect color otherwise. The
        /// method also finds the object under the pointer; when circles overlap, the last listed
        /// object containing the pointer becomes the selection.
        /// </summary>
        protected virtual void DrawObject(Graphics g)
        {
            // Cleared at the start, so a frame with no hit shows no selection label.
            _selectedMONo = -1;

            if (_mapConfig.MapData.MOCount == 0)
                return;

            // Pairs each object with its position in MapMODt, which is the index
            // DrawSelectedObjectInformation reads back.
            foreach (var data in _mapConfig.MapData.MapMODt.Select((v, i) => new { Index = i, Value = v }))
            {
                // Objects whose status is not 1 are skipped unless ShowNonDetectObject is on.
                if (_mapConfig.MapDrawingConfig.ShowNonDetectObject == false)
                {
                    if (data.Value.Status != 1)
                        continue;
                }

                double x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(data.Value.CurrentX);
                double y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(data.Value.CurrentY);

                int tempStatus = data.Value.Status;

                // Size is an integer, so Size / 2 truncates before scaling: Size 301 gives a
                // radius of 150 data units.
                Rectangle drawMORect = new Rectangle(
                    (int)(x - CalcScale(data.Value.Size / 2)),
                    (int)(y - CalcScale(data.Value.Size / 2)),
                    (int)CalcScale(data.Value.Size),
                    (int)CalcScale(data.Value.Size)
                    );

                using (Pen pen1 = new Pen(_mapConfig.MapColors.DetectObject, 2))
                {
                    using (Pen pen2 = new Pen(_mapConfig.MapColors.NonDetectObject, 2))
                    {
                        using (Brush brush1 = new SolidBrush(_mapConfig.MapColors.InsideObject))
                        {
                            using (Brush brush2 = new SolidBrush(_mapConfig.MapColors.InsideSelectedObject))
                            {

                                if (_mapConfig.MapDrawingConfig.DrawingObjectInside)
                                {
                                    // The pointer hit test uses a circle with the same radius as
                                    // the drawn ellipse, boundary included.
                                    if (IsContainPointAtEllipse(_currentPoint.GetAreaOriginMoveOffsetZoomPoint(), new Point((int)x, (int)y), CalcScale(data.Value.Size / 2)))
                                    {
                                        g.FillEllipse(brush2, drawMORect);
                                        _selectedMONo = data.Index;
                                    }
                                    else
                                    {
                                        g.FillEllipse(brush1, drawMORect);
                                    }
                                }
                                else
                                {
                                    //If does not draw in ellipse, you need check item ,check even is check mouse point.
                                    if (IsContainPointAtEllipse(_currentPoint.GetAreaOriginMoveOffsetZoomPoint(), new Point((int)x, (int)y), CalcScale(data.Value.Size / 2)))
                                    {
                                        _selectedMONo = data.Index;
                                    }
                                }

                                // The outline is drawn after the fill, so it stays visible over
                                // it.
                                if (tempStatus == 1)
                                {
                                    g.DrawEllipse(pen1, drawMORect);
                                }
                                else
                                {
                                    g.DrawEllipse(pen2, drawMORect);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Draws the text overlays in device coordinates, after the transform reset. Axis labels
        /// are always drawn. The selected object's label appears only when DrawObject found a hit.
        /// The step readouts, object list and event code each depend on their own flag.
        /// </summary>
        protected virtual void DrawText(Graphics g)
        {
            DrawMeasureText(g);

            // Relies on DrawObject having run earlier in the same frame to set the index.
            if (this._selectedMONo >= 0)
            {
                DrawSelectedObjectInformation(g);
            }

            if (_mapConfig.MapDrawingConfig.ShowTextStepEnable)
                DrawRDLVText(g);
            if (_mapConfig.MapDrawingConfig.ShowTextMOEnable)
                DrawMOText(g);
            if (_mapConfig.MapDrawingConfig.ShowTextRECEnable)
                DrawEventCode(g);
        }

        /// <summary>
        /// Writes the event code at the bottom left, 35 pixels above the bottom edge. The code is
        /// right-aligned in a 28-character field after the label.
        /// </summary>
        protected virtual void DrawEventCode(Graphics g)
        {
            using (Brush brush1 = new SolidBrush(_mapConfig.MapColors.Text))
            {
                using (Font tempFont = new Font("MS UI Gothic", 15.0f))
                {
                    string strRec = string.Format("R.E.C. : {0, 28}", this._mapConfig.MapData.EventCode);
                    g.DrawString(strRec, tempFont, brush1, 0, _mapConfig.MapDrawingConfig.MapSize.Height - 35);
                }
            }
        }

        /// <summary>
        /// Writes one line per entry in ShowTextStep, 25 pixels apart from the top. Each line holds
        /// the step number and the values chosen by the echo flags. Several echo flags can be on at
        /// once, and each appends its own segment. Any exception, such as a missing layer in
        /// multi-layer mode, stops the remaining lines for this frame.
        /// </summary>
        protected virtual void DrawRDLVText(Graphics g)
        {
            try
            {
                using (Brush brush1 = new SolidBrush(_mapConfig.MapColors.Text))
                {
                    using (Font tempFont = new Font("MS UI Gothic", 20.0f))
                    {
                        for (int j = 0; j < _mapConfig.MapDrawingConfig.ShowTextStep.Count(); j++)
                        {
                            int intDrawX = 0;
                            int intDrawY = j * 25;
                            int tempData = _mapConfig.MapDrawingConfig.ShowTextStep[j];

                            // The step is shown with three digits: step 7 gives "007 step,".
                            string strRecord = string.Format("{0:D3} step,", tempData);

                            if (this._mapConfig.MapDrawingConfig.ShowFirstEcho)
                            {
                                // The length checks guard only the current layer. Multi-layer
                                // output also reads layers 0 to 3 at the same step.
                                if (this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.Length > tempData
                                    && this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel.Length > tempData)
                                {
                                    if (_mapConfig.MapDrawingConfig.ShowMultiLayer)
                                    {
                                        strRecord += string.Format(" [D1] 1[{0:D6}], 2[{1:D6}], 3[{2:D6}], 4[{3:D6}]",
                                            this._mapConfig.MapData.MapMeasureDt[0].FirstDistance[tempData],
                                            this._mapConfig.MapData.MapMeasureDt[1].FirstDistance[tempData],
                                            this._mapConfig.MapData.MapMeasureDt[2].FirstDistance[tempData],
                                            this._mapConfig.MapData.MapMeasureDt[3].FirstDistance[tempData]);
                                    }
                                    else
                                    {
                                        // Argument 0 (step + 1) is not referenced by the format,
                                        // so only distance and level appear. A distance of 1234
                                        // and level 56 give " D1[001234], L1[056]".
                                        strRecord += string.Format(" D1[{1:D6}], L1[{2:D3}]",
                                            (tempData + 1),
                                            this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance[tempData],
                                            this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel[tempData]);
                                    }
                                }
                            }
                            if (this._mapConfig.MapDrawingConfig.ShowSecondEcho)
                            {
                                if (this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.Length > tempData &&
                                    this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondLevel.Length > tempData)
                                {
                                    if (_mapConfig.MapDrawingConfig.ShowMultiLayer)
                                    {
                                        strRecord += string.Format(" [D2] 1[{0:D6}], 2[{1:D6}], 3[{2:D6}], 4[{3:D6}]",
                                                        this._mapConfig.MapData.MapMeasureDt[0].SecondDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[1].SecondDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[2].SecondDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[3].SecondDistance[tempData]);
                                    }
                                    else
                                    {
                                        strRecord += string.Format(" D2[{1:D6}], L2[{2:D3}]",
                                                        (tempData + 1),
                                                        this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondLevel[tempData]);
                                    }
                                }
                            }
                            if (this._mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                            {
                                if (this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.Length > tempData &&
                                    this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.Length > tempData &&
                                    this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel.Length > tempData)
                                {
                                    if (_mapConfig.MapDrawingConfig.ShowMultiLayer)
                                    {
                                        strRecord += string.Format(" [D1] 1[{0:D6}], 2[{1:D6}], 3[{2:D6}], 4[{3:D6}] [D2] [{4:D6}], 2[{5:D6}], 3[{6:D6}], 4[{7:D6}]",
                                                        this._mapConfig.MapData.MapMeasureDt[0].FirstDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[1].FirstDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[2].FirstDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[3].FirstDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[0].SecondDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[1].SecondDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[2].SecondDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[3].SecondDistance[tempData]);
                                    }
                                    else
                                    {
                                        strRecord += string.Format(" D1[{1:D6}], D2[{2:D6}], L1[{3:D3}]",
                                                        tempData + 1,
                                                        this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel[tempData]);
                                    }
                                }
                            }
                            // The plain distance segment appears only when none of the three echo
                            // flags is set.
                            if (!this._mapConfig.MapDrawingConfig.ShowFirstEcho && !this._mapConfig.MapDrawingConfig.ShowSecondEcho && !this._mapConfig.MapDrawingConfig.ShowFirstSecondEcho)
                            {
                                if (this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Length > tempData &&
                                    this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel.Length > tempData)
                                {
                                    if (_mapConfig.MapDrawingConfig.ShowMultiLayer)
                                    {
                                        strRecord += string.Format(" [RD] 1[{0:D6}], 2[{1:D6}], 3[{2:D6}], 4[{3:D6}]",
                                                        this._mapConfig.MapData.MapMeasureDt[0].Distance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[1].Distance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[2].Distance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[3].Distance[tempData]);
                                    }
                                    else
                                    {
                                        strRecord += string.Format(" RD[{1:D6}], L[{2:D3}]",
                                                        tempData + 1,
                                                        this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance[tempData],
                                                        this._mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstLevel[tempData]);
                                    }
                                }
                            }
                            g.DrawString(strRecord, tempFont, brush1, new Point(intDrawX, intDrawY));
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists objects at the bottom left, one line each, colored by status. With both
        /// ShowDetectObject and ShowNonDetectObject on, every object is collected. With
        /// ShowDetectObject alone, only status 1 objects are collected. With ShowDetectObject off,
        /// nothing is listed.
        /// </summary>
        protected virtual void DrawMOText(Graphics g)
        {
            int moCount = 0;
            List<MapMOData> moData = new List<MapMOData>();

            MapMOData[] MOData;

            if (_mapConfig.MapDrawingConfig.ShowDetectObject && _mapConfig.MapDrawingConfig.ShowNonDetectObject)
            {
                // In this case the count comes from MOCount rather than from the list, and the
                // loop below reads that many entries.
                moCount = _mapConfig.MapData.MOCount;
                foreach (MapMOData data in _mapConfig.MapData.MapMODt)
                {
                    moData.Add(data);
                }
            }
            else if (_mapConfig.MapDrawingConfig.ShowDetectObject)
            {
                foreach (MapMOData data in _mapConfig.MapData.MapMODt)
                {
                    if (data.Status == 1)
                    {
                        moData.Add(data);
                        moCount++;
                    }
                }
            }

            if (moCount <= 0)
            {
                return;
            }


            MOData = moData.ToArray();

            using (Brush brush1 = new SolidBrush(_mapConfig.MapColors.DetectObject))
            {
                using (Brush brush2 = new SolidBrush(_mapConfig.MapColors.NonDetectObject))
                {
                    using (Font tempFont = new Font("MS UI Gothic", 15.0f))
                    {
                        int drawnCount = 0;
                        int index = 0;
                        // index walks the collected list while drawnCount counts the lines
                        // written, so skipped entries leave no gap.
                        while (index < moCount)
                        {
                            // With ShowTextMOAll off, only status 1 objects are written, even when
                            // all objects were collected.
                            if (_mapConfig.MapDrawingConfig.ShowTextMOAll == false)
                            {
                                if (MOData[index].Status != 1)
                                {
                                    index += 1;
                                    continue;
                                }
                            }

                            int intDrawX = 0;  //From left position
                            // Measured up from the bottom: the first line sits 60 pixels above the
                            // bottom edge, the next 90, and so on, above the event code line at
                            // 35.
                            int intDrawY = (drawnCount + 2) * 30;  //From bottom position
                            string strMO = "";

                            if (_mapConfig.MapDrawingConfig.IsMeter)
                            {
                                // The number shown is the position in the collected list, not the
                                // index in MapMODt.
                                strMO = string.Format("{0:D3}, X[{1:D6}], Y[{2:D6}], Size[{3:D6}] mm", index, MOData[index].CurrentX, MOData[index].CurrentY, MOData[index].Size);
                            }
                            else
                            {
                                // Inch values are cast to whole numbers and padded to four digits.
                                strMO = string.Format("{0:D3}, X[{1:D4}], Y[{2:D4}], Size[{3:D4}] inch.", index, (int)UnitConverter.MiriMeterToInch(MOData[index].CurrentX), (int)UnitConverter.MiriMeterToInch(MOData[index].CurrentY), (int)UnitConverter.MiriMeterToInch(MOData[index].Size));
                            }

                            if (MOData[index].Status == 1)
                            {
                                g.DrawString(strMO, tempFont, brush1, new Point(intDrawX, _mapConfig.MapDrawingConfig.MapSize.Height - intDrawY));
                            }
                            else
                            {
                                g.DrawString(strMO, tempFont, brush2, new Point(intDrawX, _mapConfig.MapDrawingConfig.MapSize.Height - intDrawY));
                            }

                            drawnCount += 1;
                            index += 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a label for the selected object: a short diagonal leader from its centre, a 100 by
        /// 50 box above it, and three text rows with X, Y and Size. Because it runs after the
        /// transform reset, the mirrored position is worked out here.
        /// </summary>
        protected virtual void DrawSelectedObjectInformation(Graphics g)
        {
            // Reads the object at _selectedMONo, which DrawObject set from an enumeration of
            // MapMODt.
            int x = this._mapConfig.MapData.MapMODt[_selectedMONo].CurrentX;
            int y = this._mapConfig.MapData.MapMODt[_selectedMONo].CurrentY;
            int size = this._mapConfig.MapData.MapMODt[_selectedMONo].Size;
            int step = this._mapConfig.MapData.MapMODt[_selectedMONo].Step;

            //그려지는 text의 구현
            float dw1 = 10.0f;
            float w = 100.0f;
            float h = 50.0f;
            float t = 5.0f;
            float fontSize = 10.0f;

            // Same centre that DrawObject computes in map space, before mirroring.
            float posX = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(x);
            float posY = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(y);

            // Applies the mirror by hand: with width 800 and Horizontal on, posX 200 is drawn at
            // 600.
            float tempX = _mapConfig.MapDrawingConfig.Horizontal ?
                _mapConfig.MapDrawingConfig.MapSize.Width - posX :
                posX;
            float tempY = _mapConfig.MapDrawingConfig.Vertical ?
                _mapConfig.MapDrawingConfig.MapSize.Height - posY :
                posY;


            using (Pen pen1 = new Pen(_mapConfig.MapColors.Text))
            {
                using (Brush brush1 = new SolidBrush(_mapConfig.MapColors.ObjInfoBackGround))
                {
                    using (Brush brush2 = new SolidBrush(_mapConfig.MapColors.ObjInfoText))
                    {
                        using (Font tempFont = new Font("MS UI Gothic", fontSize))
                        {
                            // The leader goes 10 pixels right and up, then 100 pixels right along
                            // the bottom edge of the box.
                            g.DrawLine(pen1, tempX, tempY,
                                     tempX + dw1, tempY - dw1);

                            g.DrawLine(pen1, tempX + dw1, tempY - dw1,
                                            tempX + dw1 + w, tempY - dw1);

                            // The box sits directly above the leader: for tempY 300 it spans y 240
                            // to 290.
                            g.FillRectangle(brush1, tempX + dw1, tempY - dw1 - h, w, h);

                            if (_mapConfig.MapDrawingConfig.IsMeter)
                            {
                                string selectedObjectInfoText = string.Format("X     : {0, 6}mm", x);
                                // With h 50, t 5 and font size 10, the text rows start at tempY -
                                // 55, tempY - 40 and tempY - 25.
                                g.DrawString(selectedObjectInfoText, tempFont, brush2, tempX + dw1, tempY - h - t);
                                selectedObjectInfoText = string.Format("Y     : {0, 6}mm", y);
                                g.DrawString(selectedObjectInfoText, tempFont, brush2, tempX + dw1, tempY - h + fontSize);
                                selectedObjectInfoText = string.Format("Size : {0, 6}mm", size);
                                g.DrawString(selectedObjectInfoText, tempFont, brush2, tempX + dw1, tempY - h + t + fontSize * 2);
                            }
                            else
                            {
                                // Unlike DrawMOText, the inch values here are not cast to integers
                                // before formatting.
                                string selectedObjectInfoText = string.Format("X     : {0, 6}inch", UnitConverter.MiriMeterToInch(x));
                                g.DrawString(selectedObjectInfoText, tempFont, brush2, tempX + dw1, tempY - h - t);
                                selectedObjectInfoText = string.Format("Y     : {0, 6}inch", UnitConverter.MiriMeterToInch(y));
                                g.DrawString(selectedObjectInfoText, tempFont, brush2, tempX + dw1, tempY - h + fontSize);
                                selectedObjectInfoText = string.Format("Size : {0, 6}inch", UnitConverter.MiriMeterToInch(size));
                                g.DrawString(selectedObjectInfoText, tempFont, brush2, tempX + dw1, tempY - h + t + fontSize * 2);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the numeric axis labels beside the tick marks. Because the transform has been
        /// reset, the base positions for the X-axis and Y-axis labels are computed from the origin
        /// using the mirror flags. Each label offset is negated along a mirrored axis.
        /// </summary>
        protected virtual void DrawMeasureText(Graphics g)
        {
            PointF tempTextPositionX = _originalP.GetAreaOriginMoveOffsetPoint();

            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                // Vertical mirror: the origin appears at height minus its Y, and the X-axis labels
                // go 5 pixels below it. Unmirrored, they sit 17 pixels above it.
                tempTextPositionX.Y = _mapConfig.MapDrawingConfig.MapSize.Height - _originalP.GetAreaOriginMoveOffsetPoint().Y + 5;
            }
            else
            {
                tempTextPositionX.Y -= 17;
            }
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                // Horizontal mirror: the X base is width minus the origin X, 5 pixels to the left.
                // Unmirrored, it is the origin X minus 4.
                tempTextPositionX.X = _mapConfig.MapDrawingConfig.MapSize.Width - _originalP.GetAreaOriginMoveOffsetPoint().X - 5;
            }
            else
            {
                tempTextPositionX.X -= 4;
            }

            // The Y-axis labels need their own base, beside that axis rather than under the X
            // axis.
            PointF tempTextPositionY = _originalP.GetAreaOriginMoveOffsetPoint();

            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                tempTextPositionY.Y = _mapConfig.MapDrawingConfig.MapSize.Height - _originalP.GetAreaOriginMoveOffsetPoint().Y - 5;
            }
            else
            {
                tempTextPositionY.Y -= 4;
            }
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                tempTextPositionY.X = _mapConfig.MapDrawingConfig.MapSize.Width - _originalP.GetAreaOriginMoveOffsetPoint().X + 5;
            }
            else
            {
                tempTextPositionY.X -= 22;
            }

            using (Font tempFont = new Font("MS UI Gothic", 10.0f))
            {
                using (Brush tempBrush = new SolidBrush(_mapConfig.MapColors.Text))
                {
                    if (_mapConfig.MapDrawingConfig.IsMeter)
                    {
                        g.DrawString("0m", tempFont, tempBrush, tempTextPositionX);

                        // Labels along +X appear every 1000 units at zoom 5 or more, and otherwise
                        // only on multiples of 5000. The text is i / 1000, so 5000 shows "5".
                        for (int i = 1000; i <= _mapConfig.AreaMapConfig.MaxDistance; i = i + 1000)
                        {
                            int tempPosition = (int)CalcScale(i);
                            tempPosition = _mapConfig.MapDrawingConfig.Horizontal ? tempPosition * -1 : tempPosition;

                            if (_mapConfig.MapDrawingConfig.Zoom >= 5.0f)
                            {
                                g.DrawString(((int)(i / 1000)).ToString(), tempFont, tempBrush, new PointF(tempTextPositionX.X + tempPosition, tempTextPositionX.Y));
                            }
                            else
                            {

                                if (i % 5000 == 0)
                                {
                                    g.DrawString(((int)(i / 1000)).ToString(), tempFont, tempBrush, new PointF(tempTextPositionX.X + tempPosition, tempTextPositionX.Y));
                                }
                            }
                        }

                        // Labels along -X run up to the projection of the range on the far fan
                        // edge. Here the zoom test is reversed: every 1000 units below zoom 5, and
                        // only multiples of 5000 at zoom 5 or more.
                        for (int i = 1000; i <= _mapConfig.AreaMapConfig.MaxDistance * Math.Sin(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)); i = i + 1000)
                        {
                            int tempPosition = (int)CalcScale(i);
                            tempPosition = _mapConfig.MapDrawingConfig.Horizontal ? tempPosition * -1 : tempPosition;

                            if (_mapConfig.MapDrawingConfig.Zoom < 5.0f)
                            {
                                g.DrawString(((int)(i / 1000)).ToString(), tempFont, tempBrush, new PointF(tempTextPositionX.X - tempPosition, tempTextPositionX.Y));
                            }
                            else
                            {
                                if (i % 5000 == 0)
                                {
                                    g.DrawString(((int)(i / 1000)).ToString(), tempFont, tempBrush, new PointF(tempTextPositionX.X - tempPosition, tempTextPositionX.Y));
                                }
                            }
                        }

                        // Labels along +Y; the offset is negated when the vertical mirror is on.
                        for (int i = 1000; i <= _mapConfig.AreaMapConfig.MaxDistance; i = i + 1000)
                        {
                            int tempPosition = (int)CalcScale(i);
                            tempPosition = _mapConfig.MapDrawingConfig.Vertical ? tempPosition * -1 : tempPosition;

                            if (_mapConfig.MapDrawingConfig.Zoom >= 5.0f)
                            {
                                g.DrawString(((int)(i / 1000)).ToString(), tempFont, tempBrush, new PointF(tempTextPositionY.X, tempTextPositionY.Y + tempPosition));
                            }
                            else
                            {
                                if (i % 5000 == 0)
                                {
                                    g.DrawString(((int)(i / 1000)).ToString(), tempFont, tempBrush, new PointF(tempTextPositionY.X, tempTextPositionY.Y + tempPosition));
                                }
                            }
                        }
                    }
                    else
                    {
                        g.DrawString("0ft.", tempFont, tempBrush, tempTextPositionX);

                        // Feet labels appear every 5 ft at zoom 5 or more, and otherwise every 15
                        // ft.
                        for (int i = 5; i <= UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000.0); i = i + 5)
                        {
                            int tempPosition = (int)CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000));
                            tempPosition = _mapConfig.MapDrawingConfig.Horizontal ? tempPosition * -1 : tempPosition;

                            if (_mapConfig.MapDrawingConfig.Zoom >= 5.0f)
                            {
                                g.DrawString(i.ToString(), tempFont, tempBrush, new PointF(tempTextPositionX.X + tempPosition, tempTextPositionX.Y));
                            }
                            else
                            {
                                if (i % 15 == 0)
                                {
                                    g.DrawString(((int)(i)).ToString(), tempFont, tempBrush, new PointF(tempTextPositionX.X + tempPosition, tempTextPositionX.Y));
                                }
                            }
                        }

                        // Same reversed zoom test as the metre labels on the -X side: every 5 ft
                        // below zoom 5, every 15 ft otherwise.
                        for (int i = 5; i <= UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance * Math.Sin(DegreeToRadian(_mapConfig.AreaMapConfig.EndDegree - 90)) / 1000.0); i = i + 5)
                        {
                            int tempPosition = (int)CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000));
                            tempPosition = _mapConfig.MapDrawingConfig.Horizontal ? tempPosition * -1 : tempPosition;

                            if (_mapConfig.MapDrawingConfig.Zoom < 5.0f)
                            {
                                g.DrawString(i.ToString(), tempFont, tempBrush, new PointF(tempTextPositionX.X - tempPosition, tempTextPositionX.Y));
                            }
                            else
                            {
                                if (i % 15 == 0)
                                {
                                    g.DrawString(((int)(i)).ToString(), tempFont, tempBrush, new PointF(tempTextPositionX.X - tempPosition, tempTextPositionX.Y));
                                }
                            }
                        }

                        for (int i = 5; i <= UnitConverter.MeterToFeet(_mapConfig.AreaMapConfig.MaxDistance / 1000.0); i = i + 5)
                        {
                            int tempPosition = (int)CalcScale((float)(UnitConverter.FeetToMeter(i) * 1000));
                            tempPosition = _mapConfig.MapDrawingConfig.Vertical ? tempPosition * -1 : tempPosition;

                            if (_mapConfig.MapDrawingConfig.Zoom >= 5.0f)
                            {
                                g.DrawString(i.ToString(), tempFont, tempBrush, new PointF(tempTextPositionY.X, tempTextPositionY.Y + tempPosition));
                            }
                            else
                            {
                                if (i % 15 == 0)
                                {
                                    g.DrawString(((int)(i)).ToString(), tempFont, tempBrush, new PointF(tempTextPositionY.X, tempTextPositionY.Y + tempPosition));
                                }
                            }
                        }
                    }
                }
            }
        }

        #region protected method

        /// <summary>
        /// Converts polar coordinates to a point relative to (0,0), scaled by width over
        /// MaxDistance times Scale. It applies neither zoom nor the origin offset. CalcScale, by
        /// contrast, uses the height and applies zoom.
        /// </summary>
        protected PointF DistanceToPoint(float distance, float degree)
        {
            double xScale = _mapConfig.MapDrawingConfig.MapSize.Width / ((_mapConfig.AreaMapConfig.MaxDistance) * _mapConfig.AreaMapConfig.Scale);

            return new
            PointF(
                (float)(Math.Cos(DegreeToRadian(degree)) * distance * xScale),
                (float)(Math.Sin(DegreeToRadian(degree)) * distance * xScale));
        }
        /// <summary>
        /// Converts polar coordinates to an offset from (0,0) through CalcScale, so zoom is
        /// included but the origin is not.
        /// </summary>
        protected PointF DistanceToCalcPoint(float distance, float degree)
        {
            return new PointF(
                CalcScale((float)Math.Cos(DegreeToRadian(degree)) * distance),
                CalcScale((float)Math.Sin(DegreeToRadian(degree)) * distance)
                );
        }
        /// <summary>
        /// Converts polar coordinates to a screen point measured from the origin; degree 0 points
        /// along +X and 90 along +Y. With height 600, MaxDistance 30000, Scale 1 and zoom 1,
        /// distance 30000 at 90 degrees lands 600 pixels below the origin before mirroring.
        /// </summary>
        protected PointF DistanceToCalcPointFromOriginalP(float distance, float degree)
        {
            return new PointF
            {
                X = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((float)Math.Cos(DegreeToRadian(degree)) * distance),
                Y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((float)Math.Sin(DegreeToRadian(degree)) * distance)
            };

        }

        /// <summary>
        /// Turns a step index and its measured distance into a screen point. The angle is step
        /// times resolution plus 90 - |StartDegree|, and X is taken with a minus sign. Example:
        /// StartDegree -45 gives 45 degrees at step 0, pointing to -X and +Y. With resolution 0.25,
        /// step 360 gives 135 degrees, pointing to +X and +Y.
        /// </summary>
        protected PointF StepToCalcOffsetFromOriginPoint(int data, int step, float res)
        {
            float degreeRange = 90 - Math.Abs(_mapConfig.AreaMapConfig.StartDegree);

            return
                new PointF(
                _originalP.GetAreaOriginMoveOffsetPoint().X - CalcScale(data * (float)Math.Cos(DegreeToRadian((step * res) + degreeRange))),
                _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(data * (float)Math.Sin(DegreeToRadian((step * res) + degreeRange))));
        }

        /// <summary>
        /// Converts a data length to pixels: src times height over MaxDistance times Scale, then
        /// times zoom. With height 600, MaxDistance 30000, Scale 1 and zoom 2, a length of 15000
        /// becomes 600 pixels.
        /// </summary>
        protected float CalcScale(float src)
        {
            //(mapped data length / MaxDistance) * scale
            float xScale = _mapConfig.MapDrawingConfig.MapSize.Height / ((_mapConfig.AreaMapConfig.MaxDistance) * _mapConfig.AreaMapConfig.Scale);

            return CalcZoom(src * xScale);
        }

        /// <summary>
        /// Zoom multiplies every scaled length, so zoom 1 leaves lengths unchanged and zoom 2
        /// doubles them.
        /// </summary>
        protected float CalcZoom(float src)
        {
            return src * _mapConfig.MapDrawingConfig.Zoom;
        }

        /// <summary>
        /// Degrees per step: Angle divided by ActiveStep, for example 90 over 360 gives 0.25. With
        /// no active steps it returns 0, which puts every step on the starting angle.
        /// </summary>
        protected float GetStepResolution()
        {
            if (_mapConfig.MapData.MapDetectorSt.ActiveStep <= 0)
                return 0;

            float temp = (_mapConfig.AreaMapConfig.Angle / (float)_mapConfig.MapData.MapDetectorSt.ActiveStep);

            return temp;
        }

        protected double DegreeToRadian(double degree)
        {
            return (degree / 180 * Math.PI);
        }
        protected double RadianToDegree(double radian)
        {
            return (radian * 180 / Math.PI);
        }

        /// <summary>
        /// Draws one ray per step for a single distance array. With DrawStepRange, the steps run
        /// from StartStep to EndStep in LineInterval increments; otherwise the steps listed in
        /// ShowStep are drawn. An index outside data throws and ends drawing at that step, while
        /// rays already drawn remain.
        /// </summary>
        protected void DrawStepLine(Graphics g, int[] data, Color col)
        {
            try
            {
                using (Pen tPen = new Pen(col))
                {
                    if (_mapConfig.MapDrawingConfig.DrawStepRange)
                    {
                        for (int i = _mapConfig.MapDrawingConfig.StartStep; i <= _mapConfig.MapDrawingConfig.EndStep; i += _mapConfig.AreaMapConfig.LineInterval)
                        {
                            g.DrawLine(tPen, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data[i], i, GetStepResolution()));
                        }
                    }
                    else
                    {
                        foreach (int s in _mapConfig.MapDrawingConfig.ShowStep)
                        {
                            g.DrawLine(tPen, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data[s], s, GetStepResolution()));
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws first and second distances at each step in StartStep..EndStep. The longer ray is
        /// drawn first and the shorter over it, so both stay visible; when the values are equal,
        /// the data1 ray ends on top.
        /// </summary>
        protected void DrawStepLine(Graphics g, int[] data1, int[] data2, Color col1, Color col2)
        {
            try
            {
                using (Pen tPen1 = new Pen(col1))
                {
                    using (Pen tPen2 = new Pen(col2))
                    {
                        for (int i = _mapConfig.MapDrawingConfig.StartStep; i <= _mapConfig.MapDrawingConfig.EndStep; i += _mapConfig.AreaMapConfig.LineInterval)
                        {
                            // Example: data1 4000 and data2 2500 draw the 4000 ray in col1, then
                            // the 2500 ray in col2 over it.
                            if (data1[i] > data2[i])
                            {
                                g.DrawLine(tPen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data1[i], i, GetStepResolution()));
                                g.DrawLine(tPen2, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data2[i], i, GetStepResolution()));
                            }
                            else
                            {
                                g.DrawLine(tPen2, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data2[i], i, GetStepResolution()));
                                g.DrawLine(tPen1, _originalP.GetAreaOriginMoveOffsetPoint(), StepToCalcOffsetFromOriginPoint(data1[i], i, GetStepResolution()));

                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Outlines or fills a polygon from the origin through one point per LineInterval steps up
        /// to ActiveStep, closed back to the origin. All points are collected before drawing, so an
        /// index outside data throws before anything is drawn and the outline is skipped.
        /// </summary>
        protected void DrawEdgeLine(Graphics g, int[] data, Color color, bool fill)
        {
            try
            {
                using (Pen tPen1 = new Pen(color, 2))
                {
                    using (Brush tBrush = new SolidBrush(color))
                    {
                        List<PointF> arrPoint = new List<PointF>();

                        arrPoint.Add(this._originalP.GetAreaOriginMoveOffsetPoint());

                        for (int i = 0; i < _mapConfig.MapData.MapDetectorSt.ActiveStep; i += _mapConfig.AreaMapConfig.LineInterval)
                        {
                            arrPoint.Add(StepToCalcOffsetFromOriginPoint(data[i], i, GetStepResolution()));
                        }

                        // With ActiveStep 0 only the origin is in the list, so no polygon is
                        // drawn.
                        if (arrPoint.Count > 1)
                        {
                            if (fill)
                                g.FillPolygon(tBrush, arrPoint.ToArray());
                            else
                                g.DrawPolygon(tPen1, arrPoint.ToArray());
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws a ready-made polygon with a 1-pixel pen, unlike the 2-pixel pen of the step-based
        /// overload. Any failure is swallowed.
        /// </summary>
        protected void DrawEdgeLine(Graphics g, PointF[] point, Color col, bool fill)
        {
            try
            {
                using (Pen tPen1 = new Pen(col))
                {
                    using (Brush tBrush = new SolidBrush(col))
                    {
                        if (fill)
                            g.FillPolygon(tBrush, point);
                        else
                            g.DrawPolygon(tPen1, point);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inclusive circle test. Centre (100,100), radius 10 and point (106,108) give 36 + 64 =
        /// 100, which counts as inside.
        /// </summary>
        private bool IsContainPointAtEllipse(PointF po, PointF center, float radius)
        {
            if (Math.Pow(center.X - po.X, 2) + Math.Pow(center.Y - po.Y, 2) <= Math.Pow(radius, 2))
                return true;
            else
                return false;
        }

        private void CreateMaskingRectangleTable()
        {

        }
        #endregion

        /// <summary>
        /// Copies layout settings from _mapConfig into _mapPointConfig. For OriginType 1 the origin
        /// sits one tenth of the width from the left edge; otherwise it is centred horizontally. It
        /// always sits one tenth of the height from the top, so an 800 by 600 map gives (80, 60) or
        /// (400, 60).
        /// </summary>
        protected void UpdateAreaPointConfigure()
        {
            if (_mapConfig.AreaMapConfig.OriginType == 1)
            {
                this._mapPointConfig._areaOriginOffsetX = this._mapConfig.MapDrawingConfig.MapSize.Width / 10;
            }
            else
            {
                this._mapPointConfig._areaOriginOffsetX = this._mapConfig.MapDrawingConfig.MapSize.Width / 2;
            }
            this._mapPointConfig._areaOriginOffsetY = this._mapConfig.MapDrawingConfig.MapSize.Height / 10;

            this._mapPointConfig._moveOffsetX = this._mapConfig.MapDrawingConfig.OffsetX;
            this._mapPointConfig._moveOffsetY = this._mapConfig.MapDrawingConfig.OffsetY;

            this._mapPointConfig._zoom = this._mapConfig.MapDrawingConfig.Zoom;
            // The map height is stored in _mapWidth, the same dimension CalcScale scales by.
            this._mapPointConfig._mapWidth = this._mapConfig.MapDrawingConfig.MapSize.Height;
            this._mapPointConfig._maxDistance = this._mapConfig.AreaMapConfig.MaxDistance;
            this._mapPointConfig._scale = this._mapConfig.AreaMapConfig.Scale;
        }
    }
}
