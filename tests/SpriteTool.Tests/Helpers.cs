using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SpriteTool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SpriteTool.Tests
{
    /// <summary>
    /// Builds the main window as Program does and reaches the handlers the designer code wires.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// The program loads Res/ from Application.StartupPath, which under dotnet test is the
        /// test host's folder in the SDK, not this output folder: the art is copied there first.
        /// </summary>
        static App()
        {
            string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Res");
            string to = Path.Combine(Application.StartupPath, "Res");
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
        }

        public static Form1 Start()
        {
            SingleValue.GetInstance().m_appType = APPTYPE.BINARY_MAKER;
            Form1 form = new Form1(new string[0]);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Select(Form1 form, string tab)
        {
            TabControl tabs = form.Controls.OfType<TabControl>().First();
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == tab);
            Application.DoEvents();
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length
                    && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(b => b));
            return info.Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// A button of a tab, found by its text as the row buttons are.
        /// </summary>
        public static Button Button(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button && c.Text == text) return (Button)c;
                Button found = Button(c, text);
                if (found != null) return found;
            }
            return null;
        }

        public static MouseEventArgs Mouse(MouseButtons button, PointF p)
        {
            return new MouseEventArgs(button, 1, (int)Math.Round(p.X), (int)Math.Round(p.Y), 0);
        }

        /// <summary>
        /// A 64x64 sheet on magenta, or on clear pixels, with a red box at (4,4)-(20,28) and a
        /// blue box at (30,10)-(50,40), both corners included.
        /// </summary>
        public static string Sheet(int width = 64, bool clear = false)
        {
            string path = Path.Combine(Path.GetTempPath(), "spritetool_sheet_" + width + clear + ".png");
            using (Bitmap bitmap = new Bitmap(width, 64))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(clear ? Color.Transparent : Color.FromArgb(255, 0, 255));
                g.FillRectangle(Brushes.Red, 4, 4, 17, 25);
                g.FillRectangle(Brushes.Blue, 30, 10, 21, 31);
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Moves, presses and releases the mouse in the Image preview at image pixels.
        /// </summary>
        public static void Drag(Form1 form, int fromX, int fromY, int toX, int toY, MouseButtons button = MouseButtons.Left)
        {
            Tab_Image tab = form.tab_Image;
            Form_DirectX gl = tab.OpenGl_Img;
            Call(tab, "MODULE_MouseMove", gl, Mouse(MouseButtons.None, gl.Get3Dto2DPos(fromX, -fromY)));
            Call(tab, "MODULE_MouseDown", gl, Mouse(button, gl.Get3Dto2DPos(fromX, -fromY)));
            Call(tab, "MODULE_MouseMove", gl, Mouse(button, gl.Get3Dto2DPos(toX, -toY)));
            Call(tab, "MODULE_MouseUp", gl, Mouse(button, gl.Get3Dto2DPos(toX, -toY)));
        }

        /// <summary>
        /// The sheet with module 10001 cut around the blue box (21x31, pivot 10,15) and 10002
        /// around the red one (17x25), shown on the Animation tab with a layer of 10001.
        /// </summary>
        public static Form1 StartWithLayer(bool clear = false)
        {
            Form1 form = Start();
            LoadSheet(form, Sheet(64, clear));
            Drag(form, 30, 10, 51, 41);
            Drag(form, 4, 4, 21, 29);
            Select(form, "Animation");
            Call(form.tab_Animation, "MODULE_VIEW_MouseDown", null, Mouse(MouseButtons.Left, new PointF(10, 10)));
            return form;
        }

        /// <summary>
        /// Moves, presses, drags and releases the mouse on the timeline at panel pixels.
        /// </summary>
        public static void Timeline(Form1 form, int x, int y, int toX, int toY, MouseButtons button = MouseButtons.Left)
        {
            Tab_Animation tab = form.tab_Animation;
            Call(tab, "MouseMove", tab.panel_TimeLine, Mouse(MouseButtons.None, new PointF(x, y)));
            Call(tab, "MouseDown", tab.panel_TimeLine, Mouse(button, new PointF(x, y)));
            Call(tab, "MouseMove", tab.panel_TimeLine, Mouse(button, new PointF(toX, toY)));
            Call(tab, "MouseUp", tab.panel_TimeLine, Mouse(button, new PointF(toX, toY)));
        }

        /// <summary>
        /// The timeline's + of a layer.
        /// </summary>
        public static void AddTick(Form1 form, int layer)
        {
            Timeline(form, 145, 20 + layer * 15, 145, 20 + layer * 15);
        }

        public static void Key(Form1 form, Keys keys)
        {
            Call(form.tab_Animation, "FocusClick", form.tab_Animation.panel_TimeLine, Mouse(MouseButtons.Left, new PointF(0, 0)));
            form.tab_Animation.FormKeyDown(form, new KeyEventArgs(keys));
            form.tab_Animation.FormKeyUp(form, new KeyEventArgs(Keys.None));
        }

        /// <summary>
        /// What the IMG LOAD dialog hands on for a picked file.
        /// </summary>
        public static void LoadSheet(Form1 form, string path)
        {
            Call(form.tab_Image, "MODULE_ImgLoad", path);
        }
    }
}
