using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
namespace MHP3TaskEdit
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var f = new MainForm();
            f.Show();
            Application.DoEvents();
            const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            Func<string, object> get = n => typeof(MainForm).GetField(n, Any).GetValue(f);
            Console.WriteLine("Size " + f.Size + " Client " + f.ClientSize);
            if (args.Length > 0 && args[0] == "load")
            {
                ((ToolStripMenuItem)get(args.Length > 1 ? args[1] : "孤岛ToolStripMenuItem1")).PerformClick();
                Application.DoEvents();
            }
            if (args.Length > 2 && args[2] == "en") { ((ToolStripMenuItem)get("EnglishToolStripMenuItem")).PerformClick(); Application.DoEvents(); }
            var tc = (TabControl)((TabPage)get("BossTabPage")).Parent;
            for (int i = 0; i < tc.TabPages.Count; i++)
            {
                tc.SelectedIndex = i;
                Application.DoEvents();
                if (i == 1 && args.Length > 3) { ((Panel)get("BossPanel")).Visible = true; }
                if (i == 2 && args.Length > 3) { ((Panel)get("DogfishPanel")).Visible = true; }
                if (i == 6 && args.Length > 3) { ((ComboBox)get("cmbBoxFloatBeadInput")).Visible = true; }
                Application.DoEvents();
                var bmp = new Bitmap(f.Width, f.Height);
                f.DrawToBitmap(bmp, new Rectangle(0, 0, f.Width, f.Height));
                bmp.Save("/tmp/proj/shot" + i + ".png", ImageFormat.Png);
            }
            Console.WriteLine("tab page size " + tc.TabPages[0].Size + " tc " + tc.Size + " display " + tc.DisplayRectangle);
            f.Close();
        }
    }
}
