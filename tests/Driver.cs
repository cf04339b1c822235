using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BBOB.Tests
{
    /// <summary>
    /// Drives the real BBOBForm as a user does: menus, tool buttons and mouse on the grid.
    /// </summary>
    static class Driver
    {
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        [ThreadStatic]
        private static Exception answerFailure;

        [ThreadStatic]
        private static List<System.Windows.Forms.Timer> timers;

        /// <summary>
        /// Runs the body on a thread of its own in a single-threaded apartment, as Main runs, and
        /// throws again what it threw.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
                error = answerFailure ?? error;
                answerFailure = null;
                // Mono would fire a timer left running here in a later test's window loop.
                foreach (System.Windows.Forms.Timer timer in timers ?? new List<System.Windows.Forms.Timer>())
                {
                    timer.Dispose();
                }
                timers = null;
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                {
                    open.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2)))
            {
                throw new TimeoutException("The window was still waiting after two minutes");
            }
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Opens the main window as Program does, in the folder that holds its data files, and
        /// activates it as the window manager does.
        /// </summary>
        public static BBOBForm Start()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            BBOBForm form = new BBOBForm();
            form.Show();
            Activate(form);
            return form;
        }

        public static void Activate(Form form)
        {
            Call(form, "OnActivated", EventArgs.Empty);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Members).SetValue(owner, value);
        }

        /// <summary>
        /// The object as text, one "x,y,layer:block[.data][#direction@chance]" entry a block, in
        /// order of layer, x and y.
        /// </summary>
        public static string Describe(BBOBForm form)
        {
            return string.Join(" ", form.Layers.OrderBy(l => l.LayerID).SelectMany(l => l.Blocks
                .OrderBy(b => b.X).ThenBy(b => b.Y)
                .Select(b => b.X + "," + b.Y + "," + l.LayerID + ":" + b.Block.Name + (b.Option == null ? "" : "." + b.Option.Name)
                             + (b.branchChance > 0 ? "#" + b.branchDirection + "@" + b.branchChance : ""))));
        }

        /// <summary>
        /// Paints a block on a layer through the layer box and the brush.
        /// </summary>
        public static void Paint(BBOBForm form, int layer, int x, int y, string block, string option = null)
        {
            Get<NumericUpDown>(form, "layerControl").Value = layer;
            Pick(form, block, option);
            ClickCell(form, x, y);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, Members | BindingFlags.DeclaredOnly);
                if (method != null)
                {
                    return method.Invoke(owner, args);
                }
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        public static void Click(Form form, string control)
        {
            object item = Get<object>(form, control);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        /// <summary>
        /// Presses the button on the first grid cell, drags over the others and lets go on the
        /// last. Cells are given as (x, y) pairs counted from the centre cell on screen.
        /// </summary>
        public static void Drag(BBOBForm form, MouseButtons button, params int[] cells)
        {
            PictureBox box = Get<PictureBox>(form, "drawBox");
            MouseEventArgs e = null;
            for (int i = 0; i < cells.Length; i += 2)
            {
                Point p = CellCentre(box, cells[i], cells[i + 1]);
                e = new MouseEventArgs(button, 1, p.X, p.Y, 0);
                Call(box, i == 0 ? "OnMouseDown" : "OnMouseMove", e);
            }
            Call(box, "OnMouseUp", e);
        }

        /// <summary>
        /// Picks a block, and a data value when one is named, in the tool panel's combos.
        /// </summary>
        public static void Pick(BBOBForm form, string block, string option = null)
        {
            ComboBox blocks = Get<ComboBox>(form, "blockComboBox");
            blocks.SelectedIndex = blocks.Items.IndexOf(block);
            if (option != null)
            {
                ComboBox options = Get<ComboBox>(form, "optionComboBox");
                options.SelectedIndex = options.Items.IndexOf(option);
            }
        }

        public static void ClickCell(BBOBForm form, int x, int y)
        {
            Drag(form, MouseButtons.Left, x, y);
        }

        /// <summary>
        /// The middle pixel of a cell, placed as refreshDrawBox places it.
        /// </summary>
        public static Point CellCentre(PictureBox box, int x, int y)
        {
            return new Point(box.Width / 2 - 15 + 33 * x + 16, box.Height / 2 - 15 + 33 * y + 16);
        }

        /// <summary>
        /// The colour shown on screen at a cell's middle pixel.
        /// </summary>
        public static Color CellColour(BBOBForm form, int x, int y)
        {
            PictureBox box = Get<PictureBox>(form, "drawBox");
            return ScreenColour(box, CellCentre(box, x, y));
        }

        public static Color ScreenColour(Control control, Point point)
        {
            Bitmap shot = new Bitmap(1, 1);
            using (Graphics g = Graphics.FromImage(shot))
            {
                g.CopyFromScreen(control.PointToScreen(point), Point.Empty, new Size(1, 1));
            }
            return shot.GetPixel(0, 0);
        }

        /// <summary>
        /// Answers the next modal window by pressing its button with that text, and gives back
        /// the window's title (null until it has come).
        /// </summary>
        public static Func<string> Answer(string button)
        {
            string title = null;
            WhenModal(window =>
            {
                title = window.Text;
                Press(window, button);
            });
            return () => title;
        }

        public static void Press(Control window, string button)
        {
            window.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// Types a path into the next file dialog and presses its Open or Save button; then, when
        /// given, arranges what answers the window that comes next.
        /// </summary>
        public static void AnswerFileDialog(string path, Action then = null)
        {
            WhenModal(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                if (then != null)
                {
                    then();
                }
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        /// <summary>
        /// Hands the next modal window of this thread (a dialog or a message box) to act from
        /// inside its loop, as a user answers it; act must close it. When act fails, the window is
        /// closed and Run throws the failure at the end.
        /// </summary>
        public static void WhenModal(Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timers = timers ?? new List<System.Windows.Forms.Timer>();
            timers.Add(timer);
            timer.Tick += (sender, e) =>
            {
                Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.InvokeRequired && f.Modal && f.Visible);
                if (open != null)
                {
                    timer.Stop();
                    try
                    {
                        act(open);
                    }
                    catch (Exception failure)
                    {
                        answerFailure = new InvalidOperationException("Answering " + open.Text + " failed", failure);
                        open.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
        }
    }
}
