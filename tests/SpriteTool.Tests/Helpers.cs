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
        /// A 64x64 sheet on magenta with a red box at (4,4)-(20,28) and a blue box at
        /// (30,10)-(50,40), both corners included.
        /// </summary>
        public static string Sheet(int width = 64)
        {
            string path = Path.Combine(Path.GetTempPath(), "spritetool_sheet_" + width + ".png");
            using (Bitmap bitmap = new Bitmap(width, 64))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.FromArgb(255, 0, 255));
                g.FillRectangle(Brushes.Red, 4, 4, 17, 25);
                g.FillRectangle(Brushes.Blue, 30, 10, 21, 31);
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// What the IMG LOAD dialog hands on for a picked file.
        /// </summary>
        public static void LoadSheet(Form1 form, string path)
        {
            SingleValue.GetInstance().FILEPATH = path.Substring(0, path.LastIndexOf('\\') + 1);
            Call(form.tab_Image, "MODULE_ImgLoad", path.Substring(path.LastIndexOf('\\') + 1), new AzBitmap());
        }
    }
}
