/*
 * Translates a Windows Forms window's Chinese source captions into Japanese or English and gives
 * it a flat colour-and-font look. Build fills a lookup table keyed by exact Chinese text. Apply
 * walks the whole control tree, recording each control's, menu item's, list column's and drop-down
 * list's first-seen text in snapshot maps, then rewrites the visible text from those snapshots.
 * Every switch therefore translates from the Chinese originals, not from the language shown
 * before. To change language, a caller sets English and calls Apply again. Style is independent of
 * translation and only sets colours, fonts and borders.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace MHP3TaskEdit
{
    internal static class Localization
    {
        /// <summary>
        /// Selects the target language: false gives the Japanese entry and true the English one, so
        /// no path ever shows Chinese for a known key. Changing it has no visible effect until
        /// Apply runs again.
        /// </summary>
        public static bool English = false;
        /// <summary>
        /// Maps exact Chinese text to a two-element array holding the Japanese text at index 0 and
        /// the English text at index 1.
        /// </summary>
        static readonly Dictionary<string, string[]> M = new Dictionary<string, string[]>();
        /// <summary>
        /// First-seen text of each control, tool strip item or list column, keyed by object
        /// reference. An object is recorded on its first visit and never updated afterwards.
        /// </summary>
        static readonly Dictionary<object, string> Orig = new Dictionary<object, string>();
        /// <summary>
        /// Original item texts of fixed drop-down lists, kept so the items can be rebuilt in either
        /// language.
        /// </summary>
        static readonly Dictionary<ComboBox, string[]> OrigItems = new Dictionary<ComboBox, string[]>();
        static readonly Color BG = Color.FromArgb(245, 247, 250), CARD = Color.White, ACCENT = Color.FromArgb(70, 114, 235), TXT = Color.FromArgb(40, 44, 52);
        /// <summary>
        /// Adds one table entry. A key that is already present keeps its first pair and the later
        /// call is ignored, so the second 一人 and 等级 entries in Build never take effect.
        /// </summary>
        static void A(string zh, string jp, string en) { if (!M.ContainsKey(zh)) M[zh] = new[] { jp, en }; }
        /// <summary>
        /// Fills the table once, before any member of the class is first used.
        /// </summary>
        static Localization() { Build(); }
        /// <summary>
        /// Looks the text up by exact match and returns it unchanged when it is null, empty or not
        /// a key. For example, 分 gives 分 in Japanese mode and "min" in English mode.
        /// </summary>
        public static string Tr(string s) { if (string.IsNullOrEmpty(s)) return s; if (!M.TryGetValue(s, out var a)) return s; return English ? a[1] : a[0]; }
        /// <summary>
        /// Translates the tree first, then overwrites the form title with a fixed string for the
        /// chosen language.
        /// </summary>
        public static void Apply(Form f) { Walk(f); f.Text = English ? "MHP3 Quest Editor (Ver 4.2)  -  JP/EN" : "MHP3 改造クエスト作成ツール (Ver 4.2)"; }
        /// <summary>
        /// Handles one control and then its whole subtree depth-first.
        /// </summary>
        static void Walk(Control c)
        {
            Translate(c);
            foreach (Control k in c.Controls) Walk(k);
            // MenuStrip derives from ToolStrip, so the else keeps a menu bar's items from being
            // walked twice.
            if (c is MenuStrip ms) foreach (ToolStripItem it in ms.Items) WalkItem(it);
            else if (c is ToolStrip ts) foreach (ToolStripItem it in ts.Items) WalkItem(it);
            // Column headers are not controls, so they are snapshotted here. Unlike Translate, the
            // header text is always rewritten from the snapshot, whether or not it has changed
            // since.
            if (c is ListView lv) foreach (ColumnHeader ch in lv.Columns) { if (!Orig.ContainsKey(ch)) Orig[ch] = ch.Text; ch.Text = Tr(Orig[ch]); }
            // 下拉框固定选项的显示语言（保留原始选项，随显示切换刷新）
            if (c is ComboBox cb && cb.DropDownStyle == ComboBoxStyle.DropDownList && cb.DataSource == null && cb.Items.Count > 0)
            {
                // A list the program has refilled since (a new quest's areas) is snapshotted again.
                if (!OrigItems.ContainsKey(cb) || !Shows(cb, OrigItems[cb]))
                {
                    // Records the current items as the new originals.
                    string[] o = new string[cb.Items.Count];
                    for (int i = 0; i < o.Length; i++) o[i] = cb.Items[i]?.ToString();
                    OrigItems[cb] = o;
                }
                // Clearing the items drops the selection, so the index is saved first and restored
                // afterwards.
                int sel = cb.SelectedIndex;
                string[] org = OrigItems[cb];
                bool hit = false;
                // Lists whose originals contain no key are left alone, which keeps their items and
                // selection untouched.
                foreach (string o in org) if (M.ContainsKey(o)) { hit = true; break; }
                if (hit)
                {
                    // BeginUpdate and EndUpdate bracket the refill so the list repaints once
                    // instead of once per item.
                    cb.BeginUpdate(); cb.Items.Clear();
                    // Each item is rebuilt from its original, not from what the list shows now.
                    // For example, with originals 一区 and 二区, English mode gives Area1 and Area2,
                    // and switching back gives エリア1 and エリア2.
                    foreach (string o in org) cb.Items.Add(Tr(o));
                    // The saved index is reapplied only when it still lies inside the rebuilt
                    // list; -1 means nothing was selected and stays that way.
                    if (sel >= 0 && sel < cb.Items.Count) cb.SelectedIndex = sel;
                    cb.EndUpdate();
                }
            }
        }
        /// <summary>True when the text is the original or one of its translations.</summary>
        static bool Shows(string text, string org) => text == org || (org != null && M.TryGetValue(org, out var a) && Array.IndexOf(a, text) >= 0);
        /// <summary>
        /// Tells whether the list still shows the recorded originals in some language. For example,
        /// a snapshot of 一区 and 二区 still matches a list showing Area1 and Area2, but a list
        /// refilled with three items fails the count test and is snapshotted again.
        /// </summary>
        static bool Shows(ComboBox cb, string[] org)
        {
            // A different item count means the list was refilled, and the index-by-index
            // comparison below would not line up.
            if (cb.Items.Count != org.Length) return false;
            for (int i = 0; i < org.Length; i++) if (!Shows(cb.Items[i]?.ToString(), org[i])) return false;
            return true;
        }
        /// <summary>
        /// Translates a menu or tool strip item and then its sub-items.
        /// </summary>
        static void WalkItem(ToolStripItem it)
        {
            if (!Orig.ContainsKey(it)) Orig[it] = it.Text;
            // Always rewritten from the snapshot, so text the program sets on an item after its
            // first visit is replaced on the next Apply.
            it.Text = Tr(Orig[it]);
            // Only menu items have drop-down children; other tool strip items end the recursion
            // here.
            if (it is ToolStripMenuItem miItem) foreach (ToolStripItem sub in miItem.DropDownItems) WalkItem(sub);
        }
        /// <summary>
        /// Translates one control's own caption, without its children.
        /// </summary>
        static void Translate(Control c)
        {
            // Editable value controls are skipped, so their Text is neither recorded nor
            // overwritten.
            if (c is TextBox || c is RichTextBox || c is NumericUpDown) return;
            // The text seen on the first visit becomes the original. If the program has already
            // put data there by then, that data is what gets recorded.
            if (!Orig.ContainsKey(c)) Orig[c] = c.Text;
            string org = Orig[c];
            // Text is written only when the original is a key. Other captions keep whatever text
            // they currently show.
            // A caption the program has replaced with data (the map name in MapLabel) is kept.
            if (M.ContainsKey(org) && Shows(c.Text, org)) c.Text = Tr(org);
        }
        /// <summary>
        /// Gives the form its background and default font, then styles every descendant. The form
        /// itself gets no other changes.
        /// </summary>
        public static void Style(Form f)
        {
            f.BackColor = BG; f.Font = new Font("Segoe UI", 9f);
            StyleTree(f);
        }
        /// <summary>
        /// Each child gets the look of the first branch its type matches, and then its own children
        /// are styled.
        /// </summary>
        static void StyleTree(Control c)
        {
            foreach (Control k in c.Controls)
            {
                // Each styled control gets its own new Font instance.
                if (k is Button b) { b.FlatStyle = FlatStyle.Flat; b.FlatAppearance.BorderSize = 0; b.BackColor = ACCENT; b.ForeColor = Color.White; b.Cursor = Cursors.Hand; b.Font = new Font("Segoe UI", 9f); }
                else if (k is GroupBox g) { g.ForeColor = ACCENT; g.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold); g.BackColor = Color.Transparent; }
                else if (k is TabControl tc) { tc.Font = new Font("Segoe UI", 9.5f); }
                else if (k is Panel p) { p.BackColor = Color.Transparent; }
                else if (k is Label l) { l.ForeColor = TXT; }
                else if (k is ListView lv) { lv.BorderStyle = BorderStyle.FixedSingle; lv.Font = new Font("Segoe UI", 9f); }
                else if (k is TextBox tb) { tb.BorderStyle = BorderStyle.FixedSingle; }
                else if (k is ComboBox cbx) { cbx.FlatStyle = FlatStyle.Flat; }
                // TabPage derives from Panel, so it first receives the transparent background in
                // the Panel branch, and this line then replaces that with the white card colour.
                if (k is TabPage tp) tp.BackColor = CARD;
                StyleTree(k);
            }
        }
        /// <summary>
        /// Every key must match a caption exactly, so variants such as 攻击, 攻击力 and 攻击力： are
        /// separate entries. The first entry for a key wins.
        /// </summary>
        static void Build()
        {
            A("文件(&File)", "ファイル(&F)", "File(&F)");
            A("语言显示(&L)", "言語表示(&L)", "Language(&L)");
            // The second key matches a caption that reads literally as the designer-style item
            // name, so it gets the same translation.
            A("显示地图", "地図を表示", "Show Map"); A("显示地图ToolStripMenuItem", "地図を表示", "Show Map");
            A("关于(&About)", "バージョン情報(&A)", "About(&A)");
            A("新建任务(&New)", "新規作成(&N)", "New(&N)"); A("打开任务(&Open)", "開く(&O)", "Open(&O)");
            A("保存任务(&Save)", "保存(&S)", "Save(&S)"); A("另存为…(Save &As)", "名前を付けて保存(&A)", "Save &As");
            A("关闭任务(&Close)", "閉じる(&C)", "Close(&C)"); A("退出(E&xit)", "終了(E&xit)", "Exit");
            A("简体中文", "簡体中文", "Simplified"); A("繁体中文", "繁体中文", "Traditional");
            A("日文", "日本語", "Japanese"); A("日语", "日本語", "Japanese");
            A("简体中文 (·)", "簡体中文 (·)", "Simplified (·)"); A("繁体中文 (·)", "繁体中文 (·)", "Traditional (·)");
            A("日语 (·)", "日本語 (·)", "Japanese (·)"); A("简体 >> 繁体", "簡体 >> 繁体", "Simp >> Trad");
            // Tabs
            A("下位任务", "下位", "Low rank"); A("上位任务", "上位", "High rank");
            A("基本设置", "基本設定", "Basics"); A("大型怪物", "大型モンスター", "Large Monsters");
            A("小型怪物", "小型モンスター", "Small Monsters"); A("支援道具", "支給品", "Supply Items");
            A("采集资源", "採集資源", "Gathering"); A("素材奖励", "素材報酬", "Rewards");
            A("训练所设置", "訓練所設定", "Training"); A("分享介绍", "共有用紹介", "Share");
            // Common labels
            A("任务介绍", "クエスト情報", "Quest Info");
            A("任务编号", "クエスト番号", "Quest No.");
            A("任务名称", "クエスト名", "Quest name");
            A("委托人", "依頼人", "Client");
            A("委托内容", "依頼内容", "Description");
            A("主要怪物", "主なモンスター", "Main monsters");
            A("成功条件", "成功条件", "Success cond.");
            A("失败条件", "失敗条件", "Failure cond.");
            A("图标识别", "アイコン", "Icon");
            A("奖励", "報酬", "Rewards");
            A("契约金：", "契約金:", "Contract:"); A("报酬金：", "報酬金:", "Reward:"); A("工会点：", "ギルドP:", "Guild pts:");
            A("不屈：", "不屈:", "Continues:"); A("场景：", "フィールド:", "Field:"); A("场景名称", "フィールド名", "Field name");
            A("时间限制：", "制限時間:", "Time:"); A("任务类型：", "クエスト種別:", "Type:");
            A("任务系数：", "クエスト係数:", "Coefficient:"); A("星级难度：", "難度(星):", "Star:");
            A("参加限制：", "参加条件:", "Join cond:"); A("到达位置：", "初期位置:", "Start pos:");
            A("胜利条件：", "勝利条件:", "Victory:"); A("结束停留：", "帰還時間:", "End stay:"); A("特殊BGM", "特殊BGM", "Special BGM");
            A("猫次郎", "ネコ次郎", "Cha-Cha"); A("山菜爷", "山菜爺", "Kayamba");
            A("是否出现：", "出現:", "Appear:");
            // In English mode 个 translates to an empty string, so a caption holding only that text
            // becomes blank.
            A("分", "分", "min"); A("秒", "秒", "sec"); A("次", "回", "x"); A("个", "個", "");
            A("人数限制", "人数制限", "Player limit"); A("一人", "1人", "1P"); A("一区", "エリア1", "Area1");
            A("１人", "1人", "1P"); A("２人", "2人", "2P"); A("３人", "3人", "3P"); A("４人", "4人", "4P");
            A("一人", "1人まで", "Solo"); A("二人以内", "2人まで", "Up to 2"); A("三人以内", "3人まで", "Up to 3");
            A("小型狩猎任务", "小型狩猟", "Hunt small");
            A("交纳定品任务", "採集/納品", "Gather/Deliver");
            A("狩猎怪物任务", "大型狩猟", "Hunt large");
            A("大连续狩猎任务", "大連続狩猟", "Great chain hunt");
            A("讨伐怪物任务", "討伐", "Subjugate");
            A("连续狩猎任务", "連続狩猟", "Chain hunt");
            A("(未知任务)", "(不明なクエスト)", "(unknown)");
            A("〖 大型怪物 分布设置 〗", "〖 大型モンスター 配置設定 〗", "[ Large Monster Placement ]");
            // Large monsters
            A("大型怪物 分布", "大型モンスター 配置", "Large Monster Placement");
            A("大型怪物 第", "大型モンスター 第", "Large Monster #");
            // Each bare label and its form with a full-width colon are both listed, because a
            // caption with the colon would not match the bare key.
            A("序号", "No.", "No."); A("名称", "名前", "Name"); A("名称：", "名前:", "Name:");
            A("数量", "数", "Qty");
            A("HP级", "HP級", "HP lv"); A("HP量", "HP量", "HP");
            A("攻击", "攻撃", "Atk"); A("攻击力", "攻撃力", "Attack"); A("攻击力：", "攻撃力:", "Attack:");
            A("防御", "防御", "Def"); A("防御力", "防御力", "Defense"); A("防御力：", "防御力:", "Defense:");
            A("耐力", "耐力", "Stamina"); A("耐力：", "耐力:", "Stamina:");
            A("体积", "大きさ", "Size"); A("体积：", "大きさ:", "Size:");
            A("变化", "変化", "Change"); A("地点", "エリア", "Area"); A("状态", "状態", "State"); A("疲劳", "疲労", "Fatigue");
            A("等级", "等級", "Level"); A("特殊设置", "特殊設定", "Special settings");
            A("普通任务", "通常クエスト", "Normal");
            A("彩鸟召唤类", "クルペッコ召喚", "Qurupeco summon");
            A("乱入任务类", "乱入クエスト", "Intrusion");
            A("工会点数：", "ギルドP:", "Guild pts:");
            A("乱入酬金：", "乱入報酬金:", "Intrusion reward:");
            A("乱入值：", "乱入値:", "Intrusion val:");
            A("强化攻击动作", "強化攻撃モーション", "Enhanced motions");
            A("偶序延迟出场", "遅延出現", "Delayed appearance");
            A("特殊怪物出现几率：", "特殊モンスター出現率:", "Special monster rate:");
            A("乱入特殊值>>", "乱入特殊値>>", "Intrusion special>>");
            A("乱入", "乱入", "Intrusion"); A("召唤", "召喚", "Summon"); A("通常", "通常", "Normal"); A("击退", "撃退", "Repel");
            A("X坐标", "X座標", "X"); A("Y坐标", "Y座標", "Y"); A("Z坐标", "Z座標", "Z"); A("面向", "向き", "Facing");
            A("┌─ 坐标：X－Z－Y ─┐", "┌─ 座標：X－Z－Y ─┐", "┌─ Coord: X-Z-Y ─┐");
            A("┌─  坐标：X－Z－Y  ─┐", "┌─  座標：X－Z－Y  ─┐", "┌─  Coord: X-Z-Y  ─┐");
            A("分布设置变化", "分布変化", "Distribution change");
            A("不变更布置", "配置変更なし", "No change"); A("变更条件1", "変更条件1", "Change cond.1"); A("变更条件2", "変更条件2", "Change cond.2");
            // Small monsters
            A("杂鱼基本数据", "小型 基本データ", "Small base data");
            A("强制在此设置大型怪物", "ここで大型を強制配置", "Force large monster here");
            // Wave / distribution
            A("分布设置", "配置設定", "Placement");
            A("场分布", "ウェーブ配置", "Wave");
            A("区域", "エリア", "Area"); A("区域：", "エリア:", "Area:");
            A("场次", "ウェーブ", "Wave"); A("场次：", "ウェーブ:", "Wave:");
            A("基本分布", "基本配置", "Base"); A("布置变更1", "配置変更1", "Change 1"); A("布置变更2", "配置変更2", "Change 2");
            A("连续出场", "連続出現", "Continuous"); A("换区出场", "区切替で出現", "On area change"); A("隐藏不出", "隠れ(出現なし)", "Hidden");
            A("体型变化", "体型変化", "Body change"); A("随机大型怪物出场设置", "ランダム大型出現設定", "Random large appear");
            // Items
            A("道具设置", "道具設定", "Item setup");
            A("物品名称", "アイテム名", "Item name"); A("道具出现设置", "道具出現設定", "Item appearance");
            A("固定道具：", "固定道具:", "Fixed items:"); A("无条件配给", "無条件配給", "Unconditional");
            A("条件配给：", "条件配給:", "Conditional:"); A("乱入配给", "乱入配給", "Intrusion supply");
            A("数目：", "数:", "Count:");
            A("保存道具序列", "道具列を保存", "Save list"); A("导入道具序列", "道具列を取込", "Import list");
            A("导出道具表", "道具表を出力", "Export table"); A("导入道具表", "道具表を取込", "Import table");
            A("保存配给用品", "配給品を保存", "Save supplies");
            // Gathering
            A("收集箱", "納品ボックス", "Delivery box");
            A("采集点", "採集ポイント", "Spot"); A("采集点：", "採集ポイント:", "Spot:");
            A("采集最小次数：", "採集最小回数:", "Min times:"); A("采集最大次数：", "採集最大回数:", "Max times:");
            A("可采集资源", "採集可能資源", "Gatherable"); A("数量/次", "個数/回", "Per gather");
            // 概率( on its own is listed besides 概率(0%), so that exact caption also gets translated.
            A("概率(0%)", "確率(0%)", "Rate(0%)"); A("概率(", "確率(", "Rate("); A("概率/%", "確率/%", "Rate/%"); A("概率", "確率", "Rate");
            // Rewards
            A("保存基本奖励", "基本報酬を保存", "Save base reward"); A("导入基本奖励", "基本報酬を取込", "Import base reward");
            A("保存奖励用品", "報酬品を保存", "Save rewards");
            A("基础奖励数量修正", "基本報酬の個数補正", "Base count adjust"); A("修正值：", "補正値:", "Adjust:");
            A("基本奖励素材", "基本報酬素材", "Base reward items");
            A("追加奖励素材", "追加報酬素材", "Additional items"); A("追加项目：", "追加項目:", "Add item:");
            A("追加奖励1", "追加報酬1", "Additional 1"); A("追加奖励2", "追加報酬2", "Additional 2");
            A("追加奖励3", "追加報酬3", "Additional 3"); A("追加奖励4", "追加報酬4", "Additional 4");
            A("追加奖励5", "追加報酬5", "Additional 5");
            // Training areas / equipment
            A("训练所任务", "訓練所クエスト", "Training quest");
            A("武器", "武器", "Weapon"); A("头铠", "頭防具", "Head"); A("胴甲", "胴防具", "Body");
            A("臂甲", "腕防具", "Arms"); A("腰甲", "腰防具", "Waist"); A("腿甲", "脚防具", "Legs");
            A("强化", "強化", "Upgrade"); A("无附加", "付加なし", "None"); A("无护石", "護石なし", "No charm");
            A("无装备", "装備なし", "No gear"); A("没装备", "装備なし", "No gear");
            A("消音管/盾", "消音器/盾", "Suppr./Shield"); A("能量/长炮管", "エネルギー/長銃身", "Energy/L.Barrel");
            A("身上道具名称", "所持アイテム名", "Item name");
            A("技能及点数", "スキル＆ポイント", "Skills & points");
            A("查\\r\\n看\\r\\n技\\r\\n能", "ス\\r\\nキ\\r\\nル\\r\\n確認", "View\\r\\nskills");
            A("时间评价：", "タイム評価:", "Time rank:");
            A("浴云点数奖励", "温泉ポイント報酬", "Spa point reward");
            A("装备1", "装備1", "Gear 1"); A("装备2", "装備2", "Gear 2"); A("装备3", "装備3", "Gear 3"); A("装备4", "装備4", "Gear 4"); A("装备5", "装備5", "Gear 5");
            A("教官", "教官", "Instructor");
            A("技能无", "スキルなし", "No skill"); A("胴系统复制", "胴系統倍化", "Torso up");
            A("王之护石", "王の護石", "King charm"); A("龙之护石", "龍の護石", "Dragon charm");
            A("城塞的护石", "城塞の護石", "Fortress charm"); A("士兵的护石", "兵士の護石", "Soldier charm");
            A("女王的护石", "女王の護石", "Queen charm"); A("斗士的护石", "闘士の護石", "Fighter charm");
            A("骑士的护石", "騎士の護石", "Knight charm");
            // Intro generation
            A("生成任务介绍文", "紹介文を生成", "Generate intro");
            A("〖武器攻击力〗 ", "〖武器攻撃力〗 ", "[Weapon Atk] ");
            A("大剑", "大剣", "Great Sword"); A("太刀", "太刀", "Long Sword"); A("片手", "片手剣", "Sword & Shield");
            A("双刀", "双剣", "Dual Blades"); A("双剑", "双剣", "Dual Blades"); A("锤", "ハンマー", "Hammer");
            A("狩猎笛", "狩猟笛", "Hunting Horn"); A("笛", "狩猟笛", "Hunting Horn"); A("长枪", "ランス", "Lance");
            A("枪", "ランス", "Lance"); A("铳枪", "ガンランス", "Gunlance"); A("剑斧", "スラッシュアックス", "Switch Axe");
            A("变形斧", "スラッシュアックス", "Switch Axe"); A("弓", "弓", "Bow"); A("轻弩", "ライトボウガン", "Light Bowgun");
            A("重弩", "ヘビィボウガン", "Heavy Bowgun"); A("弩枪", "ボウガン", "Bowgun"); A("铳", "ボウガン", "Bowgun");
            A("孤岛", "孤島", "Deserted Isle"); A("砂原", "砂原", "Sandy Plains"); A("水没林", "水没林", "Flooded Forest");
            A("冻土", "凍土", "Tundra"); A("火山", "火山", "Volcano"); A("大沙漠", "大砂漠", "Great Desert");
            A("溶岩峡谷", "溶岩峡谷", "Lava Canyon"); A("斗技场", "闘技場", "Arena"); A("小斗技场", "小闘技場", "Small Arena");
            A("神域", "聖地", "Sacred Land"); A("极圈", "極圏", "Polar Field"); A("溪流", "渓流", "Misty Peaks");
            A("灵峰", "天空山", "Sky Tower"); A("决战场", "決戦場", "Battlefield"); A("营地", "キャンプ", "Camp");
            // 一区 is already a key from an earlier line, so this entry is ignored, and both give
            // エリア1 and Area1 anyway.
            A("一区", "エリア1", "Area1"); A("二区", "エリア2", "Area2"); A("三区", "エリア3", "Area3");
            A("四区", "エリア4", "Area4"); A("五区", "エリア5", "Area5"); A("六区", "エリア6", "Area6");
            A("七区", "エリア7", "Area7"); A("八区", "エリア8", "Area8"); A("九区", "エリア9", "Area9");
            A("十区", "エリア10", "Area10"); A("十一区", "エリア11", "Area11");
            A("昼", "昼", "Day"); A("夜", "夜", "Night"); A("换", "切替", "Swap"); A("旗", "旗", "Flag"); A("无", "なし", "None"); A("隐", "隠", "Hidden");
            A("启用", "有効", "Enable"); A("选择", "選択", "Select"); A("查看", "表示", "View"); A("修改", "変更", "Edit");
            // 等级 was added earlier with Level as its English text, so this call changes nothing
            // and English shows Level.
            A("设置", "設定", "Setting"); A("数据初始化", "データ初期化", "Reset data"); A("等级", "等級", "Rank");
            A("集会下位１☆", "集会 下位1☆", "Hall Low 1*"); A("集会下位２☆", "集会 下位2☆", "Hall Low 2*");
            A("集会下位３☆", "集会 下位3☆", "Hall Low 3*"); A("集会下位４☆", "集会 下位4☆", "Hall Low 4*");
            A("集会下位５☆", "集会 下位5☆", "Hall Low 5*"); A("集会上位６★", "集会 上位6★", "Hall High 6*");
            A("集会上位７★", "集会 上位7★", "Hall High 7*"); A("集会上位８★", "集会 上位8★", "Hall High 8*");
            A("无第2条件：", "第2条件なし:", "No 2nd cond:"); A("与第2条件：", "第2条件あり(かつ):", "With 2nd(AND):"); A("或第2条件：", "第2条件あり(または):", "With 2nd(OR):");
            A("1分钟（通常）", "1分(通常)", "1min(normal)"); A("1分钟（据守）", "1分(据え置き)", "1min(hold)"); A("20秒（交纳）", "20秒(納品)", "20sec(deliver)");
            A("☆\\u3000创作任务分享介绍 >>", "☆\\u3000クエスト共有用紹介 >>", "☆\\u3000Quest share intro >>");
            // Dialog titles and messages are listed here, for code that passes them through Tr,
            // since they never appear as captions in the control tree.
            A("出错", "エラー", "Error"); A("提示", "お知らせ", "Notice"); A("警告", "警告", "Warning"); A("打开文件", "ファイルを開く", "Open file");
            A("保存任务", "クエストを保存", "Save quest"); A("保存不成功", "保存に失敗しました", "Save failed");
            A("任务保存失败。", "クエストの保存に失敗しました。", "Failed to save quest."); A("字节长度出错。", "バイト長エラー。", "Byte length error.");
            A("没有设置胜利条件，没法完成任务。", "勝利条件が未設定です。クエストを達成できません。", "No victory condition set.");
            A("文件长度出错。请检查！", "ファイル長エラー。確認してください！", "File length error. Please check!");
            A("解密出错，无法识别该份文件。\\r\\n请检查文件的来源。", "復号エラー。ファイルを識別できません。\\r\\n入手元を確認してください。", "Decrypt error: unrecognized file.\\r\\nCheck its source.");
            A("制作：林 远", "制作: 林远", "by Lin Yuan");
            A("版本：4.2", "バージョン: 4.2", "Version: 4.2");
        }
    }
}
