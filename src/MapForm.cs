/*
 * Shows a fixed-size 360×360 tool window, titled with the map name and placed at the given screen
 * point, filled by an empty white picture box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
    // 显示任务场景地图的窗口，打开在主窗体的右侧。
    public class MapForm : Form
    {
        public MapForm(int x, int y, string mapName)
        {
            Text = mapName;
            // Manual is needed for the Location set next to be used when the form is shown.
            StartPosition = FormStartPosition.Manual;
            Location = new Point(x, y);
            ClientSize = new Size(360, 360);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            // 地图图片（空白占位）
            PictureBox MapPicBox = new PictureBox();
            MapPicBox.Dock = DockStyle.Fill;
            MapPicBox.BackColor = Color.White;
            Controls.Add(MapPicBox);
        }
    }
}
