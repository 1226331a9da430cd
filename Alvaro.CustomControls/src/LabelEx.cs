/*
 * A WinForms Label that paints a rounded-rectangle background behind its text, filled with a color
 * chosen by selection and hover state and then outlined. Mouse enter and leave set a hover flag
 * and invalidate, and OnPaint draws that background before the base Label draws the text on top.
 * Setting IsSelected does not repaint, so the caller has to invalidate after changing it. A nested
 * designer hides BorderStyle from the designer's property list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Alvaro.CustomControls
{
    /// <summary>
    /// LabelEx
    /// </summary>
    [
     ToolboxBitmap(typeof(System.Windows.Forms.Label)),
     Designer(typeof(LabelExDesigner))]
    public class LabelEx : System.Windows.Forms.Label
    {
        #region プライベートメンバー

        /// <summary>
        /// Corner radius in pixels; each corner arc is drawn inside a square of twice this size.
        /// </summary>
        private int _arcradius;
        /// <summary>
        /// Inset from every edge, so the rounded shape spans from 3 to Width - 3 horizontally and
        /// likewise vertically.
        /// </summary>
        private int _margine;
        /// <summary>
        /// Hover flag written by OnMouseEnter and OnMouseLeave and read in DrawBack.
        /// </summary>
        private bool _isMouseEnter;

        #endregion

        #region 公開プロパティ
        /// <summary>
        /// When true, DrawBack uses SelectedFillColor even while the mouse is over the control.
        /// </summary>
        public bool IsSelected { get; set; }
        /// <summary>
        /// 境界線の色
        /// </summary>
        [Category("Appearance")]
        [Description("境界線の色を指定します")]
        public Color BorderColor { get; set; }

        /// <summary>
        /// 境界線の太さ
        /// </summary>
        [Category("Appearance")]
        [Description("境界線の太さを指定します")]
        public int BorderLineSize { get; set; }


        /// <summary>
        /// 選択時に塗りつぶす色
        /// </summary>
        [Category("Appearance")]
        [Description("選択時に塗りつぶす色を指定します")]
        public Color SelectedFillColor { get; set; }
        /// <summary>
        /// 未選択時に塗りつぶす色
        /// </summary>
        [Category("Appearance")]
        [Description("未選択時に塗りつぶす色を指定します")]
        public Color FillColor { get; set; }

        /// <summary>
        /// マウスオーバー時の色
        /// </summary>
        [Category("Appearance")]
        [Description("マウスオーバー時に塗りつぶす色を指定します")]
        public Color MouseOverColor { get; set; }

        /// <summary>
        /// 境界線の形状
        /// </summary>
        [Category("Appearance")]
        [Description("境界線の形状を指定します")]
        public override BorderStyle BorderStyle
        {
            // Passes straight through to Label; the designer below removes this property from its
            // list.
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; }
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LabelEx()
        {
            // ボーダーライン
            _arcradius = 5;
            _margine = 3;
            _isMouseEnter = false;
            IsSelected = false;
        }
        #endregion

        #region オーバーライド

        /// <summary>
        /// OnPaint
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // 背景
            DrawBack(e.Graphics);
            // The base call comes second so the text is drawn over the filled shape; the reverse
            // order would paint the fill over the text.
            base.OnPaint(e);
        }
        /// <summary>
        /// マウスエンター
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _isMouseEnter = true;
            // Queues a repaint so DrawBack runs again with the new hover state.
            Invalidate();
        }

        /// <summary>
        /// マウスリーブ
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _isMouseEnter = false;
            Invalidate();
        }
        #endregion
        #region プロテクテッドメンバー

        /// <summary>
        /// 選択時の描画
        /// </summary>
        protected void DrawSelected(Graphics e)
        {
            // Covers the whole client area, ignoring the margin and rounded corners, with a color
            // of alpha 128 so what lies beneath still shows through.
            Brush b = new SolidBrush(Color.FromArgb(128, 255, 242, 199));
            e.FillRectangle(b, 0, 0, Width, Height);
        }

        /// <summary>
        /// 背景の表示
        /// </summary>
        protected void DrawBack(Graphics g)
        {
            // For a 100x30 control this gives X 3, Y 3, width 94, height 24, so Right is 97 and
            // Bottom is 27.
            Rectangle rectangle = new Rectangle(_margine, _margine, Width - (_margine * 2), Height - (_margine * 2));

            GraphicsPath path = new GraphicsPath(FillMode.Alternate);
            //パスの開始
            path.StartFigure();

            // ボーダーライン
            path.AddArc(rectangle.Left, rectangle.Top, _arcradius * 2, _arcradius * 2, 180, 90);
            // The outline runs clockwise from the top-left arc, and each line joins the end of one
            // arc to the start of the next. The lines have non-negative length only while the
            // inset rectangle is at least 10 px (2 x radius) each way, which means a control of at
            // least 16 px.
            path.AddLine(rectangle.Left + _arcradius, rectangle.Top, rectangle.Right - _arcradius, rectangle.Top);
            path.AddArc(rectangle.Right - (_arcradius * 2), rectangle.Top, _arcradius * 2, _arcradius * 2, 270, 90);
            path.AddLine(rectangle.Right, rectangle.Top + _arcradius, rectangle.Right, rectangle.Bottom - _arcradius);
            path.AddArc(rectangle.Right - (_arcradius * 2), rectangle.Bottom - (_arcradius * 2), _arcradius * 2, _arcradius * 2, 0, 90);
            path.AddLine(rectangle.Right - _arcradius, rectangle.Bottom, rectangle.Left + _arcradius, rectangle.Bottom);
            path.AddArc(rectangle.Left, rectangle.Bottom - (_arcradius * 2), _arcradius * 2, _arcradius * 2, 90, 90);
            path.AddLine(rectangle.Left, rectangle.Bottom - _arcradius, rectangle.Left, rectangle.Top + _arcradius);

            // Anti-aliasing smooths the arcs for both the fill and the outline drawn after it.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The selected state picks SelectedFillColor, hover picks MouseOverColor when set,
            // otherwise FillColor. The fill only changes on the next repaint.
            if (IsSelected)
            {
                using (Brush b = new SolidBrush(SelectedFillColor)) g.FillPath(b, path);
            }
            else if (_isMouseEnter && !MouseOverColor.IsEmpty)
            {
                // MouseOverColor left at Color.Empty means hovering does not change the look, and
                // FillColor is used instead.
                using (Brush b = new SolidBrush(MouseOverColor)) g.FillPath(b, path);
            }
            else
            {
                using (Brush b = new SolidBrush(FillColor)) g.FillPath(b, path);
            }
            // The pen is centered on the path, so half of BorderLineSize falls outside the
            // rectangle into the 3 px margin.
            using (Pen p = new Pen(BorderColor, BorderLineSize)) g.DrawPath(p, path);
            path.CloseFigure();
            path.Dispose();

        }
        #endregion

        #region デザイナークラス
        /// <summary>
        /// Attached to LabelEx through the Designer attribute on the class.
        /// </summary>
        internal class LabelExDesigner :
                System.Windows.Forms.Design.ControlDesigner
        {
            protected override void PostFilterProperties(
                                System.Collections.IDictionary Properties)
            {
                // Removing the entry keeps BorderStyle out of the designer's property grid.
                Properties.Remove("BorderStyle");
            }
        }
        #endregion
    }


}
