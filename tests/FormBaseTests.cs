using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using PnxApi2;

namespace iTunes.Tests
{
    /// <summary>
    /// Drives real shown forms on an X11 display, reading private fields and calling protected
    /// handlers by reflection.
    /// </summary>
    [TestFixture]
    public class FormBaseTests
    {
        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Reference images that the forms' panels and buttons are compared with.
        /// </summary>
        private static readonly ResourceManager Skin = new ResourceManager("iTunes.Properties.Resources", typeof(FormBase).Assembly);

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")]
        private static extern IntPtr XCreateSimpleWindow(IntPtr display, IntPtr parent, int x, int y, int width, int height, int border, IntPtr borderPixel, IntPtr backgroundPixel);
        [DllImport("libX11")]
        private static extern int XSetClassHint(IntPtr display, IntPtr window, string[] hint);
        [DllImport("libX11")]
        private static extern int XSync(IntPtr display, bool discard);
        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);

        private static void Pump(Func<bool> done)
        {
            // Gives up after 100 rounds of 10 ms, about one second, without failing, so callers
            // still assert afterwards.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static T Show<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            // The condition is never true, so this always pumps the full second and lets the new
            // form settle.
            Pump(() => false);
            return form;
        }

        private static T Get<T>(Form form, string name)
        {
            // Looks in the form's own type, then one level up only; a field declared further up
            // makes this throw NullReferenceException.
            return (T) (form.GetType().GetField(name, Flags) ?? form.GetType().BaseType.GetField(name, Flags)).GetValue(form);
        }

        private static void Raise(Control control, string name, EventArgs e)
        {
            // Calls the protected On handler, so events fire without real input; pass the name
            // without the "On" prefix.
            typeof(Control).GetMethod("On" + name, Flags).Invoke(control, new object[] { e });
        }

        private static Cursor MoveOver(Form form, string panel, int x, int y)
        {
            Panel control = Get<Panel>(form, panel);
            Raise(control, "MouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            return control.Cursor;
        }

        private static void AssertImage(string name, Image image)
        {
            // Only the top-left pixel is compared, so images that differ elsewhere still pass.
            Assert.AreEqual(((Bitmap) Skin.GetObject(name)).GetPixel(0, 0).ToArgb(), ((Bitmap) image).GetPixel(0, 0).ToArgb(), name);
        }

        private static void AssertSkin(Form form, string small)
        {
            foreach (string piece in new string[] { "topLeft", "topCenter", "topRight", "middleLeft", "middleRight", "bottomLeft", "bottomCenter", "bottomRight" })
            {
                // Middle pieces have no small variant. For example, "topLeft" checks panelTopLeft
                // against "topLeft" plus the suffix.
                AssertImage(piece.StartsWith("middle") ? piece : piece + small, Get<Panel>(form, "panel" + char.ToUpper(piece[0]) + piece.Substring(1)).BackgroundImage);
            }
        }

        private static int DragFullWindows()
        {
            int value = 0;
            // The setting comes back through the ref argument.
            PnxApi.SystemParametersInfo(PnxApi.SPI_GETDRAGFULLWINDOWS, 0, ref value, 0);
            return value;
        }

        [TearDown]
        public void CloseForms()
        {
            // The forms are copied first, because closing one removes it from OpenForms during the
            // loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Close();
            }
            Pump(() => Application.OpenForms.Count == 0);
        }

        [Test]
        public void ScreenSizeIsTheScreens()
        {
            Assert.AreEqual(Screen.PrimaryScreen.Bounds.Size, new Size(PnxApi.ScreenX, PnxApi.ScreenY));
        }

        [Test]
        public void SetWinCloseClosesAShownForm()
        {
            FormBase form = Show<FormBase>();
            PnxApi.SetWinClose(form.Handle);
            Pump(() => form.IsDisposed);
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void FormBaseOpensWithItsLimitsAndSkin()
        {
            FormBase form = Show<FormBase>();
            Assert.AreEqual(new Size(90, 80), form.MinimumSize);
            Assert.AreEqual(Screen.PrimaryScreen.Bounds, typeof(Form).GetProperty("MaximizedBounds", Flags).GetValue(form, null));
            AssertSkin(form, "");
            AssertImage("btnMin", Get<Label>(form, "labelMin").Image);
            AssertImage("btnClose", Get<Label>(form, "labelClose").Image);
        }

        private static object MaximizedBoundsBeside(Rectangle taskbar)
        {
            IntPtr display = XOpenDisplay(null);
            // Stands in for a taskbar at the given rectangle.
            IntPtr window = XCreateSimpleWindow(display, XDefaultRootWindow(display), taskbar.X, taskbar.Y, taskbar.Width, taskbar.Height, 0, IntPtr.Zero, IntPtr.Zero);
            // The two strings fill the class hint's name and class, in that order.
            XSetClassHint(display, window, new string[] { "taskbar", "Shell_TrayWnd" });
            // Flushed before the form is shown, so the form can already find the window.
            XSync(display, false);
            try
            {
                return typeof(Form).GetProperty("MaximizedBounds", Flags).GetValue(Show<FormBase>(), null);
            }
            finally
            {
                // Closing the display also destroys the window made on it.
                XCloseDisplay(display);
            }
        }

        [Test]
        public void MaximizedBoundsLeaveOutATaskbarAtTheBottomOnly()
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            // Only a bottom taskbar shrinks the bounds; one on the left leaves the full screen.
            Assert.AreEqual(new Rectangle(0, 0, screen.Width, screen.Height - 40), MaximizedBoundsBeside(new Rectangle(0, screen.Height - 40, screen.Width, 40)));
            Assert.AreEqual(screen, MaximizedBoundsBeside(new Rectangle(0, 0, 40, screen.Height)));
        }

        [Test]
        public void LabelMaxTogglesMaximizedAndNormal()
        {
            FormBase form = Show<FormBase>();
            Rectangle normal = form.Bounds;
            Label labelMax = Get<Label>(form, "labelMax");
            AssertImage("btnMax", labelMax.Image);
            Raise(labelMax, "Click", EventArgs.Empty);
            Pump(() => false);
            Assert.AreEqual(Screen.PrimaryScreen.Bounds, form.Bounds);
            AssertImage("btnMax2", labelMax.Image);
            // A maximized form shows no resize cursor at its edge.
            Assert.AreEqual(Cursors.Default, MoveOver(form, "panelMiddleLeft", 1, 50));
            Raise(labelMax, "Click", EventArgs.Empty);
            Pump(() => false);
            Assert.AreEqual(normal, form.Bounds);
            AssertImage("btnMax", labelMax.Image);
        }

        [Test]
        public void LabelMinMinimizes()
        {
            FormBase form = Show<FormBase>();
            Raise(Get<Label>(form, "labelMin"), "Click", EventArgs.Empty);
            Pump(() => form.WindowState == FormWindowState.Minimized);
            Assert.AreEqual(FormWindowState.Minimized, form.WindowState);
        }

        [Test]
        public void LabelCloseCloses()
        {
            FormBase form = Show<FormBase>();
            Raise(Get<Label>(form, "labelClose"), "Click", EventArgs.Empty);
            Pump(() => form.IsDisposed);
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void MouseMoveShowsTheCursorOfTheEdge()
        {
            FormBase form = Show<FormBase>();
            Assert.AreEqual(Cursors.SizeWE, MoveOver(form, "panelMiddleLeft", 1, 50));
            Assert.AreEqual(Cursors.SizeNESW, MoveOver(form, "panelTopRight", 3, 1));
            Assert.AreEqual(Cursors.SizeNESW, MoveOver(form, "panelBottomLeft", 1, 3));
            Assert.AreEqual(Cursors.Default, MoveOver(form, "panelTopCenter", 200, 15));
        }

        [Test]
        public void DragFullWindowsIsOffWhileAFormBaseIsOpen()
        {
            // This assumes full-window dragging is on before the test, and the form turns it off
            // until it closes.
            Assert.AreEqual(1, DragFullWindows());
            FormBase form = Show<FormBase>();
            Assert.AreEqual(0, DragFullWindows());
            form.Close();
            Assert.AreEqual(1, DragFullWindows());
        }

        [Test]
        public void FormTextPageOpensWithTheSmallSkin()
        {
            AssertSkin(Show<FormTextPage>(), "small");
        }
    }
}
