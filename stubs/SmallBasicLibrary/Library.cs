// Stand-in for Microsoft Small Basic's library (see README): only the members this program calls,
// written from how it calls them. Sound is a plain stand-in, since no sound device is here.
using System;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class Math
    {
        private static readonly Random random = new Random();

        public static Primitive Remainder(Primitive dividend, Primitive divisor)
        {
            return dividend.Number % divisor.Number;
        }

        // A whole number from 1 to maxNumber.
        public static Primitive GetRandomNumber(Primitive maxNumber)
        {
            return random.Next(1, (int)maxNumber.Number + 1);
        }
    }

    public static class Sound
    {
        public static void PlayClick() { Console.WriteLine("Sound: click"); }
        public static void Play(Primitive filePath) { Console.WriteLine("Sound: play " + filePath); }
        public static void Stop(Primitive filePath) { Console.WriteLine("Sound: stop " + filePath); }
    }

    public static class Program
    {
        // Waits that long, with the window kept painted.
        public static void Delay(Primitive milliseconds)
        {
            DateTime until = DateTime.UtcNow.AddMilliseconds(milliseconds.Number);
            while (true)
            {
                Application.DoEvents();
                if (DateTime.UtcNow >= until)
                {
                    return;
                }
                Thread.Sleep(10);
            }
        }
    }

    public static class Desktop
    {
        public static Primitive Width { get { return Screen.PrimaryScreen.Bounds.Width; } }
        public static Primitive Height { get { return Screen.PrimaryScreen.Bounds.Height; } }
    }

    public static class TextWindow
    {
        // This program never shows a text window.
        public static void PauseIfVisible() { }
    }

    // Draws at once, so Speed changes nothing. Angle 0 is up, turning clockwise.
    public static class Turtle
    {
        private static double x, y, angle;

        public static Primitive Speed { set { } }
        public static Primitive X { set { x = value.Number; } }
        public static Primitive Y { set { y = value.Number; } }
        public static Primitive Angle { set { angle = value.Number; } }

        public static void Move(Primitive distance)
        {
            double radians = angle * System.Math.PI / 180;
            double toX = x + distance.Number * System.Math.Sin(radians);
            double toY = y - distance.Number * System.Math.Cos(radians);
            GraphicsWindow.DrawLine(x, y, toX, toY);
            x = toX;
            y = toY;
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    using Microsoft.SmallBasic.Library;

    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
            Application.EnableVisualStyles();
        }

        // Runs the window's message loop until it is closed; returns at once if it was never shown.
        public static void EndProgram()
        {
            if (GraphicsWindow.window != null && GraphicsWindow.window.Visible)
            {
                Application.Run(GraphicsWindow.window);
            }
        }
    }
}
