// Stand-in for the Microsoft.SmallBasic.Library runtime: only the members that src/ calls, on Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public delegate void SmallBasicCallback();

    public struct Primitive
    {
        private readonly string text;

        private Primitive(string text) { this.text = text; }

        public static implicit operator Primitive(string text) { return new Primitive(text); }
        public static implicit operator Primitive(double number) { return new Primitive(number.ToString()); }
        public static implicit operator string(Primitive value) { return value.text ?? ""; }
        /// <summary>
        /// This stub converts with float.Parse, so empty or non-numeric text throws here, while
        /// Small Basic reads such text as zero.
        /// </summary>
        public static implicit operator float(Primitive value) { return float.Parse(value); }

        public static Primitive operator ==(Primitive a, Primitive b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase) ? "True" : "False"; }
        public static Primitive operator !=(Primitive a, Primitive b) { return ConvertToBoolean(a == b) ? "False" : "True"; }

        public static bool ConvertToBoolean(Primitive value) { return value.text == "True"; }
    }

    public static class GraphicsWindow
    {
        internal static readonly Form Window = new Form { Text = "Program", ClientSize = new Size(640, 480) };
        internal static MouseButtons Buttons;
        private static readonly Bitmap Canvas = new Bitmap(640, 480);
        private static readonly Pen Pen = new Pen(Color.Black, 2);
        private static readonly Random Random = new Random();

        public static event SmallBasicCallback MouseDown, MouseMove, MouseUp, KeyDown, KeyUp;

        public static Primitive MouseX { get; private set; }
        public static Primitive MouseY { get; private set; }
        public static Primitive LastKey { get; private set; }
        public static Primitive PenColor { set { Pen.Color = ColorTranslator.FromHtml(value); } }
        public static Primitive PenWidth { set { Pen.Width = value; } }

        static GraphicsWindow()
        {
            using (var graphics = Graphics.FromImage(Canvas)) graphics.Clear(Color.White);
            Window.BackgroundImage = Canvas;
            Window.MouseDown += (sender, e) => { Buttons |= e.Button; Raise(MouseDown, e); };
            Window.MouseMove += (sender, e) => Raise(MouseMove, e);
            Window.MouseUp += (sender, e) => { Buttons &= ~e.Button; Raise(MouseUp, e); };
            Window.KeyDown += (sender, e) => Raise(KeyDown, e);
            Window.KeyUp += (sender, e) => Raise(KeyUp, e);
        }

        private static void Raise(SmallBasicCallback handler, MouseEventArgs e)
        {
            MouseX = e.X;
            MouseY = e.Y;
            if (handler != null) handler();
        }

        private static void Raise(SmallBasicCallback handler, KeyEventArgs e)
        {
            LastKey = e.KeyCode == Keys.Enter ? "Return" : e.KeyCode.ToString();
            if (handler != null) handler();
        }

        public static Primitive GetColorFromRGB(Primitive red, Primitive green, Primitive blue)
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}", (int)(float)red, (int)(float)green, (int)(float)blue);
        }

        public static Primitive GetRandomColor()
        {
            return GetColorFromRGB(Random.Next(256), Random.Next(256), Random.Next(256));
        }

        public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
        {
            using (var graphics = Graphics.FromImage(Canvas)) graphics.DrawLine(Pen, x1, y1, x2, y2);
            Window.Invalidate();
        }

        public static void ShowMessage(Primitive text, Primitive title)
        {
            MessageBox.Show(Window, text, title);
            Window.Focus();
        }
    }

    public static class Mouse
    {
        public static Primitive IsLeftButtonDown { get { return (GraphicsWindow.Buttons & MouseButtons.Left) != 0 ? "True" : "False"; } }
        public static Primitive IsRightButtonDown { get { return (GraphicsWindow.Buttons & MouseButtons.Right) != 0 ? "True" : "False"; } }
    }

    public static class TextWindow
    {
        /// <summary>
        /// This stub does nothing here, whereas Small Basic waits for a key press when its text
        /// window is showing.
        /// </summary>
        public static void PauseIfVisible() { }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram() { }

        public static void EndProgram() { Application.Run(GraphicsWindow.Window); }
    }
}
