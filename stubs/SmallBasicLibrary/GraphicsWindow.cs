// Stand-in for Microsoft Small Basic's library (see README): only the members this program calls,
// written from how it calls them. One window (a Form) with a see-through canvas over its background colour.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public delegate void SmallBasicCallback();

    public static class GraphicsWindow
    {
        internal static Window window;
        private static readonly Random random = new Random();
        private static readonly SolidBrush brush = new SolidBrush(Color.Black);
        private static readonly Pen pen = new Pen(Color.Black, 2);
        private static string fontName = "Tahoma";
        private static float fontSize = 12;
        private static Font font = new Font(fontName, fontSize, GraphicsUnit.Pixel);

        private static Window Current
        {
            get { return window ?? (window = new Window()); }
        }

        public static Primitive Title { set { Current.Text = value.ToString(); } }
        public static Primitive Width { set { Current.SetSize((int)value.Number, Current.ClientSize.Height); } }
        public static Primitive Height { set { Current.SetSize(Current.ClientSize.Width, (int)value.Number); } }
        public static Primitive Top { set { Current.Top = (int)value.Number; } }
        public static Primitive Left { set { Current.Left = (int)value.Number; } }
        public static Primitive BackgroundColor { set { Current.BackColor = ColorOf(value); } }
        public static Primitive BrushColor { set { brush.Color = ColorOf(value); } }
        public static Primitive PenColor { set { pen.Color = ColorOf(value); } }
        public static Primitive PenWidth { set { pen.Width = (float)value.Number; } }
        public static Primitive FontName { set { fontName = value.ToString(); font = new Font(fontName, fontSize, GraphicsUnit.Pixel); } }
        public static Primitive FontSize { set { fontSize = (float)value.Number; font = new Font(fontName, fontSize, GraphicsUnit.Pixel); } }
        public static Primitive MouseX { get { return Current.mouseX; } }
        public static Primitive MouseY { get { return Current.mouseY; } }

        public static Primitive CanResize
        {
            set
            {
                Current.FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
                Current.MaximizeBox = value;
            }
        }

        // Holds one handler at a time: each += replaces the one before it.
        public static event SmallBasicCallback MouseDown
        {
            add { Current.mouseDown = value; }
            remove { if (Current.mouseDown == value) Current.mouseDown = null; }
        }

        public static void Show() { Current.Show(); }
        public static void Hide() { Current.Hide(); }

        public static void ShowMessage(Primitive text, Primitive title)
        {
            MessageBox.Show(Current, text.ToString(), title.ToString());
        }

        public static Primitive GetRandomColor()
        {
            return "#" + random.Next(0x1000000).ToString("X6");
        }

        public static void DrawText(Primitive x, Primitive y, Primitive text)
        {
            Draw(g => g.DrawString(text.ToString(), font, brush, (float)x.Number, (float)y.Number));
        }

        public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text)
        {
            Draw(g => g.DrawString(text.ToString(), font, brush,
                new RectangleF((float)x.Number, (float)y.Number, (float)width.Number, Current.canvas.Height)));
        }

        public static void DrawImage(Primitive path, Primitive x, Primitive y)
        {
            Image image = Shapes.Load(path);
            if (image != null)
            {
                Draw(g => g.DrawImage(image, (float)x.Number, (float)y.Number, image.Width, image.Height));
            }
        }

        public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            Draw(g => g.FillRectangle(brush, (float)x.Number, (float)y.Number, (float)width.Number, (float)height.Number));
        }

        public static void DrawRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            Draw(g => g.DrawRectangle(pen, (float)x.Number, (float)y.Number, (float)width.Number, (float)height.Number));
        }

        public static void FillEllipse(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            Draw(g => g.FillEllipse(brush, (float)x.Number, (float)y.Number, (float)width.Number, (float)height.Number));
        }

        public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
        {
            Draw(g => g.DrawLine(pen, (float)x1.Number, (float)y1.Number, (float)x2.Number, (float)y2.Number));
        }

        private static Color ColorOf(Primitive color)
        {
            return ColorTranslator.FromHtml(color.ToString());
        }

        /// <summary>
        /// Drawing here paints the canvas but never shows the window in this stub, unlike Small
        /// Basic, which shows the graphics window on the first drawing call.
        /// </summary>
        private static void Draw(Action<Graphics> paint)
        {
            using (Graphics g = Graphics.FromImage(Current.canvas))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                paint(g);
            }
            Current.Invalidate();
        }
    }

    internal sealed class Window : Form
    {
        /// <summary>
        /// The canvas stays one pixel in size until Width or Height is set, so anything drawn
        /// before then is lost in this stub, while Small Basic's window starts with a default size.
        /// </summary>
        internal Bitmap canvas = new Bitmap(1, 1);
        internal int mouseX;
        internal int mouseY;
        internal SmallBasicCallback mouseDown;

        internal Window()
        {
            DoubleBuffered = true;
            StartPosition = FormStartPosition.Manual;
        }

        internal void SetSize(int width, int height)
        {
            ClientSize = new Size(width, height);
            canvas = new Bitmap(System.Math.Max(width, 1), System.Math.Max(height, 1));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // MouseX and MouseY change only when a button is pressed in this stub, while Small
            // Basic's follow every move of the mouse.
            mouseX = e.X;
            mouseY = e.Y;
            if (mouseDown != null)
            {
                mouseDown();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(canvas, 0, 0, canvas.Width, canvas.Height);
            Shapes.Paint(e.Graphics);
        }
    }
}
