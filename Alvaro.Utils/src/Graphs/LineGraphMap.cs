/*
 * Draws a line graph into a new bitmap after the caller sets MapSize, the axis ranges, the tick
 * spacings and the data points and then calls GetBitmap. GetXPos and GetYPos turn data values into
 * pixels by scaling with pixels per unit and adding a fixed margin. Drawing is done with pixel y
 * growing downward, and the finished bitmap is flipped vertically so larger Y values end up
 * higher. DrawMeasureLine and DrawValue are virtual, so a subclass can replace the axes or the
 * data line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Alvaro.Utils.Graphs
{
    /// <summary>
    /// 折れ線グラフ
    /// </summary>
    public class LineGraphMap
    {
        /// <summary>画像オフセット</summary>
        private int offset;

        /// <summary>描画領域サイズ</summary>
        public Size MapSize;

        /// <summary>X最小</summary>
        public double XMin;

        /// <summary>X最大</summary>
        public double XMax;

        /// <summary>Y最小</summary>
        public double YMin;

        /// <summary>Y最大</summary>
        public double YMax;

        /// <summary>X方向の目盛り</summary>
        public double ScaleX;

        /// <summary>Y方向の目盛り</summary>
        public double ScaleY;
        
        
        /// <summary>データ</summary>
        public List<GraphData> data;



        /// <summary>
        /// 初期化
        /// </summary>
        public LineGraphMap()
        {
            // Margin in pixels added to every mapped coordinate.
            offset = 10;

            MapSize.Width = 0;
            MapSize.Height = 0;
            // The ranges start at zero, so XMin and XMax, and YMin and YMax, must be set to
            // distinct values before GetBitmap, because GetPxX and GetPxY divide by their
            // differences.
            XMin = XMax = 0;
            YMin = YMax = 0;
            ScaleX = 10;
            ScaleY = 50;

            data = new List<GraphData>();
        }




        /// <summary>
        /// グラフ画像を作成する
        /// </summary>
        public Bitmap GetBitmap()
        {
            // MapSize must be positive in both dimensions; the Bitmap constructor throws
            // ArgumentException for the default width and height of zero.
            Bitmap bp = new Bitmap(MapSize.Width, MapSize.Height);
            Graphics g = Graphics.FromImage(bp);

            //白く塗りつぶし
            using (Brush brush = new SolidBrush(Color.White))
            {
                g.FillRectangle(brush, new Rectangle(new Point(0, 0), MapSize));
            }

            DrawMeasureLine(g);
            DrawValue(g);

            // Rotate180FlipX amounts to a vertical flip: the top row becomes the bottom while left
            // and right stay put, which turns the downward pixel y into an upward axis.
            bp.RotateFlip(RotateFlipType.Rotate180FlipX);
            
            return bp;
        }




        /// <summary>
        /// 目盛り線を描画する
        /// </summary>
        protected virtual void DrawMeasureLine(Graphics g)
        {
            using (Pen pen = new Pen(Color.Black))
            {
                //X軸
                g.DrawLine(pen, GetXPos(XMin), GetYPos(0), GetXPos(XMax), GetYPos(0));

                //Y軸
                g.DrawLine(pen, GetXPos(0), GetYPos(YMin), GetXPos(0), GetYPos(YMax));

                //X使用領域
                for (double x = 0.0; x < XMax; x += ScaleX)
                {
                    // Positive-side X ticks reach from y 0 to y 1 in data units, so their pixel
                    // length follows the Y scale, and negative-side ticks are half as long. ScaleX
                    // must be greater than zero or this loop does not end.
                    g.DrawLine(pen, GetXPos(x), GetYPos(0), GetXPos(x), GetYPos(1));
                }

                //X未使用領域
                for (double x = 0.0; x > XMin; x -= ScaleX)
                {
                    g.DrawLine(pen, GetXPos(x), GetYPos(0), GetXPos(x), GetYPos(0.5));
                }

                //Y使用領域
                for (double y = 0.0; y < YMax; y += ScaleY)
                {
                    // Y ticks reach from x 0 to x 0.3 in data units on both sides of the origin;
                    // ScaleY must be greater than zero for the same reason as ScaleX.
                    g.DrawLine(pen, GetXPos(0), GetYPos(y), GetXPos(0.3), GetYPos(y));
                }

                //Y未使用領域
                for (double y = 0.0; y > YMin; y -= ScaleY)
                {
                    g.DrawLine(pen, GetXPos(0), GetYPos(y), GetXPos(0.3), GetYPos(y));
                }
            }
        }



        /// <summary>
        /// データを描画する
        /// </summary>
        protected virtual void DrawValue(Graphics g)
        {
            if (data.Count < 2)
            {
                return;
            }

            //座標を作る
            List<Point> map = new List<Point>();
            // Points are joined in list order, not sorted by X, so data has to be added in the
            // order the line should follow.
            for (int i = 0; i < data.Count(); i++)
            {
                map.Add(new Point(GetXPos(data[i].XValue), GetYPos(data[i].YValue)));
            }

            using (Pen pen = new Pen(Color.Red))
            {
                // DrawLines needs at least two points; fewer data items return early above.
                g.DrawLines(pen, map.ToArray());
            }
        }




        /// <summary>
        /// 画像化したときのX座標を返す
        /// </summary>
        private int GetXPos(double val)
        {
            // Example: Width 200, XMin 0 and XMax 100 give 2 px per unit, so 25 maps to (int)(2 *
            // 25) + 10 = 60; the cast truncates toward zero.
            int result = (int)(GetPxX() * (val - XMin));
            return ( result + offset);
        }




        /// <summary>
        /// 画像化したときのY座標を返す
        /// </summary>
        private int GetYPos(double val)
        {
            // Same mapping for Y in unflipped pixels; the flip in GetBitmap then puts YMin near
            // the bottom edge.
            int result = (int)(GetPxY() * (val - YMin));
            return (result + offset);
        }




        /// <summary>
        /// 画像の方眼サイズ・X
        /// </summary>
        private double GetPxX()
        {
            // Width is an int but XMax - XMin is a double, so this is floating-point division and
            // keeps fractional pixels per unit.
            double result = MapSize.Width / (XMax - XMin);
            return result;
        }




        /// <summary>
        /// 画像の方眼サイズ・Y
        /// </summary>
        private double GetPxY()
        {
            double result = MapSize.Height / (YMax - YMin);
            return result;
        }
    }




    /// <summary>
    /// グラフデータ
    /// </summary>
    public class GraphData
    {
        /// <summary>X値</summary>
        public double XValue;

        /// <summary>Y値</summary>
        public double YValue;

        /// <summary>コンストラクタ</summary>
        public GraphData(double x, double y)
        {
            XValue = x;
            YValue = y;
        }
    }
}
