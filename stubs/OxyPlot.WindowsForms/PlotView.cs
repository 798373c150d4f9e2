// Stand-in for the PlotView control of the OxyPlot.WindowsForms package, which NuGet here does not
// serve. It holds only the members SmartDCPForm uses: it renders its model through OxyPlot.Core onto
// the control with System.Drawing, so the screen and Control.DrawToBitmap show the real plot. The
// cursors are kept but unused, as this stand-in has no pan or zoom.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control
    {
        PlotModel _model;

        public PlotView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public PlotModel Model
        {
            get { return _model; }
            // Unlike OxyPlot's own PlotView, this setter does not attach the model to the view, so
            // one model can be set on two views without the InvalidOperationException that OxyPlot
            // throws, and a later PlotModel.InvalidatePlot call does not repaint this control;
            // only setting Model again does.
            set
            {
                _model = value;
                // The data is read once here; each paint only lays out and draws.
                if (value != null)
                    ((IPlotModel)value).Update(true);
                Invalidate();
            }
        }

        public Cursor PanCursor { get; set; }
        public Cursor ZoomHorizontalCursor { get; set; }
        public Cursor ZoomRectangleCursor { get; set; }
        public Cursor ZoomVerticalCursor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_model != null)
                ((IPlotModel)_model).Render(new GraphicsRenderContext(e.Graphics), new OxyRect(0, 0, ClientSize.Width, ClientSize.Height));
        }
    }

    /// <summary>
    /// Draws OxyPlot's lines, polygons and text on a System.Drawing Graphics, clipped as OxyPlot asks.
    /// Rectangles and ellipses come through the base class as polygons.
    /// </summary>
    class GraphicsRenderContext : ClippingRenderContext
    {
        readonly Graphics _graphics;

        public GraphicsRenderContext(Graphics graphics)
        {
            _graphics = graphics;
        }

        public override void DrawLine(IList<ScreenPoint> points, OxyColor stroke, double thickness, EdgeRenderingMode edgeRenderingMode, double[] dashArray, LineJoin lineJoin)
        {
            if (points.Count < 2 || !stroke.IsVisible() || thickness <= 0)
                return;
            SetSmoothing(edgeRenderingMode, points);
            using (var pen = CreatePen(stroke, thickness, dashArray, lineJoin))
                _graphics.DrawLines(pen, ToPoints(points));
        }

        public override void DrawPolygon(IList<ScreenPoint> points, OxyColor fill, OxyColor stroke, double thickness, EdgeRenderingMode edgeRenderingMode, double[] dashArray, LineJoin lineJoin)
        {
            if (points.Count < 2)
                return;
            SetSmoothing(edgeRenderingMode, points);
            var pts = ToPoints(points);
            if (fill.IsVisible())
                using (var brush = new SolidBrush(ToColor(fill)))
                    _graphics.FillPolygon(brush, pts);
            if (stroke.IsVisible() && thickness > 0)
                using (var pen = CreatePen(stroke, thickness, dashArray, lineJoin))
                    _graphics.DrawPolygon(pen, pts);
        }

        public override void DrawText(ScreenPoint p, string text, OxyColor fill, string fontFamily, double fontSize, double fontWeight, double rotate, HorizontalAlignment halign, VerticalAlignment valign, OxySize? maxSize)
        {
            if (string.IsNullOrEmpty(text) || !fill.IsVisible())
                return;
            using (var font = CreateFont(fontFamily, fontSize, fontWeight))
            using (var brush = new SolidBrush(ToColor(fill)))
            {
                var size = _graphics.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic);
                float dx = halign == HorizontalAlignment.Center ? -size.Width / 2 : halign == HorizontalAlignment.Right ? -size.Width : 0;
                float dy = valign == VerticalAlignment.Middle ? -size.Height / 2 : valign == VerticalAlignment.Bottom ? -size.Height : 0;
                var state = _graphics.Save();
                _graphics.TranslateTransform((float)p.X, (float)p.Y);
                _graphics.RotateTransform((float)rotate);
                _graphics.DrawString(text, font, brush, dx, dy, StringFormat.GenericTypographic);
                _graphics.Restore(state);
            }
        }

        public override OxySize MeasureText(string text, string fontFamily, double fontSize, double fontWeight)
        {
            if (string.IsNullOrEmpty(text))
                return OxySize.Empty;
            using (var font = CreateFont(fontFamily, fontSize, fontWeight))
            {
                var size = _graphics.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic);
                return new OxySize(size.Width, size.Height);
            }
        }

        protected override void SetClip(OxyRect clippingRectangle)
        {
            _graphics.SetClip(new RectangleF((float)clippingRectangle.Left, (float)clippingRectangle.Top, (float)clippingRectangle.Width, (float)clippingRectangle.Height));
        }

        protected override void ResetClip()
        {
            _graphics.ResetClip();
        }

        void SetSmoothing(EdgeRenderingMode edgeRenderingMode, IList<ScreenPoint> points)
        {
            _graphics.SmoothingMode = ShouldUseAntiAliasingForLine(edgeRenderingMode, points) ? SmoothingMode.AntiAlias : SmoothingMode.None;
        }

        static Pen CreatePen(OxyColor stroke, double thickness, double[] dashArray, LineJoin lineJoin)
        {
            var pen = new Pen(ToColor(stroke), (float)thickness);
            // OxyPlot's dash lengths are in units of the stroke thickness, as are System.Drawing's.
            if (dashArray != null && dashArray.Length > 0)
                pen.DashPattern = dashArray.Select(d => (float)d).ToArray();
            pen.LineJoin = lineJoin == LineJoin.Round ? System.Drawing.Drawing2D.LineJoin.Round :
                lineJoin == LineJoin.Bevel ? System.Drawing.Drawing2D.LineJoin.Bevel : System.Drawing.Drawing2D.LineJoin.Miter;
            return pen;
        }

        static Font CreateFont(string fontFamily, double fontSize, double fontWeight)
        {
            var style = fontWeight >= FontWeights.Bold ? FontStyle.Bold : FontStyle.Regular;
            return new Font(string.IsNullOrEmpty(fontFamily) ? FontFamily.GenericSansSerif.Name : fontFamily, (float)fontSize, style, GraphicsUnit.Pixel);
        }

        static Color ToColor(OxyColor color)
        {
            return Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        static PointF[] ToPoints(IList<ScreenPoint> points)
        {
            return points.Select(p => new PointF((float)p.X, (float)p.Y)).ToArray();
        }
    }
}
