// Stand-in for the parts of the DotNetMagic UI library that the program and the four first-commit
// files (three docking captions and WindowChrome) use: the styled button, the enums, the drawing
// helpers and Office 2007 colours. Written from those callers; the colours are this stand-in's own.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Common;

namespace Crownwood.DotNetMagic.Common
{
    public enum VisualStyle
    {
        Plain,
        Office2003,
        Office2007Blue,
        Office2007Silver,
        Office2007Black
    }

    public enum ButtonStyle
    {
        PushButton,
        ToggleButton
    }

    public enum TextEdge
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum OfficeStyle
    {
        Light,
        LightEnhanced
    }

    public static class ResourceHelper
    {
        /// <summary>
        /// Cuts an embedded bitmap into images of imageSize; the pixel at transparentPixel gives the
        /// transparent colour.
        /// </summary>
        public static ImageList LoadBitmapStrip(Type assemblyType, string imageName, Size imageSize, Point transparentPixel)
        {
            ImageList images = new ImageList();
            images.ImageSize = imageSize;
            using (var stream = assemblyType.Assembly.GetManifestResourceStream(imageName))
            {
                Bitmap strip = new Bitmap(stream);
                images.TransparentColor = strip.GetPixel(transparentPixel.X, transparentPixel.Y);
                images.Images.AddStrip(strip);
            }
            return images;
        }
    }

    public static class DrawHelper
    {
        /// <summary>
        /// Draws vertical text that reads from bottom to top.
        /// </summary>
        public static void DrawReverseString(Graphics g, string text, Font font, Rectangle rect, Brush brush, StringFormat format)
        {
            var state = g.Save();
            g.TranslateTransform(rect.Right, rect.Bottom);
            g.RotateTransform(180);
            g.DrawString(text, font, brush, new Rectangle(0, 0, rect.Width, rect.Height), format);
            g.Restore(state);
        }
    }

    public static class CommandDraw
    {
        /// <summary>
        /// A row (or column) of grip dots along the rectangle.
        /// </summary>
        public static void DrawHandles(Graphics g, VisualStyle style, Rectangle rect, Color dark, Color light, bool vertical)
        {
            using (Brush darkBrush = new SolidBrush(dark), lightBrush = new SolidBrush(light))
            {
                int length = vertical ? rect.Height : rect.Width;
                for (int i = 2; i + 2 < length; i += 4)
                {
                    int x = vertical ? rect.X + rect.Width / 2 - 1 : rect.X + i;
                    int y = vertical ? rect.Y + i : rect.Y + rect.Height / 2 - 1;
                    g.FillRectangle(lightBrush, x + 1, y + 1, 2, 2);
                    g.FillRectangle(darkBrush, x, y, 2, 2);
                }
            }
        }
    }

    public static class Office2007ColorTable
    {
        private static Color Base(VisualStyle style)
        {
            switch (style)
            {
                case VisualStyle.Office2007Silver:
                    return Color.FromArgb(208, 212, 221);
                case VisualStyle.Office2007Black:
                    return Color.FromArgb(83, 83, 83);
                default:
                    return Color.FromArgb(191, 219, 255);
            }
        }

        public static Color TitleActiveLight(VisualStyle style) { return ControlPaint.LightLight(Base(style)); }
        public static Color TitleActiveDark(VisualStyle style) { return Base(style); }
        public static Color CheckedActiveLight(VisualStyle style) { return Color.FromArgb(255, 227, 149); }
        public static Color CheckedActiveDark(VisualStyle style) { return Color.FromArgb(255, 189, 105); }
        public static Color BorderColor(VisualStyle style) { return ControlPaint.Dark(Base(style)); }
        public static Color StatusBarGripLight(VisualStyle style) { return Color.White; }
        public static Color StatusBarGripDark(VisualStyle style) { return ControlPaint.DarkDark(Base(style)); }

        public static Color TitleActiveTextColor(VisualStyle style)
        {
            return style == VisualStyle.Office2007Black ? Color.White : Color.FromArgb(21, 66, 139);
        }

        public static Color TabActiveTextColor(VisualStyle style, OfficeStyle officeStyle)
        {
            return Color.Black;
        }
    }

    /// <summary>
    /// Colours worked out from the system settings; Reset drops them when those change.
    /// </summary>
    public class ColorDetails : IDisposable
    {
        public void Reset()
        {
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Sets a clipping region for its lifetime.
    /// </summary>
    public class UseClipping : IDisposable
    {
        private readonly Graphics _g;
        private readonly Region _old;

        public UseClipping(Graphics g, Region region)
        {
            _g = g;
            _old = g.Clip;
            g.Clip = region;
        }

        public void Dispose()
        {
            _g.Clip = _old;
        }
    }

    /// <summary>
    /// Draws text with ClearType grid fitting for its lifetime.
    /// </summary>
    public class UseClearTypeGridFit : IDisposable
    {
        private readonly Graphics _g;
        private readonly TextRenderingHint _old;

        public UseClearTypeGridFit(Graphics g)
        {
            _g = g;
            _old = g.TextRenderingHint;
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        }

        public void Dispose()
        {
            _g.TextRenderingHint = _old;
        }
    }
}

namespace Crownwood.DotNetMagic.Controls
{
    /// <summary>
    /// A flat button that draws its Image and Text, placed by TextEdge, on its BackColor. A
    /// ToggleButton is drawn pressed while Pushed.
    /// </summary>
    public class ButtonWithStyle : Control
    {
        private Image _image;
        private bool _pushed;
        private bool _hot;
        private bool _down;

        public ButtonWithStyle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            Style = VisualStyle.Office2007Silver;
            TextEdge = TextEdge.Right;
        }

        public VisualStyle Style { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public TextEdge TextEdge { get; set; }
        public bool AlwaysDrawBorder { get; set; }
        public ImageAttributes ImageAttributes { get; set; }

        public Image Image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        public bool Pushed
        {
            get { return _pushed; }
            set { _pushed = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e) { _hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _hot = false; _down = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _down = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _down = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }

        private static Color Blend(Color from, Color to, double part)
        {
            return Color.FromArgb((int)(from.R + (to.R - from.R) * part), (int)(from.G + (to.G - from.G) * part), (int)(from.B + (to.B - from.B) * part));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            bool pressed = Enabled && (_down || (ButtonStyle == ButtonStyle.ToggleButton && _pushed));
            Color back = !Enabled ? BackColor : pressed ? Blend(BackColor, Color.Black, 0.15) : _hot ? Blend(BackColor, Color.White, 0.5) : BackColor;
            using (Brush brush = new SolidBrush(back))
                g.FillRectangle(brush, ClientRectangle);
            if (AlwaysDrawBorder || (Enabled && (_hot || pressed)))
                using (Pen pen = new Pen(Blend(BackColor, Color.Black, pressed ? 0.5 : 0.3)))
                    g.DrawRectangle(pen, bounds);

            Size imageSize = _image == null ? Size.Empty : _image.Size;
            Size textSize = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(g, Text, Font, new Size(Width, Height), TextFormatFlags.WordBreak);
            bool vertical = TextEdge == TextEdge.Top || TextEdge == TextEdge.Bottom;
            int gap = imageSize.IsEmpty || textSize.IsEmpty ? 0 : 2;
            int total = vertical ? imageSize.Height + gap + textSize.Height : imageSize.Width + gap + textSize.Width;
            int start = ((vertical ? Height : Width) - total) / 2 + (pressed ? 1 : 0);
            Rectangle imageRect, textRect;
            if (vertical)
            {
                int imageTop = TextEdge == TextEdge.Bottom ? start : start + textSize.Height + gap;
                int textTop = TextEdge == TextEdge.Bottom ? start + imageSize.Height + gap : start;
                imageRect = new Rectangle((Width - imageSize.Width) / 2, imageTop, imageSize.Width, imageSize.Height);
                textRect = new Rectangle(0, textTop, Width, textSize.Height);
            }
            else
            {
                int imageLeft = TextEdge == TextEdge.Right ? start : start + textSize.Width + gap;
                int textLeft = TextEdge == TextEdge.Right ? start + imageSize.Width + gap : start;
                imageRect = new Rectangle(imageLeft, (Height - imageSize.Height) / 2, imageSize.Width, imageSize.Height);
                textRect = new Rectangle(textLeft, 0, textSize.Width, Height);
            }

            if (_image != null)
            {
                if (!Enabled)
                    ControlPaint.DrawImageDisabled(g, _image, imageRect.X, imageRect.Y, back);
                else if (ImageAttributes != null)
                    g.DrawImage(_image, imageRect, 0, 0, imageSize.Width, imageSize.Height, GraphicsUnit.Pixel, ImageAttributes);
                else
                    g.DrawImage(_image, imageRect);
            }
            if (!textSize.IsEmpty)
                TextRenderer.DrawText(g, Text, Font, textRect, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
