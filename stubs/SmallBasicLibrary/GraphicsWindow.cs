// Stands in for Small Basic's runtime library, which no registry serves: the graphics window,
// written on Windows Forms. The form lives on a background thread of its own that runs the message
// loop, and every member that touches it does so on that thread.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class GraphicsWindow
    {
        private static readonly List<Action<Graphics>> Drawings = new List<Action<Graphics>>();
        private static readonly Brush DarkBrush = Brushes.DarkSlateBlue;
        private static Form _form;

        public static event SmallBasicCallback MouseDown;

        public static Primitive MouseX { get; private set; }

        public static Primitive MouseY { get; private set; }

        public static Primitive Width
        {
            set { OnWindow(form => form.ClientSize = new Size((int)value.Number, form.ClientSize.Height)); }
        }

        public static Primitive Height
        {
            set { OnWindow(form => form.ClientSize = new Size(form.ClientSize.Width, (int)value.Number)); }
        }

        public static Primitive Title
        {
            set { OnWindow(form => form.Text = value.ToString()); }
        }

        public static Primitive CanResize
        {
            set
            {
                bool canResize = Primitive.ConvertToBoolean(value);
                OnWindow(form =>
                {
                    form.FormBorderStyle = canResize ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
                    form.MaximizeBox = canResize;
                });
            }
        }

        public static void Show() => OnWindow(form => form.Show());

        public static void Hide() => OnWindow(form => form.Hide());

        public static void ShowMessage(Primitive text, Primitive title) =>
            OnWindow(form => MessageBox.Show(form, text.ToString(), title.ToString()));

        public static void DrawText(Primitive x, Primitive y, Primitive text) =>
            Draw(graphics => graphics.DrawString(text.ToString(), _form.Font, DarkBrush, Coordinate(x), Coordinate(y)));

        public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height) =>
            Draw(graphics => graphics.FillRectangle(DarkBrush, Coordinate(x), Coordinate(y), Coordinate(width), Coordinate(height)));

        private static float Coordinate(Primitive value) => (float)value.Number;

        private static void Draw(Action<Graphics> drawing) => OnWindow(form =>
        {
            Drawings.Add(drawing);
            form.Invalidate();
        });

        // Runs the action on the window's thread and waits for it, making the window first.
        private static void OnWindow(Action<Form> action)
        {
            if (_form == null)
            {
                var made = new ManualResetEventSlim();
                var thread = new Thread(() =>
                {
                    _form = MakeForm();
                    made.Set();
                    Application.Run();
                });
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                made.Wait();
            }
            _form.Invoke(action, _form);
        }

        private static Form MakeForm()
        {
            var form = new Form { BackColor = Color.White, StartPosition = FormStartPosition.CenterScreen };
            form.Paint += (sender, e) => Drawings.ForEach(drawing => drawing(e.Graphics));
            form.MouseDown += (sender, e) =>
            {
                MouseX = e.X;
                MouseY = e.Y;
                MouseDown?.Invoke();
            };
            form.FormClosed += (sender, e) => Program.End();
            // Makes the form's handle now, on this thread, so that Invoke can reach it at once.
            IntPtr handle = form.Handle;
            return form;
        }
    }
}
