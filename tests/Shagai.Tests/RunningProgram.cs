using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;
using Xunit;

namespace Shagai.Tests
{
    // Starts the program once as Main does, on a thread of its own, and presses its real window
    // through the window's own mouse-press path. Message boxes are closed and their titles kept.
    [CollectionDefinition("program")]
    public sealed class ProgramCollection : ICollectionFixture<RunningProgram>
    {
    }

    public sealed class RunningProgram : IDisposable
    {
        // Where each bone of a die group can be pressed (from av1 ... av6), by the field that says it is there.
        // Both eyes are one bone, active21, that either eye takes.
        private static readonly Dictionary<int, string[]> bones = new Dictionary<int, string[]>
        {
            { 1, new[] { "active11 727 385", "active12 685 528", "active13 580 280", "active14 810 280", "active15 810 580", "active16 580 580" } },
            { 2, new[] { "active21 650 175", "active23 685 490" } },
            { 3, new[] { "active31 695 130", "active32 695 600", "active33 820 435" } },
            { 4, new[] { "active41 660 75", "active42 580 280", "active43 810 280", "active44 810 590", "active45 580 590" } },
            { 5, new[] { "active51 575 455", "active52 560 260", "active53 785 260", "active54 785 615", "active55 560 615" } },
            { 6, new[] { "active61 695 250", "active62 695 330", "active63 695 374", "active64 695 415", "active65 695 458", "active66 695 498", "active67 695 540" } },
        };

        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        /// <summary>
        /// Calling OnMouseDown sends the press through the window's own handling without moving the
        /// real mouse.
        /// </summary>
        private static readonly MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", Hidden);
        private readonly Thread thread;
        private readonly Form window;
        public readonly List<string> Messages = new List<string>();

        public RunningProgram()
        {
            // Main is not public, so it is found by reflection. The thread is STA because Windows
            // Forms needs it, and it runs in the background so it cannot keep the test process
            // alive.
            thread = new Thread(() => typeof(_SmallBasicProgram).GetMethod("Main", Hidden).Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            FieldInfo field = typeof(GraphicsWindow).GetField("window", Hidden);
            // Waits up to 600 * 50 ms = 30 s for the window to show.
            for (int wait = 0; wait < 600 && (window == null || !window.Visible); wait++)
            {
                Thread.Sleep(50);
                window = (Form)field.GetValue(null);
            }
            Assert.True(window != null && window.Visible, "the window did not show");
            window.Invoke((Action)delegate
            {
                // Runs on the window's thread every 20 ms. Every other open form is a message box,
                // so its title is kept and it is closed, letting the program carry on.
                var closer = new System.Windows.Forms.Timer { Interval = 20 };
                closer.Tick += delegate
                {
                    // Copied first, because closing a form changes OpenForms while it is being
                    // walked.
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (form != window)
                        {
                            Messages.Add(form.Text);
                            form.Close();
                        }
                    }
                };
                closer.Start();
            });
        }

        public Form Window { get { return window; } }

        public void Press(int x, int y)
        {
            // Runs on the window's thread, as Windows Forms requires.
            window.Invoke((Action)(() => onMouseDown.Invoke(window, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) })));
        }

        public string Text(string field)
        {
            return (string)window.Invoke((Func<string>)(() => typeof(_SmallBasicProgram).GetField(field, Hidden).GetValue(null).ToString()));
        }

        public double Number(string field)
        {
            double number;
            // Text that is not a number reads as 0.
            return double.TryParse(Text(field), NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
        }

        // The name of the sub that the next press goes to.
        public string Handler()
        {
            // The window keeps its one press handler in mouseDown; this gives that handler's
            // method name.
            return (string)window.Invoke((Func<string>)(() => ((Delegate)window.GetType().GetField("mouseDown", Hidden).GetValue(window)).Method.Name));
        }

        // Where the shape that the program keeps in a field stands, and whether it shows.
        public Tuple<float, float, bool> Shape(string field)
        {
            string name = Text(field);
            return (Tuple<float, float, bool>)window.Invoke((Func<object>)delegate
            {
                foreach (object shape in (IEnumerable)typeof(Shapes).GetField("shapes", Hidden).GetValue(null))
                {
                    Type type = shape.GetType();
                    if ((string)type.GetField("Name", Hidden).GetValue(shape) == name)
                    {
                        return Tuple.Create((float)type.GetField("X", Hidden).GetValue(shape), (float)type.GetField("Y", Hidden).GetValue(shape), (bool)type.GetField("Visible", Hidden).GetValue(shape));
                    }
                }
                // Null when no shape has that name.
                return null;
            });
        }

        // Back to the main screen the way a person gets there: the menu's home.
        public void Home()
        {
            // A pending bone pick is finished first, so the next press is not taken as a pick.
            if (Handler().StartsWith("av"))
            {
                TakeBone();
            }
            if (Text("page") != "1")
            {
                // The menu is opened only when it is not already open, then 700,300 goes home.
                if (Handler() != "tsesdar")
                {
                    Press(40, 40);
                }
                Press(700, 300);
            }
        }

        public void Open(int x, int y)
        {
            Home();
            Press(x, y);
        }

        // Алаг мэлхий: the player whose turn it is presses their button.
        public void Roll()
        {
            // Player one's button is at x 250 and player two's at x 1150, chosen by whose turn k
            // says it is.
            Press(Number("k") % 2 == 0 ? 250 : 1150, 650);
        }

        // Presses a bone that is still there in the group the die gave; returns the field that said so.
        public string TakeBone()
        {
            // Takes the first bone still marked "1" in the rolled group, and throws when the group
            // is empty.
            foreach (string bone in bones[(int)Number("r0")])
            {
                string[] parts = bone.Split(' ');
                if (Text(parts[0]) == "1")
                {
                    Press(int.Parse(parts[1]), int.Parse(parts[2]));
                    return parts[0];
                }
            }
            throw new InvalidOperationException("no bone left in group " + Text("r0"));
        }

        // How many pixels of the canvas in the area pass the test.
        public int Pixels(Rectangle area, Func<Color, bool> test)
        {
            return (int)window.Invoke((Func<int>)delegate
            {
                // Reads the bitmap the window draws on, on the window's thread.
                var canvas = (Bitmap)window.GetType().GetField("canvas", Hidden).GetValue(window);
                int count = 0;
                for (int x = area.Left; x < area.Right; x++)
                {
                    for (int y = area.Top; y < area.Bottom; y++)
                    {
                        count += test(canvas.GetPixel(x, y)) ? 1 : 0;
                    }
                }
                return count;
            });
        }

        public void Dispose()
        {
            window.Invoke((Action)window.Close);
            // Waits up to 10 s for Main to return after the window closes.
            thread.Join(10000);
        }
    }
}
