// Stand-in for Microsoft Small Basic's library (see README): only the members this program calls,
// written from how it calls them. Shapes are pictures drawn above the canvas, in the order they were added.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Microsoft.SmallBasic.Library
{
    public static class Shapes
    {
        private sealed class Shape
        {
            internal string Name;
            internal Image Image;
            internal float X;
            internal float Y;
            internal float Angle;
            internal bool Visible = true;
        }

        private static readonly List<Shape> shapes = new List<Shape>();
        private static readonly Dictionary<string, Image> images = new Dictionary<string, Image>();

        public static Primitive AddImage(Primitive path)
        {
            Shape shape = new Shape { Name = "Image" + (shapes.Count + 1), Image = Load(path) };
            shapes.Add(shape);
            GraphicsWindow.window?.Invalidate();
            return shape.Name;
        }

        public static void Move(Primitive name, Primitive x, Primitive y)
        {
            Change(name, s => { s.X = (float)x.Number; s.Y = (float)y.Number; });
        }

        public static void Rotate(Primitive name, Primitive angle)
        {
            Change(name, s => s.Angle = (float)angle.Number);
        }

        public static void HideShape(Primitive name)
        {
            Change(name, s => s.Visible = false);
        }

        public static void ShowShape(Primitive name)
        {
            Change(name, s => s.Visible = true);
        }

        // A shape name that was never added, such as an unset variable, changes nothing.
        private static void Change(Primitive name, Action<Shape> change)
        {
            Shape shape = shapes.Find(s => s.Name == name.ToString());
            if (shape != null)
            {
                change(shape);
                GraphicsWindow.window?.Invalidate();
            }
        }

        // The program names its files as on the drive it was made on (D:\shagai\zurag\...):
        // the drive is dropped and the rest read under the program's own folder. A missing file gives null.
        internal static Image Load(Primitive path)
        {
            string name = path.ToString();
            Image image;
            if (!images.TryGetValue(name, out image))
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                    name.Substring(name.IndexOf(':') + 1).Replace('\\', '/').TrimStart('/'));
                image = File.Exists(file) ? Image.FromFile(file) : null;
                images[name] = image;
            }
            return image;
        }

        internal static void Paint(Graphics g)
        {
            foreach (Shape shape in shapes)
            {
                if (shape.Visible && shape.Image != null)
                {
                    float width = shape.Image.Width, height = shape.Image.Height;
                    var state = g.Save();
                    g.TranslateTransform(shape.X + width / 2, shape.Y + height / 2);
                    g.RotateTransform(shape.Angle);
                    g.DrawImage(shape.Image, -width / 2, -height / 2, width, height);
                    g.Restore(state);
                }
            }
        }
    }
}
