/*
 * Loads quest data into the editing window from several file kinds, keeps the combo-box name lists
 * in the chosen language, and writes the edited quest out through the save menus. Every load path
 * produces one byte buffer. Template .dat files and memory files are read whole, and .pat files
 * skip a four-byte header. Text files of "_L" address/value lines are patched over a bundled
 * template, and .mis files are unscrambled and checked against a stored SHA-1 digest. Once a
 * buffer passes its header check, the name lists are rebuilt, the controls are cleared if a quest
 * is already open, the buffer is pushed into the controls, and EditToolState becomes "Open", which
 * Save and Save As require. The language menus overwrite the shared name arrays and then rebuild
 * every list, keeping each box's selected position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.International.Converters.TraditionalChineseToSimplifiedConverter;
using System.Security.Cryptography;

namespace MHP3TaskEdit
{
    public partial class MainForm : Form
    {
        private string EditToolState = "null";     // 编辑状态："null"未打开过、"Open"可编辑、"Wait..."、"Close"
        /// <summary>
        /// Path the next Save writes to. It is cleared after a new template, a .dat or text load,
        /// or a .dat save, which sends Save to Save As.
        /// </summary>
        private string TaskFileName = "";
        private string Language;
        private TextBox[] TaskInfText;
        private TextBox[,] textBeadName;
        /// <summary>
        /// Item names shown in every item list. The array is sized from the simplified table and
        /// overwritten in place by each language switch.
        /// </summary>
        private string[] ResouresNames = new string[DataClass.ResouresNameSimple.Length];
        /// <summary>
        /// Monster names indexed by monster number, refilled in place like the item names.
        /// ResourceControlInit and ResouresDataInit build their lists from both arrays.
        /// </summary>
        private string[] strMonsterNames = new string[DataClass.strMonsterNamesSimple.Length];
        private string[] strMapPoint;
        /// <summary>
        /// Static, so a single map window is shared by all main windows. Both load paths close and
        /// recreate it if it is still open.
        /// </summary>
        private static MapForm ShowMapForm;
        private stcMonster[,] strBoss;
        private stcMonster[] randomBoss;
        private stcMonster[,,] strDogfish;
        private stcResources[] strRation = new stcResources[40];
        private stcResources[,] strMaterialReward = new stcResources[6, 20];
        private stcResourceGathering[,] strResrPoint;
        private stcResources[,,] strResources;
        private int[] resourcesPoint;
        // 训练所
        private stcSymbolSet[] SymbolSet;
        private stcExerciseArmsSet[,] HuntersArmsSet;
        private stcResources[,] ExerciseBag;
        private stcArms[,] ArmorData;
        private stcBead[] Beads;
        private stcWeapon[,] WeaponData;
        private stcSkillSysStart[] SkillSysStart;
        private string WeaponRange;
        private int textBoxBeadIndex = 255;

        /// <summary>
        /// Apply and Style work on the controls that InitializeComponent creates, so they must come
        /// after it.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Localization.Style(this);
            Localization.Apply(this);
        }

        // 菜单——语言显示：English
        private void EnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu check mark is the source of the English flag, so it is flipped first and
            // then passed to Localization before the form is relabelled.
            EnglishToolStripMenuItem.Checked = !EnglishToolStripMenuItem.Checked;
            Localization.English = EnglishToolStripMenuItem.Checked;
            Localization.Apply(this);
        }

        // 菜单——クエスト一覧 / BIN作成
        private void DataBinManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manager opens modeless, owned by this form and placed against its right edge.
            DataBinManager Manager = new DataBinManager(this);
            Manager.Owner = this;
            Manager.Location = new Point(Location.X + this.Size.Width, Location.Y);
            Manager.Show();
        }

        // 加载界面控件内容
        private void MainForm_Load(object sender, EventArgs e)
        {
            // 编辑界面上的“任务名称、成功条件、失败条件、任务内容、出现的怪物、委托人”
            TaskInfText = new TextBox[6];
            TaskInfText[0] = task名称Text;
            TaskInfText[1] = task成功Text;
            TaskInfText[2] = task失败Text;
            TaskInfText[3] = task内容Text;
            TaskInfText[4] = task怪物Text;
            TaskInfText[5] = task委托人Text;

            // 编辑界面上的各个珠盘名称
            textBeadName = new TextBox[7, 3];
            // The row is the bead set and the column is the slot, so textBeadName[r, c] is
            // textBoxBead{r}{c+1}; for example, [2, 1] is textBoxBead22.
            textBeadName[0, 0] = textBoxBead01;
            textBeadName[0, 1] = textBoxBead02;
            textBeadName[0, 2] = textBoxBead03;
            textBeadName[1, 0] = textBoxBead11;
            textBeadName[1, 1] = textBoxBead12;
            textBeadName[1, 2] = textBoxBead13;
            textBeadName[2, 0] = textBoxBead21;
            textBeadName[2, 1] = textBoxBead22;
            textBeadName[2, 2] = textBoxBead23;
            textBeadName[3, 0] = textBoxBead31;
            textBeadName[3, 1] = textBoxBead32;
            textBeadName[3, 2] = textBoxBead33;
            textBeadName[4, 0] = textBoxBead41;
            textBeadName[4, 1] = textBoxBead42;
            textBeadName[4, 2] = textBoxBead43;
            textBeadName[5, 0] = textBoxBead51;
            textBeadName[5, 1] = textBoxBead52;
            textBeadName[5, 2] = textBoxBead53;
            textBeadName[6, 0] = textBoxBead61;
            textBeadName[6, 1] = textBoxBead62;
            textBeadName[6, 2] = textBoxBead63;

            // 通用道具的名称
            Language = "ChineseSimple";
            DataClass.ResouresNameSimple.CopyTo(ResouresNames, 0);       // 先引用简体中文的道具名称
            DataClass.strMonsterNamesSimple.CopyTo(strMonsterNames, 0);  // 先引用简体中文的怪物名称
        }

        // 菜单——新建
        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both template submenus share this handler, and the clicked item's Name picks the
            // file. A menu item renamed in the designer falls to the default case and does
            // nothing.
            ToolStripMenuItem Item = (ToolStripMenuItem)sender;
            string path;
            // Relative paths are appended directly here, which relies on ApplicationBase ending
            // with a separator.
            path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;     // 程序当前工作目录

            switch (Item.Name)
            {
                case "孤岛ToolStripMenuItem1":
                    path += "template\\01Isle.dat";
                    break;
                case "砂原ToolStripMenuItem1":
                    path += "template\\02Desert.dat";
                    break;
                case "水没林ToolStripMenuItem1":
                    path += "template\\03Marsh.dat";
                    break;
                case "冻土ToolStripMenuItem1":
                    path += "template\\04FrozenEarth.dat";
                    break;
                case "火山ToolStripMenuItem1":
                    path += "template\\05Volcano.dat";
                    break;
                case "溪流ToolStripMenuItem1":
                    path += "template\\12Brook.dat";
                    break;
                // Items of the second submenu load the "_s" variant of the same stage.
                case "孤岛ToolStripMenuItem2":
                    path += "template\\01Isle_s.dat";
                    break;
                case "砂原ToolStripMenuItem2":
                    path += "template\\02Desert_s.dat";
                    break;
                case "水没林ToolStripMenuItem2":
                    path += "template\\03Marsh_s.dat";
                    break;
                case "冻土ToolStripMenuItem2":
                    path += "template\\04FrozenEarth_s.dat";
                    break;
                case "火山ToolStripMenuItem2":
                    path += "template\\05Volcano_s.dat";
                    break;
                case "溪流ToolStripMenuItem2":
                    path += "template\\12Brook_s.dat";
                    break;
                case "溶岩峡谷ToolStripMenuItem":
                    path += "template\\07Gorge.dat";
                    break;

                case "斗技场ToolStripMenuItem":
                    path += "template\\08Arena.dat";
                    break;
                case "小斗技场ToolStripMenuItem":
                    path += "template\\09smlArena.dat";
                    break;

                case "神域ToolStripMenuItem":
                    path += "template\\10SacredLand.dat";
                    break;
                case "极圈ToolStripMenuItem":
                    path += "template\\11PolarCircle.dat";
                    break;
                case "灵峰ToolStripMenuItem":
                    path += "template\\13SoulPeak.dat";
                    break;
                default:
                    return;
            }
            // A missing template only shows an error; the open quest and EditToolState stay as
            // they were.
            if (File.Exists(path))
            {
                FileStream TempFile = new FileStream(path, FileMode.Open, FileAccess.Read);
                byte[] TempTask = new byte[Convert.ToInt32(TempFile.Length)];
                TempFile.Read(TempTask, 0, Convert.ToInt32(TempFile.Length));
                // 验证首8个字节
                string Flag = @"9400000076303035";
                // Each pair of hex digits in Flag is one expected byte, so TempTask[i] is compared
                // with Flag characters 2i and 2i+1 for the first eight bytes. Any mismatch rejects
                // the template before any control is touched.
                for (int i = 0; i < 8; i++)
                    if (TempTask[i] != Convert.ToByte(Flag.Substring(i * 2, 2), 16))
                    {
                        MessageBox.Show("程序暂时无法识别此模板文件，\r\n请重新确认。", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        TempFile.Close();
                        return;
                    }
                TempFile.Close();

                TaskFileName = "";      // 空白期间不要让Title变化
                ResourceControlInit();  // 恢复资源控件并解除可写状态。
                ResouresDataInit();     // 通用道具资源控件的初始化
                if (EditToolState == "Open")    // 当前已经打开一个文件时，要先清空控件
                    ClearControl();   // 控件的清空和赋值不一定有顺序，赋值的时候首先会初始化资源控件。
                DataLoadToControl(TempTask);
                EditToolState = "Open";     // 这时才可以允许修改

                // 如果地图窗口已经打开，话刷新
                if (ShowMapForm != null && !ShowMapForm.IsDisposed)
                {
                    ShowMapForm.Close();
                    ShowMapForm = new MapForm(Location.X + this.Size.Width, Location.Y, this.MapLabel.Text);
                    ShowMapForm.Owner = this;
                    ShowMapForm.Show();
                    this.Activate();        // 恢复活动窗口是主窗体而不是MapForm
                }
            }
            else
            {
                MessageBox.Show("无法找到模板文件：\r\n" + path + "\r\n\r\n请确定文件是否存在。", "模板出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        // 菜单——打开任务
        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "打开文件";
            openFileDialog1.Filter = "所有支持文件(*.pat;*,mem,*,mis,*.dat,*.txt)|*.pat;*.mem;*.mis;*.mib;*.dat;*.txt" +
                "|任务FC内存补丁 (*.pat)|*.pat" +
                "|内存文件(*.mem)|*.mem" +
                "|模板文件(*.dat)|*.dat";
            if (EditToolState == "null")     // 窗体打开后第一次打开任务文件
                openFileDialog1.InitialDirectory = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "patch\\";   // 当前目录的patch文件夹
            else
                openFileDialog1.InitialDirectory = "";          // 空字符串表示上次打开的目录
            openFileDialog1.FileName = "";
            openFileDialog1.CheckFileExists = true;
            // Cancel returns before TaskFileName changes, so the current quest keeps its name.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            // Saved so that every rejection below can restore the previous file name and title.
            string OldFileName = TaskFileName, OldTitle = this.Text;
            TaskFileName = openFileDialog1.FileName;

            if (TaskFileName != "")     // 如果打开了文件
            {
                FileStream TempFile = new FileStream(TaskFileName, FileMode.Open, FileAccess.Read);
                byte[] TempTask;
                string Flag;

                // The format is chosen from the last three characters of the name, compared
                // case-insensitively.
                if (TaskFileName.Substring(TaskFileName.Length - 3, 3).ToLower() == "pat")  // 如果是上传的“任务内存补丁”
                {
                    this.Text = Path.GetFileName(TaskFileName) + " - MHP3任务创作工具";
                    // The quest data starts after four leading bytes. For example, a 24596-byte
                    // file yields a 24592-byte buffer.
                    TempTask = new byte[Convert.ToInt32(TempFile.Length - 4)];
                    TempFile.Seek(4, SeekOrigin.Begin);
                    TempFile.Read(TempTask, 0, Convert.ToInt32(TempFile.Length - 4));
                }
                else if (TaskFileName.Substring(TaskFileName.Length - 3, 3).ToLower() == "mem" ||       // 内存文件
                    TaskFileName.Substring(TaskFileName.Length - 3, 3).ToLower() == "mib")
                {
                    this.Text = Path.GetFileName(TaskFileName) + " - MHP3任务创作工具";
                    TempTask = new byte[Convert.ToInt32(TempFile.Length)];
                    TempFile.Read(TempTask, 0, Convert.ToInt32(TempFile.Length));
                }
                else if (TaskFileName.Substring(TaskFileName.Length - 3, 3).ToLower() == "dat")  // 如果是纯粹的模板
                {
                    // A template loads as an unnamed quest. The title is reset and TaskFileName
                    // cleared, so a later Save falls through to Save As.
                    this.Text = "MHP3任务创作工具 Ver 4.2";
                    TaskFileName = "";
                    TempTask = new byte[Convert.ToInt32(TempFile.Length)];
                    TempFile.Read(TempTask, 0, Convert.ToInt32(TempFile.Length));
                }
                else if (TaskFileName.Substring(TaskFileName.Length - 3, 3).ToLower() == "txt" ||
                    TaskFileName.Substring(TaskFileName.Length - 3, 3).ToLower() == "cmf")      // 如果是CM文件
                {
                    this.Text = Path.GetFileName(TaskFileName) + " - MHP3任务创作工具";

                    // 释放CM模板文件
                    FileStream _TempFile = new FileStream(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "template\\ConanEdogawa.dat", FileMode.Open, FileAccess.Read);
                    TempTask = new byte[24592];
                    _TempFile.Read(TempTask, 0, Convert.ToInt32(_TempFile.Length));
                    _TempFile.Close();

                    // Encoding.Default is the system ANSI code page on .NET Framework.
                    StreamReader sr = new StreamReader(TempFile, Encoding.Default);
                    string strLine = "";
                    strLine = sr.ReadLine();
                    while (strLine != null)
                    {
                        strLine = strLine.Trim();
                        // Only lines whose first two characters are "_L", in either case, are
                        // used; all other lines are skipped.
                        if (strLine.Length >= 2 && strLine.Trim().Substring(0, 2).ToUpper() == "_L")
                        {
                            string[] Infor = strLine.Split(' ');
                            // The address field must be exactly ten characters. Index 2 holds the
                            // size digit and the seven hex digits from index 3 hold the address.
                            // For "0x20E7B460", digit 2 means 2^2 = 4 bytes, and address 0xE7B460
                            // becomes offset 0x20.
                            if (Infor[1].Length == 10)
                            {
                                long Address = Convert.ToInt32(Infor[1].Substring(3, 7), 16);
                                // Only addresses from 0xE7B440 up to 0x6000 bytes past it are
                                // applied; lines with other addresses are ignored.
                                if (Address >= 0xE7B440 && Address <= 0xE81440)
                                {
                                    Address -= 0xE7B440;
                                    byte[] data = new byte[4];
                                    // If the value field is not ten characters, data stays as four
                                    // zero bytes and zeros are written.
                                    if (Infor[2].Length == 10)
                                    {
                                        // 把4字节数据转换成数组
                                        for (int i = 0; i < 4; i++)
                                            data[i] = Convert.ToByte(Infor[2].Substring(2 + i * 2, 2), 16);
                                    }
                                    // 修改文件
                                    for (int i = 0; i < Convert.ToInt16(Math.Pow(2, Convert.ToInt16(Infor[1].Substring(2, 1))))/*1248*/; i++)
                                    {
                                        // Bytes are written lowest first. With value "0x11223344"
                                        // and size 4, 0x44 goes to the offset and 0x11 three bytes
                                        // later; a size of 1 writes only data[3], the last two hex
                                        // digits.
                                        if (Address + i != 0x1C && Address + i != 0x1D)     // 0x1C和0x1D是mis的变量，这里需要忽略
                                        TempTask[Address + i] = data[3 - i];
                                    }
                                }
                            }
                        }
                        strLine = sr.ReadLine();
                    }
                    sr.Close();

                    // The parsed result counts as unsaved, so Save goes to Save As instead of
                    // writing over the text file.
                    TaskFileName = "";
                }
                else if (TaskFileName.Substring(TaskFileName.Length - 3, 3).ToLower() == "mis")     // 如果是mis任务文件
                {
                    this.Text = Path.GetFileName(TaskFileName) + " - MHP3任务创作工具";

                    // Flag is reused here as the low half of the key string and is reassigned to
                    // the header pattern after the branches.
                    Flag = "7319";
                    // The first 20 decoded bytes hold a SHA-1 digest, so the quest data is 20
                    // bytes shorter than the file.
                    TempTask = new byte[Convert.ToInt32(TempFile.Length) - 20];
                    // 解密mis文件
                    byte[] mis = new byte[Convert.ToInt32(TempFile.Length)];
                    byte[] TempSHA1 = new byte[20] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };   // 校验前缀（占位值）
                    string Str_mis_Key = "6A25";
                    TempFile.Read(mis, 0, Convert.ToInt32(TempFile.Length));
                    // The two four-digit hex strings join into one eight-digit hex number, which
                    // is parsed as the key for DecodeWords.
                    long MisKey = Convert.ToInt32(Str_mis_Key + Flag, 16);
                    byte[] SHA1 = new byte[20];
                    // DecodeWords runs first, and the table lookup below works on its output.
                    mis = DecodeWords(mis, MisKey);
                    // 原始的XOR
                    for (int i = 0; i < mis.Length; i += 4)
                    {
                        // Each byte is replaced by the index of its first match in MisByteTable.
                        // IsExist stops the scan after that match, because otherwise the new value
                        // could match a later table entry and be replaced a second time. A byte
                        // with no match stays unchanged. Each pass handles four bytes, reading up
                        // to i + 3.
                        bool[] IsExist = new bool[4];
                        for (int j = 0; j < 256; j++)
                            if (IsExist[0] == false && mis[i] == DataClass.MisByteTable[j])
                            {
                                mis[i] = Convert.ToByte(j);
                                IsExist[0] = true;
                            }
                        for (int j = 0; j < 256; j++)
                            if (IsExist[1] == false && mis[i + 1] == DataClass.MisByteTable[j])
                            {
                                mis[i + 1] = Convert.ToByte(j);
                                IsExist[1] = true;
                            }
                        for (int j = 0; j < 256; j++)
                            if (IsExist[2] == false && mis[i + 2] == DataClass.MisByteTable[j])
                            {
                                mis[i + 2] = Convert.ToByte(j);
                                IsExist[2] = true;
                            }
                        for (int j = 0; j < 256; j++)
                            if (IsExist[3] == false && mis[i + 3] == DataClass.MisByteTable[j])
                            {
                                mis[i + 3] = Convert.ToByte(j);
                                IsExist[3] = true;
                            }
                    }
                    // The stored digest is copied out and its slot overwritten with TempSHA1's
                    // bytes. The hash below therefore covers the buffer with that slot replaced,
                    // not the digest itself.
                    for (int i = 0; i < 20; i++)
                    {
                        SHA1[i] = mis[i];
                        mis[i] = TempSHA1[i];
                    }
                    // 检测mis是否修改
                    SHA1CryptoServiceProvider TestSHA1 = new SHA1CryptoServiceProvider();
                    // A single differing digest byte rejects the file and restores the old name
                    // and title, before anything reaches the controls.
                    TempSHA1 = TestSHA1.ComputeHash(mis);
                    for (int i = 0; i < 20; i++)
                        if (SHA1[i] != TempSHA1[i])
                        {
                            MessageBox.Show("解密出错，无法识别该份文件。\r\n请检查文件的来源。", "打开文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            TempFile.Close();
                            TaskFileName = OldFileName; this.Text = OldTitle;     // 打不开时保留原来的文件名和标题
                            return;
                        }
                    // The quest data starts right after the 20-byte digest.
                    for (int i = 0; i < TempTask.Length; i++)
                        TempTask[i] = mis[i + 20];
                }
                else
                {
                    MessageBox.Show("程序暂时无法识别此扩展名的任务文件，\r\n请重新确认。", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TempFile.Close();
                    TaskFileName = OldFileName; this.Text = OldTitle;
                    return;
                }
                TempFile.Close();
                // 验证文件最开头的7个字节（到0x41那里）
                Flag = @"94000000763030";
                for (int i = 0; i < 7; i++)
                    if (TempTask[i] != Convert.ToByte(Flag.Substring(i * 2, 2), 16))
                    {
                        MessageBox.Show("程序暂时无法识别此任务文件的信息，\r\n请重新确认。", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        TempFile.Close();
                        TaskFileName = OldFileName; this.Text = OldTitle;
                        return;
                    }

                ResourceControlInit();  // 恢复资源控件并解除可写状态。
                ResouresDataInit();     // 通用道具资源控件的初始化
                if (EditToolState == "Open")    // 当前已经打开一个文件时，要先清空控件
                    ClearControl();   // 控件的清空和赋值不一定有顺序，赋值的时候首先会初始化资源控件。
                DataLoadToControl(TempTask);
                EditToolState = "Open";     // 这时才可以允许修改

                // 如果地图窗口已经打开，话刷新
                if (ShowMapForm != null && !ShowMapForm.IsDisposed)
                {
                    ShowMapForm.Close();
                    ShowMapForm = new MapForm(Location.X + this.Size.Width, Location.Y, this.MapLabel.Text);
                    ShowMapForm.Owner = this;
                    ShowMapForm.Show();
                    this.Activate();        // 恢复活动窗口是主窗体而不是MapForm
                }
            }
        }

        // 菜单——退出
        private void 退出QToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The controls are cleared before Application.Exit closes every open form.
            ClearControl();
            Application.Exit();     // 关闭所有窗口
        }

        // 菜单——关闭
        private void 关闭CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = "MHP3任务创作工具 Ver 4.2";
            //关闭打开的文件
            ClearControl();
        }

        /*============================语言部分Start=======================================*/
        // 菜单——语言：简体中文
        private void 简体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each language handler does nothing when its language is already active. Otherwise it
            // overwrites the shared name arrays in place and rebuilds both groups of name lists,
            // which keep each box's selected position.
            if (Language != "ChineseSimple")
            {
                DataClass.ResouresNameSimple.CopyTo(ResouresNames, 0);       // 先引用简体中文的道具名称，如果有必要请从繁体中文返回的话
                DataClass.strMonsterNamesSimple.CopyTo(strMonsterNames, 0);

                Language = "ChineseSimple";
                简体中文ToolStripMenuItem.Text = "简体中文 (·)";
                繁体中文ToolStripMenuItem.Text = "繁体中文";
                日文ToolStripMenuItem.Text = "日语";
                ResourceControlInit();      // 重置任务类型、通常道具、回复道具和怪物队列
                ResouresDataInit();         // 重置所有通用道具的控件
            }
        }

        // 菜单——语言：繁体中文
        private void 繁体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Language != "Traditional")
            {
                // Traditional names are converted from the simplified tables on every switch, not
                // from the current arrays, so switching from Japanese still produces Chinese text.
                for (int i = 0; i < DataClass.ResouresNameSimple.Length; i++)
                    ResouresNames[i] = Microsoft.International.Converters.TraditionalChineseToSimplifiedConverter.ChineseConverter.
                        Convert(DataClass.ResouresNameSimple[i], ChineseConversionDirection.SimplifiedToTraditional);
                for (int i = 0; i < DataClass.strMonsterNamesSimple.Length; i++)
                    strMonsterNames[i] = Microsoft.International.Converters.TraditionalChineseToSimplifiedConverter.ChineseConverter.
                        Convert(DataClass.strMonsterNamesSimple[i], ChineseConversionDirection.SimplifiedToTraditional);

                Language = "Traditional";
                简体中文ToolStripMenuItem.Text = "简体中文";
                繁体中文ToolStripMenuItem.Text = "繁体中文 (·)";
                日文ToolStripMenuItem.Text = "日语";
                ResourceControlInit();      // 重置任务类型、通常道具、回复道具和怪物队列
                ResouresDataInit();         // 重置所有通用道具的控件
            }
        }

        // 菜单——语言：日文
        private void 日文ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Language != "Japanese")
            {
                // CopyTo throws if a Japanese table is longer than the target array, which is
                // sized from the simplified table.
                DataClass.ResouresNameJapanese.CopyTo(ResouresNames, 0);        // 先引用日文的道具名称，如果有必要请从繁体中文返回的话
                DataClass.strMonsterNamesJapanese.CopyTo(strMonsterNames, 0);

                Language = "Japanese";
                简体中文ToolStripMenuItem.Text = "简体中文";
                繁体中文ToolStripMenuItem.Text = "繁体中文";
                日文ToolStripMenuItem.Text = "日语 (·)";
                ResourceControlInit();      // 重置任务类型、通常道具、回复道具和怪物队列
                ResouresDataInit();         // 重置所有通用道具的控件
            }
        }
        /*============================语言部分End=======================================*/

        // 菜单——保存任务
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every state string is at least four characters long, so Substring(0, 4) cannot
            // throw, and only the "Open" state gets past this check.
            if (EditToolState.Substring(0, 4) != "Open")
                return;

            string FileEx = "";

            // The format follows the current file's extension. .dat files and unrecognized names
            // are not written in place; they go to Save As.
            if (TaskFileName != "" || File.Exists(TaskFileName))
            {
                if (TaskFileName.Substring(TaskFileName.Length - 3, 3).ToLower() == "pat")
                    FileEx = "pat";
                else if (TaskFileName.Substring(TaskFileName.Length - 3, 3).ToLower() == "mem")
                    FileEx = "mem";
                else if (TaskFileName.Substring(TaskFileName.Length - 3, 3).ToLower() == "mis")
                    FileEx = "mis";
                else
                {
                    另存为ToolStripMenuItem_Click(sender, e);      // 识别不了文件扩展名，那么就使用“另存为”吧
                    return;
                }

                // 保存生成任务文件
                if (SaveTaskFile(FileEx, TaskFileName) <= 0)
                    MessageBox.Show("任务保存失败。", "保存任务", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (SaveProgressBar.Visible)        // 如果进度条可见，把它隐藏
                    SaveProgressBar.Visible = false;
            }
            else
            {
                另存为ToolStripMenuItem_Click(sender, e);
            }
        }

        // 菜单——另存为
        private void 另存为ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
                return;

            string FileEx = "";

            saveFileDialog1.Title = "保存任务";
            saveFileDialog1.Filter = "任务FC内存补丁 (*.pat)|*.pat" +
                "|内存文件(*.mem)|*.mem" +
                "|mis任务文件 (*.mis)|*.mis" +
                "|模板文件(*.dat)|*.dat";
            // Save As always starts in the patch folder, unlike Open, which reuses the last folder
            // after the first open.
            saveFileDialog1.InitialDirectory = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "patch\\";   // 当前目录的patch文件夹
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            string Path;
            Path = saveFileDialog1.FileName;

            if (Path == "")     /* 窗口上的“取消”按钮 */
                return;

            // The extension picks both the output format and the title. A .dat file is written as
            // a template and leaves the title unnamed.
            if (Path.Substring(Path.Length - 3, 3).ToLower() == "pat")
            {
                FileEx = "pat";     // PAT的补丁文件
                this.Text = System.IO.Path.GetFileName(Path) + " - MHP3任务创作工具";
            }
            else if (Path.Substring(Path.Length - 3, 3).ToLower() == "mem")
            {
                FileEx = "mem";     // 内存文件
                // A .mem name must begin with the nine characters "0xE7B440_". If it does not, the
                // user can have the prefix added in the same folder, for example a.mem becomes
                // 0xE7B440_a.mem, confirming before an existing file of that name is overwritten.
                // The user can also keep the chosen name.
                if (System.IO.Path.GetFileName(Path).Length < 9 || System.IO.Path.GetFileName(Path).Substring(0, 9) != "0xE7B440_")
                {
                    // 如果是“主线步骤”之类的
                    if (MessageBox.Show("MEM文件需要加上“0xE7B440_”的识别，才能被CM正确导入到相应内存位置。\r\n是否需要加上？" +
                        "\r\n\r\n是：自动修正文件名；\u3000否：保留原来的文件名。", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        string Path_Temp = System.IO.Path.GetDirectoryName(Path) + @"\0xE7B440_" + System.IO.Path.GetFileName(Path);
                        if (!File.Exists(Path_Temp))
                            Path = Path_Temp;
                        else if (MessageBox.Show("文件：\r\n" + Path_Temp + "\r\n已存在。是否覆盖？\r\n是：覆盖文件；\u3000否：取消保存。",
                            "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            Path = Path_Temp;
                        else
                            return;
                    }
                }

                this.Text = System.IO.Path.GetFileName(Path) + " - MHP3任务创作工具";
            }
            else if (Path.Substring(Path.Length - 3, 3).ToLower() == "mis")
            {
                FileEx = "mis";     // 伪装为FC的游戏主体的任务文件
                this.Text = System.IO.Path.GetFileName(Path) + " - MHP3任务创作工具";
            }
            else if (Path.Substring(Path.Length - 3, 3).ToLower() == "dat")
            {
                FileEx = "dat";     // 模板文件
                this.Text = "MHP3任务创作工具 Ver 4.2";
            }
            else
            {
                MessageBox.Show("无法识别文件的类型。保存失败。");
                return;
            }

            // 保存生成任务文件
            if (SaveTaskFile(FileEx, Path) <= 0)
                MessageBox.Show("任务保存失败。", "保存任务", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                if (Path.Substring(Path.Length - 3, 3).ToLower() == "dat")     // 纯粹的模板不需要修改任务文件名
                    TaskFileName = "";
            else
                    TaskFileName = Path;

            if (SaveProgressBar.Visible)        // 如果进度条可见，把它隐藏
                SaveProgressBar.Visible = false;
        }

        // 菜单——关于
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 AboutBox = new AboutBox1();
            AboutBox.ShowDialog();      // 利用ShowDialog方法，以对话框方式显示
        }

        // 怪物名称的资源控件：大型怪物、小型怪物和图标识别的名称列表
        private void ResourceControlInit()
        {
            // BossNameCmbBox：空项，其后按编号顺序只列大型怪物（下标减一即strMonsterHPbase的下标）
            string[] Bosses = new string[DataClass.strMonsterHPbase.Length + 1];
            // Position 0 is an empty choice. The entries whose strMonsterNamesType is 1 follow in
            // monster-number order, so Bosses has one slot per strMonsterHPbase entry plus the
            // blank. If the third such monster is number 7, it lands at Bosses[3].
            Bosses[0] = "";
            for (int i = 0, j = 1; i < strMonsterNames.Length; i++)
                if (DataClass.strMonsterNamesType[i] == 1)
                    Bosses[j++] = strMonsterNames[i];
            RefillNameList(BossNameCmbBox, Bosses);
            // 小型怪物和图标识别：下标就是怪物编号
            RefillNameList(DfNameCmbBox, strMonsterNames);
            // The five icon boxes share the full monster list, where the index equals the monster
            // number.
            foreach (ComboBox Box in new ComboBox[] { MonsterIconCmbBox1, MonsterIconCmbBox2, MonsterIconCmbBox3, MonsterIconCmbBox4, MonsterIconCmbBox5 })
                RefillNameList(Box, strMonsterNames);
        }

        // 道具名称的资源控件：胜利条件、杂鱼追加条件、条件配给（怪物和道具）以及训练所的道具袋
        private void ResouresDataInit()
        {
            // 胜利条件：下标0～68是怪物编号（0为空），其后是道具1～732（下标减68）
            List<string> Names = new List<string>(strMonsterNames);
            // The loop starts at 1 to skip item 0, so the only empty choice is monster slot 0.
            for (int i = 1; i < ResouresNames.Length; i++)
                Names.Add(ResouresNames[i]);
            RefillNameList(VicyTermCmbBox1, Names.ToArray());
            RefillNameList(VicyTermCmbBox2, Names.ToArray());
            // 追加条件和条件配给：编号小于69是怪物，272以上是道具（下标加203）
            Names.RemoveRange(strMonsterNames.Length, 271);
            // The removal drops the 271 entries that follow the monsters. With 69 monster names,
            // item 272 moves from index 68 + 272 = 340 to index 69, which is why index + 203 gives
            // the item number.
            RefillNameList(DfAddCmbBox1, Names.ToArray());
            RefillNameList(DfAddCmbBox2, Names.ToArray());
            RefillNameList(CmbBoxConditionsRation, Names.ToArray());
            // 道具袋：空项和可以带入的道具（类型的8位），只查前686项
            Names.Clear();
            // Only the first 686 item entries are scanned. Index 0 is kept as the blank, and an
            // item is listed only when bit value 8 is set in its ResouresType entry, so positions
            // in this box no longer match item numbers.
            for (int i = 0; i < 686; i++)
                if (i == 0 || (DataClass.ResouresType[i] & 8) == 8)
                    Names.Add(ResouresNames[i]);
            RefillNameList(cmbBoxBagName, Names.ToArray());
        }

        // 重新填充名称列表并保留显示的选项：各语言的列表顺序相同，所以按原来的位置重新选中
        private void RefillNameList(ComboBox Box, string[] Names)
        {
            // The index and text are read before Items.Clear resets the selection.
            int Index = Box.SelectedIndex;
            string Text = Box.Text;
            // BeginUpdate and EndUpdate keep the box from redrawing while the whole item list is
            // replaced.
            Box.BeginUpdate();
            Box.Items.Clear();
            Box.Items.AddRange(Names);
            // The stored index is reused only if the new list is long enough; otherwise the old
            // text is set back. For example, with index 5 and a 3-name list, the box gets its
            // previous text instead.
            if (Index >= 0 && Index < Names.Length)
                Box.SelectedIndex = Index;
            else if (Text != "")        // 空白的文字会选中空项，没有选中的仍然不选
                Box.Text = Text;
            Box.EndUpdate();
        }
    }

    /// <summary>
    /// Monster record used by strBoss, randomBoss and strDogfish. X, Z and Y are floats declared in
    /// that order, and the other fields are integers.
    /// </summary>
    public struct stcMonster
    {
        public int nameValue, number, point, monsterHP, volume, runningAppearance, Endurance, AttackPower, DefensePower, volumeChange, toFace;
        public float X, Z, Y;
    }

    /// <summary>
    /// Item slot used by the ration, material reward, resource and training bag arrays, with three
    /// integers per entry.
    /// </summary>
    public struct stcResources
    {
        public int nameValue, number, RateOrTeam;
    }

    /// <summary>
    /// Element of strResrPoint: a pair of integer counts for each gathering point.
    /// </summary>
    public struct stcResourceGathering
    {
        public int maxiNum, miniNum;
    }

    /// <summary>
    /// Element of SymbolSet: a type, two skills with their points, a slot count and three bead
    /// values.
    /// </summary>
    public struct stcSymbolSet
    {
        public int Type, Skill01, SkillPiont1, Skill02, SkillPiont2, Hole, Bead01Value, Bead02Value, Bead03Value;
    }

    /// <summary>
    /// Element of HuntersArmsSet: arms type, name value, level and three bead values.
    /// </summary>
    public struct stcExerciseArmsSet
    {
        public int ArmsType, ArmsNameValue, ArmsLV, Bead01Value, Bead02Value, Bead03Value;
    }

    /// <summary>
    /// Element of ArmorData. Names and skill systems are strings, Type and Hole are bytes, and
    /// defense and points are shorts, unlike the all-int records.
    /// </summary>
    public struct stcArms
    {
        public string Name, SkillSys1, SkillSys2, SkillSys3, SkillSys4;
        public byte Type, Hole;
        public short Defense, SkillPoint1, SkillPoint2, SkillPoint3, SkillPoint4;
    }

    /// <summary>
    /// Element of Beads: a name with two skill systems and their points.
    /// </summary>
    public struct stcBead
    {
        public string Name, SkillSys1, SkillSys2;
        public int SkillPoint1, SkillPoint2;
    }

    /// <summary>
    /// Element of WeaponData: an attack value and three strings.
    /// </summary>
    public struct stcWeapon
    {
        public int Attack;
        public string Name, StateAtt, Other;
    }

    /// <summary>
    /// Element of SkillSysStart: a skill system, a skill name and its starting point.
    /// </summary>
    public struct stcSkillSysStart
    {
        public string SkillSystem, SkillName;
        public int StartPoint;
    }
}
