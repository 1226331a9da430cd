/*
 * Keeps an editable detection area for a laser scanner map as a polygon of MapPoint vertices. The
 * vertices sit in a SortedList keyed by angle, so the polygon always runs in ascending degree
 * order and is closed through the origin point _originalP. Mouse methods hit-test the shared
 * _currentPoint in zoomed screen space to set Selected flag bits, and other methods then read
 * those bits to move, delete or thin out points. A separate mask grid and a list of cut points are
 * kept, and RemoveBetweenDetectionCutPoint uses the cut points to replace the part of the polygon
 * they cross. GetAreaBmp draws all of this in a fixed layer order, and GetDetectionAreaDistances
 * turns the polygon into one distance per scan step.
 */
namespace Alvaro.Detector.Laser.Map
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using static MapPointConfigure;

    /// <summary>
    /// Vertex order is never stored separately: it comes from the degree keys, so two points with
    /// the same degree cannot coexist, and every Add call below silently drops the second one.
    /// </summary>
    public class RLS3060ConfigurationMap : RLS3060Map
    {
        /// <summary>
        /// Mask flags indexed [row, column], allocated once in the constructor from
        /// MaskingMapConfig. AddMaskingData writes it, and DrawMaskingArea matches each value
        /// against the Flag of a CellColor entry.
        /// </summary>
        protected byte[,] _maskedArray;

        /// <summary>
        /// 測定エリア点
        /// </summary>
        SortedList<double, MapPoint> _slDetectionAreaP;

        /// <summary>
        /// 測定エリアカット点
        /// </summary>
        MapPoint _detection_cut_point_end;
        /// <summary>
        /// Cut polyline points, keyed by degree like the area points.
        /// RemoveBetweenDetectionCutPoint reads two or three of them as the segments that cut the
        /// polygon.
        /// </summary>
        SortedList<double, MapPoint> _slDetectionCutPoint;
        /// <summary>
        /// Maximum undo depth, set only by InitDetectionAreaPointStack; PushDetectionAreaPoint
        /// drops the oldest snapshot once this many are held.
        /// </summary>
        protected int _stDetectionAreaPLimit;
        /// <summary>
        /// Undo snapshots of the area point list. The field stays null until
        /// InitDetectionAreaPointStack runs, and every stack method returns 0 or does nothing while
        /// it is null.
        /// </summary>
        protected Stack<SortedList<double, MapPoint>> _stDetectionAreaP;
        /// <summary>
        /// 測定エリア点の編集状態
        /// </summary>
        public bool MaskedEnable
        {
            // GetAreaBmp reads this flag: when it is false, neither the mask cells nor the
            // mouse-over cell are drawn, even when ShowMaskingArea is on.
            set;
            get;
        }

        /// <summary>
        /// The same object is passed to the base constructor. This field keeps its derived type so
        /// the masking sizes, the configuration colors, DrawFillDetectionArea and MouseOnView can
        /// be read.
        /// </summary>
        public ConfigurationMapConfigure _configMapConfig;

        // マッピング
        public byte[,] MaskedArray
        {
            get
            {
                // The getter returns a fresh copy sized from the current config, so changing the
                // returned array never touches the internal grid.
                byte[,] ary = new byte[_configMapConfig.MaskingMapConfig.TotalBlockRow, _configMapConfig.MaskingMapConfig.TotalBlockClumn];
                for (int row = 0; row < _configMapConfig.MaskingMapConfig.TotalBlockRow; row++)
                {
                    for (int column = 0; column < _configMapConfig.MaskingMapConfig.TotalBlockClumn; column++)
                        ary[row, column] = _maskedArray[row, column];
                }
                return ary;
            }
            set
            {
                // The setter copies element by element into the existing grid. The value must be
                // at least TotalBlockRow by TotalBlockClumn, or indexing throws
                // IndexOutOfRangeException.
                for (int row = 0; row < _configMapConfig.MaskingMapConfig.TotalBlockRow; row++)
                {
                    for (int column = 0; column < _configMapConfig.MaskingMapConfig.TotalBlockClumn; column++)
                        _maskedArray[row, column] = value[row, column];
                }
            }
        }

        /// <summary>
        /// 測定エリア点
        /// </summary>
        public SortedList<double, MapPoint> DetectionAreaPoints
        {
            set
            {
                // The setter stores the caller's list reference itself, so later edits through
                // this class change that same list.
                _slDetectionAreaP = value;
            }
            get
            {
                return _slDetectionAreaP;
            }
        }

        /// <summary>
        /// 測定エリアモード
        /// 0:利用しない 1:編集 2:描画
        /// </summary>
        public int DetectionAreaMode
        {
            // GetAreaBmp draws the point handles, cut points and cut line only when this value is
            // 1. The polygon itself is drawn in every mode.
            set;
            get;
        }

        public RLS3060ConfigurationMap(ConfigurationMapConfigure config) : base(config)
        {
            _configMapConfig = config;
            _slDetectionAreaP = new SortedList<double, MapPoint>();
            _slDetectionCutPoint = new SortedList<double, MapPoint>();
            // The grid is sized once here. If TotalBlockRow or TotalBlockClumn change later, the
            // MaskedArray accessors loop with the new sizes over this unchanged array.
            _maskedArray = new byte[_configMapConfig.MaskingMapConfig.TotalBlockRow, _configMapConfig.MaskingMapConfig.TotalBlockClumn];
        }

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
        /// 移動可能な測定エリア点の選択
        /// </summary>
        /// <returns>true:選択済み false:未選択</returns>
        public bool CheckMoveDetectionAreaPoint()
        {
            // Each point gets an 8×8 hit box centered on its zoomed screen position, tested in
            // ascending degree order. The first box that contains the cursor gets SELECTED_MOVE
            // and is made visible, so at most one point is marked per call.
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                RectangleF zoomView = new RectangleF(_slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().X - 4
                    , _slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().Y - 4
                    , 8
                    , 8);
                if (zoomView.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                {
                    _slDetectionAreaP.Values[i].Selected |= MapPoint.SELECTED_MOVE;
                    _slDetectionAreaP.Values[i].Show = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 移動可能な測定エリア点の選択
        /// </summary>
        /// <returns>true:選択済み false:未選択</returns>
        public bool CheckSelectedDetectionAreaPoint()
        {
            // Counts points already flagged SELECTED_POINT. The count caps the selection at two,
            // which is the pair RemoveBetweenSelectedPoint works on.
            int count = 0;

            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & MapPoint.SELECTED_POINT) == MapPoint.SELECTED_POINT)
                {
                    count++;
                }
            }

            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                RectangleF zoomView = new RectangleF(_slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().X - 4
                    , _slDetectionAreaP.Values[i].GetAreaOriginMoveOffsetZoomPoint().Y - 4
                    , 8
                    , 8);
                if (zoomView.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                {
                    // Hidden points, such as those ShowOrHideAreaPoints hides on straight runs,
                    // cannot be toggled; a hit on one returns false without checking other points.
                    if (_slDetectionAreaP.Values[i].Show)
                    {
                        if ((_slDetectionAreaP.Values[i].Selected & MapPoint.SELECTED_POINT) == 0)
                        {
                            // An unselected point is selected only while fewer than two are
                            // selected. In every other case the flow reaches the clear below. With
                            // two already selected, clicking a third point leaves its flag
                            // unchanged but still returns true.
                            if (count < 2)
                            {
                                _slDetectionAreaP.Values[i].Selected |= MapPoint.SELECTED_POINT;
                                _slDetectionAreaP.Values[i].Show = true;
                                return true;
                            }
                        }
                        _slDetectionAreaP.Values[i].Selected &= ~(MapPoint.SELECTED_POINT);
                        _slDetectionAreaP.Values[i].Show = true;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 移動可能な測定エリア点の解放
        /// </summary>
        public void ReleaseMoveDetectionAreaPoint()
        {
            // Clears only the SELECTED_MOVE bit on every point; SELECTED_POINT and MOUSE_OVER bits
            // are kept.
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                _slDetectionAreaP.Values[i].Selected &= ~(MapPoint.SELECTED_MOVE);
            }
        }

        /// <summary>
        /// 移動可能な測定エリア点が存在するかチェック
        /// </summary>
        /// <returns>true:存在 false:不在</returns>
        public bool IsExistMoveDetectionAreaPoint()
        {
            /// Step1 測定エリア点が選択されているかどうかチェック
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // Reports whether a drag is in progress, meaning a point marked by
                // CheckMoveDetectionAreaPoint that ReleaseMoveDetectionAreaPoint has not cleared
                // yet.
                if ((_slDetectionAreaP.Values[i].Selected & MapPoint.SELECTED_MOVE) == MapPoint.SELECTED_MOVE)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 移動可能な測定エリア点のマウスオーバー検出
        /// </summary>
        /// <returns>true:存在 false:不在</returns>
        public bool IsExistMouseOverDetectionAreaPoint()
        {
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // MOUSE_OVER bits are set by PickupMouseOverPoint while drawing, so this reflects
                // the cursor as of the last GetAreaBmp call.
                if ((_slDetectionAreaP.Values[i].Selected & MapPoint.MOUSE_OVER) == MapPoint.MOUSE_OVER)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 表示／非表示
        /// </summary>
        /// <returns>true:存在 false:不在</returns>
        public bool IsShowMouseOverDetectionAreaPoint()
        {
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // Returns true when any point is visible, whether or not the cursor is over it.
                if (_slDetectionAreaP.Values[i].Show)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 三点の角度により点（主に直線上の点）を非表示にする
        /// </summary>
        public void ShowOrHideAreaPoints()
        {
            // Thinning needs more than three points. With three or fewer, the else branch marks
            // every point shown.
            if (_slDetectionAreaP.Count > 3)
            {
                double angle = 0;
                double radian;
                int len_num = 0;
                try
                {
                    len_num = 1;
                    for (; len_num < _slDetectionAreaP.Count - 1; len_num++)
                    {
                        // GetInnerProduct with three points gives the cosine of the angle at the
                        // middle point between the vectors to its two neighbours. For example,
                        // neighbours 10 units left and right give a cosine of −1, a 180-degree
                        // straight angle. Coincident points produce a zero-length vector and a NaN
                        // cosine, which makes both comparisons false and hides the point.
                        angle = GetInnerProduct(_slDetectionAreaP.Values[len_num].GetAreaOriginMoveOffsetPoint(), _slDetectionAreaP.Values[len_num - 1].GetAreaOriginMoveOffsetPoint(), _slDetectionAreaP.Values[len_num + 1].GetAreaOriginMoveOffsetPoint());
                        radian = RadianToDegree(Math.Acos(angle));
                        // The point stays shown when the converted angle is below 90 (a sharp
                        // corner) or above 235. Otherwise it is hidden, so points on near-straight
                        // runs, where the angle approaches 180, disappear.
                        if (radian > 235 || radian < 90)
                        {
                            _slDetectionAreaP.Values[len_num].Show = true;
                        }
                        else
                        {
                            _slDetectionAreaP.Values[len_num].Show = false;
                        }
                    }
                    // The first and last points are always shown. An exception inside the loop is
                    // swallowed and leaves the remaining points with their previous Show values.
                    _slDetectionAreaP.Values[0].Show = _slDetectionAreaP.Values[_slDetectionAreaP.Count - 1].Show = true;
                }
                catch
                {

                }
            }
            else
            {
                for (int len_num = 0; len_num < _slDetectionAreaP.Count; len_num++)
                {
                    _slDetectionAreaP.Values[len_num].Show = true;
                }
            }
        }

        /// <summary>
        /// 測定エリア点の移動
        /// </summary>
        public bool MoveDetectionAreaPoint()
        {
            /// Step1 測定エリア点が選択されているかどうかチェック
            for (int i = 0; i < _slDetectionAreaP.Values.Count; i++)
            {
                // Moving works by removing the flagged point and re-adding the _currentPoint
                // instance under its own degree, so the point lands in its new sorted position.
                // The key search then finds it again and sets SELECTED_MOVE. If another point
                // already holds the cursor degree, the add is silently skipped and that existing
                // point receives the flag.
                if ((_slDetectionAreaP.Values[i].Selected & MapPoint.SELECTED_MOVE) == MapPoint.SELECTED_MOVE)
                {
                    try
                    {
                        /// Step2 測定エリア点にカーソルを合わせる
                        _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                        AddCurrentMouseToDetectionAreaPoint();
                        for (int len_num = 0; len_num < _slDetectionAreaP.Values.Count; len_num++)
                        {
                            if (_slDetectionAreaP.Keys[len_num] == _currentPoint.Degree)
                            {
                                _slDetectionAreaP.Values[len_num].Selected |= MapPoint.SELECTED_MOVE;

                                return true;
                            }
                        }
                    }
                    catch
                    {
                        continue;
                    }
                    // Reached only when no key matched the cursor degree after the re-add; the
                    // loop stops and the method returns false.
                    break;
                }
            }
            return false;
        }

        /// <summary>
        /// 戻るバッファ測定エリア点を初期化
        /// </summary>
        public void InitDetectionAreaPointStack(int count)
        {
            // Resets the history. Snapshots taken before this call are discarded.
            _stDetectionAreaPLimit = count;
            _stDetectionAreaP = new Stack<SortedList<double, MapPoint>>();
        }

        /// <summary>
        /// 戻るバッファ測定エリア点の数を取得
        /// </summary>
        public int DetectionAreaPointCount()
        {
            if (_stDetectionAreaP == null) { return 0; }

            return _stDetectionAreaP.Count;
        }

        /// <summary>
        /// 戻るバッファ測定点を取得
        /// </summary>
        public void RollBackDetectionAreaPoint()
        {
            if (_stDetectionAreaP != null)
            {
                if (_stDetectionAreaP.Count > 0)
                {
                    // Swaps in the saved list object. The current list is dropped, and any
                    // reference held through DetectionAreaPoints no longer matches this field.
                    _slDetectionAreaP = _stDetectionAreaP.Pop();
                }
            }
        }

        public void PushDetectionAreaPoint()
        {
            // Call this before an edit so RollBackDetectionAreaPoint can restore the list to its
            // state at this moment.
            PushDetectionAreaPoint(_slDetectionAreaP);
        }

        /// <summary>
        /// 戻るバッファ測定点を保管
        /// </summary>
        /// <param name="points"></param>
        public void PushDetectionAreaPoint(SortedList<double, MapPoint> points)
        {
            if (_stDetectionAreaP != null)
            {
                if (_stDetectionAreaP.Count < _stDetectionAreaPLimit)
                {
                    // The SortedList copy constructor copies the entries, so later adds and
                    // removes don't reach the snapshot. The MapPoint objects are shared, though,
                    // so Selected and Show changes show up in the snapshots too.
                    _stDetectionAreaP.Push(new SortedList<double, MapPoint>(points));
                }
                else
                {
                    // A Stack enumerates from the top, so Reverse yields the oldest snapshot first
                    // and Skip(1) drops it. Rebuilding from that sequence keeps the order. With
                    // limit 3 and stack C,B,A (top first), the rebuilt stack is C,B and pushing D
                    // gives D,C,B. With a limit of 0, nothing is ever pushed.
                    _stDetectionAreaP = new Stack<SortedList<double, MapPoint>>(_stDetectionAreaP.Reverse().Skip(1));
                    if (_stDetectionAreaP.Count < _stDetectionAreaPLimit)
                    {
                        _stDetectionAreaP.Push(new SortedList<double, MapPoint>(points));
                    }
                }
            }
        }

        private double GetLength(PointF po)
        {
            // Euclidean length of the vector, computed with a 0.5 power.
            return Math.Pow(po.X * po.X + po.Y * po.Y, 0.5D);
        }

        private double GetInnerProduct(PointF p1, PointF p2)
        {
            // Cosine of the angle between the two vectors: the dot product divided by both
            // lengths. The result is NaN when either vector has zero length.
            double deg = (p1.X * p2.X + p1.Y * p2.Y) / (GetLength(p1) * GetLength(p2));
            return deg;
        }

        private double GetInnerProduct(PointF org1, PointF p2, PointF p3)
        {
            // Both vectors start at org1, so the result is the cosine of the angle at org1.
            PointF pos1 = new PointF(p2.X - org1.X, p2.Y - org1.Y);
            PointF pos2 = new PointF(p3.X - org1.X, p3.Y - org1.Y);
            return GetInnerProduct(pos1, pos2);
        }

        private double GetOuterProduct(Point p1, Point p2)
        {
            double deg = (p1.X * p2.Y - p1.Y * p2.X) / (GetLength(p1) * GetLength(p2));
            return deg;
        }

        private double GetOuterProduct(Point org, Point p1, Point p2)
        {
            double deg = ((p1.X - org.X) * (p2.Y - org.Y) - (p1.Y - org.Y) * (p2.X - org.X)) / (GetLength(new Point(p1.X - org.X, p1.Y - org.Y)) * GetLength(new Point(p2.X - org.X, p2.Y - org.Y)));
            return deg;
        }

        /// <summary>
        /// 選択しているポイントを処理順で取得
        /// </summary>
        private int GetSelectedPointStep(int start)
        {
            for (int i = start; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & MapPoint.SELECTED_POINT) == MapPoint.SELECTED_POINT)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 測定エリア点の中継点を消す
        /// </summary>
        public void RemoveBetweenSelectedPoint()
        {
            // The first two points flagged SELECTED_POINT, in degree order, supply the start and
            // end keys of the range to clear.
            int i = 0;
            int count = 0;
            double start = 0;
            double end = 0;

            for (i = 0; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & MapPoint.SELECTED_POINT) == MapPoint.SELECTED_POINT)
                {
                    start = _slDetectionAreaP.Keys[i];
                    count++;
                    break;
                }
            }
            // If no point was selected, i is already Count, so this step pushes it past the end
            // and the second search does not run.
            i++;
            for (; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & MapPoint.SELECTED_POINT) == MapPoint.SELECTED_POINT)
                {
                    end = _slDetectionAreaP.Keys[i];
                    count++;
                    break;
                }
            }

            // Runs only with exactly two selected points. It removes the points strictly between
            // them that carry neither SELECTED_POINT nor SELECTED_MOVE, walking backwards so
            // removals don't shift unvisited indexes. With keys 10, 20, 30, 40 and 10 and 40
            // selected, it removes 30 and then 20.
            if (count == 2)
            {
                for (i = _slDetectionAreaP.Count - 1; i >= 0; i--)
                {
                    if (_slDetectionAreaP.Keys[i] > start && _slDetectionAreaP.Keys[i] < end)
                    {
                        if ((_slDetectionAreaP.Values[i].Selected & MapPoint.SELECTED_POINT) == 0
                            && (_slDetectionAreaP.Values[i].Selected & MapPoint.SELECTED_MOVE) == 0)
                        {
                            _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 測定エリアカット線の中継点を消す
        /// </summary>
        public bool RemoveBetweenDetectionCutPoint()
        {
            // A cut needs at least one segment, so fewer than two cut points leaves the polygon
            // untouched and returns false.
            if (_slDetectionCutPoint.Count < 2) { return false; }

            int i = 0;

            int count_num = 1;
            var count_point = new List<MapPoint>();

            // With three cut points, the segment order depends on the cursor degree. Below 0 the
            // order is [1],[0],[2]; above 90 it is [0],[2],[1]; otherwise it is plain ascending
            // order. Each consecutive pair in count_point becomes one cut segment.
            if (_slDetectionCutPoint.Count == 3)
            {
                if (_currentPoint.Degree < 0)
                {
                    count_point.Add(_slDetectionCutPoint.Values[1]);
                    count_point.Add(_slDetectionCutPoint.Values[0]);
                    count_point.Add(_slDetectionCutPoint.Values[2]);
                }
                else if (_currentPoint.Degree > 90)
                {
                    count_point.Add(_slDetectionCutPoint.Values[0]);
                    count_point.Add(_slDetectionCutPoint.Values[2]);
                    count_point.Add(_slDetectionCutPoint.Values[1]);
                }
                else
                {
                    count_point.Add(_slDetectionCutPoint.Values[0]);
                    count_point.Add(_slDetectionCutPoint.Values[1]);
                    count_point.Add(_slDetectionCutPoint.Values[2]);
                }
            }
            else if (_slDetectionCutPoint.Count == 2)
            {
                count_point.Add(_slDetectionCutPoint.Values[0]);
                count_point.Add(_slDetectionCutPoint.Values[1]);
            }

            count_num = 1;
            // Each pass handles one cut segment from start_point to end_point. It finds where the
            // segment enters and leaves the polygon, inserts vertices there and deletes the points
            // between them.
            while (count_num < count_point.Count)
            {
                int j = 0;
                int start = 0;
                int end = 0;
                var start_point = count_point[count_num - 1];
                var end_point = count_point[count_num];
                MapPoint point1;
                MapPoint point2;
                bool isExistStart = false;
                bool isExistEnd = false;
                MapPoint setStart = null;
                MapPoint setEnd = null;

                // Walks the polygon edges forward, starting with the edge from the origin to the
                // first point, to find the first edge the cut segment properly crosses.
                for (j = start; j < _slDetectionAreaP.Count; j++)
                {
                    if (j == 0)
                    {
                        point1 = _originalP;
                    }
                    else
                    {
                        point1 = _slDetectionAreaP.Values[j - 1];
                    }

                    point2 = _slDetectionAreaP.Values[j];

                    isExistStart = IsExistIntersection(
                        start_point.PointFromOrigin,
                        end_point.PointFromOrigin,
                        point1.PointFromOrigin,
                        point2.PointFromOrigin);

                    if (isExistStart)
                    {
                        PointF intersectionPoint = GetIntersectionPoint(
                            start_point.PointFromOrigin,
                            end_point.PointFromOrigin,
                            point1.PointFromOrigin,
                            point2.PointFromOrigin);
                        // The intersection MapPoint is built with the shared config's zoom forced
                        // to 1, and the zoom is restored right after, because every other point
                        // depends on that same config object.
                        var zoom = _mapPointConfig._zoom;
                        _mapPointConfig._zoom = 1F;
                        setStart = new MapPoint(intersectionPoint, _mapPointConfig, true);
                        _mapPointConfig._zoom = zoom;
                        start = j;
                        break;
                    }
                }
                // When no entry crossing exists, the method tests whether the cut start lies
                // inside the polygon formed by the origin and all points. If it does, the cut
                // start itself becomes the new vertex. If it doesn't, this segment is skipped.
                if (setStart == null)
                {
                    MapPoint[] setarray = new MapPoint[this._slDetectionAreaP.Values.Count() + 1];
                    this._slDetectionAreaP.Values.CopyTo(setarray, 1);
                    setarray[0] = _originalP;

                    bool b = InnerPoint(start_point, setarray);
                    if (b)
                    {
                        var zoom = _mapPointConfig._zoom;
                        _mapPointConfig._zoom = 1F;
                        var p = new MapPoint(start_point.PointFromOrigin, _mapPointConfig, true);
                        _mapPointConfig._zoom = zoom;
                        setStart = p;
                        // Finds where the new start vertex's degree falls. A strictly bracketing
                        // pair gives the index after the lower point, and an equal degree gives
                        // one further. If nothing matches, start stays 0.
                        for (int i1 = 0; i1 < this._slDetectionAreaP.Keys.Count() - 1; i1++)
                        {
                            if (this._slDetectionAreaP.Values[i1].Degree < setStart.Degree && this._slDetectionAreaP.Values[i1 + 1].Degree > setStart.Degree)
                            {
                                start = i1 + 1;
                                break;
                            }
                            else if (this._slDetectionAreaP.Values[i1].Degree == setStart.Degree || this._slDetectionAreaP.Values[i1 + 1].Degree == setStart.Degree)
                            {
                                start = i1 + 2;
                                break;
                            }
                        }
                    }
                    else
                    {
                        count_num++;
                        continue;
                    }
                }

                // Searches from start for the edge where the cut segment leaves the polygon. After
                // the last point, the closing edge back to the origin is also tested.
                for (j = start; j < _slDetectionAreaP.Count; j++)
                {
                    point1 = this._slDetectionAreaP.Values[j];

                    if (j == this._slDetectionAreaP.Count - 1)
                    {
                        point2 = _originalP;
                    }
                    else
                    {
                        point2 = _slDetectionAreaP.Values[j + 1];
                    }

                    isExistEnd = IsExistIntersection(
                        start_point.PointFromOrigin, 
                        end_point.PointFromOrigin, 
                        point1.PointFromOrigin, 
                        point2.PointFromOrigin);

                    if (isExistEnd)
                    {
                        PointF intersectionPoint = GetIntersectionPoint(
                            start_point.PointFromOrigin,
                            end_point.PointFromOrigin,
                             point1.PointFromOrigin,
                             point2.PointFromOrigin);
                        var zoom = _mapPointConfig._zoom;
                        _mapPointConfig._zoom = 1F;
                        setEnd = new MapPoint(intersectionPoint, _mapPointConfig, true);
                        _mapPointConfig._zoom = zoom;
                        end = j;
                        break;
                    }
                }

                // No exit crossing was found. When an entry point exists (start > 0), the cut end
                // is tested for being inside the polygon. Otherwise the cut end becomes the end
                // vertex directly, and the deletion range ends at the pair bracketing its degree.
                if (setEnd == null)
                {
                    if (start > 0)
                    {
                        MapPoint[] setarray = new MapPoint[this._slDetectionAreaP.Values.Count() + 1];
                        this._slDetectionAreaP.Values.CopyTo(setarray, 1);
                        setarray[0] = _originalP;

                        bool b = InnerPoint(count_point[count_num], setarray);
                        if (b)
                        {
                            setEnd = count_point[count_num];
                            for (int i1 = 0; i1 < this._slDetectionAreaP.Keys.Count() - 1; i1++)
                            {
                                if (this._slDetectionAreaP.Values[i1].Degree < setEnd.Degree && this._slDetectionAreaP.Values[i1 + 1].Degree > setEnd.Degree)
                                {
                                    end = i1;
                                    break;
                                }
                                else if (this._slDetectionAreaP.Values[i1].Degree == setEnd.Degree || this._slDetectionAreaP.Values[i1 + 1].Degree == setEnd.Degree)
                                {
                                    end = i1;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // The cut end lies outside. If the start vertex is the cut start
                            // itself, the cut end still becomes the end vertex. Otherwise the
                            // crossing becomes the end vertex and the cut start becomes the start
                            // vertex, and start is then recomputed from its degree.
                            if (setStart.Degree == start_point.Degree)
                            {
                                setEnd = count_point[count_num];
                                for (int i1 = 0; i1 < this._slDetectionAreaP.Keys.Count() - 1; i1++)
                                {
                                    if (this._slDetectionAreaP.Values[i1].Degree < setEnd.Degree && this._slDetectionAreaP.Values[i1 + 1].Degree > setEnd.Degree)
                                    {
                                        end = i1;
                                        break;
                                    }
                                    else if (this._slDetectionAreaP.Values[i1].Degree == setEnd.Degree || this._slDetectionAreaP.Values[i1 + 1].Degree == setEnd.Degree)
                                    {
                                        end = i1;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                setEnd = setStart;
                                setStart = start_point;
                                end = start;
                            }
                            for (int i1 = 0; i1 < this._slDetectionAreaP.Keys.Count() - 1; i1++)
                            {
                                if (this._slDetectionAreaP.Values[i1].Degree < setStart.Degree && this._slDetectionAreaP.Values[i1 + 1].Degree > setStart.Degree)
                                {
                                    start = i1 + 1;
                                    break;
                                }
                                else if (this._slDetectionAreaP.Values[i1].Degree == setStart.Degree || this._slDetectionAreaP.Values[i1 + 1].Degree == setStart.Degree)
                                {
                                    start = i1 + 2;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i1 = 0; i1 < this._slDetectionAreaP.Keys.Count() - 1; i1++)
                        {
                            if (this._slDetectionAreaP.Values[i1].Degree < count_point[count_num].Degree && this._slDetectionAreaP.Values[i1 + 1].Degree > count_point[count_num].Degree)
                            {
                                end = i1;
                                break;
                            }
                            else if (this._slDetectionAreaP.Values[i1].Degree == count_point[count_num].Degree || this._slDetectionAreaP.Values[i1 + 1].Degree == count_point[count_num].Degree)
                            {
                                end = i1;
                                break;
                            }
                        }
                        setEnd = count_point[count_num];
                    }
                }

                // 開始点終端点が既存と重なっている場合置き換え 違っている場合は新しい位置へ登録
                if (_slDetectionAreaP.ContainsKey(setStart.Degree))
                {
                    // A vertex at the same degree is replaced in place. Start moves off index 0 so
                    // the replacement point is not deleted.
                    _slDetectionAreaP.Remove(setStart.Degree);
                    _slDetectionAreaP.Add(setStart.Degree, setStart);
                    if (start == 0)
                        start++;
                }
                else
                {
                    // A newly inserted start vertex shifts the following indexes by one, so start
                    // and end are both incremented to keep pointing at the points to delete.
                    _slDetectionAreaP.Add(setStart.Degree, setStart);
                    start++;
                    end++;
                }
                if (_slDetectionAreaP.ContainsKey(setEnd.Degree))
                {
                    _slDetectionAreaP.Remove(setEnd.Degree);
                    _slDetectionAreaP.Add(setEnd.Degree, setEnd);
                    // If the replaced end vertex sits at the last index, end is pulled back so the
                    // replacement is not deleted by the loop below.
                    if (end == _slDetectionAreaP.Count - 1)
                        end--;
                }
                else
                {
                    _slDetectionAreaP.Add(setEnd.Degree, setEnd);
                }

                // Deletes indexes end down to start, from the highest index first, so each removal
                // leaves the lower indexes valid.
                for (i = end; i >= start; i--)
                {
                    _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                    end--;
                }

                start_point = _slDetectionAreaP.Values[start];

                count_num++;
            }

            // With exactly two cut points, every cut point except the one at the cursor degree is
            // removed, and true is returned. The three-point case keeps its points and returns
            // false.
            if (_slDetectionCutPoint.Count == 2)
            {
                foreach (var item in _slDetectionCutPoint.Keys.ToList())
                {
                    if (item != _currentPoint.Degree)
                    {
                        _slDetectionCutPoint.Remove(item);
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// 測定エリア点リストに追加
        /// </summary>
        /// <param name="distance"></param>
        /// <param name="degree"></param>
        /// <param name="show"></param>
        protected void AddDetectionAreaPointList(float distance, float degree, bool show = true)
        {
            // Builds the point from polar distance and degree. A duplicate degree makes Add throw,
            // the exception is swallowed, and the first point at that degree is kept.
            MapPoint point = new MapPoint(distance, degree, _mapPointConfig, show);

            try
            {
                _slDetectionAreaP.Add(point.Degree, point);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 測定エリア点を追加
        /// </summary>
        /// <param name="distance"></param>
        /// <param name="step"></param>
        public void AddDetectionAreaPoint(int distance, int step, bool show = true)
        {
            // The degree is StartDegree plus step times the step resolution. With StartDegree −5
            // and a resolution of 0.25, step 20 maps to 0 degrees.
            AddDetectionAreaPointList(distance, this._mapConfig.AreaMapConfig.StartDegree + (this.GetStepResolution() * step), show);
        }

        /// <summary>
        /// 測定エリア点を追加
        /// </summary>
        /// <param name="po"></param>
        public void AddDetectionAreaPoint(Point po, bool show = true)
        {
            // Converts a screen point into area coordinates by removing the drawing offset and the
            // area origin offset. No move offset or mirroring is applied here, unlike in
            // AddDetectionCutPointFromCurrentPoint.
            MapPoint point = new MapPoint(
                new PointF(po.X - _mapConfig.MapDrawingConfig.OffsetX - _mapPointConfig._areaOriginOffsetX,
                po.Y - _mapConfig.MapDrawingConfig.OffsetY - _mapPointConfig._areaOriginOffsetY),
                _mapPointConfig, show);

            try
            {
                _slDetectionAreaP.Add(point.Degree, point);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 現在のマウスカーソルの位置を測定エリア点として追加
        /// </summary>
        public void AddCurrentMouseToDetectionAreaPoint()
        {
            try
            {
                // Stores the _currentPoint instance itself, not a copy. A duplicate degree is
                // swallowed.
                _slDetectionAreaP.Add(_currentPoint.Degree, _currentPoint);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 現在のマウスカーソルの位置から測定エリア点を追加
        /// </summary>
        public void AddDetectionAreaPointFromCurrent(int offsetX, int offsetY, bool show = true)
        {
            // The offsets are added in origin-relative coordinates, unscaled, before the point is
            // built.
            MapPoint point = new MapPoint(
                new PointF(_currentPoint.PointFromOrigin.X + offsetX,
                _currentPoint.PointFromOrigin.Y + offsetY),
                _mapPointConfig, show);
            try
            {
                _slDetectionAreaP.Add(point.Degree, point);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 測定エリアカット点リストに追加
        /// </summary>
        /// <param name="distance"></param>
        /// <param name="degree"></param>
        /// <param name="show"></param>
        protected void AddDetectionCutPointList(float distance, float degree, bool show = true)
        {
            // Same polar construction and duplicate handling as AddDetectionAreaPointList, but
            // into the cut list.
            MapPoint point = new MapPoint(distance, degree, _mapPointConfig, show);

            try
            {
                _slDetectionCutPoint.Add(point.Degree, point);
            }
            catch
            {

            }
        }


        /// <summary>
        /// 測定エリアカット点を追加
        /// </summary>
        /// <param name="distance"></param>
        /// <param name="step"></param>
        public void AddDetectionCutPoint(int distance, int step, bool show = true)
        {
            // Same step-to-degree mapping as AddDetectionAreaPoint, applied to the cut list.
            AddDetectionCutPointList(distance, this._mapConfig.AreaMapConfig.StartDegree + (this.GetStepResolution() * step), show);
        }

        /// <summary>
        /// 測定エリアカット点を追加
        /// </summary>
        /// <param name="po"></param>
        public void AddDetectionCutPoint(Point po, bool show = true)
        {
            MapPoint point = new MapPoint(
                new PointF(po.X - _mapConfig.MapDrawingConfig.OffsetX - _mapPointConfig._areaOriginOffsetX,
                po.Y - _mapConfig.MapDrawingConfig.OffsetY - _mapPointConfig._areaOriginOffsetY),
                _mapPointConfig, show);

            try
            {
                _slDetectionCutPoint.Add(point.Degree, point);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 現在のマウスカーソルの位置から測定エリアカット点を追加
        /// </summary>
        public void AddDetectionCutPointFromCurrentPoint(float offsetX, float offsetY, bool show = true)
        {
            // Undoes screen mirroring: with Vertical set, Y is measured from the bottom, so on a
            // 600-high map a cursor Y of 100 becomes 500. Horizontal does the same for X against
            // the width.
            PointF currentPoint = new PointF();

            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                currentPoint.Y = (float)(_mapConfig.MapDrawingConfig.MapSize.Height - _mapConfig.CurrentPoint.Y);
            }
            else
            {
                currentPoint.Y = (float)(_mapConfig.CurrentPoint.Y);
            }

            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                currentPoint.X = (float)(_mapConfig.MapDrawingConfig.MapSize.Width - _mapConfig.CurrentPoint.X);
            }
            else
            {
                currentPoint.X = (float)(_mapConfig.CurrentPoint.X);
            }

            MapPoint point;

            // When the origin lies to the right of the cursor, the scaled X offset is subtracted;
            // otherwise it is added, so the new point is pushed horizontally away from the origin.
            // The Y offset is always added.
            if (_originalP.GetAreaOriginMoveOffsetPoint().X > _currentPoint.GetAreaOriginMoveOffsetPoint().X)
            {
                point = new MapPoint(new PointF(
                        currentPoint.X - _mapPointConfig._moveOffsetX - _mapPointConfig._areaOriginOffsetX - CalcScale(offsetX)
                        ,
                        currentPoint.Y - _mapPointConfig._moveOffsetY - _mapPointConfig._areaOriginOffsetY + CalcScale(offsetY)
                       ), _mapPointConfig, default(float), true);
            }
            else
            {
                point = new MapPoint(new PointF(
                        currentPoint.X - _mapPointConfig._moveOffsetX - _mapPointConfig._areaOriginOffsetX + CalcScale(offsetX)
                        ,
                        currentPoint.Y - _mapPointConfig._moveOffsetY - _mapPointConfig._areaOriginOffsetY + CalcScale(offsetY)
                       ), _mapPointConfig, default(float), true);
            }

            try
            {
                _slDetectionCutPoint.Add(point.Degree, point);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 測定エリアカット点が存を検出
        /// </summary>
        public bool IsExistDetectionCutPoint()
        {
            // True when the cut list holds at least one point.
            return (this._slDetectionCutPoint.Count == 0 ? false : true);
        }

        /// <summary>
        /// 現在のマウスカーソルの位置を測定エリアカット点として追加
        /// </summary>
        public void AddCurrentMouseToDetectionCutPoint()
        {
            try
            {
                // Only the first two calls record a point. Once two are held, further calls do
                // nothing. The second point is also kept in _detection_cut_point_end.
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

        /// <summary>
        /// 測定エリア点を増加
        /// </summary>
        private void CalcDetectionAreaPointAddOffset()
        {

        }

        /// <summary>
        /// 測定エリア点をクリア
        /// </summary>
        public void DelAllDetectionAreaPoint()
        {
            if (_slDetectionAreaP != null)
            {
                _slDetectionAreaP.Clear();
            }
        }

        /// <summary>
        /// 最後登録した測定エリア点をクリア
        /// </summary>
        public void DelLastDetectionAreaPoint()
        {
            // Removes the entry with the highest degree, which is not necessarily the point added
            // last, because the list is sorted by degree.
            if (_slDetectionAreaP.Count <= 0) { return; }

            _slDetectionAreaP.RemoveAt(_slDetectionAreaP.Count - 1);
        }

        /// <summary>
        /// 測定エリアカット点をクリア
        /// </summary>
        public void DelAllDetectionCutPoint()
        {
            if (_slDetectionCutPoint != null)
            {
                _slDetectionCutPoint.Clear();
            }
        }

        /// <summary>
        /// 指定された点の測定エリア点を削除
        /// </summary>
        public void DelDetectionAreaPonit(Point po)
        {

        }

        // マッピング
        public override void GetAreaBmp(Graphics g, MapConfigure mapConfig)
        {
            // The config and CurrentPoint are refreshed before any drawing, so the mouse-over and
            // hit tests during this frame use this frame's cursor.
            _mapConfig = mapConfig;
            UpdateAreaPointConfigure();
            CurrentPoint = _mapConfig.CurrentPoint;

            Graphics tg = g;

            // The background and area name are drawn before the mirror transforms, in plain screen
            // coordinates.
            using (Brush bbr = new SolidBrush(_mapConfig.MapColors.BackGround))
            {
                tg.FillRectangle(bbr,
                     0, 0,
                     _mapConfig.MapDrawingConfig.MapSize.Width, _mapConfig.MapDrawingConfig.MapSize.Height);
            }

            DrawAreaName(g);

            /// 線を正位置に表示するための反転・移動処理
            if (_mapConfig.MapDrawingConfig.Vertical)
            {
                // The scale is applied before the translation, so with Vertical set a Y of 100 on
                // a 600-high map is drawn at 500. Horizontal does the same for X, and both can
                // apply together.
                g.ScaleTransform(1, -1);
                g.TranslateTransform(0, -1 * _mapConfig.MapDrawingConfig.MapSize.Height);
            }

            if (_mapConfig.MapDrawingConfig.Horizontal)
            {
                g.ScaleTransform(-1, 1);
                g.TranslateTransform(-1 * _mapConfig.MapDrawingConfig.MapSize.Width, 0);
            }

            /// 線の表示

            if (_mapConfig.MapDrawingConfig.ShowSupportLine)
            {
                DrawSupportLine(tg);
            }

            // マスキングサポートラインの表示
            if (_mapConfig.MapDrawingConfig.ShowMaskingArea)
            {
                DrawSupportMaskingLine(tg);
                if (MaskedEnable)
                {
                    DrawMaskingArea(tg);
                }
            }

            if (_mapConfig.MapDrawingConfig.ShowScanArea)
            {
                DrawScanArea(tg);
            }

            // 初期処理エリアを表示
            if (_mapConfig.MapDrawingConfig.ShowInitialArea)
            {
                DrawInitialArea(tg);
            }

            // 測定エリアを表示
            DrawKariSettingDetectionAreaKari(tg, _configMapConfig.DrawFillDetectionArea);

            // Point handles, cut points and the cut line are drawn only in edit mode 1, on top of
            // the polygon.
            if (DetectionAreaMode == 1)
            {
                DrawDetectionAreaPoint(tg);

                if (IsExistDetectionCutPoint())
                {
                    DrawDetectionCutPoint(tg);
                }

                if (_slDetectionCutPoint.Count > 0)
                {
                    DrawDeleteLine(tg);
                }
            }

            if (_mapConfig.MapDrawingConfig.ShowMaskingArea)
            {
                /// マウスオーバーマスキングエリアの表示
                if (MaskedEnable && _configMapConfig.MouseOnView)
                {
                    // The mouse-over mask cell is drawn only while the masking operation is
                    // MASK_OPERATION.
                    if (_mapConfig.MaskingMapConfig.Operation == MaskingMapConfigure.MASK_OPERATION)
                    {
                        DrawMouseOverMaskingArea(tg);
                    }
                }
            }

            /// 警報エリア線の表示
            if (_mapConfig.MapDrawingConfig.ShowAreaLine)
            {
                DrawAreaLine(tg);
            }

            DrawNonDetectLine(tg);

            DrawAlertBehindMaxLine(tg);

            /// 物体の表示
            if (_mapConfig.MapDrawingConfig.ShowDetectObject || _mapConfig.MapDrawingConfig.ShowNonDetectObject)
            {
                DrawObject(tg);
            }

            DrawMeasureLine(tg);

            /// 表示反転の状態を戻してから文字を表示
            tg.ResetTransform();

            DrawText(tg);
        }

        /// <summary>
        /// マウスオーバーマスキングエリアの表示
        /// </summary>
        /// <param name="g"></param>
        protected void DrawMouseOverMaskingArea(System.Drawing.Graphics g)
        {

            // The highlight size depends on zoom: below 1.5 it is MaxDistance/10, below 5 it is
            // MaxDistance/20, and otherwise MaxDistance/100, using integer division. A MaxDistance
            // of 20000 at zoom 1 gives 2000 before scaling.
            int offsetX = 0;
            if (_mapConfig.MapDrawingConfig.Zoom < 1.5)
            {
                offsetX = _mapConfig.MapData.MapDetectorSt.MaxDistance / 10;
            }
            else if (_mapConfig.MapDrawingConfig.Zoom < 5)
            {
                offsetX = _mapConfig.MapData.MapDetectorSt.MaxDistance / 20;
            }
            else
            {
                offsetX = _mapConfig.MapData.MapDetectorSt.MaxDistance / 100;
            }


            // Here row drives the X position and column the Y position. Both step by MaskingSize
            // from negative starting offsets, and Y is added to the origin. The first cell that
            // contains the cursor is filled in translucent yellow, and the method returns.
            for (int row = _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockRow * -1;
                row < _mapConfig.AreaMapConfig.MaxDistance;
                row = row + _mapConfig.MaskingMapConfig.MaskingSize)
            {
                for (int column = _mapConfig.MaskingMapConfig.MaskingSize * (_mapConfig.MaskingMapConfig.OffsetBlockRow - _mapConfig.MaskingMapConfig.TotalBlockRow);
                    column < _mapConfig.AreaMapConfig.MaxDistance;
                    column = column + _mapConfig.MaskingMapConfig.MaskingSize)
                {
                    Single tpx = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(row);
                    Single tpy = _originalP.GetAreaOriginMoveOffsetPoint().Y + CalcScale(column);

                    RectangleF subview = new RectangleF(
                        new PointF(tpx, tpy),
                        new SizeF(CalcScale(_mapConfig.MaskingMapConfig.MaskingSize), CalcScale(_mapConfig.MaskingMapConfig.MaskingSize))
                        );

                    if (subview.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                    {
                        g.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(128, 255, 255, 0)),
                            new RectangleF(
                        new PointF(tpx, tpy),
                        new SizeF(CalcScale(offsetX), CalcScale(offsetX))
                        ));
                        return;
                    }
                }
            }

        }


        /// <summary>
        /// マスキングエリアの表示
        /// </summary>
        /// <param name="g"></param>
        protected override void DrawMaskingArea(System.Drawing.Graphics g)
        {
            // Each cell takes the color of the CellColor entry whose Flag matches its value, and
            // cells with no matching entry are left blank. Runs of equal flags along a row are
            // merged into one rectangle.
            Single tw = _mapConfig.MaskingMapConfig.MaskingSize;

            for (int row = 0; row < _mapConfig.MaskingMapConfig.TotalBlockRow; row++)
            {
                for (int col = 0; col < _mapConfig.MaskingMapConfig.TotalBlockClumn; col++)
                {


                    foreach (var item in _mapConfig.MapColors.CellColor)
                    {
                        if (item.Flag != _maskedArray[row, col])
                        {
                            continue;
                        }

                        // Extends the run to the right while the flag repeats. Subcol ends on the
                        // last matching column.
                        int subcol = col + 1;
                        while (subcol < _mapConfig.MaskingMapConfig.TotalBlockClumn)
                        {
                            if (item.Flag == _maskedArray[row, subcol])
                            {

                            }
                            else
                            {
                                break;
                            }
                            subcol++;
                        }
                        subcol--;

                        // X is shifted left by OffsetBlockRow cells and Y by OffsetBlockColumn
                        // cells. Y is subtracted from the origin using row + 1 so the rectangle's
                        // top edge lands above the row. With MaskingSize 100 and OffsetBlockRow 5,
                        // column 0 starts 500 units, scaled, left of the origin.
                        Single tpx = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale(col * _mapConfig.MaskingMapConfig.MaskingSize + _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockRow * -1);
                        Single tpy = _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale((row + 1) * _mapConfig.MaskingMapConfig.MaskingSize + _mapConfig.MaskingMapConfig.MaskingSize * _mapConfig.MaskingMapConfig.OffsetBlockColumn * -1);

                        RectangleF subview = new RectangleF(
                            new PointF(tpx, tpy),
                            new SizeF(CalcScale(_mapConfig.MaskingMapConfig.MaskingSize), CalcScale(_mapConfig.MaskingMapConfig.MaskingSize))
                            );

                        g.FillRectangle(new SolidBrush(item.Col),
                            new RectangleF(
                        new PointF(tpx, tpy),
                        new SizeF(CalcScale(_mapConfig.MaskingMapConfig.MaskingSize * (subcol - col + 1)), CalcScale(_mapConfig.MaskingMapConfig.MaskingSize))
                        ));
                        // Jumps to the run's end so the loop's col++ continues after the merged
                        // run.
                        col = subcol;
                    }
                }
            }
        }

        /// <summary>
        /// マスキングの編集データ追加
        /// </summary>
        /// <param name="flag"></param>
        public void AddMaskingData(byte flag)
        {
            // The brush size in cells depends on zoom: 10 below 1.5, 5 below 5, and 1 otherwise.
            Single tw = _mapConfig.MaskingMapConfig.MaskingSize;
            int offset = 1;

            if (_mapConfig.MapDrawingConfig.Zoom < 1.5)
            {
                offset = 10;
            }
            else if (_mapConfig.MapDrawingConfig.Zoom < 5)
            {
                offset = 5;
            }

            for (int row = 0; row < _mapConfig.MaskingMapConfig.TotalBlockRow; row++)
            {
                // Row 0 lies at the bottom, because screen Y is subtracted, and rows are shifted
                // by OffsetBlockColumn, as in DrawMaskingArea, so the grid can extend below the origin.
                Single tpy = _originalP.GetAreaOriginMoveOffsetPoint().Y - CalcScale((row + 1 - _mapConfig.MaskingMapConfig.OffsetBlockColumn) * tw);
                for (int col = 0; col < _mapConfig.MaskingMapConfig.TotalBlockClumn; col++)
                {
                    Single tpx = _originalP.GetAreaOriginMoveOffsetPoint().X + CalcScale((col - _mapConfig.MaskingMapConfig.OffsetBlockRow) * tw);

                    RectangleF subview = new RectangleF(
                        new PointF(tpx, tpy),
                        new SizeF(CalcScale(tw), CalcScale(tw))
                        );

                    if (subview.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                    {
                        // The cell under the cursor is found with the same geometry as
                        // DrawMaskingArea. The flag is written over an offset-by-offset block that
                        // grows toward lower row indexes and higher column indexes, with cells
                        // beyond the grid skipped. With offset 5 at row 2, rows 2, 1 and 0 are
                        // written.
                        _maskedArray[row, col] = flag;

                        for (int roffset = 0; roffset < offset; roffset++)
                        {
                            if ((row - roffset) < 0
                                || (row - roffset) >= _mapConfig.MaskingMapConfig.TotalBlockRow)
                            {
                                continue;
                            }
                            for (int coffset = 0; coffset < offset; coffset++)
                            {
                                if ((coffset + col) < 0
                                    || (coffset + col) >= _mapConfig.MaskingMapConfig.TotalBlockClumn)
                                {
                                    continue;
                                }
                                _maskedArray[row - roffset, col + coffset] = flag;
                            }
                        }
                        // Stops after the first cell containing the cursor, so one call paints at
                        // most one brush block.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 測定エリアフラグに応じた設定中の測定エリアの表示
        /// </summary>
        /// <param name="g"></param>
        protected void DrawSettingDetectionArea(System.Drawing.Graphics g)
        {
        }

        /// <summary>
        /// 上下限設定の場合、設定中のカリの上線下線の一時表示
        /// </summary>
        /// <param name="g"></param>
        protected void DrawKariSettingDetectionAreaKari(System.Drawing.Graphics g, bool fill)
        {
            // The outline starts at the origin and follows the points in degree order. At least
            // one point is needed to draw anything.
            MapPoint[] points = _slDetectionAreaP.Values.ToArray();

            List<PointF> near = new List<PointF>();

            near.Add(_originalP.GetAreaOriginMoveOffsetZoomPoint());
            foreach (MapPoint item in points)
            {
                near.Add(item.GetAreaOriginMoveOffsetZoomPoint());
            }

            if (near.Count > 1)
            {
                // The same outline is drawn twice: first in the area color, filled when fill is
                // true, then as an unfilled line in the line color on top.
                DrawEdgeLine(g, near.ToArray(), _configMapConfig.ConfigMapColors.DetectionArea, fill);
                DrawEdgeLine(g, near.ToArray(), _configMapConfig.ConfigMapColors.DetectionAreaLine, false);
            }
        }

        /// <summary>
        /// 設定中の測定エリア点表示
        /// </summary>
        /// <param name="g"></param>
        protected void DrawDetectionAreaPoint(System.Drawing.Graphics g)
        {
            // The origin is appended so it also gets mouse-over detection and a handle. The
            // MOUSE_OVER bits set here are what IsExistMouseOverDetectionAreaPoint and
            // DeleteMouseOverDetectionAreaPoint read later.
            List<MapPoint> points = _slDetectionAreaP.Values.ToList();
            points.Add(_originalP);

            PickupMouseOverPoint(points);

            int pointsize = 5;
            using (Brush mobbr = new SolidBrush(_configMapConfig.ConfigMapColors.DetectionAreaBlockLine))
            using (Pen gp = new Pen(System.Drawing.Color.Blue))
            {
                foreach (var item in points)
                {
                    if (!item.Show)
                    {
                        continue;
                    }
                    // The point under the cursor is drawn as a filled 10×10 square, and the others
                    // as blue outlined squares.
                    if ((item.Selected & MapPoint.MOUSE_OVER) == MapPoint.MOUSE_OVER)
                    {
                        g.FillRectangle(mobbr, new RectangleF(item.GetAreaOriginMoveOffsetZoomPoint().X - pointsize, item.GetAreaOriginMoveOffsetZoomPoint().Y - pointsize, pointsize * 2, pointsize * 2));
                    }
                    else
                    {
                        g.DrawRectangle(gp, item.GetAreaOriginMoveOffsetZoomPoint().X - pointsize, item.GetAreaOriginMoveOffsetZoomPoint().Y - pointsize, pointsize * 2, pointsize * 2);
                    }
                }
            }
        }

        protected void DrawDetectionCutPoint(System.Drawing.Graphics g)
        {
            List<MapPoint> points = _slDetectionCutPoint.Values.ToList();

            int pointsize = 5;
            using (Brush mobbr = new SolidBrush(_configMapConfig.ConfigMapColors.DetectionAreaBlockLine))
            using (Pen gp = new Pen(_configMapConfig.ConfigMapColors.DetectionAreaCutPoint, 2))
            {
                foreach (var item in points)
                {
                    g.DrawRectangle(gp, item.GetAreaOriginMoveOffsetZoomPoint().X - pointsize, item.GetAreaOriginMoveOffsetZoomPoint().Y - pointsize, pointsize * 2, pointsize * 2);
                }
            }
        }

        protected void DrawDeleteLine(System.Drawing.Graphics g)
        {
            // With one cut point, a rubber-band line runs from it to the cursor. With two or more,
            // the cut points in degree order are drawn as a filled temporary area.
            if (this._slDetectionCutPoint.Count == 1)
            {
                using (Pen gp = new Pen(System.Drawing.Color.Black))
                {
                    g.DrawLine(gp, _currentPoint.GetAreaOriginMoveOffsetZoomPoint(), _slDetectionCutPoint.Values[0].GetAreaOriginMoveOffsetZoomPoint());
                }
            }
            else if (_slDetectionCutPoint.Count >= 2)
            {
                List<PointF> points = new List<PointF>();
                foreach (var item in _slDetectionCutPoint.Values)
                {
                    points.Add(item.GetAreaOriginMoveOffsetZoomPoint());
                }

                using (Pen gp = new Pen(System.Drawing.Color.Black))
                {
                    DrawEdgeLine(g, points.ToArray(), _configMapConfig.ConfigMapColors.DetectionAreaTmpArea, true);
                }
            }

        }


        // マッピング
        protected override void DrawText(Graphics g)
        {
            DrawMeasureText(g);
        }

        /// <summary>
        /// 上限下限編集、最前列のポイントのみ注視点として表示。
        /// </summary>
        /// <param name="listPoints"></param>
        protected void PickupMouseOverPoint(List<MapPoint> listPoints)
        {
            // Only the first point in list order whose 8×8 box contains the cursor gets
            // MOUSE_OVER, and every other point has the bit cleared. Because the origin is
            // appended last, it is highlighted only when no area point is hit.
            int pointsize = 4;
            bool flg = true;
            for (int i = 0; i < listPoints.Count; i++)
            {
                if (flg)
                {
                    RectangleF zoomView = new RectangleF(
                        listPoints[i].GetAreaOriginMoveOffsetZoomPoint().X - pointsize
                        , listPoints[i].GetAreaOriginMoveOffsetZoomPoint().Y - pointsize
                        , pointsize * 2
                        , pointsize * 2);
                    if (zoomView.Contains(_currentPoint.GetAreaOriginMoveOffsetZoomPoint()))
                    {
                        listPoints[i].Selected |= MapPoint.MOUSE_OVER;
                        flg = false;
                    }
                    else
                    {
                        listPoints[i].Selected &= ~(MapPoint.MOUSE_OVER);
                    }
                }
                else
                {
                    listPoints[i].Selected &= ~(MapPoint.MOUSE_OVER);
                }
            }
        }

        /// <summary>
        /// マウスオーバー測定エリア点の削除
        /// </summary>
        public void DeleteMouseOverDetectionAreaPoint()
        {
            // Removes the first flagged point. The origin is never in this list, so it cannot be
            // deleted this way.
            for (int i = 0; i < _slDetectionAreaP.Count; i++)
            {
                if ((_slDetectionAreaP.Values[i].Selected & MapPoint.MOUSE_OVER) == MapPoint.MOUSE_OVER)
                {
                    _slDetectionAreaP.Remove(_slDetectionAreaP.Keys[i]);
                    break;
                }
            }
        }

        /// <summary>
        /// 測定エリアの距離を算出
        /// </summary>
        /// <returns></returns>
        public int[] GetDetectionAreaDistances()
        {
            // Produces one distance per active scan step, or null when fewer than two points
            // exist.
            if (_slDetectionAreaP.Count < 2)
            {
                return null;
            }

            int[] detectionAreaEntity = new int[_mapConfig.MapData.MapDetectorSt.ActiveStep];
            PointF crossPoint;

            // 中心点を取得
            PointF centerPoint = _originalP.PointFromOrigin;

            int j = 0;

            PointF entryPoint1;
            PointF entryPoint2;

            // Steps are visited in ascending angle, and the keys are sorted too, so the edge index
            // j only moves forward and each step continues from the previous edge.
            for (int i = 0; i < _mapConfig.MapData.MapDetectorSt.ActiveStep; i++)
            {
                // 現在の角度を取得
                double mesDegree = _mapConfig.AreaMapConfig.StartDegree + (i * GetStepResolution());
                mesDegree = Math.Round(mesDegree, 3);

                /// 最初と最後の測定エリアの中で描画する
                if (_slDetectionAreaP.Keys[j] <= mesDegree
                    && _slDetectionAreaP.Keys[_slDetectionAreaP.Count - 1] >= mesDegree)
                {
                    // Advances j to the last key below the step angle, but never past Count−2.
                    // With keys 0, 30, 60 and 90 and a step at 45, j stops at 1, selecting the
                    // 30–60 edge.
                    for (int j2 = j + 1; j2 < _slDetectionAreaP.Count - 1; j2++)
                    {
                        if (_slDetectionAreaP.Keys[j2] < mesDegree)
                        {
                            j++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (j < _slDetectionAreaP.Count - 1)
                    {
                        entryPoint1 = _slDetectionAreaP.Values[j].PointFromOrigin;
                        entryPoint2 = _slDetectionAreaP.Values[j + 1].PointFromOrigin;
                    }
                    else
                    {
                        entryPoint1 = _slDetectionAreaP.Values[j].PointFromOrigin;
                        entryPoint2 = centerPoint;
                    }
                }
                else
                {
                    // Steps outside the first-to-last key range get the detector's MinDistance.
                    detectionAreaEntity[i] = _configMapConfig.MapData.MapDetectorSt.MinDistance;
                    continue;
                }

                // GetIntersectionPoint treats both pairs as infinite lines. The step's line runs
                // through centerPoint and the point (cos, sin) of the step angle, and it is
                // intersected with the selected edge's line.
                PointF outsidep = new PointF((Single)Math.Cos(DegreeToRadian(mesDegree)),
                                            (Single)Math.Sin(DegreeToRadian(mesDegree)));
                crossPoint = GetIntersectionPoint(centerPoint, outsidep, entryPoint1, entryPoint2);

                /// 交点の距離を算出
                MapPoint position = new MapPoint(crossPoint, _mapPointConfig, true);
                int detectionAreaDistance = 0;
                /// 最大測定値を超えていた場合最大測定値に設定
                detectionAreaDistance = _mapConfig.MapData.MapDetectorSt.MaxDistance;
                // The polygon distance is multiplied by zoom, truncated to int and capped at
                // MaxDistance. With MaxDistance 20000, a distance of 150 at zoom 200 gives 30000,
                // which is capped to 20000.
                detectionAreaEntity[i] = detectionAreaDistance < (int)(position.Distance * _mapPointConfig._zoom) ? detectionAreaDistance : (int)(position.Distance * _mapPointConfig._zoom);
            }

            return detectionAreaEntity;
        }

        /// <summary>
        /// 測定エリアの距離を算出
        /// </summary>
        /// <returns></returns>
        public int[] GetDetectionAreaDistancesCutAreaLine(int areaA, int areaB, int type)
        {
            if (_slDetectionAreaP.Count < 2)
            {
                return null;
            }

            int[] detectionAreaEntity = new int[_mapConfig.MapData.MapDetectorSt.ActiveStep];
            PointF crossPoint;

            // 中心点を取得
            PointF centerPoint = _originalP.PointFromOrigin;

            int j = 0;

            PointF entryPoint1;
            PointF entryPoint2;

            // _maxDistance is switched to _InitialMaxDistance while the MapPoints are built, and
            // restored only at the end of the method.
            int _defaultMaxDistance = _mapPointConfig._maxDistance;
            _mapPointConfig._maxDistance = _InitialMaxDistance;

            for (int i = 0; i < _mapConfig.MapData.MapDetectorSt.ActiveStep; i++)
            {
                // 現在の角度を取得
                double mesDegree = _mapConfig.AreaMapConfig.StartDegree + (i * GetStepResolution());
                mesDegree = Math.Round(mesDegree, 3);

                /// 最初と最後の測定エリアの中で描画する
                if (_slDetectionAreaP.Keys[j] <= mesDegree
                    && _slDetectionAreaP.Keys[_slDetectionAreaP.Count - 1] >= mesDegree)
                {
                    for (int j2 = j + 1; j2 < _slDetectionAreaP.Count - 1; j2++)
                    {
                        if (_slDetectionAreaP.Keys[j2] < mesDegree)
                        {
                            j++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (j < _slDetectionAreaP.Count - 1)
                    {
                        entryPoint1 = _slDetectionAreaP.Values[j].PointFromOrigin;
                        entryPoint2 = _slDetectionAreaP.Values[j + 1].PointFromOrigin;
                    }
                    else
                    {
                        entryPoint1 = _slDetectionAreaP.Values[j].PointFromOrigin;
                        entryPoint2 = centerPoint;
                    }
                }
                else
                {
                    detectionAreaEntity[i] = _configMapConfig.MapData.MapDetectorSt.MinDistance;
                    continue;
                }

                PointF outsidep = new PointF((Single)Math.Cos(DegreeToRadian(mesDegree)),
                                            (Single)Math.Sin(DegreeToRadian(mesDegree)));
                crossPoint = GetIntersectionPoint(centerPoint, outsidep, entryPoint1, entryPoint2);

                /// 交点の距離を算出
                MapPoint position = new MapPoint(crossPoint, _mapPointConfig, true);
                // This holds the cut-line limit chosen below. Each step's result is the smaller of
                // that limit and the polygon distance times zoom, or 0 when the polygon distance
                // is NaN.
                int detectionAreaDistance = 0;

                // For these four functions, steps with an index up to and including 380 use areaA,
                // and later steps use areaB.
                if (type == (byte)common.Entity.Const.MEASURE_FUNCTION.ICreserchLR
                    || type == (byte)common.Entity.Const.MEASURE_FUNCTION.ICreserchTB
                    || type == (byte)common.Entity.Const.MEASURE_FUNCTION.OCreserchAll
                    || type == (byte)common.Entity.Const.MEASURE_FUNCTION.OCreserchParallel)
                {
                    if (i < 380)
                    {
                        detectionAreaDistance = areaA;
                    }
                    else if (i == 380)
                    {
                        detectionAreaDistance = areaA;
                    }
                    else
                    {
                        detectionAreaDistance = areaB;
                    }
                }
                else if (type == (byte)common.Entity.Const.MEASURE_FUNCTION.LeftRight
                    || type == (byte)common.Entity.Const.MEASURE_FUNCTION.TopBottom)
                {
                    // Distances run to straight lines: areaA / cos for angles up to 90, areaB /
                    // sin of (angle − 90) up to 180, and areaB / cos of (angle − 180) beyond. With
                    // areaA 1000 at 60 degrees, the result is 1000 / 0.5 = 2000. A negative result
                    // falls back to MaxDistance in the first two ranges and 30000 in the last.
                    double areaDegree = _mapConfig.AreaMapConfig.StartDegree + (GetStepResolution() * i);

                    if (areaDegree <= 90)
                    {
                        double angle = DegreeToRadian(areaDegree);
                        double cutAreaLine = (double)areaA / Math.Cos(angle);
                        if ((int)cutAreaLine >= 0)
                        {
                            detectionAreaDistance = (int)cutAreaLine;
                        }
                        else
                        {
                            detectionAreaDistance = _mapConfig.MapData.MapDetectorSt.MaxDistance;
                        }
                    }
                    else if (areaDegree <= 180)
                    {
                        double angle = DegreeToRadian(areaDegree - 90.0);
                        double cutAreaLine = (double)areaB / Math.Sin(angle);
                        if ((int)cutAreaLine >= 0)
                        {
                            detectionAreaDistance = (int)cutAreaLine;
                        }
                        else
                        {
                            detectionAreaDistance = _mapConfig.MapData.MapDetectorSt.MaxDistance;
                        }
                    }
                    else
                    {
                        double angle = DegreeToRadian(areaDegree - 180.0);
                        double cutAreaLine = (double)areaB / Math.Cos(angle);
                        if ((int)cutAreaLine >= 0)
                        {
                            detectionAreaDistance = (int)cutAreaLine;
                        }
                        else
                        {
                            detectionAreaDistance = 30000;
                        }
                    }
                }
                else
                {
                    // Light-curtain detectors use the same straight-line geometry, with 30000 as
                    // the fallback in every range. All other functions use the areaA/areaB split
                    // at step 380.
                    if (_mapConfig.MapData.MapDetectorSt.Function == (Byte)common.Entity.Const.FunctionEntity.LIGHTCURTAIN)
                    {
                        double areaDegree = _mapConfig.AreaMapConfig.StartDegree + (GetStepResolution() * i);

                        if (areaDegree <= 90)
                        {
                            double angle = DegreeToRadian(areaDegree);
                            double cutAreaLine = (double)areaA / Math.Cos(angle);
                            if ((int)cutAreaLine >= 0)
                            {
                                detectionAreaDistance = (int)cutAreaLine;
                            }
                            else
                            {
                                detectionAreaDistance = 30000;
                            }
                        }
                        else if (areaDegree <= 180)
                        {
                            double angle = DegreeToRadian(areaDegree - 90.0);
                            double cutAreaLine = (double)areaB / Math.Sin(angle);
                            if ((int)cutAreaLine >= 0)
                            {
                                detectionAreaDistance = (int)cutAreaLine;
                            }
                            else
                            {
                                detectionAreaDistance = 30000;
                            }
                        }
                        else
                        {
                            double angle = DegreeToRadian(areaDegree - 180.0);
                            double cutAreaLine = (double)areaB / Math.Cos(angle);
                            if ((int)cutAreaLine >= 0)
                            {
                                detectionAreaDistance = (int)cutAreaLine;
                            }
                            else
                            {
                                detectionAreaDistance = 30000;
                            }
                        }
                    }
                    else
                    {
                        if (i < 380)
                        {
                            detectionAreaDistance = areaA;
                        }
                        else if (i == 380)
                        {
                            detectionAreaDistance = areaA;
                        }
                        else
                        {
                            detectionAreaDistance = areaB;
                        }
                    }
                }

                /// 最大測定値を超えていた場合最大測定値に設定
                if (double.IsNaN(position.Distance))
                    detectionAreaEntity[i] = 0;
                else
                    detectionAreaEntity[i] = detectionAreaDistance < (int)(position.Distance * _mapPointConfig._zoom) ? detectionAreaDistance : (int)(position.Distance * _mapPointConfig._zoom);
            }
            _mapPointConfig._maxDistance = _defaultMaxDistance;
            return detectionAreaEntity;
        }

        /// <summary>
        /// Proper segment intersection. Each segment's endpoints must lie strictly on opposite
        /// sides of the other segment's line, since the sign products must be below zero. Touching
        /// endpoints or collinear segments return false. For example, (0,0)–(10,0) and (5,−5)–(5,5)
        /// return true.
        /// </summary>
        private bool IsExistIntersection(PointF po1, PointF po2, PointF po3, PointF po4)
        {
            // p1とp2はline1, p3とp4はline2
            if ((((po1.X - po2.X) * (po3.Y - po1.Y) + (po1.Y - po2.Y) * (po1.X - po3.X))
                 * ((po1.X - po2.X) * (po4.Y - po1.Y) + (po1.Y - po2.Y) * (po1.X - po4.X)))
                 < 0)
            {
                if ((((po3.X - po4.X) * (po1.Y - po3.Y) + (po3.Y - po4.Y) * (po3.X - po1.X))
                     * ((po3.X - po4.X) * (po2.Y - po3.Y) + (po3.Y - po4.Y) * (po3.X - po2.X)))
                     < 0)
                {
                    return true;
                }
            }

            return false;
        }

        //2つの直線の交点の座標を返す
        private PointF GetIntersectionPoint(PointF po1, PointF po2, PointF po3, PointF po4)
        {

            float s1, s2;

            //面積を算出
            s1 = ((po1.X - po2.X) * (po2.Y - po3.Y) - (po1.Y - po2.Y) * (po2.X - po3.X)) / 2F;
            s2 = ((po1.X - po2.X) * (po4.Y - po2.Y) - (po1.Y - po2.Y) * (po4.X - po2.X)) / 2F;

            float crossX = po3.X + (po4.X - po3.X) * s1 / (s1 + s2);
            float crossY = po3.Y + (po4.Y - po3.Y) * s1 / (s1 + s2);

            return new PointF(crossX, crossY);

        }

        /// <summary>
        /// 測定点が多角形の内部に有るかどうかを判定する
        /// </summary>
        /// <param name="po">測定点</param>
        /// <param name="point_array">[0]始点 [1-n]設定点</param>
        /// <returns>1:true, 0:false</returns>
        private bool InnerPoint(MapPoint po, MapPoint[] point_array)
        {
            // Crossing-number test over the closed polygon, where each vertex pairs with the
            // previous one and vertex 0 wraps to the last. An edge counts when it straddles po's
            // horizontal line and the cross-product sign puts the crossing on one side of po. An
            // odd count means inside.
            int count = 0;

            for (int i = 0; i < point_array.Length; i++)
            {
                PointF p1 = point_array[i].PointFromOrigin;
                PointF p2 = point_array[(i == 0 ? point_array.Length - 1 : i - 1)].PointFromOrigin;

                PointF v1 = System.Drawing.PointF.Subtract(p1, new SizeF(po.PointFromOrigin));
                PointF v2 = System.Drawing.PointF.Subtract(p2, new SizeF(po.PointFromOrigin));

                float area = v1.X * v2.Y - v1.Y * v2.X;

                if (v1.Y >= 0 && v2.Y < 0 && area > 0)
                {
                    count++;
                }
                else if (v1.Y < 0 && v2.Y >= 0 && area < 0)
                {
                    count++;
                }
            }

            if ((count % 2) == 1)
            {
                return true;
            }

            return false;
        }
    }
}
