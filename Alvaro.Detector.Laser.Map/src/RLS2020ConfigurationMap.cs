/*
 * Lets a user edit three things on a drawn laser map: a detection-area polygon, a grid of masking
 * flags, and cut points that carve a section out of the polygon. The polygon vertices and the cut
 * points live in SortedLists keyed by each MapPoint's Degree, so both are always in ascending
 * angle order, and a second point with the same degree is silently dropped. Mouse handling works
 * through bits in MapPoint.Selected: 0x01 is set by the select toggle, 0x02 by the drag hit test
 * and 0x04 by the hover pickup; the hit tests compare against the inherited _currentPoint.
 * GetAreaBmp refreshes _mapConfig and the current point, then paints every layer, and the hover
 * bits it sets are what later delete calls act on. GetDetectionAreaDistances and
 * GetDetectionAreaDistancesCutAreaLine turn the polygon into one distance per scan step by
 * intersecting each step's ray with a polygon edge.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System;

namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// This class is used for window of Laser Detector's Configuration
    /// </summary>
    public class RLS2020ConfigurationMap : RLS2020Map
    {
        /// <summary>
        /// One byte flag per masking block, allocated TotalBlockRow by TotalBlockClumn from the
        /// config given to the constructor. DrawMaskingArea paints each cell with the CellColor
        /// whose Flag matches.
        /// </summary>
        protected byte[,] _maskedArray;
        /// <summary>
        /// Polygon vertices keyed by degree. The outline is drawn from the origin through the
        /// vertices in ascending degree.
        /// </summary>
        private SortedList<double, MapPoint> _slDetectionAreaP;
        /// <summary>
        /// Largest number of snapshots the undo stack keeps; set by InitDetectionAreaPointStack.
        /// </summary>
        protected int _stDetectionAreaPLimit;
        /// <summary>
        /// Undo snapshots of the vertex list. Stays null until InitDetectionAreaPointStack runs,
        /// and until then push and rollback do nothing.
        /// </summary>
        protected Stack<SortedList<double, MapPoint>> _stDetectionAreaP;

        /// <summary>
        /// Assigned the second cut point when AddCurrentMouseToDetectionCutPoint adds it.
        /// </summary>
        MapPoint _detection_cut_point_end;
        /// <summary>
        /// Cut points keyed by degree. Clicks add at most two, but the other add methods can add
        /// more; RemoveBetweenDetectionCutPoint handles two or three.
        /// </summary>
        private SortedList<double, MapPoint> _slDetectionCutPoint;

        /// <summary>
        /// Same object that the constructor hands to the base class; masking sizes, colours and
        /// fill options are read from it.
        /// </summary>
        public ConfigurationMapConfigure _configMapConfig;

        /// <summary>
        /// GetAreaBmp draws the masking cells and the mouse-over highlight only while this is true.
        /// </summary>
        public bool MaskedEnable { get; set; }
        public byte[,] MaskedArray
        {
            get
            {
                // The getter builds a new array and copies cell by cell, so the caller can change
                // the result without touching _maskedArray. Loop bounds come from the current
                // config, so they must still match the size used at construction.
                byte[,] data = new byte[_configMapConfig.MaskingMapConfig.TotalBlockRow, _configMapConfig.MaskingMapConfig.TotalBlockClumn];
                for (int i = 0; i < _configMapConfig.MaskingMapConfig.TotalBlockRow; i++)
				{
                    for (int j = 0; j < _configMapConfig.MaskingMapConfig.TotalBlockClumn; j++)
                    {
                        data[i, j] = _maskedArray[i, j];
                    }
				}
                return data;
            }
            set
            {
                // The setter copies element-wise instead of keeping the caller's array. value must
                // be at least TotalBlockRow by TotalBlockClumn or indexing throws; only its
                // top-left part is read.
                for (int i = 0; i < _configMapConfig.MaskingMapConfig.TotalBlockRow; i++)
                {
                    for (int j = 0; j < _configMapConfig.MaskingMapConfig.TotalBlockClumn; j++)
                    {
                        _maskedArray[i, j] = value[i, j];
                    }
                }
            }
        }

        public SortedList<double, MapPoint> DetectionAreaPoints
        {
            // Returns the live list, not a copy. Rollback and the setter replace the list object,
            // so a reference held elsewhere stops tracking the map after either call.
            get { return _slDetectionAreaP; }
            set { _slDetectionAreaP = value; }
        }

        /// <summary>
        /// GetAreaBmp draws vertex handles, cut points and the cut preview only when this equals 1.
        /// </summary>
        public int DetectionAreaMode { get; set; }

        public RLS2020ConfigurationMap(ConfigurationMapConfigure config) : base(config)
        {
            _configMapConfig = config;
            _slDetectionAreaP = new SortedList<double, MapPoint>();
            _slDetectionCutPoint = new SortedList<double, MapPoint>();
            // Sized once here. Later changes to the block counts in the config do not resize it.
            _maskedArray = new byte[_configMapConfig.MaskingMapConfig.TotalBlockRow, _configMapConfig.MaskingMapConfig.TotalBlockClumn];
        }

        private double GetSlope(Point p1, Point p2)
        {
            try
            {
                // Both operands are cast to double before dividing. A vertical pair therefore
                // gives an infinity, and two equal points give NaN, instead of an exception.
                return (double)(p2.Y - p1.Y) / (double)(p2.X - p1.X);
            }
            catch
            {
                return 0.0;
            }
        }

        public void ClearMaskedArray(byte value)
        {
            // Sets every masking block to value, for example 0 to wipe the grid.
            for (int i = 0; i < _configMapConfig.MaskingMapConfig.TotalBlockRow; i++)
            {
                for (int j = 0; j < _configMapConfig.MaskingMapConfig.TotalBlockClumn; j++)
                {
                    _maskedArray[i, j] = value;
                }
            }
        }

        #region Detection Area

        /// <summary>
        /// Check drag point
        /// </summary>
        /// <returns></returns>
        public bool CheckMoveDetectionAreaPoint()
        {
            // Hit test for dragging. The first vertex, in degree order, whose 8x8 box around its
            // zoomed screen position holds the cursor gets move bit 0x02 and is made visible; only
            // that one vertex is marked.
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                RectangleF rleft = new RectangleF(
                    _slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().X - 4, _slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().Y - 4,
                    8,
                    8
                    );
                if (rleft.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                {
                    _slDetectionAreaP.Values[i].Selected |= 0x02;
                    _slDetectionAreaP.Values[i].Show = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check select point
        /// </summary>
        /// <returns></returns>
        public bool CheckSelectedDetectionAreaPoint()
        {
            // Counts currently selected vertices first, so the toggle below can refuse a third
            // selection.
            int selectedCount = 0;
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & 0x01) == 0x01)
                {
                    selectedCount++;
                }
            }

            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                RectangleF rleft = new RectangleF(
                    _slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().X - 4, _slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().Y - 4,
                    8,
                    8
                    );
                // Only the first vertex under the cursor is considered. If it is hidden, the
                // method returns false without looking at vertices behind it.
                if (rleft.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                {
                    if (_slDetectionAreaP.Values[i].Show)
                    {
                        // Toggle rule: an unselected vertex is selected only while fewer than two
                        // are selected; every other case clears bit 0x01. For example, with two
                        // selected, clicking a third leaves it unselected but still returns true.
                        if ((_slDetectionAreaP.Values[i].Selected & 0x01) == 0x00 && selectedCount < 2)
                        {
                            _slDetectionAreaP.Values[i].Selected |= 0x01; //0000 0001
                            _slDetectionAreaP.Values[i].Show = true;
                            return true;
                        }
                        else
                        {
                            _slDetectionAreaP.Values[i].Selected &= ~0x01; //1111 1110
                            _slDetectionAreaP.Values[i].Show = true;
                            return true;
                        }
                    }
                    return false;
                }
            }
            return false;
        }

        public void ReleaseMoveDetectionAreaPoint()
        {
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // Clears only the move bit; selection and hover bits are kept.
                _slDetectionAreaP.Values[i].Selected &= ~0x02; //"Move" only release
            }
        }

        public bool IsExistMoveDetectionAreaPoint()
        {
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // True while a drag started by CheckMoveDetectionAreaPoint is still active.
                if ((_slDetectionAreaP.Values[i].Selected & 0x02) == 0x02)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check mouse over point
        /// </summary>
        /// <returns></returns>
        public bool IsExistMouseOverDetectionAreaPoint()
        {
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // Reads the hover bit that PickupMouseOverPoint set during the last
                // DrawDetectionAreaPoint.
                if ((_slDetectionAreaP.Values[i].Selected & 0x04) == 0x04)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsShowMouseOverDetectionAreaPoint()
        {
            // True as soon as any vertex has Show set, hovered or not.
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                if (_slDetectionAreaP.Values[i].Show)
                {
                    return true;
                }
            }
            return false;
        }

        public void ShowOrHideAreaPoints()
        {
            // With three or fewer vertices everything is shown. Otherwise each interior vertex is
            // judged by the angle at it between its two neighbours.
            if (_slDetectionAreaP.Count > 3)
            {
                double dProduct = 0;
                double dAngle;

                try
                {
                    for (int i = 1; i < _slDetectionAreaP.Count - 1; i++)
                    {
                        // Cosine of the angle at vertex i between the vectors to its previous and
                        // next vertex, using unzoomed offset positions.
                        dProduct = GetInnerProduct(_slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetPoint(), _slDetectionAreaP.Values[i - 1].GetAreaOriginMoveOffsetPoint(), _slDetectionAreaP.Values[i + 1].GetAreaOriginMoveOffsetPoint());
                        // Math.Acos gives 0 to π, so dAngle lies between 0 and 180. For a vertex
                        // at (0,0) with neighbours (10,0) and (10,5), the cosine is about 0.894
                        // and the angle about 26.6, so the vertex stays shown. Neighbours in a
                        // straight line give 180 and the vertex is hidden. A zero-length vector
                        // gives NaN, which fails both tests and hides the vertex.
                        dAngle = RadianToDegree(Math.Acos(dProduct));
                        if (dAngle > 235 || dAngle < 90)
                        {
                            _slDetectionAreaP.Values[i].Show = true;
                        }
                        else
                        {
                            _slDetectionAreaP.Values[i].Show = false;
                        }
                    }
                    // The first and last vertices are always shown, whatever their angle. An
                    // exception in the loop skips this line and leaves the flags partly updated.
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

        public bool MoveDetectionAreaPoint()
        {
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // Drags the first vertex that has the move bit by re-keying it at the cursor's
                // degree.
                if ((_slDetectionAreaP.Values[i].Selected & 0x02) == 0x02)
                {
                    try
                    {
                        // The old entry has to be removed first. Its key is its old degree, and
                        // the moved point needs the key of the new one.
                        _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                        // Inserts the _currentPoint object itself. If another vertex already has
                        // that degree, the insert is dropped and the dragged vertex is gone.
                        AddCurrentMouseToDetectionAreaPoint();
                        for (int j = 0; j < _slDetectionAreaP.Values.Count; j++)
                        {
                            // Looks the entry up again by the cursor's degree to move bit 0x02
                            // onto it. After a dropped insert this marks the vertex that already
                            // held that degree.
                            if (_slDetectionAreaP.Keys[j] == _currentPoint.Degree)
                            {
                                _slDetectionAreaP.Values[j].Selected |= 0x02;
                                return true;
                            }
                        }
                    }
                    catch
                    {
                        // An exception moves on to the next index, which now refers to a shifted
                        // entry because of the removal.
                        continue;
                    }
                    break;
                }
            }
            return false;
        }

        #region Rollback
        public void InitDetectionAreaPointStack(int count)
        {
            // Also throws away any existing snapshots. With a count of 0 or less, each push still
            // leaves exactly one snapshot, because the full branch drops the oldest and then
            // pushes.
            _stDetectionAreaPLimit = count;
            _stDetectionAreaP = new Stack<SortedList<double, MapPoint>>();
        }
        public int DetectionAreaPointCount()
        {
            if (_stDetectionAreaP == null)
            {
                return 0;
            }
            else
            {
                // Number of stored snapshots; 0 before InitDetectionAreaPointStack.
                return _stDetectionAreaP.Count;
            }
        }
        public void RollBackDetectionAreaPoint()
        {
            if (_stDetectionAreaP != null)
            {
                if (_stDetectionAreaP.Count > 0)
                {
                    // Replaces the live list with the newest snapshot. The current state is not
                    // saved, so there is no redo. An empty or missing stack leaves everything
                    // unchanged.
                    _slDetectionAreaP = _stDetectionAreaP.Pop();
                }
            }
        }
        public void PushDetectionAreaPoint()
        {
            // Call before an edit so the pre-edit vertex set can be restored.
            PushDetectionAreaPoint(_slDetectionAreaP);
        }
        public void PushDetectionAreaPoint(SortedList<double, MapPoint> points)
        {
            if (_stDetectionAreaP != null)
            {
                if (_stDetectionAreaP.Count < _stDetectionAreaPLimit)
                {
                    // The SortedList copy holds the same MapPoint objects. Restoring brings back
                    // which vertices exist, but Selected and Show changes made since then stay on
                    // the shared objects.
                    _stDetectionAreaP.Push(new SortedList<double, MapPoint>(points));
                }
                else
                {
                    // When full, the oldest snapshot is dropped before the new one is pushed.
                    // Reverse yields bottom to top and the stack constructor pushes them back, so
                    // order is kept.
                    _stDetectionAreaP = new Stack<SortedList<double, MapPoint>>(_stDetectionAreaP.Reverse().Skip(1));
                    _stDetectionAreaP.Push(new SortedList<double, MapPoint>(points));
                }
            }
        }
        #endregion

        private double GetLength(PointF po)
        {
            // Euclidean length, the square root of x² + y².
            return Math.Pow((double)((po.X * po.X) + (po.Y * po.Y)), (double)0.5);
        }

        private double GetInnerProduct(PointF p1, PointF p2)
        {
            // Cosine of the angle between the two vectors. A zero-length vector makes this 0/0,
            // which is NaN.
            double product = (p1.X * p2.X + p1.Y * p2.Y) / (GetLength(p1) * GetLength(p2));
            return product;
        }

        private double GetInnerProduct(PointF org1, PointF p2, PointF p3)
        {
            // Moves p2 and p3 into coordinates relative to org1, so the result is the cosine of
            // the angle at org1.
            PointF result2 = new PointF(p2.X - org1.X, p2.Y - org1.Y);
            PointF result3 = new PointF(p3.X - org1.X, p3.Y - org1.Y);
            return GetInnerProduct(result2, result3);
        }
        private double GetOuterProduct(Point p1, Point p2)
        {
            // Cross product divided by both lengths, giving the sine of the signed angle from p1
            // to p2. A positive value means p2 is counter-clockwise from p1 in standard axes.
            double product = (p1.X * p2.Y - p1.Y * p2.X) / (GetLength(p1) * GetLength(p2));
            return product;
        }

        private double GetOuterProduct(Point org, Point p1, Point p2)
        {
            // Same signed sine as above, measured at org.
            double product = ((p1.X - org.X) * (p2.Y - org.Y) - (p1.Y - org.Y) * (p2.X - org.X))
                                    / (GetLength(new Point(p1.X - org.X, p1.Y - org.Y)) * GetLength(new Point(p2.X - org.X, p2.Y - org.Y)));
            return product;
        }

        private int GetSelectedPointStep(int start)
        {
            // Index of the first selected vertex at or after start, or -1 if there is none.
            for (int i = start; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & 0x01) == 0x01)
                {
                    return i;
                }
            }
            return -1;
        }

        public void RemoveBetweenSelectedPoint()
        {
            int i;
            int j = 0;
            double dStartDegree = 0;
            double dEndDegree = 0;

            // Finds the lowest-degree selected vertex. After the break, i holds its index, or
            // Count if none is selected.
            for (i = 0; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & 0x01) == 0x01) //0000 0001 Select
                {
                    dStartDegree = _slDetectionAreaP.Keys[i];
                    j++;
                    break;
                }
            }
            // Starts the second search just past the first selected vertex, so the same vertex
            // cannot count twice.
            i++;
            for (; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & 0x01) == 0x01) //0000 0001 Select
                {
                    dEndDegree = _slDetectionAreaP.Keys[i];
                    j++;
                    break;
                }
            }
            // Proceeds only with two selected vertices; with fewer the list is left alone.
            if (j == 2)
            {
                // Walks backward so each removal shifts only indices already visited. With keys
                // 10, 20, 30, 40 and 10 and 40 selected, 30 and 20 are removed.
                for (i = _slDetectionAreaP.Count - 1; i >= 0; i--)
                {
                    if (_slDetectionAreaP.Keys[i] > dStartDegree && _slDetectionAreaP.Keys[i] < dEndDegree)
                    {
                        // Vertices that are selected or being dragged survive even inside the
                        // range.
                        if ((_slDetectionAreaP.Values[i].Selected & 0x01) == 0x00 && (_slDetectionAreaP.Values[i].Selected & 0x02) == 0x00)
                        {
                            _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cuts the polygon along consecutive cut-point segments. For each segment it finds where
        /// the segment enters and leaves the closed outline (origin, then vertices, then back to
        /// origin); a cut endpoint that lies inside the polygon is used as the boundary instead.
        /// Both boundary points are inserted as vertices, and the vertices between them are
        /// removed.
        /// </summary>
        public bool RemoveBetweenDetectionCutPoint()
        {
            if (_slDetectionCutPoint.Count < 2)
            {
                return false;
            }

            #region DetectionCutPoint check and swap
            int iStartStep = 0;
            int iEndStep = 0;

            int i = 0, j = 1;
            List<MapPoint> cutPoints = new List<MapPoint>();
            // With three cut points, the order in which they are chained depends on the cursor's
            // degree. Below 0 the segments are [1]→[0] and [0]→[2]; above 90 they are [0]→[2] and
            // [2]→[1]; otherwise they follow degree order.
            if (_slDetectionCutPoint.Count == 3)
            {
                if (_currentPoint.Degree < 0)
                {
                    cutPoints.Add(_slDetectionCutPoint.Values[1]);
                    cutPoints.Add(_slDetectionCutPoint.Values[0]);
                    cutPoints.Add(_slDetectionCutPoint.Values[2]);
                }
                else if (_currentPoint.Degree > 90)
                {
                    cutPoints.Add(_slDetectionCutPoint.Values[0]);
                    cutPoints.Add(_slDetectionCutPoint.Values[2]);
                    cutPoints.Add(_slDetectionCutPoint.Values[1]);
                }
                else
                {
                    cutPoints.Add(_slDetectionCutPoint.Values[0]);
                    cutPoints.Add(_slDetectionCutPoint.Values[1]);
                    cutPoints.Add(_slDetectionCutPoint.Values[2]);
                }
            }
            else if (_slDetectionCutPoint.Count == 2)
            {
                cutPoints.Add(_slDetectionCutPoint.Values[0]);
                cutPoints.Add(_slDetectionCutPoint.Values[1]);
            }
            for (j = 1; j < cutPoints.Count; j++)
            {
                MapPoint startCPoint, endCPoint;
                MapPoint P1, P2;
                bool bIsExistIntersection1 = false;
                bool bIsExistIntersection2 = false;
                MapPoint pIntersect1 = null, pIntersect2 = null;
                startCPoint = cutPoints[j - 1];
                endCPoint = cutPoints[j];

                iStartStep = 0;
                iEndStep = 0;
                // Scans the edges origin→v0, then v(i-1)→v(i). The first edge crossed by the cut
                // segment gives the entry point, and iStartStep is the index of that edge's end
                // vertex.
                for (i = iStartStep; i < _slDetectionAreaP.Count; i++)
                {
                    if (i == 0)
                    {
                        P1 = _originalP;
                    }
                    else
                    {
                        P1 = _slDetectionAreaP.Values[i - 1];
                    }
                    P2 = _slDetectionAreaP.Values[i];
                    bIsExistIntersection1 = IsExistIntersection(startCPoint.PointFromOrigin, endCPoint.PointFromOrigin, P1.PointFromOrigin, P2.PointFromOrigin);
                    if (bIsExistIntersection1)
                    {
                        PointF pIntersect = GetIntersectionPoint(startCPoint.PointFromOrigin, endCPoint.PointFromOrigin, P1.PointFromOrigin, P2.PointFromOrigin);
                        // The shared _mapPointConfig zoom is forced to 1 only while the MapPoint
                        // is built, then restored, so other users of the config keep the current
                        // zoom.
                        float f = _mapPointConfig._zoom;
                        _mapPointConfig._zoom = 1.0f;
                        pIntersect1 = new MapPoint(pIntersect, _mapPointConfig, true);
                        _mapPointConfig._zoom = f;
                        iStartStep = i;
                        break;
                    }
                }
                // No crossing was found, so a start point inside the polygon becomes the entry
                // point. A segment that neither crosses nor starts inside is skipped.
                if (pIntersect1 == null)
                {
                    // Builds the closed ring for InnerPoint: origin first, then the vertices in
                    // degree order.
                    MapPoint[] pMapP = new MapPoint[_slDetectionAreaP.Values.Count() + 1];
                    _slDetectionAreaP.Values.CopyTo(pMapP, 1);
                    pMapP[0] = _originalP;
                    if (InnerPoint(startCPoint, pMapP))
                    {
                        float f = _mapPointConfig._zoom;
                        _mapPointConfig._zoom = 1.0f;
                        MapPoint ins = new MapPoint(startCPoint.PointFromOrigin, _mapPointConfig, true);
                        _mapPointConfig._zoom = f;
                        pIntersect1 = ins;
                        // Finds where the entry point falls among the vertex degrees. For degrees
                        // 10, 20, 30 and an entry at 25, k=1 matches and iStartStep becomes 2; a
                        // tie with 20 also gives 2. An entry below or above all vertices leaves it
                        // at 0.
                        for (int k = 0; k < _slDetectionAreaP.Keys.Count() - 1; k++)
                        {
                            if (_slDetectionAreaP.Values[k].Degree < pIntersect1.Degree &&
                                _slDetectionAreaP.Values[k + 1].Degree > pIntersect1.Degree)
                            {
                                iStartStep = k + 1;
                                break;
                            }
                            else if (_slDetectionAreaP.Values[k].Degree == pIntersect1.Degree ||
                                _slDetectionAreaP.Values[k + 1].Degree == pIntersect1.Degree)
                            {
                                iStartStep = k + 2;
                                break;
                            }
                        }
                    }
                    else
                    {
                        continue;
                    }
                }

                // Scans onward from the entry edge: v(i)→v(i+1), and the last vertex back to the
                // origin. The first crossing gives the exit point, and iEndStep is that edge's
                // start vertex.
                for (i = iStartStep; i < _slDetectionAreaP.Count; i++)
                {
                    P1 = _slDetectionAreaP.Values[i];
                    if (i == _slDetectionAreaP.Count - 1)
                    {
                        P2 = _originalP;
                    }
                    else
                    {
                        P2 = _slDetectionAreaP.Values[i + 1];
                    }
                    bIsExistIntersection2 = IsExistIntersection(startCPoint.PointFromOrigin, endCPoint.PointFromOrigin, P1.PointFromOrigin, P2.PointFromOrigin);
                    if (bIsExistIntersection2)
                    {
                        PointF pIntersect = GetIntersectionPoint(startCPoint.PointFromOrigin, endCPoint.PointFromOrigin, P1.PointFromOrigin, P2.PointFromOrigin);
                        float f = _mapPointConfig._zoom;
                        _mapPointConfig._zoom = 1.0f;
                        pIntersect2 = new MapPoint(pIntersect, _mapPointConfig, true);
                        _mapPointConfig._zoom = f;
                        iEndStep = i;
                        break;
                    }
                }
                if (pIntersect2 == null)
                {
                    // No exit crossing. If the entry came from a crossing past the first vertex,
                    // test whether the end cut point lies inside the polygon.
                    if (iStartStep > 0)
                    {
                        MapPoint[] pMapP = new MapPoint[_slDetectionAreaP.Values.Count() + 1];
                        _slDetectionAreaP.Values.CopyTo(pMapP, 1);
                        pMapP[0] = _originalP;
                        if (InnerPoint(cutPoints[j], pMapP))
                        {
                            pIntersect2 = cutPoints[j];

                            // The end point lies inside, so it becomes the exit. iEndStep is the
                            // index of the last vertex below its degree, or the lower index of a
                            // tie.
                            for (int k = 0; k < _slDetectionAreaP.Keys.Count() - 1; k++)
                            {
                                if (_slDetectionAreaP.Values[k].Degree < pIntersect2.Degree &&
                                    _slDetectionAreaP.Values[k + 1].Degree > pIntersect2.Degree)
                                {
                                    iEndStep = k;
                                    break;
                                }
                                else if (_slDetectionAreaP.Values[k].Degree == pIntersect2.Degree ||
                                    _slDetectionAreaP.Values[k + 1].Degree == pIntersect2.Degree)
                                {
                                    iEndStep = k;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // The end point is outside, so the roles swap. The earlier entry
                            // becomes the exit, the start cut point becomes the entry, and
                            // iStartStep is recomputed from the start cut point's degree.
                            pIntersect2 = pIntersect1;
                            pIntersect1 = startCPoint;
                            iEndStep = iStartStep;
                            for (int k = 0; k < _slDetectionAreaP.Keys.Count() - 1; k++)
                            {
                                if (_slDetectionAreaP.Values[k].Degree < pIntersect1.Degree &&
                                    _slDetectionAreaP.Values[k + 1].Degree > pIntersect1.Degree)
                                {
                                    iStartStep = k + 1;
                                    break;
                                }
                                else if (_slDetectionAreaP.Values[k].Degree == pIntersect1.Degree ||
                                    _slDetectionAreaP.Values[k + 1].Degree == pIntersect1.Degree)
                                {
                                    iStartStep = k + 2;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Entry was found at step 0, so the end cut point itself is the exit and
                        // iEndStep comes from its degree.
                        for (int k = 0; k < _slDetectionAreaP.Keys.Count() - 1; k++)
                        {
                            if (_slDetectionAreaP.Values[k].Degree < cutPoints[j].Degree &&
                                    _slDetectionAreaP.Values[k + 1].Degree > cutPoints[j].Degree)
                            {
                                iEndStep = k;
                                break;
                            }
                            else if (_slDetectionAreaP.Values[k].Degree == cutPoints[j].Degree ||
                                _slDetectionAreaP.Values[k + 1].Degree == cutPoints[j].Degree)
                            {
                                iEndStep = k;
                                break;
                            }
                        }
                        pIntersect2 = cutPoints[j];
                    }
                }

                // Inserts the entry point, replacing any vertex with the same degree. A
                // replacement shifts no indices, apart from moving iStartStep off 0.
                if (_slDetectionAreaP.ContainsKey(pIntersect1.Degree))
                {
                    _slDetectionAreaP.Remove(pIntersect1.Degree);
                    _slDetectionAreaP.Add(pIntersect1.Degree, pIntersect1);
                    if (iStartStep == 0) iStartStep++;
                }
                else
                {
                    // A new key lands below the range, so both bounds move up by one to keep
                    // pointing at the same vertices.
                    _slDetectionAreaP.Add(pIntersect1.Degree, pIntersect1);
                    iStartStep++;
                    iEndStep++;
                }

                // Inserts the exit point, again replacing a same-degree vertex. If that vertex was
                // the last one, iEndStep is pulled back so the exit point is not removed.
                if (_slDetectionAreaP.ContainsKey(pIntersect2.Degree))
                {
                    _slDetectionAreaP.Remove(pIntersect2.Degree);
                    _slDetectionAreaP.Add(pIntersect2.Degree, pIntersect2);
                    if (iEndStep == _slDetectionAreaP.Count - 1) iEndStep--;
                }
                else
                {
                    _slDetectionAreaP.Add(pIntersect2.Degree, pIntersect2);
                }
                // Removes indices iEndStep down to iStartStep, going downward so the lower indices
                // stay valid during removal.
                for (i = iEndStep; i >= iStartStep; i--)
                {
                    _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                    iEndStep--;
                }
                // Overwritten from cutPoints at the start of the next segment.
                startCPoint = _slDetectionAreaP.Values[iStartStep];
            }
            if (_slDetectionCutPoint.Count == 2)
            {
                // After a two-point cut, only a cut point at the cursor's degree is kept; it
                // becomes the start of the next cut. ToList takes a copy so keys can be removed
                // while iterating.
                foreach (double d in _slDetectionCutPoint.Keys.ToList())
                {
                    if (d != _currentPoint.Degree)
                    {
                        _slDetectionCutPoint.Remove(d);
                    }
                }
                // Returns true only for a two-point cut. A three-point cut returns false and
                // leaves the cut points in place.
                return true;
            }
            return false;

            #endregion DetectionCutPoint check and swap
        }

        protected void AddDetectionAreaPointList(float distance, float degree, bool show = true)
        {
            // Builds the vertex from polar distance and degree. A duplicate degree throws inside
            // Add and the point is dropped.
            MapPoint po = new MapPoint(distance, degree, _mapPointConfig, show);
            try
            {
                _slDetectionAreaP.Add(po.Degree, po);
            }
            catch
            {

            }
        }

        public void AddDetectionAreaPoint(int distance, int step, bool show = true)
        {
            // Step n maps to StartDegree plus (n+1) resolutions. For example, with StartDegree -45
            // and resolution 0.25, step 0 gives -44.75. GetDetectionAreaDistancesCutAreaLine uses
            // the same +1 offset.
            AddDetectionAreaPointList(distance, _mapConfig.AreaMapConfig.StartDegree + GetStepResolution() + GetStepResolution() * step, show);
        }

        public void AddDetectionAreaPoint(Point po, bool show = true)
        {
            // Converts a control pixel to origin-relative coordinates by subtracting the drawing
            // offset and the area-origin offset. No flip and no move offset are applied here.
            MapPoint mp = new MapPoint(new PointF(po.X - _mapConfig.MapDrawingConfig.OffsetX - _mapPointConfig._areaOriginOffsetX,
                                                  po.Y - _mapConfig.MapDrawingConfig.OffsetY - _mapPointConfig._areaOriginOffsetY),
                                       _mapPointConfig, show);
            try
            {
                _slDetectionAreaP.Add(mp.Degree, mp);
            }
            catch
            {

            }
        }

        public void AddCurrentMouseToDetectionAreaPoint()
        {
            try
            {
                // Stores the _currentPoint object itself, not a copy. A duplicate degree is
                // ignored.
                _slDetectionAreaP.Add(_currentPoint.Degree, _currentPoint);
            }
            catch (Exception)
            {

            }
        }

        public void AddDetectionAreaPointFromCurrent(int offsetX, int offsetY, bool show = true)
        {
            // The offsets are added to the cursor's origin-relative position without CalcScale,
            // unlike the cut-point version below.
            MapPoint mp = new MapPoint(new PointF(_currentPoint.PointFromOrigin.X + offsetX, _currentPoint.PointFromOrigin.Y + offsetY), _mapPointConfig, show);
            try
            {
                _slDetectionAreaP.Add(mp.Degree, mp);
            }
            catch (Exception)
            {

            }
        }

        protected void AddDetectionCutPointList(float distance, float degree, bool show = true)
        {
            MapPoint po = new MapPoint(distance, degree, _mapPointConfig, show);
            try
            {
                _slDetectionCutPoint.Add(po.Degree, po);
            }
            catch
            {

            }
        }

        public void AddDetectionCutPoint(int distance, int step, bool show = true)
        {
            // Step n maps to StartDegree plus n resolutions, one step lower than
            // AddDetectionAreaPoint for the same n.
            AddDetectionCutPointList(distance, _mapConfig.AreaMapConfig.StartDegree + GetStepResolution() * step, show);
        }

        public void AddDetectionCutPoint(Point po, bool show = true)
        {
            MapPoint mp = new MapPoint(new PointF(po.X - _mapConfig.MapDrawingConfig.OffsetX - _mapPointConfig._areaOriginOffsetX,
                                                  po.Y - _mapConfig.MapDrawingConfig.OffsetY - _mapPointConfig._areaOriginOffsetY),
                                       _mapPointConfig, show);
            try
            {
                _slDetectionCutPoint.Add(mp.Degree, mp);
            }
            catch
            {

            }
        }

        public void AddDetectionCutPointFromCurrentPoint(float offsetX, float offsetY, bool show = true)
        {
            PointF poCursor = new PointF();
            // Mirrors the cursor the same way GetAreaBmp mirrors the drawing. With height 600, a
            // cursor at y 100 becomes 500 when Vertical is set; Horizontal does the same with the
            // width.
            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                poCursor.Y = (float)(_mapConfig.MapDrawingConfig.MapSize.Height - _mapConfig.CurrentPoint.Y);
            }
            else
            {
                poCursor.Y = (float)_mapConfig.CurrentPoint.Y;
            }
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                poCursor.X = (float)(_mapConfig.MapDrawingConfig.MapSize.Width - _mapConfig.CurrentPoint.X);
            }
            else
            {
                poCursor.X = (float)_mapConfig.CurrentPoint.X;
            }
            // Removes the pan and area-origin offsets and adds offsets scaled by CalcScale, so the
            // offset is given in map units.
            MapPoint mp = new MapPoint(new PointF(poCursor.X - _mapPointConfig._moveOffsetX - _mapPointConfig._areaOriginOffsetX + CalcScale(offsetX),
                                                  poCursor.Y - _mapPointConfig._moveOffsetY - _mapPointConfig._areaOriginOffsetY + CalcScale(offsetY)),
                                       _mapPointConfig, true);
            try
            {
                _slDetectionCutPoint.Add(mp.Degree, mp);
            }
            catch (Exception)
            {

            }
        }

        public bool IsExistDetectionCutPoint()
        {
            return _slDetectionCutPoint.Count != 0;
        }

        public void AddCurrentMouseToDetectionCutPoint()
        {
            try
            {
                // Only the first two clicks add cut points; later calls do nothing until the list
                // is cleared or trimmed.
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
            {

            }
        }

        public void DelAllDetectionAreaPoint()
        {
            // Clear keeps the same list object, so references held elsewhere stay valid.
            if (_slDetectionAreaP != null)
            {
                _slDetectionAreaP.Clear();
            }
        }
        public void DelLastDetectionAreaPoint()
        {
            if (_slDetectionAreaP.Count <= 0)
            {
                return;
            }

            // Removes the highest-degree vertex, not the one added last, because the list is
            // sorted by degree.
            _slDetectionAreaP.RemoveAt(_slDetectionAreaP.Count - 1);
        }

        #endregion



        #region Detection Cut Point
        public void DelAllDetectionCutPoint()
        {
            // Also ends any cut in progress, because DrawDeleteLine draws only when cut points
            // exist.
            if (_slDetectionCutPoint != null)
            {
                _slDetectionCutPoint.Clear();
            }
        }

        public void DelDetectionAreaPonit(Point po)
        {
        }
        #endregion Detection Cut Point

        public override void GetAreaBmp(Graphics g, MapConfigure mapConfig)
        {
            // Stores the config and cursor before any drawing. The hit-test methods read this
            // state until the next render.
            _mapConfig = mapConfig;
            UpdateAreaPointConfigure();
            CurrentPoint = _mapConfig.CurrentPoint;

            // gTemp is the same object as g, so the flip transforms below apply to everything
            // drawn through gTemp.
            Graphics gTemp = g;
            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                // With the default prepend order, the translation runs first and then the scale,
                // so y becomes H - y. For example, H = 600 and y = 100 gives 500.
                g.ScaleTransform(1.0f, -1.0f);
                g.TranslateTransform(0, (float)((double)_mapConfig.MapDrawingConfig.MapSize.Height * (-1.0)));
            }
            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                // Mirrors x the same way, so x becomes Width - x.
                g.ScaleTransform(-1.0f, 1.0f);
                g.TranslateTransform((float)((double)_mapConfig.MapDrawingConfig.MapSize.Width * (-1.0)), 0);
            }

            using (Brush bBackGroundBrush = new SolidBrush(_mapConfig.MapColors.BackGround))
            {
                // Layers are painted in order and later ones cover earlier ones: background,
                // guides, masking, scan and initial areas, the polygon, then handles and overlays.
                gTemp.FillRectangle(bBackGroundBrush, 0, 0, _mapConfig.MapDrawingConfig.MapSize.Width, _mapConfig.MapDrawingConfig.MapSize.Height);
            }

            if (_mapConfig.MapDrawingConfig.ShowSupportLine)
            {
                DrawSupportLine(gTemp);
            }

            #region Masking Area
            if (_mapConfig.MapDrawingConfig.ShowMaskingArea)
            {
                DrawSupportMaskingLine(gTemp);
                if (MaskedEnable)
                {
                    DrawMaskingArea(gTemp);
                }
            }
            #endregion Masking Area

            if (_mapConfig.MapDrawingConfig.ShowScanArea)
            {
                DrawScanArea(gTemp);
            }

            if (_mapConfig.MapDrawingConfig.ShowInitialArea)
            {
                DrawInitialArea(gTemp);
            }

            // The polygon is drawn in every mode; DetectionAreaMode only controls whether its
            // editing handles appear.
            DrawKariSettingDetectionAreaKari(gTemp, _configMapConfig.DrawFillDetectionArea);

            if (DetectionAreaMode == 1)
            {
                DrawDetectionAreaPoint(gTemp);
                if (IsExistDetectionCutPoint())
                {
                    DrawDetectionCutPoint(gTemp);
                }
                if (_slDetectionCutPoint.Count > 0)
                    DrawDeleteLine(gTemp);
            }

            if (_mapConfig.MapDrawingConfig.ShowMaskingArea)
            {
                if (MaskedEnable && _configMapConfig.MouseOnView)
                {
                    if (_mapConfig.MaskingMapConfig.Operation == 1)
                    {
                        DrawMouseOverMaskingArea(gTemp);
                    }
                }
            }

            if (_mapConfig.MapDrawingConfig.ShowAreaLine)
            {
                DrawAreaLine(gTemp);
            }

            DrawNonDetectLine(gTemp);

            if (_mapConfig.MapDrawingConfig.ShowDetectObject ||
                        _mapConfig.MapDrawingConfig.ShowNonDetectObject)
            {
                DrawObject(gTemp);
            }

            DrawMeasureLine(gTemp);
            // The transform is reset before the text so labels are not mirrored.
            gTemp.ResetTransform();
            DrawText(gTemp);
        }
        
        //확대화면에서 flag 찾는부분
        protected void DrawMouseOverMaskingArea(Graphics g)
        {
            // The highlight grows as the view zooms out: below zoom 1.5 it covers 10 blocks, below
            // 5 it covers 5, otherwise 1. These match the square that AddMaskingData fills. With
            // MaskingSize 10 at zoom 1, the highlight spans 100 units.
            int defaultValue = _mapConfig.MaskingMapConfig.MaskingSize;
            int MaskingSize;
            if(_mapConfig.MapDrawingConfig.Zoom < 1.5)
            {
                MaskingSize= defaultValue * 10;
        	}
            else if (_mapConfig.MapDrawingConfig.Zoom < 5)
			{
                MaskingSize = defaultValue * 5;            	
            }
            else 
            {
                MaskingSize = defaultValue;
            }

            // Walks one-block cells starting at minus the offset block count times the block size.
            // The first cell containing the cursor gets a translucent yellow square of MaskingSize
            // and the method returns.
            int i = -(_mapConfig.MaskingMapConfig.MaskingSize) * _mapConfig.MaskingMapConfig.OffsetBlockRow;
            for (; i < _mapConfig.AreaMapConfig.MaxDistance; i += defaultValue)
            {
                int j = -(_mapConfig.MaskingMapConfig.MaskingSize) * _mapConfig.MaskingMapConfig.OffsetBlockColumn;
                for (; j < _mapConfig.AreaMapConfig.MaxDistance; j += defaultValue)
                {
                    float x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(i);
                    float y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(j);
                    RectangleF r = new RectangleF(
                                    new PointF(x, y),
                                    new SizeF(CalcScale(defaultValue), CalcScale(defaultValue))
                                    );
                    if (r.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                    {
                        g.FillRectangle(
                            new SolidBrush(Color.FromArgb(128, 255, 255, 0)),
                            new RectangleF(
                                    new PointF(x, y),
                                    new SizeF(CalcScale(MaskingSize), CalcScale(MaskingSize))
                                    )
                            );
                        return;
                    }
                }
            }
        }

        protected override void DrawMaskingArea(Graphics g)
        {
            float maskingSize = _mapConfig.MaskingMapConfig.MaskingSize;
            // Paints each row as runs. Neighbouring cells with the same flag become one rectangle
            // instead of one per cell.
            for (int i = 0; i < _mapConfig.MaskingMapConfig.TotalBlockRow; i++)
            {
                for(int j = 0; j < _mapConfig.MaskingMapConfig.TotalBlockClumn; j++)
                { 
                    foreach (MaskingCellColor color in _mapConfig.MapColors.CellColor)
                    {
                        if (color.Flag == _maskedArray[i, j])
                        { 
                            // k ends just past the run; the decrement makes it the run's last
                            // column. For a row 1,1,1,0, the run from j=0 gives k=2 and a width of
                            // 3 blocks.
                            int k = j + 1;
                            for (; k < _mapConfig.MaskingMapConfig.TotalBlockClumn; k++)
                            {
                                if (color.Flag != _maskedArray[i, k])
                                    break;
                            }
                            k--;
                            // Block column j sits at (j - OffsetBlockColumn) blocks from the
                            // origin. With OffsetBlockColumn 5 and size 10, column 0 is at -50
                            // units.
                            float x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(( j * maskingSize) + (maskingSize * _mapConfig.MaskingMapConfig.OffsetBlockColumn * -1));
                            float y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(( i * maskingSize) + (maskingSize * _mapConfig.MaskingMapConfig.OffsetBlockRow * -1));
                            RectangleF r = new RectangleF(
                                    new PointF(x, y),
                                    new SizeF(CalcScale(maskingSize), CalcScale(maskingSize))
                                    );
                            g.FillRectangle(
                                    new SolidBrush(color.Col),
                                    new RectangleF(
                                    new PointF(x, y),
                                    new SizeF(CalcScale(maskingSize * (k - j + 1)), CalcScale(maskingSize))
                                    )
                                    );
                            // Continues after the run; the loop's j++ moves to the first cell with
                            // a different flag. Cells whose flag matches no CellColor are not
                            // drawn.
                            j = k;
                        }
                    }
                }
            }
        }

        public void AddMaskingData(byte flag)
        {
            float value = _mapConfig.MaskingMapConfig.MaskingSize;
            int conditionValues = 1;
            // Brush size in blocks, based on zoom: 10 below 1.5, 5 below 5, otherwise 1.
            if (_mapConfig.MapDrawingConfig.Zoom < 1.5)
			{
                conditionValues = 10;
			}
            else if (_mapConfig.MapDrawingConfig.Zoom < 5)
			{
                conditionValues = 5;            	
            }
            for (int i = 0; i < _mapConfig.MaskingMapConfig.TotalBlockRow; i++)
            {
                // Uses the same block-to-position mapping as DrawMaskingArea, so a click hits the
                // cell that is drawn there.
                float y = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale((i - _mapConfig.MaskingMapConfig.OffsetBlockRow) * value);
                for (int j = 0; j < _mapConfig.MaskingMapConfig.TotalBlockClumn; j++)
                {
                    float x = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((j - _mapConfig.MaskingMapConfig.OffsetBlockColumn) * value);
                    RectangleF r = new RectangleF(
                                    new PointF(x, y),
                                    new SizeF(CalcScale(value), CalcScale(value))
                                    );
                    if (r.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                    {
                        _maskedArray[i, j] = flag;
                        // Fills a square of conditionValues blocks downward and rightward from the
                        // hit cell, clipped at the grid edge. At zoom 1, a hit at (3,4) in a 20x20
                        // grid sets rows 3 to 12 and columns 4 to 13.
                        for (int k = 0; k < conditionValues; k++) 
                        {
                            if (k + i < _mapConfig.MaskingMapConfig.TotalBlockRow)
                            {
                                for (int p = 0; p < conditionValues; p++)
                                {
                                    if (p + j < _mapConfig.MaskingMapConfig.TotalBlockClumn)
                                    {
                                        _maskedArray[i + k, j + p] = flag;
                                    }                                
                                }
                            }
                        }
                        // Only the first cell under the cursor is used.
                        return;
                    }
                }
            }
        }

        #region Detection Area
        protected void DrawSettingDetectionArea(Graphics g)
        {
        }

        protected void DrawKariSettingDetectionAreaKari(Graphics g, bool fill)
        {
            MapPoint[] mp = _slDetectionAreaP.Values.ToArray();
            List<PointF> points = new List<PointF>();

            // The origin goes first, so the outline runs origin, vertices in degree order, and
            // closes back at the origin.
            points.Add(_originalP.GetAreaOriginMoveOffsetZoomPoint());
            foreach (MapPoint po in mp)
            {
                points.Add(po.GetAreaOriginMoveOffsetZoomPoint());
            }
            if (points.Count > 1)
            {
                // Drawn twice: a body in DetectionArea colour, filled when fill is true, then an
                // outline in DetectionAreaLine colour on top.
                DrawEdgeLine(g, points.ToArray(), _configMapConfig.ConfigMapColors.DetectionArea, fill);
                DrawEdgeLine(g, points.ToArray(), _configMapConfig.ConfigMapColors.DetectionAreaLine, false);
            }
        }

        protected void DrawDetectionAreaPoint(Graphics g)
        {
            List<MapPoint> mp = _slDetectionAreaP.Values.ToList<MapPoint>();
            // The origin is added to the handles, so it can be hovered and drawn like a vertex.
            mp.Add(_originalP);
            // Refreshes the hover bits before drawing, so the hovered handle shows as filled and
            // the others as outlines.
            PickupMouseOverPoint(mp);

            int offset = 5;
            using (Brush brush = new SolidBrush(_configMapConfig.ConfigMapColors.DetectionAreaBlockLine))
            {
                using (Pen p = new Pen(Brushes.Blue))
                {
                    foreach (MapPoint po in mp)
                    {
                        // Hidden vertices get no handle but still shape the polygon.
                        if (!po.Show) continue;
                        if ((po.Selected & 0x04) == 0x04)
                        {
                            g.FillRectangle(brush, new RectangleF(po.GetAreaOriginMoveOffsetZoomPoint().X - offset, po.GetAreaOriginMoveOffsetZoomPoint().Y - offset, offset * 2, offset * 2));
                        }
                        else
                        {
                            g.DrawRectangle(p, po.GetAreaOriginMoveOffsetZoomPoint().X - offset, po.GetAreaOriginMoveOffsetZoomPoint().Y - offset, offset * 2, offset * 2);
                        }
                    }
                }
            }
        }

        protected void DrawDetectionCutPoint(Graphics g)
        {
            List<MapPoint> mp = _slDetectionCutPoint.Values.ToList<MapPoint>();
            int offset = 5;
            using (Brush brush = new SolidBrush(_configMapConfig.ConfigMapColors.DetectionAreaBlockLine))
            {
                using (Pen p = new Pen(_configMapConfig.ConfigMapColors.DetectionAreaCutPoint, 2.0f))
                {
                    foreach (MapPoint po in mp)
                    {
                        // All cut points are drawn, whatever their Show flag.
                        g.DrawRectangle(p, po.GetAreaOriginMoveOffsetZoomPoint().X - offset, po.GetAreaOriginMoveOffsetZoomPoint().Y - offset, offset * 2, offset * 2);
                    }
                }
            }
        }

        protected void DrawDeleteLine(Graphics g)
        {
            // With one cut point, draws a line from it to the cursor as a preview of the cut
            // segment.
            if (_slDetectionCutPoint.Count == 1)
            {
                using (Pen p = new Pen(Color.Black))
                {
                    g.DrawLine(p, _currentPoint.GetAreaOriginMoveOffsetZoomPoint(), _slDetectionCutPoint.Values[0].GetAreaOriginMoveOffsetZoomPoint());
                }
            }
            else if (_slDetectionCutPoint.Count >= 2)
            {
                List<PointF> lDeleteArea = new List<PointF>();
                foreach (MapPoint mappo in _slDetectionCutPoint.Values)
                {
                    lDeleteArea.Add(mappo.GetAreaOriginMoveOffsetZoomPoint());
                }
                using (Pen p = new Pen(Color.Black))
                {
                    // With two or more, fills the polygon through the cut points in degree order
                    // using DetectionAreaTmpArea colour.
                    DrawEdgeLine(g, lDeleteArea.ToArray(), _configMapConfig.ConfigMapColors.DetectionAreaTmpArea, true);
                }
            }
        }

        #endregion

        protected override void DrawText(Graphics g)
        {
            DrawMeasureText(g);
        }

        #region Pickup mouse over point
        protected void PickupMouseOverPoint(List<MapPoint> listPoints)
        {
            // Box half-size 4, the same 8x8 target as the click tests. Only the first point under
            // the cursor gets bit 0x04; every other point has it cleared, so at most one is
            // hovered.
            int offset = 4;
            bool result = true;
            for (int i = 0; i < listPoints.Count; i++)
            {
                if (result)
                {
                    RectangleF r = new RectangleF(
                        new PointF(listPoints[i].GetAreaOriginMoveOffsetZoomPoint().X - offset, listPoints[i].GetAreaOriginMoveOffsetZoomPoint().Y - offset),
                        new SizeF(offset * 2, offset * 2)
                        );
                    if (r.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                    {
                        listPoints[i].Selected |= 0x04;
                        result = false;
                    }
                    else
                    {
                        listPoints[i].Selected &= ~0x04;
                    }
                }
                else
                {
                    listPoints[i].Selected &= ~0x04;
                }
            }
        }

        public void DeleteMouseOverDetectionAreaPoint()
        {
            // Deletes the vertex hovered at the last render. The break matters because removal
            // shifts later indices.
            for (int i = 0; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & 0x04) == 0x04)
                {
                    _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                    break;
                }
            }
        }

        #endregion

        #region Detection Area Distances
        public int[] GetDetectionAreaDistances()
        {
            // Fewer than two vertices returns null, not an empty array.
            if (_slDetectionAreaP.Count < 2)
            {
                return null;
            }

            // One entry per active step, filled for every step.
            int[] distances = new int[_mapConfig.MapData.MapDetectorSt.ActiveStep];
            PointF startPoint, endPoint1, endPoint2, point;
            startPoint = _originalP.PointFromOrigin;
            int iArrDetectionAreaDistancesStep = 0;
            for (int i = 0; i < _mapConfig.MapData.MapDetectorSt.ActiveStep; i++)
            {
                // Step i's angle is StartDegree plus i resolutions, rounded to 3 decimals so it
                // compares cleanly with vertex keys.
                double degree = Math.Round((double)(_mapConfig.AreaMapConfig.StartDegree + (i * GetStepResolution())), 3);

                // Steps outside the span from the current edge start to the last vertex get
                // MinDistance. The edge index only moves forward, which works because step angles
                // ascend.
                if ((_slDetectionAreaP.Keys[iArrDetectionAreaDistancesStep] <= degree) &&
                        (_slDetectionAreaP.Keys[_slDetectionAreaP.Count - 1] >= degree))
                {
                    // Advances while the next key is below the angle, stopping at the
                    // second-to-last vertex. For keys 10, 20, 30, an angle of 25 selects the edge
                    // 20→30.
                    int j = iArrDetectionAreaDistancesStep + 1;
                    for (; j < _slDetectionAreaP.Count - 1; j++)
                    {
                        if (_slDetectionAreaP.Keys[j] < degree)
                        {
                            iArrDetectionAreaDistancesStep++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (iArrDetectionAreaDistancesStep < _slDetectionAreaP.Count - 1)
                    {
                        endPoint1 = _slDetectionAreaP.Values[iArrDetectionAreaDistancesStep].PointFromOrigin;
                        endPoint2 = _slDetectionAreaP.Values[iArrDetectionAreaDistancesStep + 1].PointFromOrigin;
                    }
                    else
                    {
                        endPoint1 = _slDetectionAreaP.Values[iArrDetectionAreaDistancesStep].PointFromOrigin;
                        endPoint2 = startPoint;
                    }
                }
                else
                {
                    distances[i] = _configMapConfig.MapData.MapDetectorSt.MinDistance;
                    continue;
                }
                // A point one unit along the step's angle. Together with startPoint it defines the
                // ray to intersect.
                point = new PointF((float)Math.Cos(this.DegreeToRadian(degree)), (float)Math.Sin(this.DegreeToRadian(degree)));

                // Intersects the ray's line with the chosen polygon edge.
                PointF p = GetIntersectionPoint(startPoint, point, endPoint1, endPoint2);

                MapPoint ins = new MapPoint(p, _mapPointConfig, true);
                int maxDistance = 0;
                // The distance cap is a square of side MaxDistance. For MaxDistance 1000, both 30
                // and 60 degrees give 1000 / cos 30, about 1154.
                if (degree < 45)
                {
                    maxDistance = (int)(_mapConfig.MapData.MapDetectorSt.MaxDistance / Math.Cos(this.DegreeToRadian(degree)));
                }
                else
                {
                    maxDistance = (int)(_mapConfig.MapData.MapDetectorSt.MaxDistance / Math.Cos(this.DegreeToRadian(degree - 90)));
                }
                // The intersection distance is multiplied by the zoom, then capped at maxDistance.
                distances[i] = maxDistance < (int)(ins.Distance * _mapPointConfig._zoom) ? maxDistance : (int)(ins.Distance * _mapPointConfig._zoom);
            }
            return distances;
        }

        public int[] GetDetectionAreaDistancesCutAreaLine(int width, int height)
        {
            if (_slDetectionAreaP.Count < 2)
            {
                return null;
            }

            int[] distances = new int[_mapConfig.MapData.MapDetectorSt.ActiveStep];
            PointF startPoint, endPoint1, endPoint2, point;
            startPoint = _originalP.PointFromOrigin;
            int iArrDetectionAreaDistancesStep = 0;
            for (int i = 0; i < _mapConfig.MapData.MapDetectorSt.ActiveStep; i++)
            {
                // Uses one extra resolution of angle offset, matching AddDetectionAreaPoint, so
                // step i lines up with vertices added at step i.
                double degree = Math.Round((double)(_mapConfig.AreaMapConfig.StartDegree + GetStepResolution() + (i * GetStepResolution())), 3);

                if ((_slDetectionAreaP.Keys[iArrDetectionAreaDistancesStep] <= degree) &&
                        (_slDetectionAreaP.Keys[_slDetectionAreaP.Count - 1] >= degree))
                {
                    int j = iArrDetectionAreaDistancesStep + 1;
                    for (; j < _slDetectionAreaP.Count - 1; j++)
                    {
                        if (_slDetectionAreaP.Keys[j] < degree)
                        {
                            iArrDetectionAreaDistancesStep++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (iArrDetectionAreaDistancesStep < _slDetectionAreaP.Count - 1)
                    {
                        endPoint1 = _slDetectionAreaP.Values[iArrDetectionAreaDistancesStep].PointFromOrigin;
                        endPoint2 = _slDetectionAreaP.Values[iArrDetectionAreaDistancesStep + 1].PointFromOrigin;
                    }
                    else
                    {
                        endPoint1 = _slDetectionAreaP.Values[iArrDetectionAreaDistancesStep].PointFromOrigin;
                        endPoint2 = startPoint;
                    }
                }
                else
                {
                    distances[i] = _configMapConfig.MapData.MapDetectorSt.MinDistance;
                    continue;
                }
                point = new PointF((float)Math.Cos(this.DegreeToRadian(degree)), (float)Math.Sin(this.DegreeToRadian(degree)));

                PointF p = GetIntersectionPoint(startPoint, point, endPoint1, endPoint2);

                MapPoint ins = new MapPoint(p, _mapPointConfig, true);
                int maxDistance = 0;
                // Diagonal angle of the width by height box, converted to degrees. Below it the
                // width limits the ray, above it the height. For 1000 by 500 the diagonal is about
                // 26.57, so 20 degrees gives 1000 / cos 20, about 1064.
                double angle = Math.Atan((double)height / (double)width);
                angle = 180 / Math.PI * angle;
                if (degree < angle)
                {
                    maxDistance = (int)(width / Math.Cos(this.DegreeToRadian(degree)));
                }
                else
                {
                    maxDistance = (int)(height / Math.Cos(this.DegreeToRadian(degree - 90)));
                }
                // An undefined intersection, such as a ray parallel to the edge, gives 0 instead
                // of a cast NaN.
                if (double.IsNaN(ins.Distance))
                {
                    distances[i] = 0;
                }
                else
                {
                    distances[i] = maxDistance < (int)(ins.Distance * _mapPointConfig._zoom) ? maxDistance : (int)(ins.Distance * _mapPointConfig._zoom);
                }
            }
            return distances;
        }

        private bool IsExistIntersection(PointF po1, PointF po2, PointF po3, PointF po4)
        {
            // Strict crossing test. The ends of each segment must lie on strictly opposite sides
            // of the other segment's line. Touching at an endpoint or lying collinear returns
            // false.
            if ((((po1.X - po2.X) * (po3.Y - po1.Y) + (po1.Y - po2.Y) * (po1.X - po3.X)) *
                       ((po1.X - po2.X) * (po4.Y - po1.Y) + (po1.Y - po2.Y) * (po1.X - po4.X))) < 0)
            {
                if (((po3.X - po4.X) * (po1.Y - po3.Y) + (po3.Y - po4.Y) * (po3.X - po1.X)) *
                    ((po3.X - po4.X) * (po2.Y - po3.Y) + (po3.Y - po4.Y) * (po3.X - po2.X)) < 0)
                {
                    return true;
                }
            }
            return false;
        }

        private PointF GetIntersectionPoint(PointF po1, PointF po2, PointF po3, PointF po4)
        {
            // fStep1 and fStep2 are signed areas of triangles po1-po2-po3 and po1-po2-po4; the
            // shared /2 cancels out. The result lies at fraction fStep1/(fStep1+fStep2) along
            // po3→po4. For lines (0,0)-(1,1) and (0,2)-(2,0), both areas are 1 and the result is
            // (1,1).
            float fStep1 = ((po1.X - po2.X) * (po2.Y - po3.Y) - (po1.Y - po2.Y) * (po2.X - po3.X)) / 2;
            float fStep2 = ((po1.X - po2.X) * (po4.Y - po2.Y) - (po1.Y - po2.Y) * (po4.X - po2.X)) / 2;
            // Treats po1-po2 as a full line, not a segment. Parallel lines give a zero denominator
            // and a non-finite result.
            float x = po3.X + (po4.X - po3.X) * fStep1 / (fStep1 + fStep2);
            float y = po3.Y + (po4.Y - po3.Y) * fStep1 / (fStep1 + fStep2);
            return new PointF(x, y);
        }

        private bool InnerPoint(MapPoint po, MapPoint[] point_array)
        {
            int nCount = 0;
            for (int i = 0; i < point_array.Length; i++)
            {
                // Each vertex is paired with the previous one, and the first with the last, so the
                // ring is closed.
                PointF pA = point_array[i].PointFromOrigin;
                PointF pB;
                if (i != 0)
                    pB = point_array[i - 1].PointFromOrigin;
                else
                    pB = point_array[point_array.Length - 1].PointFromOrigin;

                PointF pA1, p2;
                pA1 = PointF.Subtract(pA, new SizeF(po.PointFromOrigin));
                p2 = PointF.Subtract(pB, new SizeF(po.PointFromOrigin));
                float f = pA1.X * p2.Y - pA1.Y * p2.X;
                // Counts edges that cross the horizontal line through po on its negative-x side,
                // with the cross-product sign picking that side for either direction of travel. An
                // odd count means po is inside.
                if (pA1.Y >= 0.0f && p2.Y < 0.0f && f > 0.0f) nCount++;
                else if (pA1.Y < 0.0f && p2.Y >= 0.0f && f < 0.0f) nCount++;
            }
            if (nCount % 2 == 1)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
