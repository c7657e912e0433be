/*
 * Tool window that lists the quest slots of a data.bin, moves one quest at a time into the main
 * editor and back, and builds a distributable BIN by running a Python script. The editor is driven
 * by reflection on MainForm's non-public methods and fields, so those member names must exist
 * there. A slot is loaded with LoadSelected and written back after editing with CaptureToSlot.
 * Encrypted BINs are decrypted with the script's "extract" step and rebuilt with its "build" step,
 * both using the same gamekey file.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
    class DataBinManager : Form
    {
        readonly MainForm main;
        DataBin db;           // 現在の data.bin（平文）
        string dbPath;
        ListBox list;
        Label info;
        static readonly Color ACC = Color.FromArgb(70, 114, 235);
        /// <summary>
        /// Slot last loaded into the editor, or -1 if none; CaptureToSlot writes here before
        /// looking at the list selection.
        /// </summary>
        int curSlot = -1;

        public DataBinManager(MainForm m)
        {
            main = m;
            Text = "クエスト一覧 / BIN作成"; Font = new Font("Segoe UI", 9f);
            ClientSize = new Size(330, 620); BackColor = Color.FromArgb(245, 247, 250);
            FormBorderStyle = FormBorderStyle.SizableToolWindow; StartPosition = FormStartPosition.Manual;
            FindTools();
            int y = 8;
            AddBtn("BINを開く（復号して一覧）", 8, y, 314, () => OpenBin(), accent: true); y += 34;
            AddBtn("data.bin を開く", 8, y, 152, () => OpenDataBin()); AddBtn("新規 data.bin", 166, y, 156, () => { db = DataBin.New(); dbPath = null; RefreshSlotList(); }); y += 34;
            info = new Label { Location = new Point(10, y), AutoSize = true, ForeColor = Color.DimGray, MaximumSize = new Size(310, 0) }; Controls.Add(info); y += 22;
            list = new ListBox { Location = new Point(8, y), Size = new Size(314, 360), Font = new Font("Consolas", 9f), BorderStyle = BorderStyle.FixedSingle };
            list.DoubleClick += (s, e) => LoadSelected(); Controls.Add(list);
            y += 368;
            AddBtn("▲ 選択クエストを編集に読込", 8, y, 314, () => LoadSelected()); y += 34;
            AddBtn("▼ 編集中クエストをこの枠に取込", 8, y, 314, () => CaptureToSlot()); y += 34;
            AddBtn("★ 保存 → BIN まで一気に作成", 8, y, 314, () => BuildBin(), accent: true); y += 34;
            RefreshSlotList();
        }
        void AddBtn(string t, int x, int y, int w, Action fn, bool accent = false)
        {
            var b = new Button { Text = t, Location = new Point(x, y), Size = new Size(w, 28), FlatStyle = FlatStyle.Flat, Cursor = Cursors.Hand, Font = new Font("Segoe UI", 9f) };
            b.FlatAppearance.BorderSize = accent ? 0 : 1; b.FlatAppearance.BorderColor = Color.FromArgb(200, 206, 216);
            b.BackColor = accent ? ACC : Color.White; b.ForeColor = accent ? Color.White : Color.FromArgb(40, 44, 52);
            // Exceptions from any button action are shown in a message box instead of ending the
            // application.
            b.Click += (s, e) => { try { fn(); } catch (Exception ex) { MessageBox.Show(ex.Message, "エラー"); } }; Controls.Add(b);
        }
        /// <summary>
        /// Searches the program folder and up to five parent folders. At each level it tries the
        /// BIN化ツール folder first, then every direct subfolder, for mhp3bin_auto.py, and stops at the
        /// first match.
        /// </summary>
        void FindTools()
        {
            try
            {
                var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                for (int i = 0; i < 6 && d != null; i++, d = d.Parent)
                {
                    var f = Path.Combine(d.FullName, "BIN化ツール", "mhp3bin_auto.py");
                    if (File.Exists(f)) { binToolDir = Path.GetDirectoryName(f); break; }
                    foreach (var sub in d.GetDirectories()) if (File.Exists(Path.Combine(sub.FullName, "mhp3bin_auto.py"))) { binToolDir = sub.FullName; break; }
                    if (binToolDir != null) break;
                }
            }
            catch { }
            // A gamekey.bin beside the script is picked up automatically; otherwise EnsureKey asks
            // for one later.
            if (binToolDir != null) { var k = Path.Combine(binToolDir, "gamekey.bin"); if (File.Exists(k)) gamekey = k; }
        }
        string binToolDir, gamekey, paramSfo;
        /// <summary>
        /// Set once the editor's resource initialisers have run, so they run only on the first
        /// load.
        /// </summary>
        bool inited;

        void RefreshSlotList()
        {
            list.Items.Clear();
            if (db == null) { info.Text = "data.bin 未読み込み"; return; }
            int used = 0;
            for (int s = 0; s < DataBin.COUNT; s++)
            {
                // Slots with zero or negative length are skipped, so list positions do not match
                // slot numbers; SelSlot reads the number back out of the text.
                if (db.Size(s) <= 0) continue;
                used++;
                string nm = db.IsQuest(s) ? DataBin.QuestName(db.Get(s)) : "(非v005)";
                list.Items.Add(string.Format("slot{0:D2} [{1,-10}] {2}", s, db.Name(s), nm));
            }
            info.Text = (dbPath != null ? Path.GetFileName(dbPath) : "(新規/復号)") + $"  使用 {used}/100";
        }
        /// <summary>
        /// Parses the two digits after "slot", e.g. "slot07 [K007] …" gives 7. This depends on the
        /// D2 format used in RefreshSlotList.
        /// </summary>
        int SelSlot() { if (list.SelectedIndex < 0 || db == null) return -1; return int.Parse(((string)list.Items[list.SelectedIndex]).Substring(4, 2)); }

        void OpenBin()
        {
            if (binToolDir == null) { MessageBox.Show("BIN化ツール フォルダが見つかりません。"); return; }
            using (var dlg = new OpenFileDialog { Filter = "MHP3RD.BIN|*.BIN;*.bin|all|*.*", Title = "配信クエストセーブ(MHP3RD.BIN)を選択" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                string key = EnsureKey(); if (key == null) return;
                string tmp = Path.Combine(Path.GetTempPath(), "mhp3_extract.bin");
                // The script writes the decrypted image to a temp file. The list is replaced only
                // when the script exits with code 0.
                if (RunPy("extract", dlg.FileName, key, tmp))
                {
                    db = DataBin.Load(tmp); dbPath = dlg.FileName; RefreshSlotList();
                    MessageBox.Show("復号して一覧を読み込みました。", "完了");
                }
            }
        }
        void OpenDataBin()
        {
            using (var dlg = new OpenFileDialog { Filter = "data.bin|*.bin|all|*.*" })
                if (dlg.ShowDialog() == DialogResult.OK) { db = DataBin.Load(dlg.FileName); dbPath = dlg.FileName; RefreshSlotList(); }
        }

        void RaiseRanges(Control c)
        {
            foreach (Control ch in c.Controls)
            {
                // Widens every NumericUpDown to 0..9999999 so that loading quest values outside
                // the designer ranges does not throw. A control that refuses is skipped.
                if (ch is NumericUpDown n) { try { if (n.Minimum > 0) n.Minimum = 0; if (n.Maximum < 9999999) n.Maximum = 9999999; } catch { } }
                // Recurses so that controls nested inside panels and tabs are widened too.
                RaiseRanges(ch);
            }
        }

        void LoadSelected()
        {
            try
            {
                int s = SelSlot(); if (s < 0) { MessageBox.Show("クエストを選択してください。"); return; }
                byte[] q = db.Get(s); if (q == null) { MessageBox.Show("空/非対応スロットです。"); return; }
                // Order matters: initialise once, clear any quest already open, widen ranges, load
                // the bytes, then mark the editor as Open so the next load clears it first.
                if (!inited) { Inv("ResourceControlInit"); Inv("ResouresDataInit"); inited = true; }
                if ((string)Fld("EditToolState") == "Open") Inv("ClearControl");
                RaiseRanges(main);
                Inv("DataLoadToControl", q);
                SetFld("EditToolState", "Open");
                curSlot = s;
                info.Text = $"編集中: slot{s} （編集後『▼取込』で反映）";
                main.Activate();
            }
            catch (Exception ex)
            {
                // Errors raised inside a reflected call arrive wrapped, so the inner message is
                // shown when present.
                MessageBox.Show("クエスト読込中にエラー:\n" + (ex.InnerException != null ? ex.InnerException.Message : ex.Message), "読込エラー");
            }
        }
        void CaptureToSlot()
        {
            if (db == null) { MessageBox.Show("先に data.bin を開いてください。"); return; }
            int s = curSlot >= 0 ? curSlot : SelSlot();
            if (s < 0) { MessageBox.Show("対象スロットがありません（一覧で選択）。"); return; }
            string tmp = Path.Combine(Path.GetTempPath(), "mhp3_cap.dat");
            // The old temp file is deleted first so that a failed save cannot pass the check below
            // with stale data.
            if (File.Exists(tmp)) File.Delete(tmp);
            // Asks the editor to save its current quest as a .dat file, which is then copied into
            // the slot.
            Inv("SaveTaskFile", "dat", tmp);
            if (!File.Exists(tmp) || new FileInfo(tmp).Length == 0) { MessageBox.Show("取込に失敗（編集内容を保存できません）。"); return; }
            // Set throws for quests over QMAX; the button wrapper reports that.
            db.Set(s, File.ReadAllBytes(tmp));
            RefreshSlotList();
            MessageBox.Show($"slot{s} に取り込みました。", "完了");
        }

        void BuildBin()
        {
            if (db == null) { MessageBox.Show("data.bin がありません。"); return; }
            // Without the script folder, only the plain image is written, through a temp copy, to
            // a file the user picks.
            if (binToolDir == null)
            {
                MessageBox.Show("BIN化ツール が見つからないため、平文 data.bin の保存のみ行います。");
                string plain = Path.Combine(Path.GetTempPath(), "mhp3_build.databin");
                db.Save(plain);
                using (var d = new SaveFileDialog { Filter = "data.bin|*.bin", FileName = "data.bin" })
                    if (d.ShowDialog() == DialogResult.OK) { File.Copy(plain, d.FileName, true); MessageBox.Show("data.bin を保存しました（BIN化は別途endecryptQST等で）。", "完了"); }
                return;
            }
            string p = Path.Combine(Path.GetTempPath(), "mhp3_build.databin");
            // The image is saved to a temp file before the key and PARAM.SFO prompts, and the
            // script reads it from there.
            db.Save(p);
            string key = EnsureKey(); if (key == null) return;
            string sfo = EnsureSfo(); if (sfo == null) return;
            using (var d = new SaveFileDialog { Filter = "MHP3RD.BIN|*.BIN", FileName = "MHP3RD.BIN", Title = "出力する配布用BINの保存先" })
            {
                if (d.ShowDialog() != DialogResult.OK) return;
                if (RunPy("build", p, key, sfo, d.FileName))
                    MessageBox.Show("配布用BINを作成しました:\n" + d.FileName + "\n(+ " + Path.GetFileName(d.FileName) + ".PARAM.SFO も一緒に SAVEDATA へ)", "完了");
            }
        }
        string EnsureKey()
        {
            // Uses a known key path while that file still exists; otherwise asks for one and keeps
            // the choice for later calls.
            if (gamekey != null && File.Exists(gamekey)) return gamekey;
            using (var d = new OpenFileDialog { Filter = "gamekey (16 bytes)|*.bin|all|*.*", Title = "gamekey.bin を選択" })
                if (d.ShowDialog() == DialogResult.OK) { gamekey = d.FileName; return gamekey; }
            return null;
        }
        string EnsureSfo()
        {
            // Keeps the chosen PARAM.SFO path the same way as EnsureKey does for the key.
            if (paramSfo != null && File.Exists(paramSfo)) return paramSfo;
            using (var d = new OpenFileDialog { Filter = "PARAM.SFO|PARAM.SFO;*.SFO|all|*.*", Title = "元の PARAM.SFO を選択" })
                if (d.ShowDialog() == DialogResult.OK) { paramSfo = d.FileName; return paramSfo; }
            return null;
        }
        bool RunPy(params string[] args)
        {
            try
            {
                // Runs "python" from PATH in the script folder, capturing both output streams as
                // UTF-8.
                var psi = new ProcessStartInfo { FileName = "python",
                    WorkingDirectory = binToolDir, UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true,
                    StandardOutputEncoding = Encoding.UTF8, StandardErrorEncoding = Encoding.UTF8 };
                // Each argument is quoted, so paths with spaces pass as one argument.
                psi.Arguments = "\"" + Path.Combine(binToolDir, "mhp3bin_auto.py") + "\"";
                foreach (var x in args) psi.Arguments += " \"" + x + "\"";
                using (var pr = Process.Start(psi))
                {
                    // Stderr is read asynchronously while stdout is read to its end, so a full
                    // buffer on either pipe cannot stall the script.
                    var err = pr.StandardError.ReadToEndAsync(); string o = pr.StandardOutput.ReadToEnd(), er = err.Result; pr.WaitForExit();
                    // Any nonzero exit code counts as failure, and both outputs are shown to the
                    // user.
                    if (pr.ExitCode != 0) { MessageBox.Show("パイプライン失敗:\n" + o + "\n" + er, "エラー"); return false; }
                    return true;
                }
            }
            catch (Exception ex) { MessageBox.Show("python 実行に失敗（Python と pywinauto/capstone が必要）:\n" + ex.Message, "エラー"); return false; }
        }
        /// <summary>
        /// Calls a non-public MainForm method by name; a name that is not found returns null and
        /// does nothing.
        /// </summary>
        object Inv(string name, params object[] a) { return typeof(MainForm).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.Invoke(main, a); }
        /// <summary>
        /// Reads a non-public MainForm field by name, or null if no such field exists.
        /// </summary>
        object Fld(string name) { return typeof(MainForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(main); }
        void SetFld(string name, object v) { typeof(MainForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(main, v); }
    }
}
