using System;
using System.Drawing;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
    // 关于对话框
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            Text = Localization.Tr("关于(&About)").Replace("(&A)", "").Replace("(&About)", "");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 120);
            Label AuthorLabel = new Label { Text = Localization.Tr("制作：林 远"), Location = new Point(20, 20), AutoSize = true };
            Label VersionLabel = new Label { Text = Localization.Tr("版本：4.2"), Location = new Point(20, 45), AutoSize = true };
            Button OkButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(165, 82), Size = new Size(75, 25) };
            Controls.AddRange(new Control[] { AuthorLabel, VersionLabel, OkButton });
            AcceptButton = OkButton;
        }
    }
}
