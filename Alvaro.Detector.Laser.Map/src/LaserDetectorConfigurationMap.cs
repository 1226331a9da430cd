/*
 * Holds and edits a laser detector's detection area, and draws it onto a Graphics surface together
 * with a byte grid of masking flags and up to two cut points. The area is a polygon that runs from
 * the sensor origin through points kept in a list sorted by degree. Mouse handling works through
 * the shared _currentPoint: hit tests set bit flags in each point's Selected value (1 chosen, 2
 * dragged, 4 under the mouse), and later calls read those flags to move, delete or trim points.
 * GetAreaBmp assigns the configuration and CurrentPoint before drawing, and bit 4 is set only
 * while drawing, so calls that read it see the state of the last paint. GetDetectionAreaDistances
 * turns the polygon into one distance per scan step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// Adds editing of the detection area polygon, the cut line and the masking grid to the base
    /// map, and draws all of them in GetAreaBmp.
    /// </summary>
    public class LaserDetectorConfigurationMap : LaserDetectorMap
    {
        /// <summary>
        /// One flag byte per masking cell, indexed [row, column]. DrawMaskingArea paints a cell
        /// only when some CellColor entry has a matching Flag.
        /// </summary>
        protected byte[,] _maskedArray;
        /// <summary>
        /// When false, GetAreaBmp skips both the masking cells and the mouse-over highlight, even
        /// if ShowMaskingArea is set.
        /// </summary>
        private bool _maskedEnable = false;
        public bool MaskedEnable
        {
            get { return _maskedEnable; }
            set { _maskedEnable = value; }
        }
        /// <summary>
        /// Exposes the grid by element copy, so callers never hold a reference to _maskedArray
        /// itself.
        /// </summary>
        public byte[,] MaskedArray
        {
            get
            {
                // The getter builds a new array of TotalBlockRow by TotalBlockClumn, so changing
                // the returned array leaves the stored grid untouched.
                byte[,] boolArray = new byte[_configMapConfig.MaskingMapConfig.TotalBlockRow,_configMapConfig.MaskingMapConfig.TotalBlockClumn];
                for (int i = 0; i < _configMapConfig.MaskingMapConfig.TotalBlockRow; i++)
                {
                    for (int j = 0; j < _configMapConfig.MaskingMapConfig.TotalBlockClumn; j++)
                    {
                        boolArray[i, j] = _maskedArray[i, j];
                    }
                }
                return boolArray;
            }
            set
            {
                // The setter copies only the configured row and column counts. The incoming array
                // must be at least that large or indexing throws, and any extra cells are ignored.
                for (int i = 0; i < _configMapConfig.MaskingMapConfig.TotalBlockRow; i++)
                {
                    for (int j = 0; j < _configMapConfig.MaskingMapConfig.TotalBlockClumn; j++)
                    {
                        _maskedArray[i, j] = value[i, j];
                    }
                }
            }
        }
        /// <summary>
        /// Keys are each point's Degree, so Values run in ascending angle. That order is the
        /// polygon's vertex order between the origin's two edges. A second point at an existing
        /// degree cannot be added.
        /// </summary>
        private SortedList<double, MapPoint> _slDetectionAreaP;
        public SortedList<double, MapPoint> DetectionAreaPoints { get { return _slDetectionAreaP; } set { _slDetectionAreaP = value; } }
        /// <summary>
        /// Mode 1 turns on the editing overlays: point squares, cut points, the delete line and the
        /// mouse-following preview triangle.
        /// </summary>
        private int _detection_area_mode = 0;
        public int DetectionAreaMode
        {
            get { return _detection_area_mode; }
            set { _detection_area_mode = value; }
        }
        /// <summary>
        /// Set when the second cut point is recorded in AddCurrentMouseToDetectionCutPoint.
        /// </summary>
        private MapPoint _detection_cut_point_end;
        /// <summary>
        /// Cut points keyed by degree. At most two are added, and their sorted order gives the
        /// segment that RemoveBetweenDetectionCutPoint cuts with.
        /// </summary>
        private SortedList<double, MapPoint> _slDetectionCutPoint;
        public ConfigurationMapConfigure _configMapConfig;


        /// <summary>
        /// Keeps the configuration for masking sizes and colours. The mask grid's dimensions are
        /// fixed here from MaskingMapConfig.
        /// </summary>
        public LaserDetectorConfigurationMap(ConfigurationMapConfigure config) : base(config)
        {
            _configMapConfig = config;
            _slDetectionAreaP = new SortedList<double, MapPoint>();
            _slDetectionCutPoint = new SortedList<double, MapPoint>();
            _maskedArray = new byte[_configMapConfig.MaskingMapConfig.TotalBlockRow, _configMapConfig.MaskingMapConfig.TotalBlockClumn];
        }

        /// <summary>
        /// get slope from 2 point.
        /// </summary>
        private double GetSlope(Point p1, Point p2)
        {
            try
            {
                return (double)(p2.Y - p1.Y) / (double)(p2.X - p1.X);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// check MovePoint
        /// </summary>
        public bool CheckMoveDetectionAreaPoint()
        {
            // Hit-tests the mouse against an 8 by 8 box centred on each point in zoomed screen
            // coordinates. Only the first hit in degree order is marked for dragging (bit 2) and
            // made visible.
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                RectangleF rect = new RectangleF(_slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().X - 4,
                                                 _slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().Y - 4, 8, 8);
                if (rect.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                {
                    _slDetectionAreaP.Values[i].Selected |= 2;
                    _slDetectionAreaP.Values[i].Show = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// check SelectedPoint
        /// </summary>
        public bool CheckSelectedDetectionAreaPoint()
        {
            // Counts the points already chosen (bit 1), so that no more than two can be chosen at
            // once.
            int selectedCount = 0;
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & 1) == 1)
                {
                    selectedCount++;
                }
            }
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                RectangleF rect = new RectangleF(_slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().X - 4,
                                                 _slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().Y - 4, 8, 8);
                // Only the first point whose 8 by 8 box holds the mouse is considered. If that
                // point is hidden, the click returns false and does nothing.
                if (rect.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                {
                    if (_slDetectionAreaP.Values[i].Show)
                    {
                        // Sets bit 1 on an unchosen point only while fewer than two are chosen.
                        // Otherwise it clears bit 1, which deselects a chosen point; with two
                        // already chosen, a third point stays unchosen but true is still returned.
                        if ((_slDetectionAreaP.Values[i].Selected & 1) == 0 && selectedCount < 2)
                        {
                            _slDetectionAreaP.Values[i].Selected |= 1;
                            _slDetectionAreaP.Values[i].Show = true;
                            return true;
                        }
                        else
                        {
                            _slDetectionAreaP.Values[i].Selected &= ~1;
                            _slDetectionAreaP.Values[i].Show = true;
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        public void ReleaseMoveDetectionAreaPoint()
        {
            // Ends a drag by clearing bit 2 on every point and leaves the chosen and mouse-over
            // bits as they are.
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                _slDetectionAreaP.Values[i].Selected &= ~2;
            }
        }

        public bool IsExistMoveDetectionAreaPoint()
        {
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // True while a drag started by CheckMoveDetectionAreaPoint is still active.
                if ((_slDetectionAreaP.Values[i].Selected & 2) == 2)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsExistMouseOverDetectionAreaPoint()
        {
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // Reads bit 4, which only PickupMouseOverPoint sets during drawing, so the result
                // reflects the last paint.
                if ((_slDetectionAreaP.Values[i].Selected & 4) == 4)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// IsShowMouseoverDetectionAreaPoint
        /// </summary>
        public bool IsShowMouseOverDetectionAreaPoint()
        {
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // True as soon as any point has Show set, whether or not the mouse is over it.
                if (_slDetectionAreaP.Values[i].Show)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// show or hide area points by the angle at each point
        /// </summary>
        public void ShowOrHideAreaPoints()
        {
            // With more than three points, each interior point is shown or hidden by the angle
            // between the vectors to its neighbours. With three or fewer points, all are shown.
            if (_slDetectionAreaP.Count > 3)
            {
                double val = 0;
                int i = 0;
                try
                {
                    for (i = 1; i < _slDetectionAreaP.Count - 1; i++)
                    {
                        // The three-point GetInnerProduct returns the cosine of the angle at point
                        // i. For example, neighbours straight right and straight up give a cosine
                        // of 0 and an angle of 90.
                        val = GetInnerProduct(_slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetPoint(),
                                              _slDetectionAreaP.Values[i - 1].GetAreaOriginMoveOffsetPoint(), _slDetectionAreaP.Values[i + 1].GetAreaOriginMoveOffsetPoint());
                        // Math.Acos returns 0 to 180 degrees, so a point is shown here when its
                        // corner is sharper than 90 degrees and hidden otherwise.
                        double angle = RadianToDegree(Math.Acos(val));
                        if (angle > 235 || angle < 90)
                        {
                            _slDetectionAreaP.Values[i].Show = true;
                        }
                        else
                        {
                            _slDetectionAreaP.Values[i].Show = false;
                        }
                    }
                    // The first and last points are always shown, because their edges to the
                    // origin are not part of the neighbour test.
                    _slDetectionAreaP.Values[0].Show = _slDetectionAreaP.Values[_slDetectionAreaP.Count - 1].Show = true;
                }
                catch
                {
                }
            }
            else
            {
                for (int i = 0; i < _slDetectionAreaP.Count; i++)
                {
                    _slDetectionAreaP.Values[i].Show = true;
                }
            }
        }

        /// <summary>
        /// move detectionAreaPoint
        /// </summary>
        public void MoveDetectionAreaPoint()
        {
            // Moving is done by replacing the dragged entry with the current mouse point, because
            // the sort key is the degree and it changes as the point moves.
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & 2) == 2)
                {
                    try
                    {
                        // The entry is removed by key before the new one is added, so the list
                        // never holds the old and new angle together.
                        _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                        // The list then holds the _currentPoint object itself. If another point
                        // already sits at that degree, the add is swallowed and the dragged point
                        // is simply gone.
                        AddCurrentMouseToDetectionAreaPoint();
                        for (int j = 0; j < _slDetectionAreaP.Values.Count; j++)
                        {
                            // Bit 2 is set again on whatever entry now has the mouse's degree, so
                            // the next call keeps dragging the same position.
                            if (_slDetectionAreaP.Keys[j] == _currentPoint.Degree)
                            {
                                _slDetectionAreaP.Values[j].Selected |= 2;
                            }
                        }
                    }
                    catch
                    {
                        continue;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// calc Distance
        /// </summary>
        private double GetLength(PointF po)
        {
            // Euclidean length of the vector from (0,0) to po. For example, (3,4) gives 5.
            return Math.Pow(po.X * po.X + po.Y * po.Y, 0.5);
        }

        /// <summary>
        /// calc Inner-Product
        /// </summary>
        private double GetInnerProduct(PointF p1, PointF p2)
        {
            // Dot product divided by both lengths, which is the cosine of the angle between the
            // vectors. (1,0) and (0,1) give 0, and parallel vectors give 1.
            double l = (p1.X * p2.X + p1.Y * p2.Y) / (GetLength(p1) * GetLength(p2));
            return l;
        }
        /// <summary>
        /// calc Inner-Product
        /// </summary>
        private double GetInnerProduct(PointF org1, PointF p2, PointF p3)
        {
            // Makes vectors from org1 to each of the other two points, so the result is the cosine
            // of the angle at org1.
            PointF a = new PointF(p2.X - org1.X, p2.Y - org1.Y);
            PointF b = new PointF(p3.X - org1.X, p3.Y - org1.Y);
            return GetInnerProduct(a, b);
        }

        /// <summary>
        /// calc Outer-Product
        /// </summary>
        private double GetOuterProduct(Point p1, Point p2)
        {
            // The 2D cross product divided by both lengths gives the sine of the signed angle from
            // p1 to p2. Its sign tells whether p2 turns counter-clockwise or clockwise from p1.
            double l = (p1.X * p2.Y - p1.Y * p2.X) / (GetLength(p1) * GetLength(p2));
            return l;
        }
        /// <summary>
        /// calc Outer-Product
        /// </summary>
        private double GetOuterProduct(Point org, Point p1, Point p2)
        {
            // Same signed sine, with both vectors measured from org.
            double l = ((p1.X - org.X) * (p2.Y - org.Y) - (p1.Y - org.Y) * (p2.X - org.X)) / (GetLength(new Point(p1.X - org.X, p1.Y - org.Y)) * GetLength(new Point(p2.X - org.X, p2.Y - org.Y)));
            return l;
        }
        //現在点(始点)から、最初に見つかった選択点のIndex
        private int GetSelectedPointStep(int start)
        {
            // Returns -1 when no chosen point exists at or after start.
            for (int i = start; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & 1) == 1)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// delete areaPoints between selectedPoint.
        /// </summary>
        public void RemoveBetweenSelectedPoint()
        {
            // step counts how many chosen points were found, so the removal only runs when two
            // exist.
            int i = 0;
            int step = 0;
            double start_angle = 0, end_angle = 0;

            //find start_point
            for (i = 0; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & 1) == 1)
                {
                    start_angle = _slDetectionAreaP.Keys[i];
                    step++;
                    break;
                }
            }
            // Skips past the start point so the second search cannot find the same entry again. If
            // no start was found, i is already past the end and the second loop does not run.
            i++;
            //find end_point
            for (; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & 1) == 1)
                {
                    end_angle = _slDetectionAreaP.Keys[i];
                    step++;
                    break;
                }
            }
            if (step == 2)  // if exist Start_point and End_point
            {
                // Walks backwards so that removing an entry does not shift the indices still to be
                // visited.
                for (i = _slDetectionAreaP.Count - 1; i >= 0; i--)
                {
                    // The bounds are strict, so the two chosen endpoints are never removed. Points
                    // being dragged (bit 2) are also kept. For example, with chosen points at 10
                    // and 40 degrees, points at 20 and 30 are removed.
                    if (_slDetectionAreaP.Keys[i] > start_angle && _slDetectionAreaP.Keys[i] < end_angle) //between
                    {
                        if ((_slDetectionAreaP.Values[i].Selected & 1) == 0 && (_slDetectionAreaP.Values[i].Selected & 2) == 0)
                        {
                            _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                        }
                    }
                }
            }
        }

        public void RemoveBetweenDetectionCutPoint()
        {
            // Needs two cut points to form a segment. Each consecutive pair in degree order is one
            // segment from point1 to point2.
            if (_slDetectionCutPoint.Count < 2) return;
            int start = 0;
            int end = 0;
            for (int j = 1; j < _slDetectionCutPoint.Count; j++)
            {
                int start_edge_p_index = 0;
                int end_edge_p_index = 0;

                MapPoint point1 = _slDetectionCutPoint.Values[j - 1];
                MapPoint point2 = _slDetectionCutPoint.Values[j];

                MapPoint edge_p1;
                MapPoint edge_p2;
                bool _exist_intersection0 = false;
                bool _exist_intersection1 = false;

                MapPoint edge_start_p = null;
                MapPoint edge_end_p = null;

                // Searches for where the cut enters the polygon. It walks edges in degree order,
                // starting with the edge from the origin to the first point, and stops either at
                // an edge the segment crosses or at the edge whose degree span holds point1.
                for (start = start_edge_p_index; start < _slDetectionAreaP.Count-1; start++)
                {
                    if (start == 0)
                    {
                        edge_p1 = _originalP;
                    }
                    else
                    {
                        edge_p1 = _slDetectionAreaP.Values[start - 1];
                    }
                    edge_p2 = _slDetectionAreaP.Values[start];

                    _exist_intersection0 = IsExistIntersection(point1.PointFromOrigin, point2.PointFromOrigin, edge_p1.PointFromOrigin, edge_p2.PointFromOrigin);
                    if(_exist_intersection0)
                    {
                        PointF intersection_point = GetIntersectionPoint(point1.PointFromOrigin, point2.PointFromOrigin, edge_p1.PointFromOrigin, edge_p2.PointFromOrigin);
                        // The intersection is built as a new MapPoint with the shared config's
                        // zoom forced to 1, then the zoom is restored, so drawing keeps its
                        // current scale.
                        float zoom = _mapPointConfig._zoom;
                        _mapPointConfig._zoom = 1;
                        edge_start_p = new MapPoint(intersection_point, _mapPointConfig);
                        _mapPointConfig._zoom = zoom;
                        start_edge_p_index = start;
                        break;
                    }
                    else if(point1.Degree >= edge_p1.Degree && point1.Degree <= edge_p2.Degree)
                    {
                        float zoom = _mapPointConfig._zoom;
                        _mapPointConfig._zoom = 1;
                        MapPoint tmp_point1 = new MapPoint(point1.PointFromOrigin, _mapPointConfig);
                        _mapPointConfig._zoom = zoom;

                        // point1 becomes the start only when it lies nearer the origin than the
                        // edge's first vertex (or at the same distance). If it lies farther out,
                        // the search continues.
                        if (edge_p1.Distance > tmp_point1.Distance)
                        {
                            edge_start_p = tmp_point1;
                            // When point1 shares a degree with a vertex, the range to delete
                            // begins one index later, because adding it will replace that vertex
                            // in place rather than insert a new entry.
                            if (edge_p1.Degree == tmp_point1.Degree || edge_p2.Degree == tmp_point1.Degree)
                            {
                                start_edge_p_index = start + 1;
                            }
                            else
                            {
                                start_edge_p_index = start;
                            }
                            
                            break;
                        }
                        else if (edge_p1.Distance == tmp_point1.Distance)
                        {
                            edge_start_p = tmp_point1;
                            start_edge_p_index = start;
                            break;
                        }
                    }
                }

                // Without an entry point on the polygon, no pair from here on is processed.
                if (edge_start_p == null)
                {
                    break;
                }

                // Searches for where the cut leaves the polygon, from the entry edge onward. The
                // last edge closes back to the origin.
                for (start = start_edge_p_index; start < _slDetectionAreaP.Count; start++)
                {
                    edge_p1 = _slDetectionAreaP.Values[start];

                    if (start == _slDetectionAreaP.Count - 1)
                    {
                        edge_p2 = _originalP;
                    }
                    else
                    {
                        edge_p2 = _slDetectionAreaP.Values[start + 1];
                    }
                    _exist_intersection1 = IsExistIntersection(point1.PointFromOrigin, point2.PointFromOrigin, edge_p1.PointFromOrigin, edge_p2.PointFromOrigin);

                    if (_exist_intersection1)
                    {
                        PointF intersection_point = GetIntersectionPoint(point1.PointFromOrigin, point2.PointFromOrigin, edge_p1.PointFromOrigin, edge_p2.PointFromOrigin);
                        float zoom = _mapPointConfig._zoom;
                        _mapPointConfig._zoom = 1;
                        edge_end_p = new MapPoint(intersection_point, _mapPointConfig);
                        _mapPointConfig._zoom = zoom;
                        end_edge_p_index = start;
                        break;
                    }
                    else if (point2.Degree >= edge_p1.Degree && point2.Degree <= edge_p2.Degree)
                    {
                        float zoom = _mapPointConfig._zoom;
                        _mapPointConfig._zoom = 1;
                        MapPoint tmp_point2 = new MapPoint(point2.PointFromOrigin, _mapPointConfig);
                        _mapPointConfig._zoom = zoom;

                        // point2 becomes the end only when it is nearer the origin than the edge's
                        // far vertex. The same-degree case steps the range back by one, for the
                        // same reason as the start side.
                        if (edge_p2.Distance > tmp_point2.Distance)
                        {
                            edge_end_p = tmp_point2;
                            if (edge_p1.Degree == tmp_point2.Degree || edge_p2.Degree == tmp_point2.Degree)
                            {
                                end_edge_p_index = start - 1;
                            }
                            else
                            {
                                end_edge_p_index = start;
                            }
                            break;
                        }
                        else if (edge_p2.Distance == tmp_point2.Distance)
                        {
                            edge_end_p = tmp_point2;
                            end_edge_p_index = start;
                            break;
                        }
                    }
                }

                if (edge_end_p == null) //not find end_point.
                {
                    break;
                }

                // A same-degree start point replaces the existing vertex without changing indices.
                // A new key is inserted at or before the deletion range, so both range bounds move
                // up by one to keep pointing at the same vertices.
                if (_slDetectionAreaP.ContainsKey(edge_start_p.Degree))
                {
                    _slDetectionAreaP.Remove(edge_start_p.Degree);
                    _slDetectionAreaP.Add(edge_start_p.Degree, edge_start_p);
                    if (start_edge_p_index == 0) start_edge_p_index++;
                }
                else
                {
                    _slDetectionAreaP.Add(edge_start_p.Degree, edge_start_p);
                    start_edge_p_index++;
                    end_edge_p_index++;
                }

                // The end point also replaces or is inserted by degree. When it replaces the last
                // vertex, the range is pulled back by one so that vertex is kept.
                if (_slDetectionAreaP.ContainsKey(edge_end_p.Degree))
                {
                    _slDetectionAreaP.Remove(edge_end_p.Degree);
                    _slDetectionAreaP.Add(edge_end_p.Degree, edge_end_p);
                    if (end_edge_p_index == _slDetectionAreaP.Count - 1) end_edge_p_index--;
                }
                else
                {
                    _slDetectionAreaP.Add(edge_end_p.Degree, edge_end_p);
                }


                // Deletes from the high index down so the lower indices stay valid. This removes
                // the vertices between the new entry and exit points.
                for (end = end_edge_p_index; end >= start_edge_p_index; end--)
                {
                    _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[end]);
                }
            }
            // After a cut with exactly two points, only the cut point at the mouse's current
            // degree is kept. This lets the next click continue the cut from there. If neither
            // matches, both are cleared.
            if (_slDetectionCutPoint.Count == 2)
            {
                foreach (double deg in _slDetectionCutPoint.Keys.ToList())
                {
                    if (deg != _currentPoint.Degree)
                    {
                        _slDetectionCutPoint.Remove(deg);
                    }
                }
            }
        }

        protected void AddDetectionAreaPointList(float distance, float degree, bool show = true)
        {
            // Builds the point from polar values. A duplicate degree makes SortedList.Add throw,
            // and the exception is swallowed, so the earlier point at that degree is kept.
            MapPoint po = new MapPoint(distance, degree, _mapPointConfig, show);
            try
            {
                _slDetectionAreaP.Add(po.Degree, po);
            }
            catch
            { }
        }
        public void AddDetectionAreaPoint(int distance, int step, bool show = true)
        {
            // Converts a scan step to an angle. For example, a StartDegree of -45, a resolution of
            // 0.25 and step 4 give -44.
            AddDetectionAreaPointList(distance, _mapConfig.AreaMapConfig.StartDegree + GetStepResolution() * step, show);
        }

        public void AddDetectionAreaPoint(Point po, bool show = true)
        {
            // Turns a screen pixel into area coordinates by subtracting the drawing offset and the
            // area origin offset. For example, X 300 with offsets 10 and 140 becomes 150.
            MapPoint tmpPo = new MapPoint(new PointF(po.X - _mapConfig.MapDrawingConfig.OffsetX - _mapPointConfig._areaOriginOffsetX,
                                              po.Y - _mapConfig.MapDrawingConfig.OffsetY - _mapPointConfig._areaOriginOffsetY), _mapPointConfig, show);
            try
            {
                _slDetectionAreaP.Add(tmpPo.Degree, tmpPo);
            }
            catch
            { }

        }
        public void AddCurrentMouseToDetectionAreaPoint()
        {
            try
            {
                // Adds the shared current-point object itself, not a copy. An existing degree
                // makes the add fail silently.
                _slDetectionAreaP.Add(_currentPoint.Degree, _currentPoint);
            }
            catch
            { }
        }
        // Cut Point
        protected void AddDetectionCutPointList(float distance, float degree, bool show = true)
        {
            // Same as the area list: the first cut point at a given degree wins, and duplicates
            // are dropped.
            MapPoint po = new MapPoint(distance, degree, _mapPointConfig, show);
            try
            {
                _slDetectionCutPoint.Add(po.Degree, po);
            }
            catch
            { }
        }
        public void AddDetectionCutPoint(int distance, int step, bool show = true)
        {
            AddDetectionCutPointList(distance, _mapConfig.AreaMapConfig.StartDegree + GetStepResolution() * step, show);
        }

        /// <summary>
        /// Cut Point
        /// </summary>
        public void AddDetectionCutPoint(Point po, bool show = true)
        {
            // Uses the same screen-to-area conversion as AddDetectionAreaPoint(Point).
            MapPoint tmpPo = new MapPoint(new PointF(po.X - _mapConfig.MapDrawingConfig.OffsetX - _mapPointConfig._areaOriginOffsetX,
                                              po.Y - _mapConfig.MapDrawingConfig.OffsetY - _mapPointConfig._areaOriginOffsetY), _mapPointConfig, show);
            try
            {
                _slDetectionCutPoint.Add(tmpPo.Degree, tmpPo);
            }
            catch
            { }

        }
        /// <summary>
        /// Cut Point
        /// </summary>
        public bool IsExistDetectionCutPoint()
        {
            return _slDetectionCutPoint.Count != 0;
        }
        public void AddCurrentMouseToDetectionCutPoint()
        {
            try
            {
                // Only the first two clicks are recorded. Later ones are ignored until
                // RemoveBetweenDetectionCutPoint or DelAllDetectionCutPoint makes room.
                if (_slDetectionCutPoint.Count == 0)
                {
                    _slDetectionCutPoint.Add(_currentPoint.Degree, _currentPoint);
                }
                else if (_slDetectionCutPoint.Count == 1)
                {
                    _slDetectionCutPoint.Add(_currentPoint.Degree, _currentPoint);
                    _detection_cut_point_end = _currentPoint;
                }
            }
            catch
            { }
        }
        private void CalcDetectionAreaPointAddOffset()
        {
        }
        /// <summary>
        /// Clear all points
        /// </summary>
        public void DelAllDetectionAreaPoint()
        {
            // Only the polygon's points are cleared. The origin is not stored in this list, so it
            // stays.
            if (_slDetectionAreaP != null) _slDetectionAreaP.Clear();
        }

        /// <summary>
        /// Delete the last point
        /// </summary>
        public void DelLastDetectionAreaPoint()
        {
            // Removes the entry with the highest degree, which is not necessarily the one added
            // most recently.
            if (_slDetectionAreaP.Count <= 0)
            {
                return;
            }
            else
                _slDetectionAreaP.RemoveAt(_slDetectionAreaP.Count - 1);
        }

        // CutLine
        /// <summary>
        /// Clear all points
        /// </summary>
        public void DelAllDetectionCutPoint()
        {
            if (_slDetectionCutPoint != null) _slDetectionCutPoint.Clear();
        }

        /// <summary>
        /// Delete the point click you
        /// </summary>
        /// <param name="po">Point of click</param>
        public void DelDetectionAreaPonit(Point po)
        {
        }
        public override void GetAreaBmp(Graphics g, MapConfigure mapConfig)
        {
            // The map configuration and CurrentPoint are replaced on every paint. Hit tests and
            // edits made afterwards use the values from the latest draw.
            _mapConfig = mapConfig;
            UpdateAreaPointConfigure();
            CurrentPoint = _mapConfig.CurrentPoint;
            // tmpG is the same Graphics object as g, so the flips below apply to every drawing
            // call that follows.
            Graphics tmpG = g;

            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                // A vertical flip mirrors the Y axis and then shifts by the map height so the
                // drawing stays on screen. The horizontal flip does the same for X.
                g.ScaleTransform(1, -1);
                g.TranslateTransform(0, _mapConfig.MapDrawingConfig.MapSize.Height * -1);
            }
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                g.ScaleTransform(-1, 1);
                g.TranslateTransform(_mapConfig.MapDrawingConfig.MapSize.Width * -1, 0);
            }

            // Painting order sets the stacking: background first, then support lines, masking,
            // scan and initial areas, the detection polygon, edit markers and the mouse-over cell,
            // with area, non-detect and measure lines on top.
            using (Brush brs = new SolidBrush(_mapConfig.MapColors.BackGround))
            {
                tmpG.FillRectangle(brs, 0, 0, _mapConfig.MapDrawingConfig.MapSize.Width, _mapConfig.MapDrawingConfig.MapSize.Height);
            }

            //rings and lines
            if (_mapConfig.MapDrawingConfig.ShowSupportLine)
            {
                DrawSupportLine(tmpG);
            }
            if (_mapConfig.MapDrawingConfig.ShowMaskingArea)
            {
                DrawSupportMaskingLine(tmpG);

                if (MaskedEnable)
                {
                    DrawMaskingArea(tmpG);
                }
            }
            if (_mapConfig.MapDrawingConfig.ShowScanArea)
            {
                DrawScanArea(tmpG);
            }
            if (_mapConfig.MapDrawingConfig.ShowInitialArea)
            {
                DrawInitialArea(tmpG);
            }
            // The polygon is always drawn. The preview and the point markers appear only in mode
            // 1.
            DrawKariSettingDetectionAreaKari(tmpG, _configMapConfig.DrawFillDetectionArea);
            if (DetectionAreaMode == 1)
            {
                DrawDetectionAreaPoint(tmpG);
                if (IsExistDetectionCutPoint())
                {
                    DrawDetectionCutPoint(tmpG);
                }
                if (_slDetectionCutPoint.Count > 0)
                {
                    DrawDeleteLine(tmpG);
                }

            }
            if (_mapConfig.MapDrawingConfig.ShowMaskingArea)
            {
                // The yellow cell preview appears only while masking is enabled, the mouse is on
                // the view and the masking operation is 1.
                if (MaskedEnable && _configMapConfig.MouseOnView)
                {
                    if (_mapConfig.MaskingMapConfig.Operation == 1)
                    {
                        DrawMouseOverMaskingArea(tmpG);
                    }
                }
            }
            if (_mapConfig.MapDrawingConfig.ShowAreaLine)
            {
                DrawAreaLine(tmpG);
            }

            DrawNonDetectLine(tmpG);
            DrawMeasureLine(tmpG);
        }
        protected void DrawMouseOverMaskingArea(Graphics g)
        {
            int blockSize;
            // The highlight size follows the zoom and matches the block AddMaskingData writes when
            // the cell size is 200: 10 by 10, 5 by 5 or 1 by 1 cells.
            if (_mapConfig.MapDrawingConfig.Zoom < 1.5)
            {
                blockSize = 2000;
            }
            else if (_mapConfig.MapDrawingConfig.Zoom < 5)
            {
                blockSize = 1000;
            }
            else
            {
                blockSize = 200;
            }

            // Steps over the grid in units of 200, starting at the negative offset so that cell
            // (0,0) lies at the grid's top-left. The first cell containing the mouse is
            // highlighted with yellow at alpha 128.
            for (int i = _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockRow * -1; i < _mapConfig.AreaMapConfig.MaxDistance; i += 200)
            {
                for (int j = _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockColumn * -1; j < _mapConfig.AreaMapConfig.MaxDistance; j += 200)
                {
                    float moveX = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(i);
                    float moveY = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(j);
                    RectangleF blockCell = new RectangleF(new PointF(moveX, moveY), new SizeF(CalcScale(200), CalcScale(200)));
                    if (blockCell.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                    {
                        g.FillRectangle(new SolidBrush(Color.FromArgb(128, 255, 255, 0)), new RectangleF(new PointF(moveX, moveY), new SizeF(CalcScale(blockSize), CalcScale(blockSize))));
                        return;
                    }
                }
            }
        }
        protected override void DrawMaskingArea(Graphics g)
        {
            for (int row = 0; row < _mapConfig.MaskingMapConfig.TotalBlockRow; row++)
            {
                for (int col = 0; col < _mapConfig.MaskingMapConfig.TotalBlockClumn; col++)
                {
                    // A cell is painted once for each colour entry whose Flag matches, so a later
                    // matching entry paints over an earlier one. A flag with no matching entry
                    // leaves the cell unpainted.
                    foreach (MaskingCellColor cellColor in _mapConfig.MapColors.CellColor)
                    {
                        if (cellColor.Flag == _maskedArray[row, col]) // painting
                        {
                            // Here the X offset uses OffsetBlockColumn and the Y offset uses
                            // OffsetBlockRow, the same pairing as AddMaskingData.
                            float moveX = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(col * 200 + _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockColumn * -1);
                            float moveY = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(row * 200 + _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockRow * -1);
                            g.FillRectangle(new SolidBrush(cellColor.Col), new RectangleF(new PointF(moveX, moveY), new SizeF(CalcScale(200), CalcScale(200))));
                        }
                    }
                }
            }
        }
        public void AddMaskingData(byte flag)
        {
            float cellSize = _mapConfig.MaskingMapConfig.MaskingSize;

            // Zoom decides how many cells one click sets: below 1.5 a 10 by 10 block, below 5 a 5
            // by 5 block, otherwise the single cell.
            int blockSize = 1;
            if (_mapConfig.MapDrawingConfig.Zoom < 1.5)
            {
                blockSize = 10;
            }
            else if (_mapConfig.MapDrawingConfig.Zoom < 5)
            {
                blockSize = 5;
            }

            for (int row = 0; row < _mapConfig.MaskingMapConfig.TotalBlockRow; row++)
            {
                // The row's screen Y is the origin plus (row minus OffsetBlockRow) times the cell
                // size. Row OffsetBlockRow therefore starts at the origin.
                float moveY = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((row - _mapConfig.MaskingMapConfig.OffsetBlockRow) * cellSize);

                for (int col = 0; col < _mapConfig.MaskingMapConfig.TotalBlockClumn; col++)
                {
                    float moveX = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((col - _mapConfig.MaskingMapConfig.OffsetBlockColumn) * cellSize);
                    RectangleF blockCell = new RectangleF(new PointF(moveX, moveY), new SizeF(CalcScale(cellSize), CalcScale(cellSize)));

                    //InRectangle
                    if (blockCell.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                    {
                        _maskedArray[row, col] = flag;
                        //blockSize : block size

                        for (int i = 0; i < blockSize; i++)
                        {
                            // The block is clipped at the grid's edge. For example, a 10 by 10
                            // block clicked at row 95 of 100 rows fills only rows 95 to 99.
                            if (i + row < _mapConfig.MaskingMapConfig.TotalBlockRow)
                            {
                                for (int j = 0; j < blockSize; j++)
                                {
                                    if (j + col < _mapConfig.MaskingMapConfig.TotalBlockClumn)
                                    {
                                        _maskedArray[row + i, col + j] = flag;
                                    }
                                }
                            }
                        }
                        return;
                    }
                }
            }
        }
        protected void DrawSettingDetectionArea(Graphics g)
        {
        }
        protected void DrawKariSettingDetectionAreaKari(Graphics g, bool fill)
        {
            // The polygon runs from the origin through the points in degree order. DrawEdgeLine is
            // passed the same array twice, first for the area colour (filled when fill is true)
            // and then for the outline.
            MapPoint[] po_array = _slDetectionAreaP.Values.ToArray();
            List<PointF> _points = new List<PointF>();

            _points.Add(_originalP.GetAreaOriginMoveOffsetZoomPoint());
            foreach (MapPoint po in po_array)
            {
                _points.Add(po.GetAreaOriginMoveOffsetZoomPoint());
            }
            if (_points.Count > 1)
            {
                DrawEdgeLine(g, _points.ToArray(), _configMapConfig.ConfigMapColors.DetectionArea, fill);
                DrawEdgeLine(g, _points.ToArray(), _configMapConfig.ConfigMapColors.DetectionAreaLine, false);  //not fill 

                
            }



            //とりあえずのDetectionArea
            if (!IsExistDetectionCutPoint())
            {
                if (DetectionAreaMode == 1 && _configMapConfig.MouseOnView)
                {

                    List<PointF> _points_tmp = new List<PointF>();
                    using (Pen mouseOn = new Pen(_configMapConfig.ConfigMapColors.DetectionAreaTmpLine))
                    {
                        // Finds where the mouse's degree falls and draws a preview triangle for
                        // the point it would add. Before the first point or after the last, the
                        // triangle uses the origin; between two points, it uses those neighbours.
                        // A mouse exactly on an existing degree matches no branch, so no preview
                        // is drawn.
                        for (int i = 0; i < _slDetectionAreaP.Count; i++)
                        {
                            if (_slDetectionAreaP.Keys[0] > _currentPoint.Degree)
                            {
                                //始点端に居るから、終端とMousePointと更新点
                                _points_tmp.Add(_originalP.GetAreaOriginMoveOffsetZoomPoint());
                                _points_tmp.Add(_currentPoint.GetAreaOriginMoveOffsetZoomPoint());
                                _points_tmp.Add(_slDetectionAreaP.Values[0].GetAreaOriginMoveOffsetZoomPoint());
                                //線を引く
                                g.DrawLine(mouseOn, _points_tmp[0], _points_tmp[1]);
                                g.DrawLine(mouseOn, _points_tmp[2], _points_tmp[1]);
                                DrawEdgeLine(g, _points_tmp.ToArray(), _configMapConfig.ConfigMapColors.DetectionAreaTmpArea, true);
                                break;
                            }
                            else if (_slDetectionAreaP.Keys[_slDetectionAreaP.Count - 1] < _currentPoint.Degree)
                            {
                                //終端端
                                //変更点＋MousePointを追加する
                                _points_tmp.Add(_originalP.GetAreaOriginMoveOffsetZoomPoint());
                                _points_tmp.Add(_currentPoint.GetAreaOriginMoveOffsetZoomPoint());
                                _points_tmp.Add(_slDetectionAreaP.Values[_slDetectionAreaP.Count - 1].GetAreaOriginMoveOffsetZoomPoint());


                                g.DrawLine(mouseOn, _points_tmp[0], _points_tmp[1]);
                                g.DrawLine(mouseOn, _points_tmp[2], _points_tmp[1]);
                                DrawEdgeLine(g, _points_tmp.ToArray(), _configMapConfig.ConfigMapColors.DetectionAreaTmpArea, true);
                                break;
                            }
                            else if (_slDetectionAreaP.Keys[i] < _currentPoint.Degree && _slDetectionAreaP.Keys[i + 1] > _currentPoint.Degree)
                            {
                                _points_tmp.Add(_slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint());
                                _points_tmp.Add(_currentPoint.GetAreaOriginMoveOffsetZoomPoint());
                                _points_tmp.Add(_slDetectionAreaP.Values[i + 1].GetAreaOriginMoveOffsetZoomPoint());

                                g.DrawLine(mouseOn, _points_tmp[0], _points_tmp[1]);
                                g.DrawLine(mouseOn, _points_tmp[2], _points_tmp[1]);
                                DrawEdgeLine(g, _points_tmp.ToArray(), _configMapConfig.ConfigMapColors.DetectionAreaTmpArea, true);
                                break;
                            }
                        }
                        // With no points yet, the polygon list holds only the origin, so just a
                        // line from the origin to the mouse is drawn.
                        if (_points.Count == 1) //draw tmpLine
                        {
                            g.DrawLine(mouseOn, _originalP.GetAreaOriginMoveOffsetZoomPoint(), _currentPoint.GetAreaOriginMoveOffsetZoomPoint());
                        }
                    }
                }
            }
        }
        protected void DrawDetectionAreaPoint(Graphics g)
        {
            // The origin is added to a temporary list so it can be highlighted too. It never
            // enters _slDetectionAreaP, so DeleteMouseOverDetectionAreaPoint cannot remove it.
            List<MapPoint> po_list = _slDetectionAreaP.Values.ToList();
            po_list.Add(_originalP);

            // Hit-testing runs here, during drawing, and this is what sets bit 4 for later
            // mouse-over queries.
            PickupMouseOverPoint(po_list);

            int SQ = 5;
            using (Brush and_brush = new SolidBrush(_configMapConfig.ConfigMapColors.DetectionAreaBlockLine))
            {
                using (Pen and_pen = new Pen(Color.Blue))
                {
                    foreach (MapPoint po in po_list)                //------------pickupback start
                    {
                        // Hidden points get no marker. A point under the mouse is drawn as a
                        // filled 10 by 10 square, the others as blue outlines.
                        if (po.Show == false) continue;
                        if ((po.Selected & 4) == 4)
                        {
                            g.FillRectangle(and_brush, new RectangleF(po.GetAreaOriginMoveOffsetZoomPoint().X - SQ,
                                                                   po.GetAreaOriginMoveOffsetZoomPoint().Y - SQ, (float)SQ * 2, (float)SQ * 2));

                        }
                        else
                            g.DrawRectangle(and_pen, po.GetAreaOriginMoveOffsetZoomPoint().X - SQ,
                                                   po.GetAreaOriginMoveOffsetZoomPoint().Y - SQ, (float)SQ * 2, (float)SQ * 2);

                    }  //pickup back end
                }
            }
        }
        protected void DrawDetectionCutPoint(Graphics g)
        {
            List<MapPoint> po_list = _slDetectionCutPoint.Values.ToList();

            int SQ = 5;
            using (Brush and_brush = new SolidBrush(_configMapConfig.ConfigMapColors.DetectionAreaBlockLine))
            {
                using (Pen and_pen = new Pen(Color.Red))
                {
                    foreach (MapPoint po in po_list)
                    {
                        // Every cut point is drawn as a red outlined square, whatever its Show
                        // value.
                        g.DrawRectangle(and_pen, po.GetAreaOriginMoveOffsetZoomPoint().X - SQ,
                                                   po.GetAreaOriginMoveOffsetZoomPoint().Y - SQ, (float)SQ * 2, (float)SQ * 2);
                    }
                }
            }
        }
        protected void DrawDeleteLine(Graphics g)
        {
            // While only one cut point exists, a black line follows the mouse from it to show the
            // pending cut.
            if (_slDetectionCutPoint.Count == 1)
            {
                using (Pen and_pen = new Pen(Color.Black))
                {
                    g.DrawLine(and_pen, _currentPoint.GetAreaOriginMoveOffsetZoomPoint(), _slDetectionCutPoint.Values[0].GetAreaOriginMoveOffsetZoomPoint());
                }
            }

        }
        /// <summary>
        /// PickupBack
        /// </summary>
        protected void PickupMouseOverPoint(List<MapPoint> listPoints)
        {
            // Uses an 8 by 8 box around each point. After the first hit, every later point has bit
            // 4 cleared, so at most one point is marked.
            int SQ = 4;
            bool _pickup_exit = true;
            for (int i = 0; i < listPoints.Count; i++)
            {
                if (_pickup_exit)
                {
                    RectangleF rect = new RectangleF(listPoints[i].GetAreaOriginMoveOffsetZoomPoint().X - SQ,
                                                     listPoints[i].GetAreaOriginMoveOffsetZoomPoint().Y - SQ, (float)SQ * 2, (float)SQ * 2);
                    if (rect.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                    {
                        listPoints[i].Selected |= 4; //0100
                        _pickup_exit = false;
                    }
                    else
                    {
                        listPoints[i].Selected &= ~4; //0100
                    }
                }
                else
                {
                    listPoints[i].Selected &= ~4; //0100
                }
            }
        }
        /// <summary>
        /// delete selected point.
        /// </summary>
        public void DeleteMouseOverDetectionAreaPoint()
        {
            for (int i = 0; i < _slDetectionAreaP.Count; i++)
            {
                // Removes the first point whose bit 4 was set by the last paint. Only one can be
                // set, because PickupMouseOverPoint marks at most one.
                if ((_slDetectionAreaP.Values[i].Selected & 4) == 4)
                {
                    _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                    return;
                }
            }
        }
        public int[] GetDetectionAreaDistances()
        {
            // Fewer than two points cannot bound the polygon between the origin's edges, so null
            // is returned and no array is built.
            if (_slDetectionAreaP.Count < 2)
            {
                return null;
            }

            int[] distances = new int[_mapConfig.MapData.MapDetectorSt.ActiveStep];
            PointF target_v;
            PointF origin_p = _originalP.PointFromOrigin;
            PointF p1, p2;
            // w is a cursor into the sorted points. Step angles only increase, so it moves forward
            // and the edge search does not restart for each step.
            int w = 0;
            for (int i = 0; i < _mapConfig.MapData.MapDetectorSt.ActiveStep; i++)
            {
                // Rounded to three decimals before being compared with the degree keys.
                double degree = Math.Round((double)(_mapConfig.AreaMapConfig.StartDegree + i * GetStepResolution()), 3);
                // Steps whose angle lies outside the first-to-last point range get MinDistance.
                if (_slDetectionAreaP.Keys[w] <= degree && _slDetectionAreaP.Keys[_slDetectionAreaP.Count - 1] >= degree)
                {
                    // Moves w to the last point whose degree is below the step angle, stopping no
                    // later than the second-to-last index, so that points w and w+1 bound the edge
                    // the ray hits.
                    for (int k = w + 1; k < _slDetectionAreaP.Count - 1; k++)
                    {
                        if (_slDetectionAreaP.Keys[k] < degree)
                        {
                            w++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (w < _slDetectionAreaP.Count - 1)
                    {
                        p1 = _slDetectionAreaP.Values[w].PointFromOrigin;
                        p2 = _slDetectionAreaP.Values[w + 1].PointFromOrigin;
                    }
                    else
                    {
                        p1 = _slDetectionAreaP.Values[w].PointFromOrigin;
                        p2 = origin_p;
                    }
                }
                else
                {
                    distances[i] = _configMapConfig.MapData.MapDetectorSt.MinDistance;
                    continue;
                }

                // target_v is the unit vector for the step's angle. It is passed with origin_p to
                // GetIntersectionPoint as the line to intersect with edge p1 to p2.
                target_v = new PointF((float)Math.Cos(DegreeToRadian(degree)), (float)Math.Sin(DegreeToRadian(degree)));
                PointF crossPo = GetIntersectionPoint(origin_p, target_v, p1, p2);

                MapPoint tmp = new MapPoint(crossPo, _mapPointConfig);
                int max_dist = 0;
                // Caps the distance at the edge of a square of half-width MaxDistance. When the ray
                // is nearer the X axis the limit comes from the X side, otherwise from the Y side.
                // Example: MaxDistance 1000 at 60° gives 1000/cos(−30°) ≈ 1154.
                if (Math.Abs(Math.Cos(DegreeToRadian(degree))) >= Math.Abs(Math.Sin(DegreeToRadian(degree))))
                {
                    max_dist = (int)(_mapConfig.MapData.MapDetectorSt.MaxDistance / Math.Abs(Math.Cos(DegreeToRadian(degree))));
                }
                else
                {
                    max_dist = (int)(_mapConfig.MapData.MapDetectorSt.MaxDistance / Math.Abs(Math.Cos(DegreeToRadian(degree - 90))));
                }
                // The intersection's distance is multiplied by the zoom, and the smaller of that
                // value and the cap is kept.
                distances[i] = (max_dist < (int)(tmp.Distance * _mapPointConfig._zoom)) ? max_dist : (int)(tmp.Distance * _mapPointConfig._zoom);

            }
            return distances;
        }

        bool IsExistIntersection(PointF po1, PointF po2, PointF po3, PointF po4)
        {
            // Each factor is a 2D cross product that gives a point's side of a line. A negative
            // product means po3 and po4 lie on opposite sides of line po1-po2; the second test
            // checks po1 and po2 against line po3-po4. Touching or collinear segments give zero
            // and count as no intersection.
            if (((po1.X - po2.X) * (po3.Y - po1.Y) + (po1.Y - po2.Y) * (po1.X - po3.X)) * ((po1.X - po2.X) * (po4.Y - po1.Y) + (po1.Y - po2.Y) * (po1.X - po4.X)) < 0)
            {
                if (((po3.X - po4.X) * (po1.Y - po3.Y) + (po3.Y - po4.Y) * (po3.X - po1.X)) * ((po3.X - po4.X) * (po2.Y - po3.Y) + (po3.Y - po4.Y) * (po3.X - po2.X)) < 0)
                {
                    return true;
                }
            }
            return false;
        }

        PointF GetIntersectionPoint(PointF po1, PointF po2, PointF po3, PointF po4)
        {
            // d1 and d2 are half signed areas that measure how far po3 and po4 lie from line
            // po1-po2. The fraction d1/(d1+d2) is how far along po3 to po4 the crossing lies; the
            // halving cancels out. For example, equal d1 and d2 give the midpoint.
            float d1 = ((po1.X - po2.X) * (po2.Y - po3.Y) - (po1.Y - po2.Y) * (po2.X - po3.X)) / (float)2;
            float d2 = ((po1.X - po2.X) * (po4.Y - po2.Y) - (po1.Y - po2.Y) * (po4.X - po2.X)) / (float)2;
            // When the lines are parallel, d1 + d2 is zero and the float division gives infinity
            // or NaN instead of throwing.
            float x0 = po3.X + (po4.X - po3.X) * d1 / (d1 + d2);
            float y0 = po3.Y + (po4.Y - po3.Y) * d1 / (d1 + d2);
            return new PointF(x0, y0);
        }

    }
}
