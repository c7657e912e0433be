using System;
using System.Drawing;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
    public partial class MainForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.孤岛ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.砂原ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.水没林ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.冻土ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.火山ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.溪流ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.溶岩峡谷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.斗技场ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.小斗技场ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.孤岛ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.砂原ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.水没林ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.冻土ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.火山ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.溪流ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.神域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.极圈ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.灵峰ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下位任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上位任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另存为ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出QToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.简体中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.繁体中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.日文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.语言显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示地图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataBinManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SaveProgressBar = new System.Windows.Forms.ProgressBar();
            this.YukirinPicBox = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.BossTabPage = new System.Windows.Forms.TabPage();
            this.DogfishTabPage = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SN_NumUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.task名称Text = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.task委托人Text = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.task内容Text = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.task怪物Text = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.task成功Text = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.task失败Text = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.MonsterIconCmbBox1 = new System.Windows.Forms.ComboBox();
            this.MonsterIconCmbBox2 = new System.Windows.Forms.ComboBox();
            this.MonsterIconCmbBox3 = new System.Windows.Forms.ComboBox();
            this.MonsterIconCmbBox4 = new System.Windows.Forms.ComboBox();
            this.MonsterIconCmbBox5 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.MapLabel = new System.Windows.Forms.Label();
            this.MapTimeCmbBox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TaskTypeCmbBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.StarGradeCmbBox = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.OpenLimitCmbBox1 = new System.Windows.Forms.ComboBox();
            this.OpenLimitCmbBox2 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.LandingCmbBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.EnvironmentCmbBox1 = new System.Windows.Forms.ComboBox();
            this.EnvironmentCmbBox2 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TimeNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.ContractNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.chkBoxBGM = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.RemuntNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.CatChkBox = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.UnionNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.CaiYeChkBox = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.CatCarNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.VicyTermCmbBox1 = new System.Windows.Forms.ComboBox();
            this.VicyTermNumUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.SndVicyTermCmbBox = new System.Windows.Forms.ComboBox();
            this.VicyTermCmbBox2 = new System.Windows.Forms.ComboBox();
            this.VicyTermNumUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.cmBoxStopTime = new System.Windows.Forms.ComboBox();
            this.BossPanel = new System.Windows.Forms.Panel();
            this.BossSetGroupBox = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.BossSnNumUD = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.BossNameCmbBox = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.BossNumNumUD = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.BossHPCmBox = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.BOSSstyleNumUpD = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.BossJumpNumUDn = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.BossAttackNumUD = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.BossDefenseNumUD = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.BossEnduranceNumUpD = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.BossVolumnNumUD = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.BPointCmbBox = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.BossToFaceNumUD = new System.Windows.Forms.NumericUpDown();
            this.BossPanelCloseBtn = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.BossXNumUD = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.BossZNumUD = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.BossYNumUD = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.BossListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BossRandomSysRadioBtn1 = new System.Windows.Forms.RadioButton();
            this.BossRandomSysRadioBtn2 = new System.Windows.Forms.RadioButton();
            this.BossRandomSysRadioBtn3 = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.WarningUnionNumUpD = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.WarningRemuntNumUpD = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.BossRandomUnknowValueTextBox = new System.Windows.Forms.TextBox();
            this.BossRandomButton = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.AppearanceProbabilityNumUpD1 = new System.Windows.Forms.NumericUpDown();
            this.AppearanceProbabilityNumUpD2 = new System.Windows.Forms.NumericUpDown();
            this.AppearanceProbabilityNumUpD3 = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkBoxBOSSJUMP = new System.Windows.Forms.CheckBox();
            this.chkBoxDouNoTimeToDefer = new System.Windows.Forms.CheckBox();
            this.numUpDnDouNoTimeToDefer = new System.Windows.Forms.NumericUpDown();
            this.DogfishPanel = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.DfSnNumUpD = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.DfNameCmbBox = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.DfNumNumUpD = new System.Windows.Forms.NumericUpDown();
            this.DogfishPanelCloseBtn = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.DfTypeNumUpD = new System.Windows.Forms.NumericUpDown();
            this.DfRoundTypeCmbBox = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.DftoFaceNumUpD = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.Df_XNumUD = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.Df_ZNumUD = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.Df_YNumUD = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.DfVolumeNumUpD = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.DfGradeNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.DfAttackNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.DfDefenseNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.NumUpDownDfEndurance = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.DogfRdButton1 = new System.Windows.Forms.RadioButton();
            this.DogfRdButton2 = new System.Windows.Forms.RadioButton();
            this.DfAddCmbBox1 = new System.Windows.Forms.ComboBox();
            this.DfAddNumNumUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.DogfRdButton3 = new System.Windows.Forms.RadioButton();
            this.DfAddCmbBox2 = new System.Windows.Forms.ComboBox();
            this.DfAddNumNumUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.RoundRdButton1 = new System.Windows.Forms.RadioButton();
            this.RoundRdButton2 = new System.Windows.Forms.RadioButton();
            this.RoundRdButton3 = new System.Windows.Forms.RadioButton();
            this.label57 = new System.Windows.Forms.Label();
            this.DfPointCmbBox = new System.Windows.Forms.ComboBox();
            this.DogfishListView = new System.Windows.Forms.ListView();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.label58 = new System.Windows.Forms.Label();
            this.BaseRationNumUpD = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.BaseContrLstView1 = new System.Windows.Forms.ListView();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.BaseContrLstView2 = new System.Windows.Forms.ListView();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.RadioBtnNothing = new System.Windows.Forms.RadioButton();
            this.RadioBtnRandomSysRation = new System.Windows.Forms.RadioButton();
            this.RadioBtnConditionsRation = new System.Windows.Forms.RadioButton();
            this.CmbBoxConditionsRation = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.ConditionsRationCmbBoxNumUpD = new System.Windows.Forms.NumericUpDown();
            this.SaveBaseSetButton = new System.Windows.Forms.Button();
            this.LoadBaseSetButton = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.RsrLandmassCmbBox = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.RsrPointCmbBox = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.RsMININumUpD = new System.Windows.Forms.NumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.RsMAXNumUpD = new System.Windows.Forms.NumericUpDown();
            this.ResourcesListView = new System.Windows.Forms.ListView();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.RsrRateLabel = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.MaterialListView1 = new System.Windows.Forms.ListView();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.MtlRateLabel = new System.Windows.Forms.Label();
            this.SaveMaterialBtn = new System.Windows.Forms.Button();
            this.LoadMaterialBtn = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label66 = new System.Windows.Forms.Label();
            this.MaterialNumNumUpD1 = new System.Windows.Forms.NumericUpDown();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.ExpMaterialChooseCmbBox = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.MaterialNumNumUpD2 = new System.Windows.Forms.NumericUpDown();
            this.MaterialListView2 = new System.Windows.Forms.ListView();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.MtlExpRateLabe = new System.Windows.Forms.Label();
            this.chkBoxStartExercise = new System.Windows.Forms.CheckBox();
            this.label70 = new System.Windows.Forms.Label();
            this.cmbBoxHunterNumber = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdBtnArmor1 = new System.Windows.Forms.RadioButton();
            this.rdBtnArmor2 = new System.Windows.Forms.RadioButton();
            this.rdBtnArmor3 = new System.Windows.Forms.RadioButton();
            this.rdBtnArmor4 = new System.Windows.Forms.RadioButton();
            this.rdBtnArmor5 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbBoxFloatBeadInput = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cmbBoxWeaponType = new System.Windows.Forms.ComboBox();
            this.textBoxBead01 = new System.Windows.Forms.TextBox();
            this.textBoxBead02 = new System.Windows.Forms.TextBox();
            this.textBoxBead03 = new System.Windows.Forms.TextBox();
            this.chkBoxWeaponStrength = new System.Windows.Forms.CheckBox();
            this.cmbBoxWeaponName = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdBtnWeaponStrength1 = new System.Windows.Forms.RadioButton();
            this.rdBtnWeaponStrength2 = new System.Windows.Forms.RadioButton();
            this.rdBtnWeaponStrength3 = new System.Windows.Forms.RadioButton();
            this.label72 = new System.Windows.Forms.Label();
            this.cmbBoxBody = new System.Windows.Forms.ComboBox();
            this.numUpDnBodyLV = new System.Windows.Forms.NumericUpDown();
            this.textBoxBead11 = new System.Windows.Forms.TextBox();
            this.textBoxBead12 = new System.Windows.Forms.TextBox();
            this.textBoxBead13 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.cmbBoxArm = new System.Windows.Forms.ComboBox();
            this.numUpDnArmLV = new System.Windows.Forms.NumericUpDown();
            this.textBoxBead21 = new System.Windows.Forms.TextBox();
            this.textBoxBead22 = new System.Windows.Forms.TextBox();
            this.textBoxBead23 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.cmbBoxWaist = new System.Windows.Forms.ComboBox();
            this.numUpDnWaistLV = new System.Windows.Forms.NumericUpDown();
            this.textBoxBead31 = new System.Windows.Forms.TextBox();
            this.textBoxBead32 = new System.Windows.Forms.TextBox();
            this.textBoxBead33 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.cmbBoxLeg = new System.Windows.Forms.ComboBox();
            this.numUpDnLegLV = new System.Windows.Forms.NumericUpDown();
            this.textBoxBead41 = new System.Windows.Forms.TextBox();
            this.textBoxBead42 = new System.Windows.Forms.TextBox();
            this.textBoxBead43 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.cmbBoxHead = new System.Windows.Forms.ComboBox();
            this.numUpDnHeadLV = new System.Windows.Forms.NumericUpDown();
            this.textBoxBead51 = new System.Windows.Forms.TextBox();
            this.textBoxBead52 = new System.Windows.Forms.TextBox();
            this.textBoxBead53 = new System.Windows.Forms.TextBox();
            this.cmbBoxSymbolType = new System.Windows.Forms.ComboBox();
            this.cmbBoxSymbolHole = new System.Windows.Forms.ComboBox();
            this.textBoxBead61 = new System.Windows.Forms.TextBox();
            this.textBoxBead62 = new System.Windows.Forms.TextBox();
            this.textBoxBead63 = new System.Windows.Forms.TextBox();
            this.cmbBoxSymbolList01 = new System.Windows.Forms.ComboBox();
            this.numUpDnSkillPiont01 = new System.Windows.Forms.NumericUpDown();
            this.cmbBoxSymbolList02 = new System.Windows.Forms.ComboBox();
            this.numUpDnSkillPiont02 = new System.Windows.Forms.NumericUpDown();
            this.numUpDnBagSN = new System.Windows.Forms.NumericUpDown();
            this.cmbBoxBagName = new System.Windows.Forms.ComboBox();
            this.numUpDnBagNum = new System.Windows.Forms.NumericUpDown();
            this.listViewBag = new System.Windows.Forms.ListView();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label77 = new System.Windows.Forms.Label();
            this.numUpDnEstimateSS1 = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.numUpDnEstimateSS2 = new System.Windows.Forms.NumericUpDown();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.numUpDnEstimateS1 = new System.Windows.Forms.NumericUpDown();
            this.label81 = new System.Windows.Forms.Label();
            this.numUpDnEstimateS2 = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.numUpDnEstimateA1 = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.numUpDnEstimateA2 = new System.Windows.Forms.NumericUpDown();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.numUpDnEstimatePtS = new System.Windows.Forms.NumericUpDown();
            this.numUpDnEstimatePtA = new System.Windows.Forms.NumericUpDown();
            this.numUpDnEstimatePtB = new System.Windows.Forms.NumericUpDown();
            this.label87 = new System.Windows.Forms.Label();
            this.btnSearchSkill = new System.Windows.Forms.Button();
            this.textBoxSkillList = new System.Windows.Forms.TextBox();
            this.MakeShareTextButton = new System.Windows.Forms.Button();
            this.ShareTextBox = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YukirinPicBox)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.BossTabPage.SuspendLayout();
            this.DogfishTabPage.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SN_NumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemuntNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CatCarNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VicyTermNumUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VicyTermNumUpDown2)).BeginInit();
            this.BossPanel.SuspendLayout();
            this.BossSetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BossSnNumUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossNumNumUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOSSstyleNumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossJumpNumUDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossAttackNumUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossDefenseNumUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossEnduranceNumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossVolumnNumUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossToFaceNumUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossXNumUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossZNumUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossYNumUD)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WarningUnionNumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningRemuntNumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppearanceProbabilityNumUpD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppearanceProbabilityNumUpD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppearanceProbabilityNumUpD3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnDouNoTimeToDefer)).BeginInit();
            this.DogfishPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DfSnNumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfNumNumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfTypeNumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DftoFaceNumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Df_XNumUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Df_ZNumUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Df_YNumUD)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DfVolumeNumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfGradeNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfAttackNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfDefenseNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDownDfEndurance)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DfAddNumNumUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfAddNumNumUpDown2)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseRationNumUpD)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConditionsRationCmbBoxNumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RsMININumUpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RsMAXNumUpD)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialNumNumUpD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialNumNumUpD2)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnBodyLV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnArmLV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnWaistLV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnLegLV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnHeadLV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnSkillPiont01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnSkillPiont02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnBagSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnBagNum)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateSS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateSS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimatePtS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimatePtA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimatePtB)).BeginInit();
            this.SuspendLayout();
            this.孤岛ToolStripMenuItem1.Name = "孤岛ToolStripMenuItem1";
            this.孤岛ToolStripMenuItem1.Text = "孤岛";
            this.孤岛ToolStripMenuItem1.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.砂原ToolStripMenuItem1.Name = "砂原ToolStripMenuItem1";
            this.砂原ToolStripMenuItem1.Text = "砂原";
            this.砂原ToolStripMenuItem1.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.水没林ToolStripMenuItem1.Name = "水没林ToolStripMenuItem1";
            this.水没林ToolStripMenuItem1.Text = "水没林";
            this.水没林ToolStripMenuItem1.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.冻土ToolStripMenuItem1.Name = "冻土ToolStripMenuItem1";
            this.冻土ToolStripMenuItem1.Text = "冻土";
            this.冻土ToolStripMenuItem1.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.火山ToolStripMenuItem1.Name = "火山ToolStripMenuItem1";
            this.火山ToolStripMenuItem1.Text = "火山";
            this.火山ToolStripMenuItem1.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.溪流ToolStripMenuItem1.Name = "溪流ToolStripMenuItem1";
            this.溪流ToolStripMenuItem1.Text = "溪流";
            this.溪流ToolStripMenuItem1.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.溶岩峡谷ToolStripMenuItem.Name = "溶岩峡谷ToolStripMenuItem";
            this.溶岩峡谷ToolStripMenuItem.Text = "溶岩峡谷";
            this.溶岩峡谷ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.斗技场ToolStripMenuItem.Name = "斗技场ToolStripMenuItem";
            this.斗技场ToolStripMenuItem.Text = "斗技场";
            this.斗技场ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.小斗技场ToolStripMenuItem.Name = "小斗技场ToolStripMenuItem";
            this.小斗技场ToolStripMenuItem.Text = "小斗技场";
            this.小斗技场ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.孤岛ToolStripMenuItem2.Name = "孤岛ToolStripMenuItem2";
            this.孤岛ToolStripMenuItem2.Text = "孤岛";
            this.孤岛ToolStripMenuItem2.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.砂原ToolStripMenuItem2.Name = "砂原ToolStripMenuItem2";
            this.砂原ToolStripMenuItem2.Text = "砂原";
            this.砂原ToolStripMenuItem2.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.水没林ToolStripMenuItem2.Name = "水没林ToolStripMenuItem2";
            this.水没林ToolStripMenuItem2.Text = "水没林";
            this.水没林ToolStripMenuItem2.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.冻土ToolStripMenuItem2.Name = "冻土ToolStripMenuItem2";
            this.冻土ToolStripMenuItem2.Text = "冻土";
            this.冻土ToolStripMenuItem2.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.火山ToolStripMenuItem2.Name = "火山ToolStripMenuItem2";
            this.火山ToolStripMenuItem2.Text = "火山";
            this.火山ToolStripMenuItem2.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.溪流ToolStripMenuItem2.Name = "溪流ToolStripMenuItem2";
            this.溪流ToolStripMenuItem2.Text = "溪流";
            this.溪流ToolStripMenuItem2.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.神域ToolStripMenuItem.Name = "神域ToolStripMenuItem";
            this.神域ToolStripMenuItem.Text = "神域";
            this.神域ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.极圈ToolStripMenuItem.Name = "极圈ToolStripMenuItem";
            this.极圈ToolStripMenuItem.Text = "极圈";
            this.极圈ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.灵峰ToolStripMenuItem.Name = "灵峰ToolStripMenuItem";
            this.灵峰ToolStripMenuItem.Text = "灵峰";
            this.灵峰ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.下位任务ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.孤岛ToolStripMenuItem1,
            this.砂原ToolStripMenuItem1,
            this.水没林ToolStripMenuItem1,
            this.冻土ToolStripMenuItem1,
            this.火山ToolStripMenuItem1,
            this.溪流ToolStripMenuItem1,
            this.溶岩峡谷ToolStripMenuItem,
            this.斗技场ToolStripMenuItem,
            this.小斗技场ToolStripMenuItem});
            this.下位任务ToolStripMenuItem.Name = "下位任务ToolStripMenuItem";
            this.下位任务ToolStripMenuItem.Text = "下位任务";
            this.上位任务ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.孤岛ToolStripMenuItem2,
            this.砂原ToolStripMenuItem2,
            this.水没林ToolStripMenuItem2,
            this.冻土ToolStripMenuItem2,
            this.火山ToolStripMenuItem2,
            this.溪流ToolStripMenuItem2,
            this.神域ToolStripMenuItem,
            this.极圈ToolStripMenuItem,
            this.灵峰ToolStripMenuItem});
            this.上位任务ToolStripMenuItem.Name = "上位任务ToolStripMenuItem";
            this.上位任务ToolStripMenuItem.Text = "上位任务";
            this.新建ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.下位任务ToolStripMenuItem,
            this.上位任务ToolStripMenuItem});
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            this.新建ToolStripMenuItem.Text = "新建任务(&New)";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Text = "打开任务(&Open)";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Text = "保存任务(&Save)";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            this.另存为ToolStripMenuItem.Name = "另存为ToolStripMenuItem";
            this.另存为ToolStripMenuItem.Text = "另存为…(Save &As)";
            this.另存为ToolStripMenuItem.Click += new System.EventHandler(this.另存为ToolStripMenuItem_Click);
            this.关闭CToolStripMenuItem.Name = "关闭CToolStripMenuItem";
            this.关闭CToolStripMenuItem.Text = "关闭任务(&Close)";
            this.关闭CToolStripMenuItem.Click += new System.EventHandler(this.关闭CToolStripMenuItem_Click);
            this.退出QToolStripMenuItem.Name = "退出QToolStripMenuItem";
            this.退出QToolStripMenuItem.Text = "退出(E&xit)";
            this.退出QToolStripMenuItem.Click += new System.EventHandler(this.退出QToolStripMenuItem_Click);
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建ToolStripMenuItem,
            this.打开ToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.另存为ToolStripMenuItem,
            this.关闭CToolStripMenuItem,
            this.toolStripSeparator1,
            this.退出QToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Text = "文件(&File)";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.简体中文ToolStripMenuItem.Name = "简体中文ToolStripMenuItem";
            this.简体中文ToolStripMenuItem.Text = "简体中文 (·)";
            this.简体中文ToolStripMenuItem.Click += new System.EventHandler(this.简体ToolStripMenuItem_Click);
            this.繁体中文ToolStripMenuItem.Name = "繁体中文ToolStripMenuItem";
            this.繁体中文ToolStripMenuItem.Text = "繁体中文";
            this.繁体中文ToolStripMenuItem.Click += new System.EventHandler(this.繁体ToolStripMenuItem_Click);
            this.日文ToolStripMenuItem.Name = "日文ToolStripMenuItem";
            this.日文ToolStripMenuItem.Text = "日语";
            this.日文ToolStripMenuItem.Click += new System.EventHandler(this.日文ToolStripMenuItem_Click);
            this.EnglishToolStripMenuItem.Name = "EnglishToolStripMenuItem";
            this.EnglishToolStripMenuItem.Text = "English";
            this.EnglishToolStripMenuItem.Click += new System.EventHandler(this.EnglishToolStripMenuItem_Click);
            this.语言显示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.简体中文ToolStripMenuItem,
            this.繁体中文ToolStripMenuItem,
            this.日文ToolStripMenuItem,
            this.toolStripSeparator2,
            this.EnglishToolStripMenuItem});
            this.语言显示ToolStripMenuItem.Name = "语言显示ToolStripMenuItem";
            this.语言显示ToolStripMenuItem.Text = "语言显示(&L)";
            this.显示地图ToolStripMenuItem.Name = "显示地图ToolStripMenuItem";
            this.显示地图ToolStripMenuItem.Text = "显示地图";
            this.显示地图ToolStripMenuItem.Click += new System.EventHandler(this.显示地图ToolStripMenuItem_Click);
            this.DataBinManagerToolStripMenuItem.Name = "DataBinManagerToolStripMenuItem";
            this.DataBinManagerToolStripMenuItem.Text = "クエスト一覧 / BIN作成";
            this.DataBinManagerToolStripMenuItem.Click += new System.EventHandler(this.DataBinManagerToolStripMenuItem_Click);
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Text = "关于(&About)";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.语言显示ToolStripMenuItem,
            this.显示地图ToolStripMenuItem,
            this.DataBinManagerToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(570, 24);
            this.SaveProgressBar.Location = new System.Drawing.Point(6, 512);
            this.SaveProgressBar.Name = "SaveProgressBar";
            this.SaveProgressBar.Size = new System.Drawing.Size(546, 14);
            this.SaveProgressBar.Visible = false;
            this.YukirinPicBox.BackColor = System.Drawing.Color.Lavender;
            this.YukirinPicBox.Location = new System.Drawing.Point(560, 52);
            this.YukirinPicBox.Name = "YukirinPicBox";
            this.YukirinPicBox.Size = new System.Drawing.Size(384, 477);
            this.YukirinPicBox.DoubleClick += new System.EventHandler(this.YukirinPicBox_DoubleClick);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.BossTabPage);
            this.tabControl1.Controls.Add(this.DogfishTabPage);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Location = new System.Drawing.Point(0, 52);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(3, 3);
            this.tabControl1.Size = new System.Drawing.Size(558, 477);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.TaskTypeCmbBox);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.StarGradeCmbBox);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.OpenLimitCmbBox1);
            this.tabPage1.Controls.Add(this.OpenLimitCmbBox2);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.LandingCmbBox);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.EnvironmentCmbBox1);
            this.tabPage1.Controls.Add(this.EnvironmentCmbBox2);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.TimeNumUpDown);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.ContractNumUpDown);
            this.tabPage1.Controls.Add(this.chkBoxBGM);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.RemuntNumUpDown);
            this.tabPage1.Controls.Add(this.CatChkBox);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.UnionNumUpDown);
            this.tabPage1.Controls.Add(this.CaiYeChkBox);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.CatCarNumUpDown);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.VicyTermCmbBox1);
            this.tabPage1.Controls.Add(this.VicyTermNumUpDown1);
            this.tabPage1.Controls.Add(this.SndVicyTermCmbBox);
            this.tabPage1.Controls.Add(this.VicyTermCmbBox2);
            this.tabPage1.Controls.Add(this.VicyTermNumUpDown2);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.cmBoxStopTime);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(550, 451);
            this.tabPage1.Text = "基本设置";
            this.BossTabPage.Controls.Add(this.BossPanel);
            this.BossTabPage.Controls.Add(this.label39);
            this.BossTabPage.Controls.Add(this.BossListView);
            this.BossTabPage.Controls.Add(this.groupBox2);
            this.BossTabPage.Controls.Add(this.groupBox3);
            this.BossTabPage.Location = new System.Drawing.Point(4, 22);
            this.BossTabPage.Name = "BossTabPage";
            this.BossTabPage.Size = new System.Drawing.Size(550, 451);
            this.BossTabPage.Text = "大型怪物";
            this.BossTabPage.Click += new System.EventHandler(this.BossTabPage_Click);
            this.DogfishTabPage.Controls.Add(this.DogfishPanel);
            this.DogfishTabPage.Controls.Add(this.groupBox4);
            this.DogfishTabPage.Controls.Add(this.groupBox5);
            this.DogfishTabPage.Controls.Add(this.groupBox6);
            this.DogfishTabPage.Controls.Add(this.DogfishListView);
            this.DogfishTabPage.Location = new System.Drawing.Point(4, 22);
            this.DogfishTabPage.Name = "DogfishTabPage";
            this.DogfishTabPage.Size = new System.Drawing.Size(550, 451);
            this.DogfishTabPage.Text = "小型怪物";
            this.DogfishTabPage.Click += new System.EventHandler(this.DogfishTabPage_Click);
            this.tabPage4.Controls.Add(this.label58);
            this.tabPage4.Controls.Add(this.BaseRationNumUpD);
            this.tabPage4.Controls.Add(this.label59);
            this.tabPage4.Controls.Add(this.BaseContrLstView1);
            this.tabPage4.Controls.Add(this.BaseContrLstView2);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.SaveBaseSetButton);
            this.tabPage4.Controls.Add(this.LoadBaseSetButton);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(550, 451);
            this.tabPage4.Text = "支援道具";
            this.tabPage5.Controls.Add(this.label61);
            this.tabPage5.Controls.Add(this.RsrLandmassCmbBox);
            this.tabPage5.Controls.Add(this.label62);
            this.tabPage5.Controls.Add(this.RsrPointCmbBox);
            this.tabPage5.Controls.Add(this.label63);
            this.tabPage5.Controls.Add(this.RsMININumUpD);
            this.tabPage5.Controls.Add(this.label64);
            this.tabPage5.Controls.Add(this.RsMAXNumUpD);
            this.tabPage5.Controls.Add(this.ResourcesListView);
            this.tabPage5.Controls.Add(this.RsrRateLabel);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(550, 451);
            this.tabPage5.Text = "采集资源";
            this.tabPage6.Controls.Add(this.label65);
            this.tabPage6.Controls.Add(this.MaterialListView1);
            this.tabPage6.Controls.Add(this.MtlRateLabel);
            this.tabPage6.Controls.Add(this.SaveMaterialBtn);
            this.tabPage6.Controls.Add(this.LoadMaterialBtn);
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Controls.Add(this.label67);
            this.tabPage6.Controls.Add(this.label68);
            this.tabPage6.Controls.Add(this.ExpMaterialChooseCmbBox);
            this.tabPage6.Controls.Add(this.label69);
            this.tabPage6.Controls.Add(this.MaterialNumNumUpD2);
            this.tabPage6.Controls.Add(this.MaterialListView2);
            this.tabPage6.Controls.Add(this.MtlExpRateLabe);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(550, 451);
            this.tabPage6.Text = "素材奖励";
            this.tabPage7.Controls.Add(this.chkBoxStartExercise);
            this.tabPage7.Controls.Add(this.label70);
            this.tabPage7.Controls.Add(this.cmbBoxHunterNumber);
            this.tabPage7.Controls.Add(this.panel1);
            this.tabPage7.Controls.Add(this.panel2);
            this.tabPage7.Controls.Add(this.numUpDnBagSN);
            this.tabPage7.Controls.Add(this.cmbBoxBagName);
            this.tabPage7.Controls.Add(this.numUpDnBagNum);
            this.tabPage7.Controls.Add(this.listViewBag);
            this.tabPage7.Controls.Add(this.groupBox9);
            this.tabPage7.Controls.Add(this.label87);
            this.tabPage7.Controls.Add(this.btnSearchSkill);
            this.tabPage7.Controls.Add(this.textBoxSkillList);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(550, 451);
            this.tabPage7.Text = "训练所设置";
            this.tabPage8.Controls.Add(this.MakeShareTextButton);
            this.tabPage8.Controls.Add(this.ShareTextBox);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(550, 451);
            this.tabPage8.Text = "分享介绍";
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.SN_NumUpDown);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.task名称Text);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.task委托人Text);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.task内容Text);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.task怪物Text);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.task成功Text);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.task失败Text);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.MonsterIconCmbBox1);
            this.groupBox1.Controls.Add(this.MonsterIconCmbBox2);
            this.groupBox1.Controls.Add(this.MonsterIconCmbBox3);
            this.groupBox1.Controls.Add(this.MonsterIconCmbBox4);
            this.groupBox1.Controls.Add(this.MonsterIconCmbBox5);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(262, 426);
            this.groupBox1.Text = "任务介绍";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Text = "任务编号";
            this.SN_NumUpDown.Location = new System.Drawing.Point(112, 20);
            this.SN_NumUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.SN_NumUpDown.Name = "SN_NumUpDown";
            this.SN_NumUpDown.Size = new System.Drawing.Size(70, 23);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 52);
            this.label2.Name = "label2";
            this.label2.Text = "任务名称";
            this.task名称Text.Location = new System.Drawing.Point(112, 48);
            this.task名称Text.Name = "task名称Text";
            this.task名称Text.Size = new System.Drawing.Size(142, 23);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 80);
            this.label3.Name = "label3";
            this.label3.Text = "委托人";
            this.task委托人Text.Location = new System.Drawing.Point(112, 76);
            this.task委托人Text.Name = "task委托人Text";
            this.task委托人Text.Size = new System.Drawing.Size(142, 23);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 106);
            this.label4.Name = "label4";
            this.label4.Text = "委托内容";
            this.task内容Text.Location = new System.Drawing.Point(8, 124);
            this.task内容Text.Multiline = true;
            this.task内容Text.Name = "task内容Text";
            this.task内容Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.task内容Text.Size = new System.Drawing.Size(246, 72);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 206);
            this.label5.Name = "label5";
            this.label5.Text = "主要怪物";
            this.task怪物Text.Location = new System.Drawing.Point(112, 202);
            this.task怪物Text.Multiline = true;
            this.task怪物Text.Name = "task怪物Text";
            this.task怪物Text.Size = new System.Drawing.Size(142, 40);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 252);
            this.label6.Name = "label6";
            this.label6.Text = "成功条件";
            this.task成功Text.Location = new System.Drawing.Point(112, 248);
            this.task成功Text.Multiline = true;
            this.task成功Text.Name = "task成功Text";
            this.task成功Text.Size = new System.Drawing.Size(142, 40);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 298);
            this.label7.Name = "label7";
            this.label7.Text = "失败条件";
            this.task失败Text.Location = new System.Drawing.Point(112, 294);
            this.task失败Text.Multiline = true;
            this.task失败Text.Name = "task失败Text";
            this.task失败Text.Size = new System.Drawing.Size(142, 40);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 342);
            this.label8.Name = "label8";
            this.label8.Text = "图标识别";
            this.MonsterIconCmbBox1.Location = new System.Drawing.Point(8, 360);
            this.MonsterIconCmbBox1.Name = "MonsterIconCmbBox1";
            this.MonsterIconCmbBox1.Size = new System.Drawing.Size(80, 23);
            this.MonsterIconCmbBox1.Leave += new System.EventHandler(this.MonsterIconCmbBox_Leave);
            this.MonsterIconCmbBox2.Location = new System.Drawing.Point(90, 360);
            this.MonsterIconCmbBox2.Name = "MonsterIconCmbBox2";
            this.MonsterIconCmbBox2.Size = new System.Drawing.Size(80, 23);
            this.MonsterIconCmbBox2.Leave += new System.EventHandler(this.MonsterIconCmbBox_Leave);
            this.MonsterIconCmbBox3.Location = new System.Drawing.Point(172, 360);
            this.MonsterIconCmbBox3.Name = "MonsterIconCmbBox3";
            this.MonsterIconCmbBox3.Size = new System.Drawing.Size(82, 23);
            this.MonsterIconCmbBox3.Leave += new System.EventHandler(this.MonsterIconCmbBox_Leave);
            this.MonsterIconCmbBox4.Location = new System.Drawing.Point(8, 387);
            this.MonsterIconCmbBox4.Name = "MonsterIconCmbBox4";
            this.MonsterIconCmbBox4.Size = new System.Drawing.Size(80, 23);
            this.MonsterIconCmbBox4.Leave += new System.EventHandler(this.MonsterIconCmbBox_Leave);
            this.MonsterIconCmbBox5.Location = new System.Drawing.Point(90, 387);
            this.MonsterIconCmbBox5.Name = "MonsterIconCmbBox5";
            this.MonsterIconCmbBox5.Size = new System.Drawing.Size(80, 23);
            this.MonsterIconCmbBox5.Leave += new System.EventHandler(this.MonsterIconCmbBox_Leave);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 30);
            this.label9.Name = "label9";
            this.label9.Text = "场景：";
            this.MapLabel.AutoSize = true;
            this.MapLabel.Location = new System.Drawing.Point(92, 30);
            this.MapLabel.Name = "MapLabel";
            this.MapLabel.Text = "场景名称";
            this.MapTimeCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MapTimeCmbBox.Items.AddRange(new object[] {
            "昼",
            "夜"});
            this.MapTimeCmbBox.Location = new System.Drawing.Point(194, 26);
            this.MapTimeCmbBox.Name = "MapTimeCmbBox";
            this.MapTimeCmbBox.Size = new System.Drawing.Size(80, 23);
            this.MapTimeCmbBox.Visible = false;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(274, 38);
            this.label10.Name = "label10";
            this.label10.Text = "任务类型：";
            this.TaskTypeCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaskTypeCmbBox.Items.AddRange(new object[] {
            "小型狩猎任务",
            "交纳定品任务",
            "狩猎怪物任务",
            "大连续狩猎任务",
            "讨伐怪物任务",
            "连续狩猎任务",
            "(未知任务)"});
            this.TaskTypeCmbBox.Location = new System.Drawing.Point(360, 34);
            this.TaskTypeCmbBox.Name = "TaskTypeCmbBox";
            this.TaskTypeCmbBox.Size = new System.Drawing.Size(182, 23);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(274, 64);
            this.label11.Name = "label11";
            this.label11.Text = "星级难度：";
            this.StarGradeCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StarGradeCmbBox.Items.AddRange(new object[] {
            "集会下位１☆",
            "集会下位２☆",
            "集会下位３☆",
            "集会下位４☆",
            "集会下位５☆",
            "集会上位６★",
            "集会上位７★",
            "集会上位８★"});
            this.StarGradeCmbBox.Location = new System.Drawing.Point(360, 60);
            this.StarGradeCmbBox.Name = "StarGradeCmbBox";
            this.StarGradeCmbBox.Size = new System.Drawing.Size(182, 23);
            this.StarGradeCmbBox.SelectedIndexChanged += new System.EventHandler(this.StarGradeCmbBox_SelectedIndexChanged);
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(274, 90);
            this.label12.Name = "label12";
            this.label12.Text = "参加限制：";
            this.OpenLimitCmbBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OpenLimitCmbBox1.Items.AddRange(new object[] {
            "无",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "一人",
            "二人以内",
            "三人以内"});
            this.OpenLimitCmbBox1.Location = new System.Drawing.Point(360, 86);
            this.OpenLimitCmbBox1.Name = "OpenLimitCmbBox1";
            this.OpenLimitCmbBox1.Size = new System.Drawing.Size(89, 23);
            this.OpenLimitCmbBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OpenLimitCmbBox2.Items.AddRange(new object[] {
            "无",
            "6",
            "一人",
            "二人以内",
            "三人以内"});
            this.OpenLimitCmbBox2.Location = new System.Drawing.Point(453, 86);
            this.OpenLimitCmbBox2.Name = "OpenLimitCmbBox2";
            this.OpenLimitCmbBox2.Size = new System.Drawing.Size(89, 23);
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(274, 116);
            this.label13.Name = "label13";
            this.label13.Text = "到达位置：";
            this.LandingCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LandingCmbBox.Items.AddRange(new object[] {
            "营地",
            "随机",
            "其他"});
            this.LandingCmbBox.Location = new System.Drawing.Point(360, 112);
            this.LandingCmbBox.Name = "LandingCmbBox";
            this.LandingCmbBox.Size = new System.Drawing.Size(89, 23);
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(274, 142);
            this.label14.Name = "label14";
            this.label14.Text = "任务系数：";
            this.EnvironmentCmbBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnvironmentCmbBox1.Items.AddRange(new object[] {
            "通常",
            "训练所任务",
            "0x20",
            "0x40",
            "0x80",
            "其他"});
            this.EnvironmentCmbBox1.Location = new System.Drawing.Point(360, 138);
            this.EnvironmentCmbBox1.Name = "EnvironmentCmbBox1";
            this.EnvironmentCmbBox1.Size = new System.Drawing.Size(89, 23);
            this.EnvironmentCmbBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnvironmentCmbBox2.Items.AddRange(new object[] {
            "通常",
            "召唤",
            "乱入",
            "0x04",
            "0x08",
            "其他"});
            this.EnvironmentCmbBox2.Location = new System.Drawing.Point(453, 138);
            this.EnvironmentCmbBox2.Name = "EnvironmentCmbBox2";
            this.EnvironmentCmbBox2.Size = new System.Drawing.Size(89, 23);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(274, 168);
            this.label15.Name = "label15";
            this.label15.Text = "时间限制：";
            this.TimeNumUpDown.Location = new System.Drawing.Point(360, 164);
            this.TimeNumUpDown.Maximum = new decimal(new int[] { 9320, 0, 0, 0 });
            this.TimeNumUpDown.Name = "TimeNumUpDown";
            this.TimeNumUpDown.Size = new System.Drawing.Size(60, 23);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(424, 168);
            this.label16.Name = "label16";
            this.label16.Text = "分";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(274, 194);
            this.label17.Name = "label17";
            this.label17.Text = "契约金：";
            this.ContractNumUpDown.Location = new System.Drawing.Point(360, 190);
            this.ContractNumUpDown.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.ContractNumUpDown.Name = "ContractNumUpDown";
            this.ContractNumUpDown.Size = new System.Drawing.Size(70, 23);
            this.chkBoxBGM.AutoSize = true;
            this.chkBoxBGM.Location = new System.Drawing.Point(444, 191);
            this.chkBoxBGM.Name = "chkBoxBGM";
            this.chkBoxBGM.Text = "特殊BGM";
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(274, 220);
            this.label18.Name = "label18";
            this.label18.Text = "报酬金：";
            this.RemuntNumUpDown.Location = new System.Drawing.Point(360, 216);
            this.RemuntNumUpDown.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.RemuntNumUpDown.Name = "RemuntNumUpDown";
            this.RemuntNumUpDown.Size = new System.Drawing.Size(70, 23);
            this.CatChkBox.AutoSize = true;
            this.CatChkBox.Location = new System.Drawing.Point(444, 217);
            this.CatChkBox.Name = "CatChkBox";
            this.CatChkBox.Text = "猫次郎";
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(274, 246);
            this.label19.Name = "label19";
            this.label19.Text = "工会点：";
            this.UnionNumUpDown.Location = new System.Drawing.Point(360, 242);
            this.UnionNumUpDown.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.UnionNumUpDown.Name = "UnionNumUpDown";
            this.UnionNumUpDown.Size = new System.Drawing.Size(70, 23);
            this.CaiYeChkBox.AutoSize = true;
            this.CaiYeChkBox.Location = new System.Drawing.Point(444, 243);
            this.CaiYeChkBox.Name = "CaiYeChkBox";
            this.CaiYeChkBox.Text = "山菜爷";
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(274, 272);
            this.label20.Name = "label20";
            this.label20.Text = "不屈：";
            this.CatCarNumUpDown.Location = new System.Drawing.Point(360, 268);
            this.CatCarNumUpDown.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.CatCarNumUpDown.Name = "CatCarNumUpDown";
            this.CatCarNumUpDown.Size = new System.Drawing.Size(50, 23);
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(414, 272);
            this.label21.Name = "label21";
            this.label21.Text = "次";
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(274, 298);
            this.label22.Name = "label22";
            this.label22.Text = "胜利条件：";
            this.VicyTermCmbBox1.Location = new System.Drawing.Point(360, 294);
            this.VicyTermCmbBox1.Name = "VicyTermCmbBox1";
            this.VicyTermCmbBox1.Size = new System.Drawing.Size(130, 23);
            this.VicyTermCmbBox1.Leave += new System.EventHandler(this.VicyTermCmbBox1_Leave);
            this.VicyTermNumUpDown1.Location = new System.Drawing.Point(494, 294);
            this.VicyTermNumUpDown1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.VicyTermNumUpDown1.Name = "VicyTermNumUpDown1";
            this.VicyTermNumUpDown1.Size = new System.Drawing.Size(48, 23);
            this.SndVicyTermCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SndVicyTermCmbBox.Items.AddRange(new object[] {
            "无第2条件：",
            "与第2条件：",
            "或第2条件："});
            this.SndVicyTermCmbBox.Location = new System.Drawing.Point(274, 320);
            this.SndVicyTermCmbBox.Name = "SndVicyTermCmbBox";
            this.SndVicyTermCmbBox.Size = new System.Drawing.Size(170, 23);
            this.VicyTermCmbBox2.Location = new System.Drawing.Point(360, 346);
            this.VicyTermCmbBox2.Name = "VicyTermCmbBox2";
            this.VicyTermCmbBox2.Size = new System.Drawing.Size(130, 23);
            this.VicyTermCmbBox2.Leave += new System.EventHandler(this.VicyTermCmbBox2_Leave);
            this.VicyTermNumUpDown2.Location = new System.Drawing.Point(494, 346);
            this.VicyTermNumUpDown2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.VicyTermNumUpDown2.Name = "VicyTermNumUpDown2";
            this.VicyTermNumUpDown2.Size = new System.Drawing.Size(48, 23);
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(274, 376);
            this.label23.Name = "label23";
            this.label23.Text = "结束停留：";
            this.cmBoxStopTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBoxStopTime.Items.AddRange(new object[] {
            "1分钟（通常）",
            "1分钟（据守）",
            "20秒（交纳）"});
            this.cmBoxStopTime.Location = new System.Drawing.Point(360, 372);
            this.cmBoxStopTime.Name = "cmBoxStopTime";
            this.cmBoxStopTime.Size = new System.Drawing.Size(130, 23);
            this.BossPanel.Controls.Add(this.BossSetGroupBox);
            this.BossPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BossPanel.Location = new System.Drawing.Point(94, 65);
            this.BossPanel.Name = "BossPanel";
            this.BossPanel.Size = new System.Drawing.Size(440, 166);
            this.BossPanel.Visible = false;
            this.BossPanel.Leave += new System.EventHandler(this.BossPanel_Leave);
            this.BossSetGroupBox.Controls.Add(this.label24);
            this.BossSetGroupBox.Controls.Add(this.BossSnNumUD);
            this.BossSetGroupBox.Controls.Add(this.label25);
            this.BossSetGroupBox.Controls.Add(this.BossNameCmbBox);
            this.BossSetGroupBox.Controls.Add(this.label26);
            this.BossSetGroupBox.Controls.Add(this.BossNumNumUD);
            this.BossSetGroupBox.Controls.Add(this.label27);
            this.BossSetGroupBox.Controls.Add(this.BossHPCmBox);
            this.BossSetGroupBox.Controls.Add(this.label28);
            this.BossSetGroupBox.Controls.Add(this.BOSSstyleNumUpD);
            this.BossSetGroupBox.Controls.Add(this.label29);
            this.BossSetGroupBox.Controls.Add(this.BossJumpNumUDn);
            this.BossSetGroupBox.Controls.Add(this.label30);
            this.BossSetGroupBox.Controls.Add(this.BossAttackNumUD);
            this.BossSetGroupBox.Controls.Add(this.label31);
            this.BossSetGroupBox.Controls.Add(this.BossDefenseNumUD);
            this.BossSetGroupBox.Controls.Add(this.label32);
            this.BossSetGroupBox.Controls.Add(this.BossEnduranceNumUpD);
            this.BossSetGroupBox.Controls.Add(this.label33);
            this.BossSetGroupBox.Controls.Add(this.BossVolumnNumUD);
            this.BossSetGroupBox.Controls.Add(this.label34);
            this.BossSetGroupBox.Controls.Add(this.BPointCmbBox);
            this.BossSetGroupBox.Controls.Add(this.label35);
            this.BossSetGroupBox.Controls.Add(this.BossToFaceNumUD);
            this.BossSetGroupBox.Controls.Add(this.BossPanelCloseBtn);
            this.BossSetGroupBox.Controls.Add(this.label36);
            this.BossSetGroupBox.Controls.Add(this.BossXNumUD);
            this.BossSetGroupBox.Controls.Add(this.label37);
            this.BossSetGroupBox.Controls.Add(this.BossZNumUD);
            this.BossSetGroupBox.Controls.Add(this.label38);
            this.BossSetGroupBox.Controls.Add(this.BossYNumUD);
            this.BossSetGroupBox.Location = new System.Drawing.Point(3, 0);
            this.BossSetGroupBox.Name = "BossSetGroupBox";
            this.BossSetGroupBox.Size = new System.Drawing.Size(432, 162);
            this.BossSetGroupBox.Text = "大型怪物 分布";
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 22);
            this.label24.Name = "label24";
            this.label24.Text = "序号";
            this.BossSnNumUD.Location = new System.Drawing.Point(70, 18);
            this.BossSnNumUD.Maximum = new decimal(new int[] { 13, 0, 0, 0 });
            this.BossSnNumUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.BossSnNumUD.Name = "BossSnNumUD";
            this.BossSnNumUD.Size = new System.Drawing.Size(40, 23);
            this.BossSnNumUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.BossSnNumUD.ValueChanged += new System.EventHandler(this.BossSnNumUD_ValueChanged);
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(112, 22);
            this.label25.Name = "label25";
            this.label25.Text = "名称：";
            this.BossNameCmbBox.Location = new System.Drawing.Point(176, 18);
            this.BossNameCmbBox.Name = "BossNameCmbBox";
            this.BossNameCmbBox.Size = new System.Drawing.Size(142, 23);
            this.BossNameCmbBox.SelectedIndexChanged += new System.EventHandler(this.BossNameCmbBox_SelectedIndexChanged);
            this.BossNameCmbBox.Leave += new System.EventHandler(this.BossNameCmbBox_Leave);
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(324, 22);
            this.label26.Name = "label26";
            this.label26.Text = "数量";
            this.BossNumNumUD.Location = new System.Drawing.Point(388, 18);
            this.BossNumNumUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.BossNumNumUD.Name = "BossNumNumUD";
            this.BossNumNumUD.Size = new System.Drawing.Size(40, 23);
            this.BossNumNumUD.ValueChanged += new System.EventHandler(this.BossNumNumUD_ValueChanged);
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 50);
            this.label27.Name = "label27";
            this.label27.Text = "HP级";
            this.BossHPCmBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BossHPCmBox.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15",
            "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31",
            "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47",
            "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59", "60", "61", "62", "63",
            "64", "65", "66", "67", "68", "69", "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80", "81", "82", "83", "84", "85", "86", "87", "88", "89", "90", "91", "92", "93", "94", "95",
            "96", "97", "98", "99", "100", "101", "102", "103", "104", "105", "106", "107", "108", "109", "110", "111",
            "112", "113", "114", "115", "116", "117", "118", "119", "120", "121", "122", "123", "124", "125", "126", "127",
            "128", "129", "130", "131", "132", "133", "134", "135", "136", "137", "138", "139", "140", "141", "142", "143",
            "144", "145", "146", "147", "148", "149", "150", "151", "152", "153", "154", "155", "156", "157", "158", "159",
            "160", "161", "162", "163", "164", "165", "166", "167", "168", "169", "170", "171", "172", "173", "174", "175",
            "176", "177", "178", "179", "180", "181", "182", "183", "184", "185", "186", "187", "188", "189", "190", "191",
            "192", "193", "194", "195", "196", "197", "198", "199", "200", "201", "202", "203", "204", "205", "206", "207",
            "208", "209", "210", "211", "212", "213", "214", "215", "216", "217", "218", "219", "220", "221", "222", "223",
            "224", "225", "226", "227", "228", "229", "230", "231", "232", "233", "234", "235", "236", "237", "238", "239",
            "240", "241", "242", "243", "244", "245", "246", "247", "248", "249", "250", "251", "252", "253", "254", "255"});
            this.BossHPCmBox.Location = new System.Drawing.Point(70, 46);
            this.BossHPCmBox.Name = "BossHPCmBox";
            this.BossHPCmBox.Size = new System.Drawing.Size(142, 23);
            this.BossHPCmBox.SelectedIndexChanged += new System.EventHandler(this.BossHPCmBox_SelectedIndexChanged);
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(218, 50);
            this.label28.Name = "label28";
            this.label28.Text = "状态";
            this.BOSSstyleNumUpD.Location = new System.Drawing.Point(282, 46);
            this.BOSSstyleNumUpD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.BOSSstyleNumUpD.Name = "BOSSstyleNumUpD";
            this.BOSSstyleNumUpD.Size = new System.Drawing.Size(40, 23);
            this.BOSSstyleNumUpD.ValueChanged += new System.EventHandler(this.BOSSstyleNumUpD_ValueChanged);
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(324, 50);
            this.label29.Name = "label29";
            this.label29.Text = "变化";
            this.BossJumpNumUDn.Location = new System.Drawing.Point(388, 46);
            this.BossJumpNumUDn.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.BossJumpNumUDn.Name = "BossJumpNumUDn";
            this.BossJumpNumUDn.Size = new System.Drawing.Size(40, 23);
            this.BossJumpNumUDn.ValueChanged += new System.EventHandler(this.BossJumpNumUDn_ValueChanged);
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 78);
            this.label30.Name = "label30";
            this.label30.Text = "攻击力：";
            this.BossAttackNumUD.Location = new System.Drawing.Point(70, 74);
            this.BossAttackNumUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.BossAttackNumUD.Name = "BossAttackNumUD";
            this.BossAttackNumUD.Size = new System.Drawing.Size(40, 23);
            this.BossAttackNumUD.ValueChanged += new System.EventHandler(this.BossAttackNumUD_ValueChanged);
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(112, 78);
            this.label31.Name = "label31";
            this.label31.Text = "防御力：";
            this.BossDefenseNumUD.Location = new System.Drawing.Point(176, 74);
            this.BossDefenseNumUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.BossDefenseNumUD.Name = "BossDefenseNumUD";
            this.BossDefenseNumUD.Size = new System.Drawing.Size(40, 23);
            this.BossDefenseNumUD.ValueChanged += new System.EventHandler(this.BossDefenseNumUD_ValueChanged);
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(218, 78);
            this.label32.Name = "label32";
            this.label32.Text = "耐力：";
            this.BossEnduranceNumUpD.Location = new System.Drawing.Point(282, 74);
            this.BossEnduranceNumUpD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.BossEnduranceNumUpD.Name = "BossEnduranceNumUpD";
            this.BossEnduranceNumUpD.Size = new System.Drawing.Size(40, 23);
            this.BossEnduranceNumUpD.ValueChanged += new System.EventHandler(this.BossEnduranceNumUpD_ValueChanged);
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(324, 78);
            this.label33.Name = "label33";
            this.label33.Text = "体积：";
            this.BossVolumnNumUD.Location = new System.Drawing.Point(388, 74);
            this.BossVolumnNumUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.BossVolumnNumUD.Name = "BossVolumnNumUD";
            this.BossVolumnNumUD.Size = new System.Drawing.Size(40, 23);
            this.BossVolumnNumUD.ValueChanged += new System.EventHandler(this.BossVolumnNumUD_ValueChanged);
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 106);
            this.label34.Name = "label34";
            this.label34.Text = "区域：";
            this.BPointCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BPointCmbBox.Location = new System.Drawing.Point(70, 102);
            this.BPointCmbBox.Name = "BPointCmbBox";
            this.BPointCmbBox.Size = new System.Drawing.Size(142, 23);
            this.BPointCmbBox.SelectedIndexChanged += new System.EventHandler(this.BPointCmbBox_SelectedIndexChanged);
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(218, 106);
            this.label35.Name = "label35";
            this.label35.Text = "面向";
            this.BossToFaceNumUD.Location = new System.Drawing.Point(282, 102);
            this.BossToFaceNumUD.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.BossToFaceNumUD.Name = "BossToFaceNumUD";
            this.BossToFaceNumUD.Size = new System.Drawing.Size(56, 23);
            this.BossToFaceNumUD.ValueChanged += new System.EventHandler(this.BossToFaceNumUD_ValueChanged);
            this.BossPanelCloseBtn.Location = new System.Drawing.Point(388, 100);
            this.BossPanelCloseBtn.Name = "BossPanelCloseBtn";
            this.BossPanelCloseBtn.Size = new System.Drawing.Size(40, 26);
            this.BossPanelCloseBtn.Text = "×";
            this.BossPanelCloseBtn.Click += new System.EventHandler(this.BossPanelCloseBtn_Click);
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 134);
            this.label36.Name = "label36";
            this.label36.Text = "X坐标";
            this.BossXNumUD.Location = new System.Drawing.Point(50, 130);
            this.BossXNumUD.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.BossXNumUD.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.BossXNumUD.Name = "BossXNumUD";
            this.BossXNumUD.Size = new System.Drawing.Size(90, 23);
            this.BossXNumUD.ValueChanged += new System.EventHandler(this.BossXNumUD_ValueChanged);
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(146, 134);
            this.label37.Name = "label37";
            this.label37.Text = "Z坐标";
            this.BossZNumUD.Location = new System.Drawing.Point(190, 130);
            this.BossZNumUD.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.BossZNumUD.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.BossZNumUD.Name = "BossZNumUD";
            this.BossZNumUD.Size = new System.Drawing.Size(90, 23);
            this.BossZNumUD.ValueChanged += new System.EventHandler(this.BossZNumUD_ValueChanged);
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(286, 134);
            this.label38.Name = "label38";
            this.label38.Text = "Y坐标";
            this.BossYNumUD.Location = new System.Drawing.Point(330, 130);
            this.BossYNumUD.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.BossYNumUD.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.BossYNumUD.Name = "BossYNumUD";
            this.BossYNumUD.Size = new System.Drawing.Size(90, 23);
            this.BossYNumUD.ValueChanged += new System.EventHandler(this.BossYNumUD_ValueChanged);
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 8);
            this.label39.Name = "label39";
            this.label39.Text = "〖 大型怪物 分布设置 〗";
            this.BossListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.BossListView.FullRowSelect = true;
            this.BossListView.GridLines = true;
            this.BossListView.HideSelection = false;
            this.BossListView.Location = new System.Drawing.Point(6, 28);
            this.BossListView.MultiSelect = false;
            this.BossListView.Name = "BossListView";
            this.BossListView.Size = new System.Drawing.Size(536, 250);
            this.BossListView.View = System.Windows.Forms.View.Details;
            this.BossListView.Click += new System.EventHandler(this.BossListView_Click);
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 32;
            this.columnHeader2.Text = "名称";
            this.columnHeader2.Width = 76;
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width = 34;
            this.columnHeader4.Text = "HP级";
            this.columnHeader4.Width = 36;
            this.columnHeader5.Text = "攻击";
            this.columnHeader5.Width = 34;
            this.columnHeader6.Text = "防御";
            this.columnHeader6.Width = 34;
            this.columnHeader7.Text = "耐力";
            this.columnHeader7.Width = 34;
            this.columnHeader8.Text = "体积";
            this.columnHeader8.Width = 34;
            this.columnHeader9.Text = "变化";
            this.columnHeader9.Width = 34;
            this.columnHeader10.Text = "地点";
            this.columnHeader10.Width = 40;
            this.columnHeader11.Text = "X坐标";
            this.columnHeader11.Width = 48;
            this.columnHeader12.Text = "Z坐标";
            this.columnHeader12.Width = 48;
            this.columnHeader13.Text = "Y坐标";
            this.columnHeader13.Width = 48;
            this.groupBox2.Controls.Add(this.BossRandomSysRadioBtn1);
            this.groupBox2.Controls.Add(this.BossRandomSysRadioBtn2);
            this.groupBox2.Controls.Add(this.BossRandomSysRadioBtn3);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.WarningUnionNumUpD);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.WarningRemuntNumUpD);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.BossRandomUnknowValueTextBox);
            this.groupBox2.Controls.Add(this.BossRandomButton);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.AppearanceProbabilityNumUpD1);
            this.groupBox2.Controls.Add(this.AppearanceProbabilityNumUpD2);
            this.groupBox2.Controls.Add(this.AppearanceProbabilityNumUpD3);
            this.groupBox2.Location = new System.Drawing.Point(6, 282);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(536, 100);
            this.groupBox2.Text = "随机大型怪物出场设置";
            this.BossRandomSysRadioBtn1.AutoSize = true;
            this.BossRandomSysRadioBtn1.Checked = true;
            this.BossRandomSysRadioBtn1.Location = new System.Drawing.Point(8, 18);
            this.BossRandomSysRadioBtn1.Name = "BossRandomSysRadioBtn1";
            this.BossRandomSysRadioBtn1.Text = "普通任务";
            this.BossRandomSysRadioBtn1.CheckedChanged += new System.EventHandler(this.BossRandomSysRadioBtn_CheckedChanged);
            this.BossRandomSysRadioBtn2.AutoSize = true;
            this.BossRandomSysRadioBtn2.Location = new System.Drawing.Point(8, 42);
            this.BossRandomSysRadioBtn2.Name = "BossRandomSysRadioBtn2";
            this.BossRandomSysRadioBtn2.Text = "彩鸟召唤类";
            this.BossRandomSysRadioBtn2.CheckedChanged += new System.EventHandler(this.BossRandomSysRadioBtn_CheckedChanged);
            this.BossRandomSysRadioBtn3.AutoSize = true;
            this.BossRandomSysRadioBtn3.Location = new System.Drawing.Point(8, 66);
            this.BossRandomSysRadioBtn3.Name = "BossRandomSysRadioBtn3";
            this.BossRandomSysRadioBtn3.Text = "乱入任务类";
            this.BossRandomSysRadioBtn3.CheckedChanged += new System.EventHandler(this.BossRandomSysRadioBtn_CheckedChanged);
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(170, 22);
            this.label40.Name = "label40";
            this.label40.Text = "工会点数：";
            this.WarningUnionNumUpD.Enabled = false;
            this.WarningUnionNumUpD.Location = new System.Drawing.Point(300, 18);
            this.WarningUnionNumUpD.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.WarningUnionNumUpD.Name = "WarningUnionNumUpD";
            this.WarningUnionNumUpD.Size = new System.Drawing.Size(76, 23);
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(170, 48);
            this.label41.Name = "label41";
            this.label41.Text = "乱入酬金：";
            this.WarningRemuntNumUpD.Enabled = false;
            this.WarningRemuntNumUpD.Location = new System.Drawing.Point(300, 44);
            this.WarningRemuntNumUpD.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.WarningRemuntNumUpD.Name = "WarningRemuntNumUpD";
            this.WarningRemuntNumUpD.Size = new System.Drawing.Size(76, 23);
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(170, 74);
            this.label42.Name = "label42";
            this.label42.Text = "乱入值：";
            this.BossRandomUnknowValueTextBox.Enabled = false;
            this.BossRandomUnknowValueTextBox.Location = new System.Drawing.Point(300, 70);
            this.BossRandomUnknowValueTextBox.MaxLength = 8;
            this.BossRandomUnknowValueTextBox.Name = "BossRandomUnknowValueTextBox";
            this.BossRandomUnknowValueTextBox.Size = new System.Drawing.Size(76, 23);
            this.BossRandomUnknowValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BossRandomUnknowValueTextBox_KeyPress);
            this.BossRandomButton.Enabled = false;
            this.BossRandomButton.Location = new System.Drawing.Point(384, 68);
            this.BossRandomButton.Name = "BossRandomButton";
            this.BossRandomButton.Size = new System.Drawing.Size(144, 26);
            this.BossRandomButton.Text = "乱入特殊值>>";
            this.BossRandomButton.Click += new System.EventHandler(this.BossRandomButton_Click);
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(384, 22);
            this.label43.Name = "label43";
            this.label43.Text = "特殊怪物出现几率：";
            this.AppearanceProbabilityNumUpD1.Enabled = false;
            this.AppearanceProbabilityNumUpD1.Location = new System.Drawing.Point(384, 40);
            this.AppearanceProbabilityNumUpD1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.AppearanceProbabilityNumUpD1.Name = "AppearanceProbabilityNumUpD1";
            this.AppearanceProbabilityNumUpD1.Size = new System.Drawing.Size(46, 23);
            this.AppearanceProbabilityNumUpD2.Enabled = false;
            this.AppearanceProbabilityNumUpD2.Location = new System.Drawing.Point(432, 40);
            this.AppearanceProbabilityNumUpD2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.AppearanceProbabilityNumUpD2.Name = "AppearanceProbabilityNumUpD2";
            this.AppearanceProbabilityNumUpD2.Size = new System.Drawing.Size(46, 23);
            this.AppearanceProbabilityNumUpD3.Enabled = false;
            this.AppearanceProbabilityNumUpD3.Location = new System.Drawing.Point(480, 40);
            this.AppearanceProbabilityNumUpD3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.AppearanceProbabilityNumUpD3.Name = "AppearanceProbabilityNumUpD3";
            this.AppearanceProbabilityNumUpD3.Size = new System.Drawing.Size(46, 23);
            this.groupBox3.Controls.Add(this.chkBoxBOSSJUMP);
            this.groupBox3.Controls.Add(this.chkBoxDouNoTimeToDefer);
            this.groupBox3.Controls.Add(this.numUpDnDouNoTimeToDefer);
            this.groupBox3.Location = new System.Drawing.Point(6, 386);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(536, 52);
            this.groupBox3.Text = "特殊设置";
            this.chkBoxBOSSJUMP.AutoSize = true;
            this.chkBoxBOSSJUMP.Location = new System.Drawing.Point(8, 22);
            this.chkBoxBOSSJUMP.Name = "chkBoxBOSSJUMP";
            this.chkBoxBOSSJUMP.Text = "强化攻击动作";
            this.chkBoxDouNoTimeToDefer.AutoSize = true;
            this.chkBoxDouNoTimeToDefer.Location = new System.Drawing.Point(200, 22);
            this.chkBoxDouNoTimeToDefer.Name = "chkBoxDouNoTimeToDefer";
            this.chkBoxDouNoTimeToDefer.Text = "偶序延迟出场";
            this.numUpDnDouNoTimeToDefer.Location = new System.Drawing.Point(384, 20);
            this.numUpDnDouNoTimeToDefer.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numUpDnDouNoTimeToDefer.Name = "numUpDnDouNoTimeToDefer";
            this.numUpDnDouNoTimeToDefer.Size = new System.Drawing.Size(60, 23);
            this.numUpDnDouNoTimeToDefer.ValueChanged += new System.EventHandler(this.numUpDnDouNoTimeToDefer_ValueChanged);
            this.DogfishPanel.Controls.Add(this.label44);
            this.DogfishPanel.Controls.Add(this.DfSnNumUpD);
            this.DogfishPanel.Controls.Add(this.label45);
            this.DogfishPanel.Controls.Add(this.DfNameCmbBox);
            this.DogfishPanel.Controls.Add(this.label46);
            this.DogfishPanel.Controls.Add(this.DfNumNumUpD);
            this.DogfishPanel.Controls.Add(this.DogfishPanelCloseBtn);
            this.DogfishPanel.Controls.Add(this.label47);
            this.DogfishPanel.Controls.Add(this.DfTypeNumUpD);
            this.DogfishPanel.Controls.Add(this.DfRoundTypeCmbBox);
            this.DogfishPanel.Controls.Add(this.label48);
            this.DogfishPanel.Controls.Add(this.DftoFaceNumUpD);
            this.DogfishPanel.Controls.Add(this.label49);
            this.DogfishPanel.Controls.Add(this.Df_XNumUD);
            this.DogfishPanel.Controls.Add(this.label50);
            this.DogfishPanel.Controls.Add(this.Df_ZNumUD);
            this.DogfishPanel.Controls.Add(this.label51);
            this.DogfishPanel.Controls.Add(this.Df_YNumUD);
            this.DogfishPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DogfishPanel.Location = new System.Drawing.Point(134, 223);
            this.DogfishPanel.Name = "DogfishPanel";
            this.DogfishPanel.Size = new System.Drawing.Size(404, 94);
            this.DogfishPanel.Visible = false;
            this.DogfishPanel.Leave += new System.EventHandler(this.DogfishPanel_Leave);
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(4, 10);
            this.label44.Name = "label44";
            this.label44.Text = "序号";
            this.DfSnNumUpD.Location = new System.Drawing.Point(48, 6);
            this.DfSnNumUpD.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.DfSnNumUpD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.DfSnNumUpD.Name = "DfSnNumUpD";
            this.DfSnNumUpD.Size = new System.Drawing.Size(46, 23);
            this.DfSnNumUpD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.DfSnNumUpD.ValueChanged += new System.EventHandler(this.DfSnNumUpD_ValueChanged);
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(100, 10);
            this.label45.Name = "label45";
            this.label45.Text = "名称：";
            this.DfNameCmbBox.Location = new System.Drawing.Point(148, 6);
            this.DfNameCmbBox.Name = "DfNameCmbBox";
            this.DfNameCmbBox.Size = new System.Drawing.Size(120, 23);
            this.DfNameCmbBox.SelectedIndexChanged += new System.EventHandler(this.DfNameCmbBox_SelectedIndexChanged);
            this.DfNameCmbBox.Leave += new System.EventHandler(this.DfNameCmbBox_Leave);
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(274, 10);
            this.label46.Name = "label46";
            this.label46.Text = "数量";
            this.DfNumNumUpD.Location = new System.Drawing.Point(314, 6);
            this.DfNumNumUpD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.DfNumNumUpD.Name = "DfNumNumUpD";
            this.DfNumNumUpD.Size = new System.Drawing.Size(46, 23);
            this.DfNumNumUpD.ValueChanged += new System.EventHandler(this.DfNumNumUpD_ValueChanged);
            this.DogfishPanelCloseBtn.Location = new System.Drawing.Point(366, 4);
            this.DogfishPanelCloseBtn.Name = "DogfishPanelCloseBtn";
            this.DogfishPanelCloseBtn.Size = new System.Drawing.Size(32, 26);
            this.DogfishPanelCloseBtn.Text = "×";
            this.DogfishPanelCloseBtn.Click += new System.EventHandler(this.DogfishPanelCloseBtn_Click);
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(4, 38);
            this.label47.Name = "label47";
            this.label47.Text = "体型变化";
            this.DfTypeNumUpD.Location = new System.Drawing.Point(88, 34);
            this.DfTypeNumUpD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.DfTypeNumUpD.Name = "DfTypeNumUpD";
            this.DfTypeNumUpD.Size = new System.Drawing.Size(44, 23);
            this.DfTypeNumUpD.ValueChanged += new System.EventHandler(this.DfTypeNumUpD_ValueChanged);
            this.DfRoundTypeCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DfRoundTypeCmbBox.Items.AddRange(new object[] {
            "连续出场",
            "换区出场",
            "隐藏不出"});
            this.DfRoundTypeCmbBox.Location = new System.Drawing.Point(138, 34);
            this.DfRoundTypeCmbBox.Name = "DfRoundTypeCmbBox";
            this.DfRoundTypeCmbBox.Size = new System.Drawing.Size(124, 23);
            this.DfRoundTypeCmbBox.SelectedIndexChanged += new System.EventHandler(this.DfRoundTypeCmbBox_SelectedIndexChanged);
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(274, 38);
            this.label48.Name = "label48";
            this.label48.Text = "面向";
            this.DftoFaceNumUpD.Location = new System.Drawing.Point(314, 34);
            this.DftoFaceNumUpD.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.DftoFaceNumUpD.Name = "DftoFaceNumUpD";
            this.DftoFaceNumUpD.Size = new System.Drawing.Size(60, 23);
            this.DftoFaceNumUpD.ValueChanged += new System.EventHandler(this.DftoFaceNumUpD_ValueChanged);
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(4, 66);
            this.label49.Name = "label49";
            this.label49.Text = "X坐标";
            this.Df_XNumUD.Location = new System.Drawing.Point(44, 62);
            this.Df_XNumUD.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.Df_XNumUD.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.Df_XNumUD.Name = "Df_XNumUD";
            this.Df_XNumUD.Size = new System.Drawing.Size(82, 23);
            this.Df_XNumUD.ValueChanged += new System.EventHandler(this.Df_XNumUD_ValueChanged);
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(134, 66);
            this.label50.Name = "label50";
            this.label50.Text = "Z坐标";
            this.Df_ZNumUD.Location = new System.Drawing.Point(174, 62);
            this.Df_ZNumUD.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.Df_ZNumUD.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.Df_ZNumUD.Name = "Df_ZNumUD";
            this.Df_ZNumUD.Size = new System.Drawing.Size(82, 23);
            this.Df_ZNumUD.ValueChanged += new System.EventHandler(this.Df_ZNumUD_ValueChanged);
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(264, 66);
            this.label51.Name = "label51";
            this.label51.Text = "Y坐标";
            this.Df_YNumUD.Location = new System.Drawing.Point(304, 62);
            this.Df_YNumUD.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.Df_YNumUD.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.Df_YNumUD.Name = "Df_YNumUD";
            this.Df_YNumUD.Size = new System.Drawing.Size(82, 23);
            this.Df_YNumUD.ValueChanged += new System.EventHandler(this.Df_YNumUD_ValueChanged);
            this.groupBox4.Controls.Add(this.label52);
            this.groupBox4.Controls.Add(this.DfVolumeNumUpD);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.DfGradeNumUpDown);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.DfAttackNumUpDown);
            this.groupBox4.Controls.Add(this.label55);
            this.groupBox4.Controls.Add(this.DfDefenseNumUpDown);
            this.groupBox4.Controls.Add(this.label56);
            this.groupBox4.Controls.Add(this.NumUpDownDfEndurance);
            this.groupBox4.Location = new System.Drawing.Point(6, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(536, 68);
            this.groupBox4.Text = "杂鱼基本数据";
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 20);
            this.label52.Name = "label52";
            this.label52.Text = "体积：";
            this.DfVolumeNumUpD.Location = new System.Drawing.Point(96, 16);
            this.DfVolumeNumUpD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.DfVolumeNumUpD.Name = "DfVolumeNumUpD";
            this.DfVolumeNumUpD.Size = new System.Drawing.Size(56, 23);
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(184, 20);
            this.label53.Name = "label53";
            this.label53.Text = "等级";
            this.DfGradeNumUpDown.Location = new System.Drawing.Point(274, 16);
            this.DfGradeNumUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.DfGradeNumUpDown.Name = "DfGradeNumUpDown";
            this.DfGradeNumUpDown.Size = new System.Drawing.Size(56, 23);
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(362, 20);
            this.label54.Name = "label54";
            this.label54.Text = "攻击力：";
            this.DfAttackNumUpDown.Location = new System.Drawing.Point(452, 16);
            this.DfAttackNumUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.DfAttackNumUpDown.Name = "DfAttackNumUpDown";
            this.DfAttackNumUpDown.Size = new System.Drawing.Size(56, 23);
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 44);
            this.label55.Name = "label55";
            this.label55.Text = "防御力：";
            this.DfDefenseNumUpDown.Location = new System.Drawing.Point(96, 40);
            this.DfDefenseNumUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.DfDefenseNumUpDown.Name = "DfDefenseNumUpDown";
            this.DfDefenseNumUpDown.Size = new System.Drawing.Size(56, 23);
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(184, 44);
            this.label56.Name = "label56";
            this.label56.Text = "耐力：";
            this.NumUpDownDfEndurance.Location = new System.Drawing.Point(274, 40);
            this.NumUpDownDfEndurance.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumUpDownDfEndurance.Name = "NumUpDownDfEndurance";
            this.NumUpDownDfEndurance.Size = new System.Drawing.Size(56, 23);
            this.groupBox5.Controls.Add(this.DogfRdButton1);
            this.groupBox5.Controls.Add(this.DogfRdButton2);
            this.groupBox5.Controls.Add(this.DfAddCmbBox1);
            this.groupBox5.Controls.Add(this.DfAddNumNumUpDown1);
            this.groupBox5.Controls.Add(this.DogfRdButton3);
            this.groupBox5.Controls.Add(this.DfAddCmbBox2);
            this.groupBox5.Controls.Add(this.DfAddNumNumUpDown2);
            this.groupBox5.Location = new System.Drawing.Point(6, 72);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(536, 68);
            this.groupBox5.Text = "分布设置变化";
            this.DogfRdButton1.AutoSize = true;
            this.DogfRdButton1.Checked = true;
            this.DogfRdButton1.Location = new System.Drawing.Point(8, 20);
            this.DogfRdButton1.Name = "DogfRdButton1";
            this.DogfRdButton1.Text = "不变更布置";
            this.DogfRdButton2.AutoSize = true;
            this.DogfRdButton2.Location = new System.Drawing.Point(126, 20);
            this.DogfRdButton2.Name = "DogfRdButton2";
            this.DogfRdButton2.Text = "变更条件1";
            this.DfAddCmbBox1.Enabled = false;
            this.DfAddCmbBox1.Location = new System.Drawing.Point(250, 18);
            this.DfAddCmbBox1.Name = "DfAddCmbBox1";
            this.DfAddCmbBox1.Size = new System.Drawing.Size(160, 23);
            this.DfAddNumNumUpDown1.Enabled = false;
            this.DfAddNumNumUpDown1.Location = new System.Drawing.Point(416, 18);
            this.DfAddNumNumUpDown1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.DfAddNumNumUpDown1.Name = "DfAddNumNumUpDown1";
            this.DfAddNumNumUpDown1.Size = new System.Drawing.Size(50, 23);
            this.DogfRdButton3.AutoSize = true;
            this.DogfRdButton3.Location = new System.Drawing.Point(126, 44);
            this.DogfRdButton3.Name = "DogfRdButton3";
            this.DogfRdButton3.Text = "变更条件2";
            this.DfAddCmbBox2.Enabled = false;
            this.DfAddCmbBox2.Location = new System.Drawing.Point(250, 42);
            this.DfAddCmbBox2.Name = "DfAddCmbBox2";
            this.DfAddCmbBox2.Size = new System.Drawing.Size(160, 23);
            this.DfAddNumNumUpDown2.Enabled = false;
            this.DfAddNumNumUpDown2.Location = new System.Drawing.Point(416, 42);
            this.DfAddNumNumUpDown2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.DfAddNumNumUpDown2.Name = "DfAddNumNumUpDown2";
            this.DfAddNumNumUpDown2.Size = new System.Drawing.Size(50, 23);
            this.groupBox6.Controls.Add(this.RoundRdButton1);
            this.groupBox6.Controls.Add(this.RoundRdButton2);
            this.groupBox6.Controls.Add(this.RoundRdButton3);
            this.groupBox6.Controls.Add(this.label57);
            this.groupBox6.Controls.Add(this.DfPointCmbBox);
            this.groupBox6.Location = new System.Drawing.Point(6, 142);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(536, 42);
            this.groupBox6.Text = "场分布";
            this.RoundRdButton1.AutoSize = true;
            this.RoundRdButton1.Checked = true;
            this.RoundRdButton1.Location = new System.Drawing.Point(8, 16);
            this.RoundRdButton1.Name = "RoundRdButton1";
            this.RoundRdButton1.Text = "基本分布";
            this.RoundRdButton1.CheckedChanged += new System.EventHandler(this.RoundRdButton1_CheckedChanged);
            this.RoundRdButton2.AutoSize = true;
            this.RoundRdButton2.Enabled = false;
            this.RoundRdButton2.Location = new System.Drawing.Point(120, 16);
            this.RoundRdButton2.Name = "RoundRdButton2";
            this.RoundRdButton2.Text = "布置变更1";
            this.RoundRdButton2.CheckedChanged += new System.EventHandler(this.RoundRdButton2_CheckedChanged);
            this.RoundRdButton3.AutoSize = true;
            this.RoundRdButton3.Enabled = false;
            this.RoundRdButton3.Location = new System.Drawing.Point(232, 16);
            this.RoundRdButton3.Name = "RoundRdButton3";
            this.RoundRdButton3.Text = "布置变更2";
            this.RoundRdButton3.CheckedChanged += new System.EventHandler(this.DfPointCmbBox_SelectedIndexChanged);
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(352, 18);
            this.label57.Name = "label57";
            this.label57.Text = "区域：";
            this.DfPointCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DfPointCmbBox.Location = new System.Drawing.Point(400, 14);
            this.DfPointCmbBox.Name = "DfPointCmbBox";
            this.DfPointCmbBox.Size = new System.Drawing.Size(120, 23);
            this.DfPointCmbBox.SelectedIndexChanged += new System.EventHandler(this.DfPointCmbBox_SelectedIndexChanged);
            this.DogfishListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22});
            this.DogfishListView.FullRowSelect = true;
            this.DogfishListView.GridLines = true;
            this.DogfishListView.HideSelection = false;
            this.DogfishListView.Location = new System.Drawing.Point(6, 188);
            this.DogfishListView.MultiSelect = false;
            this.DogfishListView.Name = "DogfishListView";
            this.DogfishListView.Size = new System.Drawing.Size(536, 250);
            this.DogfishListView.View = System.Windows.Forms.View.Details;
            this.DogfishListView.Click += new System.EventHandler(this.DogfishListView_Click);
            this.columnHeader14.Text = "序号";
            this.columnHeader14.Width = 34;
            this.columnHeader15.Text = "名称";
            this.columnHeader15.Width = 100;
            this.columnHeader16.Text = "体积";
            this.columnHeader16.Width = 44;
            this.columnHeader17.Text = "状态";
            this.columnHeader17.Width = 44;
            this.columnHeader18.Text = "数量";
            this.columnHeader18.Width = 44;
            this.columnHeader19.Text = "X坐标";
            this.columnHeader19.Width = 72;
            this.columnHeader20.Text = "Z坐标";
            this.columnHeader20.Width = 72;
            this.columnHeader21.Text = "Y坐标";
            this.columnHeader21.Width = 72;
            this.columnHeader22.Text = "面向";
            this.columnHeader22.Width = 46;
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 11);
            this.label58.Name = "label58";
            this.label58.Text = "固定道具：";
            this.BaseRationNumUpD.Location = new System.Drawing.Point(92, 7);
            this.BaseRationNumUpD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.BaseRationNumUpD.Name = "BaseRationNumUpD";
            this.BaseRationNumUpD.Size = new System.Drawing.Size(50, 23);
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(146, 11);
            this.label59.Name = "label59";
            this.label59.Text = "个";
            this.BaseContrLstView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25});
            this.BaseContrLstView1.FullRowSelect = true;
            this.BaseContrLstView1.GridLines = true;
            this.BaseContrLstView1.HideSelection = false;
            this.BaseContrLstView1.Location = new System.Drawing.Point(6, 36);
            this.BaseContrLstView1.MultiSelect = false;
            this.BaseContrLstView1.Name = "BaseContrLstView1";
            this.BaseContrLstView1.Size = new System.Drawing.Size(266, 300);
            this.BaseContrLstView1.View = System.Windows.Forms.View.Details;
            this.columnHeader23.Text = "序号";
            this.columnHeader23.Width = 40;
            this.columnHeader24.Text = "物品名称";
            this.columnHeader24.Width = 150;
            this.columnHeader25.Text = "数量";
            this.columnHeader25.Width = 50;
            this.BaseContrLstView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28});
            this.BaseContrLstView2.FullRowSelect = true;
            this.BaseContrLstView2.GridLines = true;
            this.BaseContrLstView2.HideSelection = false;
            this.BaseContrLstView2.Location = new System.Drawing.Point(276, 36);
            this.BaseContrLstView2.MultiSelect = false;
            this.BaseContrLstView2.Name = "BaseContrLstView2";
            this.BaseContrLstView2.Size = new System.Drawing.Size(266, 300);
            this.BaseContrLstView2.View = System.Windows.Forms.View.Details;
            this.columnHeader26.Text = "序号";
            this.columnHeader26.Width = 40;
            this.columnHeader27.Text = "物品名称";
            this.columnHeader27.Width = 150;
            this.columnHeader28.Text = "数量";
            this.columnHeader28.Width = 50;
            this.groupBox7.Controls.Add(this.RadioBtnNothing);
            this.groupBox7.Controls.Add(this.RadioBtnRandomSysRation);
            this.groupBox7.Controls.Add(this.RadioBtnConditionsRation);
            this.groupBox7.Controls.Add(this.CmbBoxConditionsRation);
            this.groupBox7.Controls.Add(this.label60);
            this.groupBox7.Controls.Add(this.ConditionsRationCmbBoxNumUpD);
            this.groupBox7.Location = new System.Drawing.Point(6, 340);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(536, 66);
            this.groupBox7.Text = "道具出现设置";
            this.RadioBtnNothing.AutoSize = true;
            this.RadioBtnNothing.Checked = true;
            this.RadioBtnNothing.Location = new System.Drawing.Point(8, 18);
            this.RadioBtnNothing.Name = "RadioBtnNothing";
            this.RadioBtnNothing.Text = "无条件配给";
            this.RadioBtnRandomSysRation.AutoSize = true;
            this.RadioBtnRandomSysRation.Location = new System.Drawing.Point(8, 41);
            this.RadioBtnRandomSysRation.Name = "RadioBtnRandomSysRation";
            this.RadioBtnRandomSysRation.Text = "乱入配给";
            this.RadioBtnConditionsRation.AutoSize = true;
            this.RadioBtnConditionsRation.Location = new System.Drawing.Point(150, 18);
            this.RadioBtnConditionsRation.Name = "RadioBtnConditionsRation";
            this.RadioBtnConditionsRation.Text = "条件配给：";
            this.CmbBoxConditionsRation.Enabled = false;
            this.CmbBoxConditionsRation.Location = new System.Drawing.Point(270, 16);
            this.CmbBoxConditionsRation.Name = "CmbBoxConditionsRation";
            this.CmbBoxConditionsRation.Size = new System.Drawing.Size(150, 23);
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(426, 20);
            this.label60.Name = "label60";
            this.label60.Text = "数目：";
            this.ConditionsRationCmbBoxNumUpD.Enabled = false;
            this.ConditionsRationCmbBoxNumUpD.Location = new System.Drawing.Point(474, 16);
            this.ConditionsRationCmbBoxNumUpD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.ConditionsRationCmbBoxNumUpD.Name = "ConditionsRationCmbBoxNumUpD";
            this.ConditionsRationCmbBoxNumUpD.Size = new System.Drawing.Size(52, 23);
            this.SaveBaseSetButton.Location = new System.Drawing.Point(6, 410);
            this.SaveBaseSetButton.Name = "SaveBaseSetButton";
            this.SaveBaseSetButton.Size = new System.Drawing.Size(120, 26);
            this.SaveBaseSetButton.Text = "保存道具序列";
            this.SaveBaseSetButton.Click += new System.EventHandler(this.SaveBaseSetButton_Click);
            this.LoadBaseSetButton.Location = new System.Drawing.Point(132, 410);
            this.LoadBaseSetButton.Name = "LoadBaseSetButton";
            this.LoadBaseSetButton.Size = new System.Drawing.Size(120, 26);
            this.LoadBaseSetButton.Text = "导入道具序列";
            this.LoadBaseSetButton.Click += new System.EventHandler(this.LoadBaseSetButton_Click);
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 11);
            this.label61.Name = "label61";
            this.label61.Text = "区域：";
            this.RsrLandmassCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RsrLandmassCmbBox.Location = new System.Drawing.Point(100, 7);
            this.RsrLandmassCmbBox.Name = "RsrLandmassCmbBox";
            this.RsrLandmassCmbBox.Size = new System.Drawing.Size(90, 23);
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(200, 11);
            this.label62.Name = "label62";
            this.label62.Text = "采集点：";
            this.RsrPointCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RsrPointCmbBox.Location = new System.Drawing.Point(290, 7);
            this.RsrPointCmbBox.Name = "RsrPointCmbBox";
            this.RsrPointCmbBox.Size = new System.Drawing.Size(100, 23);
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 41);
            this.label63.Name = "label63";
            this.label63.Text = "采集最小次数：";
            this.RsMININumUpD.Location = new System.Drawing.Point(100, 37);
            this.RsMININumUpD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.RsMININumUpD.Name = "RsMININumUpD";
            this.RsMININumUpD.Size = new System.Drawing.Size(50, 23);
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(200, 41);
            this.label64.Name = "label64";
            this.label64.Text = "采集最大次数：";
            this.RsMAXNumUpD.Location = new System.Drawing.Point(290, 37);
            this.RsMAXNumUpD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.RsMAXNumUpD.Name = "RsMAXNumUpD";
            this.RsMAXNumUpD.Size = new System.Drawing.Size(50, 23);
            this.ResourcesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32});
            this.ResourcesListView.FullRowSelect = true;
            this.ResourcesListView.GridLines = true;
            this.ResourcesListView.HideSelection = false;
            this.ResourcesListView.Location = new System.Drawing.Point(6, 68);
            this.ResourcesListView.MultiSelect = false;
            this.ResourcesListView.Name = "ResourcesListView";
            this.ResourcesListView.Size = new System.Drawing.Size(536, 300);
            this.ResourcesListView.View = System.Windows.Forms.View.Details;
            this.columnHeader29.Text = "序号";
            this.columnHeader29.Width = 50;
            this.columnHeader30.Text = "可采集资源";
            this.columnHeader30.Width = 220;
            this.columnHeader31.Text = "数量/次";
            this.columnHeader31.Width = 100;
            this.columnHeader32.Text = "概率";
            this.columnHeader32.Width = 100;
            this.RsrRateLabel.AutoSize = true;
            this.RsrRateLabel.Location = new System.Drawing.Point(6, 374);
            this.RsrRateLabel.Name = "RsrRateLabel";
            this.RsrRateLabel.Text = "概率(0%)";
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 8);
            this.label65.Name = "label65";
            this.label65.Text = "基本奖励素材";
            this.MaterialListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36});
            this.MaterialListView1.FullRowSelect = true;
            this.MaterialListView1.GridLines = true;
            this.MaterialListView1.HideSelection = false;
            this.MaterialListView1.Location = new System.Drawing.Point(6, 26);
            this.MaterialListView1.MultiSelect = false;
            this.MaterialListView1.Name = "MaterialListView1";
            this.MaterialListView1.Size = new System.Drawing.Size(268, 354);
            this.MaterialListView1.View = System.Windows.Forms.View.Details;
            this.columnHeader33.Text = "序号";
            this.columnHeader33.Width = 36;
            this.columnHeader34.Text = "名称";
            this.columnHeader34.Width = 120;
            this.columnHeader35.Text = "数量";
            this.columnHeader35.Width = 44;
            this.columnHeader36.Text = "概率";
            this.columnHeader36.Width = 50;
            this.MtlRateLabel.AutoSize = true;
            this.MtlRateLabel.Location = new System.Drawing.Point(6, 386);
            this.MtlRateLabel.Name = "MtlRateLabel";
            this.MtlRateLabel.Text = "概率(0%)";
            this.SaveMaterialBtn.Location = new System.Drawing.Point(6, 410);
            this.SaveMaterialBtn.Name = "SaveMaterialBtn";
            this.SaveMaterialBtn.Size = new System.Drawing.Size(132, 26);
            this.SaveMaterialBtn.Text = "保存基本奖励";
            this.SaveMaterialBtn.Click += new System.EventHandler(this.SaveMaterialBtn_Click);
            this.LoadMaterialBtn.Location = new System.Drawing.Point(142, 410);
            this.LoadMaterialBtn.Name = "LoadMaterialBtn";
            this.LoadMaterialBtn.Size = new System.Drawing.Size(132, 26);
            this.LoadMaterialBtn.Text = "导入基本奖励";
            this.LoadMaterialBtn.Click += new System.EventHandler(this.LoadMaterialBtn_Click);
            this.groupBox8.Controls.Add(this.label66);
            this.groupBox8.Controls.Add(this.MaterialNumNumUpD1);
            this.groupBox8.Location = new System.Drawing.Point(280, 4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(262, 50);
            this.groupBox8.Text = "基础奖励数量修正";
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(8, 24);
            this.label66.Name = "label66";
            this.label66.Text = "修正值：";
            this.MaterialNumNumUpD1.Location = new System.Drawing.Point(90, 20);
            this.MaterialNumNumUpD1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.MaterialNumNumUpD1.Name = "MaterialNumNumUpD1";
            this.MaterialNumNumUpD1.Size = new System.Drawing.Size(56, 23);
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(280, 62);
            this.label67.Name = "label67";
            this.label67.Text = "追加奖励素材";
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(280, 86);
            this.label68.Name = "label68";
            this.label68.Text = "追加项目：";
            this.ExpMaterialChooseCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExpMaterialChooseCmbBox.Items.AddRange(new object[] {
            "追加奖励1",
            "追加奖励2",
            "追加奖励3",
            "追加奖励4",
            "追加奖励5"});
            this.ExpMaterialChooseCmbBox.Location = new System.Drawing.Point(370, 82);
            this.ExpMaterialChooseCmbBox.Name = "ExpMaterialChooseCmbBox";
            this.ExpMaterialChooseCmbBox.Size = new System.Drawing.Size(110, 23);
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(280, 114);
            this.label69.Name = "label69";
            this.label69.Text = "修正值：";
            this.MaterialNumNumUpD2.Location = new System.Drawing.Point(370, 110);
            this.MaterialNumNumUpD2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.MaterialNumNumUpD2.Name = "MaterialNumNumUpD2";
            this.MaterialNumNumUpD2.Size = new System.Drawing.Size(56, 23);
            this.MaterialListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader37,
            this.columnHeader38,
            this.columnHeader39,
            this.columnHeader40});
            this.MaterialListView2.FullRowSelect = true;
            this.MaterialListView2.GridLines = true;
            this.MaterialListView2.HideSelection = false;
            this.MaterialListView2.Location = new System.Drawing.Point(280, 138);
            this.MaterialListView2.MultiSelect = false;
            this.MaterialListView2.Name = "MaterialListView2";
            this.MaterialListView2.Size = new System.Drawing.Size(262, 242);
            this.MaterialListView2.View = System.Windows.Forms.View.Details;
            this.columnHeader37.Text = "序号";
            this.columnHeader37.Width = 36;
            this.columnHeader38.Text = "名称";
            this.columnHeader38.Width = 120;
            this.columnHeader39.Text = "数量";
            this.columnHeader39.Width = 44;
            this.columnHeader40.Text = "概率";
            this.columnHeader40.Width = 50;
            this.MtlExpRateLabe.AutoSize = true;
            this.MtlExpRateLabe.Location = new System.Drawing.Point(280, 386);
            this.MtlExpRateLabe.Name = "MtlExpRateLabe";
            this.MtlExpRateLabe.Text = "概率(0%)";
            this.chkBoxStartExercise.AutoSize = true;
            this.chkBoxStartExercise.Enabled = false;
            this.chkBoxStartExercise.Location = new System.Drawing.Point(6, 8);
            this.chkBoxStartExercise.Name = "chkBoxStartExercise";
            this.chkBoxStartExercise.Text = "训练所任务";
            this.chkBoxStartExercise.CheckedChanged += new System.EventHandler(this.chkBoxStartExercise_CheckedChanged);
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(136, 10);
            this.label70.Name = "label70";
            this.label70.Text = "人数限制";
            this.cmbBoxHunterNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxHunterNumber.Items.AddRange(new object[] {
            "１人",
            "２人",
            "３人",
            "４人"});
            this.cmbBoxHunterNumber.Location = new System.Drawing.Point(214, 6);
            this.cmbBoxHunterNumber.Name = "cmbBoxHunterNumber";
            this.cmbBoxHunterNumber.Size = new System.Drawing.Size(70, 23);
            this.panel1.Controls.Add(this.rdBtnArmor1);
            this.panel1.Controls.Add(this.rdBtnArmor2);
            this.panel1.Controls.Add(this.rdBtnArmor3);
            this.panel1.Controls.Add(this.rdBtnArmor4);
            this.panel1.Controls.Add(this.rdBtnArmor5);
            this.panel1.Location = new System.Drawing.Point(6, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 24);
            this.rdBtnArmor1.AutoSize = true;
            this.rdBtnArmor1.Location = new System.Drawing.Point(0, 2);
            this.rdBtnArmor1.Name = "rdBtnArmor1";
            this.rdBtnArmor1.Text = "装备1";
            this.rdBtnArmor1.CheckedChanged += new System.EventHandler(this.rdBtnArmor_CheckedChanged);
            this.rdBtnArmor2.AutoSize = true;
            this.rdBtnArmor2.Location = new System.Drawing.Point(104, 2);
            this.rdBtnArmor2.Name = "rdBtnArmor2";
            this.rdBtnArmor2.Text = "装备2";
            this.rdBtnArmor2.CheckedChanged += new System.EventHandler(this.rdBtnArmor_CheckedChanged);
            this.rdBtnArmor3.AutoSize = true;
            this.rdBtnArmor3.Location = new System.Drawing.Point(208, 2);
            this.rdBtnArmor3.Name = "rdBtnArmor3";
            this.rdBtnArmor3.Text = "装备3";
            this.rdBtnArmor3.CheckedChanged += new System.EventHandler(this.rdBtnArmor_CheckedChanged);
            this.rdBtnArmor4.AutoSize = true;
            this.rdBtnArmor4.Location = new System.Drawing.Point(312, 2);
            this.rdBtnArmor4.Name = "rdBtnArmor4";
            this.rdBtnArmor4.Text = "装备4";
            this.rdBtnArmor4.CheckedChanged += new System.EventHandler(this.rdBtnArmor_CheckedChanged);
            this.rdBtnArmor5.AutoSize = true;
            this.rdBtnArmor5.Location = new System.Drawing.Point(416, 2);
            this.rdBtnArmor5.Name = "rdBtnArmor5";
            this.rdBtnArmor5.Text = "装备5";
            this.rdBtnArmor5.CheckedChanged += new System.EventHandler(this.rdBtnArmor_CheckedChanged);
            this.panel2.Controls.Add(this.cmbBoxFloatBeadInput);
            this.panel2.Controls.Add(this.label71);
            this.panel2.Controls.Add(this.cmbBoxWeaponType);
            this.panel2.Controls.Add(this.textBoxBead01);
            this.panel2.Controls.Add(this.textBoxBead02);
            this.panel2.Controls.Add(this.textBoxBead03);
            this.panel2.Controls.Add(this.chkBoxWeaponStrength);
            this.panel2.Controls.Add(this.cmbBoxWeaponName);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.label72);
            this.panel2.Controls.Add(this.cmbBoxBody);
            this.panel2.Controls.Add(this.numUpDnBodyLV);
            this.panel2.Controls.Add(this.textBoxBead11);
            this.panel2.Controls.Add(this.textBoxBead12);
            this.panel2.Controls.Add(this.textBoxBead13);
            this.panel2.Controls.Add(this.label73);
            this.panel2.Controls.Add(this.cmbBoxArm);
            this.panel2.Controls.Add(this.numUpDnArmLV);
            this.panel2.Controls.Add(this.textBoxBead21);
            this.panel2.Controls.Add(this.textBoxBead22);
            this.panel2.Controls.Add(this.textBoxBead23);
            this.panel2.Controls.Add(this.label74);
            this.panel2.Controls.Add(this.cmbBoxWaist);
            this.panel2.Controls.Add(this.numUpDnWaistLV);
            this.panel2.Controls.Add(this.textBoxBead31);
            this.panel2.Controls.Add(this.textBoxBead32);
            this.panel2.Controls.Add(this.textBoxBead33);
            this.panel2.Controls.Add(this.label75);
            this.panel2.Controls.Add(this.cmbBoxLeg);
            this.panel2.Controls.Add(this.numUpDnLegLV);
            this.panel2.Controls.Add(this.textBoxBead41);
            this.panel2.Controls.Add(this.textBoxBead42);
            this.panel2.Controls.Add(this.textBoxBead43);
            this.panel2.Controls.Add(this.label76);
            this.panel2.Controls.Add(this.cmbBoxHead);
            this.panel2.Controls.Add(this.numUpDnHeadLV);
            this.panel2.Controls.Add(this.textBoxBead51);
            this.panel2.Controls.Add(this.textBoxBead52);
            this.panel2.Controls.Add(this.textBoxBead53);
            this.panel2.Controls.Add(this.cmbBoxSymbolType);
            this.panel2.Controls.Add(this.cmbBoxSymbolHole);
            this.panel2.Controls.Add(this.textBoxBead61);
            this.panel2.Controls.Add(this.textBoxBead62);
            this.panel2.Controls.Add(this.textBoxBead63);
            this.panel2.Controls.Add(this.cmbBoxSymbolList01);
            this.panel2.Controls.Add(this.numUpDnSkillPiont01);
            this.panel2.Controls.Add(this.cmbBoxSymbolList02);
            this.panel2.Controls.Add(this.numUpDnSkillPiont02);
            this.panel2.Location = new System.Drawing.Point(6, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(536, 238);
            this.cmbBoxFloatBeadInput.DropDownWidth = 160;
            this.cmbBoxFloatBeadInput.Location = new System.Drawing.Point(216, 2);
            this.cmbBoxFloatBeadInput.Name = "cmbBoxFloatBeadInput";
            this.cmbBoxFloatBeadInput.Size = new System.Drawing.Size(70, 23);
            this.cmbBoxFloatBeadInput.Visible = false;
            this.cmbBoxFloatBeadInput.MouseLeave += new System.EventHandler(this.cmbBoxFloatBeadInput_MouseLeave);
            this.cmbBoxFloatBeadInput.SelectedIndexChanged += new System.EventHandler(this.cmbBoxFloatBeadInput_SelectedIndexChanged);
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(0, 6);
            this.label71.Name = "label71";
            this.label71.Text = "武器";
            this.cmbBoxWeaponType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWeaponType.Location = new System.Drawing.Point(50, 2);
            this.cmbBoxWeaponType.Name = "cmbBoxWeaponType";
            this.cmbBoxWeaponType.Size = new System.Drawing.Size(116, 23);
            this.cmbBoxWeaponType.SelectedIndexChanged += new System.EventHandler(this.cmbBoxWeaponType_SelectedIndexChanged);
            this.textBoxBead01.Location = new System.Drawing.Point(216, 2);
            this.textBoxBead01.Name = "textBoxBead01";
            this.textBoxBead01.ReadOnly = true;
            this.textBoxBead01.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead01.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead02.Location = new System.Drawing.Point(290, 2);
            this.textBoxBead02.Name = "textBoxBead02";
            this.textBoxBead02.ReadOnly = true;
            this.textBoxBead02.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead02.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead03.Location = new System.Drawing.Point(364, 2);
            this.textBoxBead03.Name = "textBoxBead03";
            this.textBoxBead03.ReadOnly = true;
            this.textBoxBead03.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead03.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.chkBoxWeaponStrength.AutoSize = true;
            this.chkBoxWeaponStrength.Location = new System.Drawing.Point(440, 4);
            this.chkBoxWeaponStrength.Name = "chkBoxWeaponStrength";
            this.chkBoxWeaponStrength.Text = "强化";
            this.chkBoxWeaponStrength.CheckedChanged += new System.EventHandler(this.chkBoxWeaponStrength_CheckedChanged);
            this.cmbBoxWeaponName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWeaponName.Location = new System.Drawing.Point(50, 28);
            this.cmbBoxWeaponName.Name = "cmbBoxWeaponName";
            this.cmbBoxWeaponName.Size = new System.Drawing.Size(116, 23);
            this.cmbBoxWeaponName.SelectedIndexChanged += new System.EventHandler(this.cmbBoxWeaponName_SelectedIndexChanged);
            this.panel3.Controls.Add(this.rdBtnWeaponStrength1);
            this.panel3.Controls.Add(this.rdBtnWeaponStrength2);
            this.panel3.Controls.Add(this.rdBtnWeaponStrength3);
            this.panel3.Location = new System.Drawing.Point(170, 28);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(366, 24);
            this.rdBtnWeaponStrength1.Checked = true;
            this.rdBtnWeaponStrength1.Location = new System.Drawing.Point(0, 2);
            this.rdBtnWeaponStrength1.Name = "rdBtnWeaponStrength1";
            this.rdBtnWeaponStrength1.Size = new System.Drawing.Size(82, 20);
            this.rdBtnWeaponStrength1.Text = "无附加";
            this.rdBtnWeaponStrength1.CheckedChanged += new System.EventHandler(this.rdBtnWeaponStrength_CheckedChanged);
            this.rdBtnWeaponStrength2.Location = new System.Drawing.Point(82, 2);
            this.rdBtnWeaponStrength2.Name = "rdBtnWeaponStrength2";
            this.rdBtnWeaponStrength2.Size = new System.Drawing.Size(118, 20);
            this.rdBtnWeaponStrength2.Text = "消音管/盾";
            this.rdBtnWeaponStrength2.CheckedChanged += new System.EventHandler(this.rdBtnWeaponStrength_CheckedChanged);
            this.rdBtnWeaponStrength3.Location = new System.Drawing.Point(200, 2);
            this.rdBtnWeaponStrength3.Name = "rdBtnWeaponStrength3";
            this.rdBtnWeaponStrength3.Size = new System.Drawing.Size(150, 20);
            this.rdBtnWeaponStrength3.Text = "能量/长炮管";
            this.rdBtnWeaponStrength3.CheckedChanged += new System.EventHandler(this.rdBtnWeaponStrength_CheckedChanged);
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(0, 60);
            this.label72.Name = "label72";
            this.label72.Text = "胴甲";
            this.cmbBoxBody.Location = new System.Drawing.Point(50, 56);
            this.cmbBoxBody.Name = "cmbBoxBody";
            this.cmbBoxBody.Size = new System.Drawing.Size(116, 23);
            this.cmbBoxBody.Leave += new System.EventHandler(this.cmbBoxArmor_Leave);
            this.numUpDnBodyLV.Location = new System.Drawing.Point(170, 56);
            this.numUpDnBodyLV.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numUpDnBodyLV.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnBodyLV.Name = "numUpDnBodyLV";
            this.numUpDnBodyLV.Size = new System.Drawing.Size(42, 23);
            this.numUpDnBodyLV.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnBodyLV.ValueChanged += new System.EventHandler(this.numUpDnArmorLV_ValueChanged);
            this.textBoxBead11.Location = new System.Drawing.Point(216, 56);
            this.textBoxBead11.Name = "textBoxBead11";
            this.textBoxBead11.ReadOnly = true;
            this.textBoxBead11.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead11.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead12.Location = new System.Drawing.Point(290, 56);
            this.textBoxBead12.Name = "textBoxBead12";
            this.textBoxBead12.ReadOnly = true;
            this.textBoxBead12.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead12.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead13.Location = new System.Drawing.Point(364, 56);
            this.textBoxBead13.Name = "textBoxBead13";
            this.textBoxBead13.ReadOnly = true;
            this.textBoxBead13.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead13.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(0, 86);
            this.label73.Name = "label73";
            this.label73.Text = "臂甲";
            this.cmbBoxArm.Location = new System.Drawing.Point(50, 82);
            this.cmbBoxArm.Name = "cmbBoxArm";
            this.cmbBoxArm.Size = new System.Drawing.Size(116, 23);
            this.cmbBoxArm.Leave += new System.EventHandler(this.cmbBoxArmor_Leave);
            this.numUpDnArmLV.Location = new System.Drawing.Point(170, 82);
            this.numUpDnArmLV.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numUpDnArmLV.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnArmLV.Name = "numUpDnArmLV";
            this.numUpDnArmLV.Size = new System.Drawing.Size(42, 23);
            this.numUpDnArmLV.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnArmLV.ValueChanged += new System.EventHandler(this.numUpDnArmorLV_ValueChanged);
            this.textBoxBead21.Location = new System.Drawing.Point(216, 82);
            this.textBoxBead21.Name = "textBoxBead21";
            this.textBoxBead21.ReadOnly = true;
            this.textBoxBead21.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead21.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead22.Location = new System.Drawing.Point(290, 82);
            this.textBoxBead22.Name = "textBoxBead22";
            this.textBoxBead22.ReadOnly = true;
            this.textBoxBead22.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead22.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead23.Location = new System.Drawing.Point(364, 82);
            this.textBoxBead23.Name = "textBoxBead23";
            this.textBoxBead23.ReadOnly = true;
            this.textBoxBead23.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead23.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(0, 112);
            this.label74.Name = "label74";
            this.label74.Text = "腰甲";
            this.cmbBoxWaist.Location = new System.Drawing.Point(50, 108);
            this.cmbBoxWaist.Name = "cmbBoxWaist";
            this.cmbBoxWaist.Size = new System.Drawing.Size(116, 23);
            this.cmbBoxWaist.Leave += new System.EventHandler(this.cmbBoxArmor_Leave);
            this.numUpDnWaistLV.Location = new System.Drawing.Point(170, 108);
            this.numUpDnWaistLV.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numUpDnWaistLV.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnWaistLV.Name = "numUpDnWaistLV";
            this.numUpDnWaistLV.Size = new System.Drawing.Size(42, 23);
            this.numUpDnWaistLV.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnWaistLV.ValueChanged += new System.EventHandler(this.numUpDnArmorLV_ValueChanged);
            this.textBoxBead31.Location = new System.Drawing.Point(216, 108);
            this.textBoxBead31.Name = "textBoxBead31";
            this.textBoxBead31.ReadOnly = true;
            this.textBoxBead31.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead31.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead32.Location = new System.Drawing.Point(290, 108);
            this.textBoxBead32.Name = "textBoxBead32";
            this.textBoxBead32.ReadOnly = true;
            this.textBoxBead32.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead32.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead33.Location = new System.Drawing.Point(364, 108);
            this.textBoxBead33.Name = "textBoxBead33";
            this.textBoxBead33.ReadOnly = true;
            this.textBoxBead33.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead33.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(0, 138);
            this.label75.Name = "label75";
            this.label75.Text = "腿甲";
            this.cmbBoxLeg.Location = new System.Drawing.Point(50, 134);
            this.cmbBoxLeg.Name = "cmbBoxLeg";
            this.cmbBoxLeg.Size = new System.Drawing.Size(116, 23);
            this.cmbBoxLeg.Leave += new System.EventHandler(this.cmbBoxArmor_Leave);
            this.numUpDnLegLV.Location = new System.Drawing.Point(170, 134);
            this.numUpDnLegLV.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numUpDnLegLV.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnLegLV.Name = "numUpDnLegLV";
            this.numUpDnLegLV.Size = new System.Drawing.Size(42, 23);
            this.numUpDnLegLV.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnLegLV.ValueChanged += new System.EventHandler(this.numUpDnArmorLV_ValueChanged);
            this.textBoxBead41.Location = new System.Drawing.Point(216, 134);
            this.textBoxBead41.Name = "textBoxBead41";
            this.textBoxBead41.ReadOnly = true;
            this.textBoxBead41.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead41.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead42.Location = new System.Drawing.Point(290, 134);
            this.textBoxBead42.Name = "textBoxBead42";
            this.textBoxBead42.ReadOnly = true;
            this.textBoxBead42.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead42.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead43.Location = new System.Drawing.Point(364, 134);
            this.textBoxBead43.Name = "textBoxBead43";
            this.textBoxBead43.ReadOnly = true;
            this.textBoxBead43.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead43.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(0, 164);
            this.label76.Name = "label76";
            this.label76.Text = "头铠";
            this.cmbBoxHead.Location = new System.Drawing.Point(50, 160);
            this.cmbBoxHead.Name = "cmbBoxHead";
            this.cmbBoxHead.Size = new System.Drawing.Size(116, 23);
            this.cmbBoxHead.Leave += new System.EventHandler(this.cmbBoxArmor_Leave);
            this.numUpDnHeadLV.Location = new System.Drawing.Point(170, 160);
            this.numUpDnHeadLV.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numUpDnHeadLV.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnHeadLV.Name = "numUpDnHeadLV";
            this.numUpDnHeadLV.Size = new System.Drawing.Size(42, 23);
            this.numUpDnHeadLV.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnHeadLV.ValueChanged += new System.EventHandler(this.numUpDnArmorLV_ValueChanged);
            this.textBoxBead51.Location = new System.Drawing.Point(216, 160);
            this.textBoxBead51.Name = "textBoxBead51";
            this.textBoxBead51.ReadOnly = true;
            this.textBoxBead51.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead51.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead52.Location = new System.Drawing.Point(290, 160);
            this.textBoxBead52.Name = "textBoxBead52";
            this.textBoxBead52.ReadOnly = true;
            this.textBoxBead52.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead52.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead53.Location = new System.Drawing.Point(364, 160);
            this.textBoxBead53.Name = "textBoxBead53";
            this.textBoxBead53.ReadOnly = true;
            this.textBoxBead53.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead53.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.cmbBoxSymbolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxSymbolType.Items.AddRange(new object[] {
            "无护石",
            "王之护石",
            "龙之护石",
            "城塞的护石",
            "士兵的护石",
            "女王的护石",
            "斗士的护石",
            "骑士的护石"});
            this.cmbBoxSymbolType.Location = new System.Drawing.Point(0, 186);
            this.cmbBoxSymbolType.Name = "cmbBoxSymbolType";
            this.cmbBoxSymbolType.Size = new System.Drawing.Size(166, 23);
            this.cmbBoxSymbolType.SelectedIndexChanged += new System.EventHandler(this.cmbBoxSymbolType_SelectedIndexChanged);
            this.cmbBoxSymbolHole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxSymbolHole.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cmbBoxSymbolHole.Location = new System.Drawing.Point(170, 186);
            this.cmbBoxSymbolHole.Name = "cmbBoxSymbolHole";
            this.cmbBoxSymbolHole.Size = new System.Drawing.Size(42, 23);
            this.cmbBoxSymbolHole.SelectedIndexChanged += new System.EventHandler(this.cmbBoxSymbolHole_SelectedIndexChanged);
            this.textBoxBead61.Location = new System.Drawing.Point(216, 186);
            this.textBoxBead61.Name = "textBoxBead61";
            this.textBoxBead61.ReadOnly = true;
            this.textBoxBead61.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead61.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead62.Location = new System.Drawing.Point(290, 186);
            this.textBoxBead62.Name = "textBoxBead62";
            this.textBoxBead62.ReadOnly = true;
            this.textBoxBead62.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead62.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.textBoxBead63.Location = new System.Drawing.Point(364, 186);
            this.textBoxBead63.Name = "textBoxBead63";
            this.textBoxBead63.ReadOnly = true;
            this.textBoxBead63.Size = new System.Drawing.Size(70, 23);
            this.textBoxBead63.MouseHover += new System.EventHandler(this.textBoxBead_MouseHover);
            this.cmbBoxSymbolList01.Location = new System.Drawing.Point(0, 212);
            this.cmbBoxSymbolList01.Name = "cmbBoxSymbolList01";
            this.cmbBoxSymbolList01.Size = new System.Drawing.Size(120, 23);
            this.cmbBoxSymbolList01.Leave += new System.EventHandler(this.cmbBoxSymbolList01_Leave);
            this.cmbBoxSymbolList01.SelectedIndexChanged += new System.EventHandler(this.cmbBoxSymbolList_SelectedIndexChanged);
            this.numUpDnSkillPiont01.Location = new System.Drawing.Point(124, 212);
            this.numUpDnSkillPiont01.Maximum = new decimal(new int[] { 33, 0, 0, 0 });
            this.numUpDnSkillPiont01.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numUpDnSkillPiont01.Name = "numUpDnSkillPiont01";
            this.numUpDnSkillPiont01.Size = new System.Drawing.Size(42, 23);
            this.numUpDnSkillPiont01.ValueChanged += new System.EventHandler(this.numUpDnSkillPiont_ValueChanged);
            this.cmbBoxSymbolList02.Location = new System.Drawing.Point(216, 212);
            this.cmbBoxSymbolList02.Name = "cmbBoxSymbolList02";
            this.cmbBoxSymbolList02.Size = new System.Drawing.Size(100, 23);
            this.cmbBoxSymbolList02.Leave += new System.EventHandler(this.cmbBoxSymbolList01_Leave);
            this.cmbBoxSymbolList02.SelectedIndexChanged += new System.EventHandler(this.cmbBoxSymbolList_SelectedIndexChanged);
            this.numUpDnSkillPiont02.Location = new System.Drawing.Point(320, 212);
            this.numUpDnSkillPiont02.Maximum = new decimal(new int[] { 33, 0, 0, 0 });
            this.numUpDnSkillPiont02.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numUpDnSkillPiont02.Name = "numUpDnSkillPiont02";
            this.numUpDnSkillPiont02.Size = new System.Drawing.Size(42, 23);
            this.numUpDnSkillPiont02.ValueChanged += new System.EventHandler(this.numUpDnSkillPiont_ValueChanged);
            this.numUpDnBagSN.Location = new System.Drawing.Point(6, 302);
            this.numUpDnBagSN.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.numUpDnBagSN.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnBagSN.Name = "numUpDnBagSN";
            this.numUpDnBagSN.Size = new System.Drawing.Size(44, 23);
            this.numUpDnBagSN.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDnBagSN.ValueChanged += new System.EventHandler(this.numUpDnBagSN_ValueChanged);
            this.cmbBoxBagName.Location = new System.Drawing.Point(54, 302);
            this.cmbBoxBagName.Name = "cmbBoxBagName";
            this.cmbBoxBagName.Size = new System.Drawing.Size(112, 23);
            this.cmbBoxBagName.SelectedIndexChanged += new System.EventHandler(this.cmbBoxBagName_SelectedIndexChanged);
            this.cmbBoxBagName.Leave += new System.EventHandler(this.cmbBoxBagName_Leave);
            this.numUpDnBagNum.Location = new System.Drawing.Point(170, 302);
            this.numUpDnBagNum.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numUpDnBagNum.Name = "numUpDnBagNum";
            this.numUpDnBagNum.Size = new System.Drawing.Size(44, 23);
            this.numUpDnBagNum.ValueChanged += new System.EventHandler(this.numUpDnBagNum_ValueChanged);
            this.listViewBag.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader41,
            this.columnHeader42,
            this.columnHeader43});
            this.listViewBag.FullRowSelect = true;
            this.listViewBag.GridLines = true;
            this.listViewBag.HideSelection = false;
            this.listViewBag.Location = new System.Drawing.Point(6, 328);
            this.listViewBag.MultiSelect = false;
            this.listViewBag.Name = "listViewBag";
            this.listViewBag.Size = new System.Drawing.Size(208, 110);
            this.listViewBag.View = System.Windows.Forms.View.Details;
            this.listViewBag.Click += new System.EventHandler(this.listViewBag_Click);
            this.columnHeader41.Text = "序号";
            this.columnHeader41.Width = 34;
            this.columnHeader42.Text = "身上道具名称";
            this.columnHeader42.Width = 110;
            this.columnHeader43.Text = "数量";
            this.columnHeader43.Width = 40;
            this.groupBox9.Controls.Add(this.label77);
            this.groupBox9.Controls.Add(this.numUpDnEstimateSS1);
            this.groupBox9.Controls.Add(this.label78);
            this.groupBox9.Controls.Add(this.numUpDnEstimateSS2);
            this.groupBox9.Controls.Add(this.label79);
            this.groupBox9.Controls.Add(this.label80);
            this.groupBox9.Controls.Add(this.numUpDnEstimateS1);
            this.groupBox9.Controls.Add(this.label81);
            this.groupBox9.Controls.Add(this.numUpDnEstimateS2);
            this.groupBox9.Controls.Add(this.label82);
            this.groupBox9.Controls.Add(this.label83);
            this.groupBox9.Controls.Add(this.numUpDnEstimateA1);
            this.groupBox9.Controls.Add(this.label84);
            this.groupBox9.Controls.Add(this.numUpDnEstimateA2);
            this.groupBox9.Controls.Add(this.label85);
            this.groupBox9.Controls.Add(this.label86);
            this.groupBox9.Controls.Add(this.numUpDnEstimatePtS);
            this.groupBox9.Controls.Add(this.numUpDnEstimatePtA);
            this.groupBox9.Controls.Add(this.numUpDnEstimatePtB);
            this.groupBox9.Location = new System.Drawing.Point(218, 298);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(166, 140);
            this.groupBox9.Text = "时间评价：";
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(4, 22);
            this.label77.Name = "label77";
            this.label77.Text = "SS";
            this.numUpDnEstimateSS1.Location = new System.Drawing.Point(26, 18);
            this.numUpDnEstimateSS1.Maximum = new decimal(new int[] { 364, 0, 0, 0 });
            this.numUpDnEstimateSS1.Name = "numUpDnEstimateSS1";
            this.numUpDnEstimateSS1.Size = new System.Drawing.Size(40, 23);
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(68, 22);
            this.label78.Name = "label78";
            this.label78.Text = "分";
            this.numUpDnEstimateSS2.Location = new System.Drawing.Point(98, 18);
            this.numUpDnEstimateSS2.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numUpDnEstimateSS2.Name = "numUpDnEstimateSS2";
            this.numUpDnEstimateSS2.Size = new System.Drawing.Size(34, 23);
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(134, 22);
            this.label79.Name = "label79";
            this.label79.Text = "秒";
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(4, 48);
            this.label80.Name = "label80";
            this.label80.Text = "S";
            this.numUpDnEstimateS1.Location = new System.Drawing.Point(26, 44);
            this.numUpDnEstimateS1.Maximum = new decimal(new int[] { 364, 0, 0, 0 });
            this.numUpDnEstimateS1.Name = "numUpDnEstimateS1";
            this.numUpDnEstimateS1.Size = new System.Drawing.Size(40, 23);
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(68, 48);
            this.label81.Name = "label81";
            this.label81.Text = "分";
            this.numUpDnEstimateS2.Location = new System.Drawing.Point(98, 44);
            this.numUpDnEstimateS2.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numUpDnEstimateS2.Name = "numUpDnEstimateS2";
            this.numUpDnEstimateS2.Size = new System.Drawing.Size(34, 23);
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(134, 48);
            this.label82.Name = "label82";
            this.label82.Text = "秒";
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(4, 74);
            this.label83.Name = "label83";
            this.label83.Text = "A";
            this.numUpDnEstimateA1.Location = new System.Drawing.Point(26, 70);
            this.numUpDnEstimateA1.Maximum = new decimal(new int[] { 364, 0, 0, 0 });
            this.numUpDnEstimateA1.Name = "numUpDnEstimateA1";
            this.numUpDnEstimateA1.Size = new System.Drawing.Size(40, 23);
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(68, 74);
            this.label84.Name = "label84";
            this.label84.Text = "分";
            this.numUpDnEstimateA2.Location = new System.Drawing.Point(98, 70);
            this.numUpDnEstimateA2.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numUpDnEstimateA2.Name = "numUpDnEstimateA2";
            this.numUpDnEstimateA2.Size = new System.Drawing.Size(34, 23);
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(134, 74);
            this.label85.Name = "label85";
            this.label85.Text = "秒";
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(4, 96);
            this.label86.Name = "label86";
            this.label86.Text = "浴云点数奖励";
            this.numUpDnEstimatePtS.Location = new System.Drawing.Point(4, 112);
            this.numUpDnEstimatePtS.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numUpDnEstimatePtS.Name = "numUpDnEstimatePtS";
            this.numUpDnEstimatePtS.Size = new System.Drawing.Size(50, 23);
            this.numUpDnEstimatePtA.Location = new System.Drawing.Point(56, 112);
            this.numUpDnEstimatePtA.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numUpDnEstimatePtA.Name = "numUpDnEstimatePtA";
            this.numUpDnEstimatePtA.Size = new System.Drawing.Size(50, 23);
            this.numUpDnEstimatePtB.Location = new System.Drawing.Point(108, 112);
            this.numUpDnEstimatePtB.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numUpDnEstimatePtB.Name = "numUpDnEstimatePtB";
            this.numUpDnEstimatePtB.Size = new System.Drawing.Size(50, 23);
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(388, 302);
            this.label87.Name = "label87";
            this.label87.Text = "技能及点数";
            this.label87.UseMnemonic = false;
            this.btnSearchSkill.Location = new System.Drawing.Point(388, 320);
            this.btnSearchSkill.Name = "btnSearchSkill";
            this.btnSearchSkill.Size = new System.Drawing.Size(154, 26);
            this.btnSearchSkill.Text = "查看";
            this.btnSearchSkill.Click += new System.EventHandler(this.btnSearchSkill_Click);
            this.textBoxSkillList.Location = new System.Drawing.Point(388, 350);
            this.textBoxSkillList.Multiline = true;
            this.textBoxSkillList.Name = "textBoxSkillList";
            this.textBoxSkillList.ReadOnly = true;
            this.textBoxSkillList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSkillList.Size = new System.Drawing.Size(154, 88);
            this.MakeShareTextButton.Location = new System.Drawing.Point(6, 6);
            this.MakeShareTextButton.Name = "MakeShareTextButton";
            this.MakeShareTextButton.Size = new System.Drawing.Size(150, 26);
            this.MakeShareTextButton.Text = "生成任务介绍文";
            this.MakeShareTextButton.Click += new System.EventHandler(this.MakeShareTextButton_Click);
            this.ShareTextBox.Location = new System.Drawing.Point(6, 38);
            this.ShareTextBox.Multiline = true;
            this.ShareTextBox.Name = "ShareTextBox";
            this.ShareTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ShareTextBox.Size = new System.Drawing.Size(536, 400);
            this.ShareTextBox.WordWrap = false;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(570, 529);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.SaveProgressBar);
            this.Controls.Add(this.YukirinPicBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.MapLabel);
            this.Controls.Add(this.MapTimeCmbBox);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "MHP3任务创作工具 Ver 4.2";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.YukirinPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SN_NumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemuntNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CatCarNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VicyTermNumUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VicyTermNumUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossSnNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossNumNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOSSstyleNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossJumpNumUDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossAttackNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossDefenseNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossEnduranceNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossVolumnNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossToFaceNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossXNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossZNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossYNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningUnionNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningRemuntNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppearanceProbabilityNumUpD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppearanceProbabilityNumUpD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppearanceProbabilityNumUpD3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnDouNoTimeToDefer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfSnNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfNumNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfTypeNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DftoFaceNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Df_XNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Df_ZNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Df_YNumUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfVolumeNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfGradeNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfAttackNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfDefenseNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDownDfEndurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfAddNumNumUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DfAddNumNumUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseRationNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConditionsRationCmbBoxNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RsMININumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RsMAXNumUpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialNumNumUpD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialNumNumUpD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnBodyLV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnArmLV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnWaistLV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnLegLV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnHeadLV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnSkillPiont01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnSkillPiont02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnBagSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnBagNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateSS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateSS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimateA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimatePtS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimatePtA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnEstimatePtB)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.DogfishPanel.ResumeLayout(false);
            this.DogfishPanel.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.BossSetGroupBox.ResumeLayout(false);
            this.BossSetGroupBox.PerformLayout();
            this.BossPanel.ResumeLayout(false);
            this.BossPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.DogfishTabPage.ResumeLayout(false);
            this.DogfishTabPage.PerformLayout();
            this.BossTabPage.ResumeLayout(false);
            this.BossTabPage.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        private void StarGradeCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResouresDataInit();
        }

        private void VicyTermCmbBox1_Leave(object sender, EventArgs e)
        {
            if (EditToolState != "Open")
            {
                return;
            }
            if (VicyTermCmbBox1.Items.Count <= 0)
            {
                return;
            }
            bool found = false;
            for (int i = 0; i < VicyTermCmbBox1.Items.Count; i++)
            {
                if (VicyTermCmbBox1.Text != VicyTermCmbBox1.Items[i].ToString()) continue;
                VicyTermCmbBox1.SelectedIndex = i;
                found = true;
                return;
            }
            if (!found)
            {
                for (int j = 0; j < VicyTermCmbBox1.Items.Count; j++)
                {
                    if (VicyTermCmbBox1.Items[j].ToString().Length < VicyTermCmbBox1.Text.Length ||
                        VicyTermCmbBox1.Text !=
                        VicyTermCmbBox1.Items[j].ToString().Substring(0, VicyTermCmbBox1.Text.Length)) continue;
                    VicyTermCmbBox1.SelectedIndex = j;
                    found = true;
                    return;
                }
            }
            if (!found)
            {
                VicyTermCmbBox1.SelectedIndex = 0;
            }
        }

        private void VicyTermCmbBox2_Leave(object sender, EventArgs e)
        {
            if (EditToolState != "Open")
            {
                return;
            }
            if (VicyTermCmbBox2.Items.Count <= 0)
            {
                return;
            }
            bool found = false;
            for (int i = 0; i < VicyTermCmbBox2.Items.Count; i++)
            {
                if (VicyTermCmbBox2.Text != VicyTermCmbBox2.Items[i].ToString()) continue;
                VicyTermCmbBox2.SelectedIndex = i;
                found = true;
                return;
            }
            if (!found)
            {
                for (int j = 0; j < VicyTermCmbBox2.Items.Count; j++)
                {
                    if (VicyTermCmbBox2.Items[j].ToString().Length < VicyTermCmbBox2.Text.Length ||
                        VicyTermCmbBox2.Text !=
                        VicyTermCmbBox2.Items[j].ToString().Substring(0, VicyTermCmbBox2.Text.Length)) continue;
                    VicyTermCmbBox2.SelectedIndex = j;
                    found = true;
                    return;
                }
            }
            if (!found)
            {
                VicyTermCmbBox2.SelectedIndex = 0;
            }
        }

        private void MonsterIconCmbBox_Leave(object sender, EventArgs e)
        {
            ComboBox iconCmbBox = (ComboBox) sender;
            bool found = false;
            if (EditToolState != "Open")
            {
                return;
            }
            if (iconCmbBox.Items.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < iconCmbBox.Items.Count; i++)
            {
                if (iconCmbBox.Items[i].ToString().Length < iconCmbBox.Text.Length ||
                    iconCmbBox.Text !=
                    iconCmbBox.Items[i].ToString().Substring(0, iconCmbBox.Text.Length)) continue;
                iconCmbBox.SelectedIndex = i;
                found = true;
                return;
            }
            if (!found)
            {
                iconCmbBox.SelectedIndex = 0;
            }
        }

        private void numUpDnDouNoTimeToDefer_ValueChanged(object sender, EventArgs e)
        {
            chkBoxDouNoTimeToDefer.Checked = numUpDnDouNoTimeToDefer.Value > 0;
        }

        private void BossListView_Click(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = (Convert.ToInt16(BossListView.Items.IndexOf(BossListView.FocusedItem)) >> 1);
            int BossOrder = BossListView.Items.IndexOf(BossListView.FocusedItem) % 2;
            if (iSn < 5)
            {
                BossSetGroupBox.Text = "大型怪物 第" + (iSn + 1).ToString() + "场分布";
                if (strBoss[iSn, BossOrder].nameValue == 0)
                {
                    BossListView.Items[iSn*2 + BossOrder].SubItems[1].Text =
                        strMonsterNames[strBoss[iSn, BossOrder].nameValue];
                    BossListView.Items[iSn*2 + BossOrder].SubItems[2].Text = Convert.ToString(strBoss[iSn, BossOrder].number);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[3].Text =
                        Convert.ToString(strBoss[iSn, BossOrder].monsterHP);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[4].Text =
                        Convert.ToString(strBoss[iSn, BossOrder].AttackPower);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[5].Text =
                        Convert.ToString(strBoss[iSn, BossOrder].DefensePower);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[6].Text =
                        Convert.ToString(strBoss[iSn, BossOrder].Endurance);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[7].Text = Convert.ToString(strBoss[iSn, BossOrder].volume);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[8].Text =
                        Convert.ToString(strBoss[iSn, BossOrder].volumeChange);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[9].Text = strMapPoint[strBoss[iSn, BossOrder].point];
                    BossListView.Items[iSn*2 + BossOrder].SubItems[10].Text = Convert.ToString(strBoss[iSn, BossOrder].X);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[11].Text = Convert.ToString(strBoss[iSn, BossOrder].Z);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[12].Text = Convert.ToString(strBoss[iSn, BossOrder].Y);
                }
                BossSnNumUD.Value = iSn * 2 + BossOrder + 1;
                BossNameCmbBox.Text = strMonsterNames[strBoss[iSn, BossOrder].nameValue];
                if (BossHPCmBox.Items.Count > 50)
                {
                    BossHPCmBox.SelectedIndex = strBoss[iSn, BossOrder].monsterHP;
                }
                BossJumpNumUDn.Value = strBoss[iSn, BossOrder].volumeChange;
                BossAttackNumUD.Value = strBoss[iSn, BossOrder].AttackPower;
                BossDefenseNumUD.Value = strBoss[iSn, BossOrder].DefensePower;
                BossEnduranceNumUpD.Value = strBoss[iSn, BossOrder].Endurance;
                BOSSstyleNumUpD.Value = strBoss[iSn, BossOrder].runningAppearance;
                BossNumNumUD.Value = strBoss[iSn, BossOrder].number;
                if (strBoss[iSn, BossOrder].volume <= 0)
                {
                    strBoss[iSn, BossOrder].volume = 100;
                }
                BossVolumnNumUD.Value = strBoss[iSn, BossOrder].volume;
                BPointCmbBox.SelectedIndex = strBoss[iSn, BossOrder].point;
                BossXNumUD.Value = Convert.ToInt32(strBoss[iSn, BossOrder].X);
                BossZNumUD.Value = Convert.ToInt32(strBoss[iSn, BossOrder].Z);
                BossYNumUD.Value = Convert.ToInt32(strBoss[iSn, BossOrder].Y);
                BossToFaceNumUD.Value = strBoss[iSn, BossOrder].toFace;
            }
            else
            {
                BossSetGroupBox.Text = "随机大型怪物出场设置";
                if (randomBoss[(iSn - 5) * 2 + BossOrder].nameValue == 0)
                {
                    BossListView.Items[iSn*2 + BossOrder].SubItems[1].Text =
                        strMonsterNames[randomBoss[(iSn - 5) * 2 + BossOrder].nameValue];
                    BossListView.Items[iSn*2 + BossOrder].SubItems[2].Text =
                        Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].number);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[3].Text =
                        Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].monsterHP);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[4].Text =
                        Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].AttackPower);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[5].Text =
                        Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].DefensePower);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[6].Text =
                        Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].Endurance);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[7].Text =
                        Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].volume);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[8].Text =
                        Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].volumeChange);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[9].Text =
                        strMapPoint[randomBoss[(iSn - 5) * 2 + BossOrder].point];
                    BossListView.Items[iSn*2 + BossOrder].SubItems[10].Text =
                        Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].X);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[11].Text =
                        Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].Z);
                    BossListView.Items[iSn*2 + BossOrder].SubItems[12].Text =
                        Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].Y);
                }
                BossSnNumUD.Value = iSn * 2 + BossOrder + 1;
                BossNameCmbBox.Text = strMonsterNames[randomBoss[(iSn - 5) * 2 + BossOrder].nameValue];
                if (BossHPCmBox.Items.Count > 50)
                {
                    BossHPCmBox.SelectedIndex = randomBoss[(iSn - 5) * 2 + BossOrder].monsterHP;
                }
                BossJumpNumUDn.Value = randomBoss[(iSn - 5) * 2 + BossOrder].volumeChange;
                BossAttackNumUD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].AttackPower;
                BossDefenseNumUD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].DefensePower;
                BossEnduranceNumUpD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].Endurance;
                BOSSstyleNumUpD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].runningAppearance;
                BossNumNumUD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].number;
                if (randomBoss[(iSn - 5) * 2 + BossOrder].volume <= 0)
                {
                    randomBoss[(iSn - 5) * 2 + BossOrder].volume = 100;
                }
                BossVolumnNumUD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].volume;
                BPointCmbBox.SelectedIndex = randomBoss[(iSn - 5) * 2 + BossOrder].point;
                BossXNumUD.Value = Convert.ToInt32(randomBoss[(iSn - 5) * 2 + BossOrder].X);
                BossZNumUD.Value = Convert.ToInt32(randomBoss[(iSn - 5) * 2 + BossOrder].Z);
                BossYNumUD.Value = Convert.ToInt32(randomBoss[(iSn - 5) * 2 + BossOrder].Y);
                BossToFaceNumUD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].toFace;
            }
            if (((iSn*2 + BossOrder)) < 10)
            {
                BossPanel.Location = new Point(0x5e, 0x41 + (((iSn*2) + BossOrder) * 13));
            }
            else
            {
                BossPanel.Location = new Point(0x5e, 0x37 + ((((iSn*2) - 10) + BossOrder) * 13));
            }
            BossPanel.Visible = true;
            BossNameCmbBox.Focus();
        }

        private void BossPanel_Leave(object sender, EventArgs e)
        {
            BossPanel.Visible = false;
            BossSubItemClear();
        }

        private void BossPanelCloseBtn_Click(object sender, EventArgs e)
        {
            BossPanel.Visible = false;
            BossSubItemClear();
        }

        private void BossTabPage_Click(object sender, EventArgs e)
        {
            BossPanel.Visible = false;
            BossSubItemClear();
        }

        private void BossSubItemClear()
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1;
            int BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);
            if (iSn < 5)
            {
                if (strBoss[iSn, BossOrder].nameValue == 0)
                {
                    for (int i = 1; i < 13; i++)
                    {
                        BossListView.Items[iSn*2 + BossOrder].SubItems[i].Text = "";
                    }
                }
                return;
            }
            if (randomBoss[(iSn - 5) * 2 + BossOrder].nameValue == 0)
            {
                for (int j = 1; j < 13; j++)
                {
                    BossListView.Items[iSn*2 + BossOrder].SubItems[j].Text = "";
                }
            }
        }

        private void BossSnNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1;
            int BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);
            if (iSn < 5)
            {
                BossSetGroupBox.Text = "大型怪物 第" + (iSn + 1).ToString() + "场分布";
                if (strBoss[iSn, BossOrder].nameValue == 0)
                {
                    for (int i = 1; i < 13; i++)
                    {
                        BossListView.Items[iSn*2 + BossOrder].SubItems[i].Text = "";
                    }
                }
                BossNameCmbBox.Text = strMonsterNames[strBoss[iSn, BossOrder].nameValue];
                if (BossHPCmBox.Items.Count > 50)
                {
                    BossHPCmBox.SelectedIndex = strBoss[iSn, BossOrder].monsterHP;
                }
                BossJumpNumUDn.Value = strBoss[iSn, BossOrder].volumeChange;
                BossAttackNumUD.Value = strBoss[iSn, BossOrder].AttackPower;
                BossDefenseNumUD.Value = strBoss[iSn, BossOrder].DefensePower;
                BossEnduranceNumUpD.Value = strBoss[iSn, BossOrder].Endurance;
                BOSSstyleNumUpD.Value = strBoss[iSn, BossOrder].runningAppearance;
                BossNumNumUD.Value = strBoss[iSn, BossOrder].number;
                if (strBoss[iSn, BossOrder].volume <= 0)
                {
                    strBoss[iSn, BossOrder].volume = 100;
                }
                BossVolumnNumUD.Value = strBoss[iSn, BossOrder].volume;
                BPointCmbBox.SelectedIndex = strBoss[iSn, BossOrder].point;
                BossXNumUD.Value = Convert.ToInt32(strBoss[iSn, BossOrder].X);
                BossZNumUD.Value = Convert.ToInt32(strBoss[iSn, BossOrder].Z);
                BossYNumUD.Value = Convert.ToInt32(strBoss[iSn, BossOrder].Y);
                BossToFaceNumUD.Value = strBoss[iSn, BossOrder].toFace;
            }
            else
            {
                BossSetGroupBox.Text = "随机大型怪物出场设置";
                if (randomBoss[(iSn - 5) * 2 + BossOrder].nameValue == 0)
                {
                    for (int j = 1; j < 13; j++)
                    {
                        BossListView.Items[iSn*2 + BossOrder].SubItems[j].Text = "";
                    }
                }
                BossNameCmbBox.Text = strMonsterNames[randomBoss[(iSn - 5) * 2 + BossOrder].nameValue];
                if (BossHPCmBox.Items.Count > 50)
                {
                    BossHPCmBox.SelectedIndex = randomBoss[(iSn - 5) * 2 + BossOrder].monsterHP;
                }
                BossJumpNumUDn.Value = randomBoss[(iSn - 5) * 2 + BossOrder].volumeChange;
                BossAttackNumUD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].AttackPower;
                BossDefenseNumUD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].DefensePower;
                BossEnduranceNumUpD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].Endurance;
                BOSSstyleNumUpD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].runningAppearance;
                BossNumNumUD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].number;
                if (randomBoss[(iSn - 5) * 2 + BossOrder].volume <= 0)
                {
                    randomBoss[(iSn - 5) * 2 + BossOrder].volume = 100;
                }
                BossVolumnNumUD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].volume;
                BPointCmbBox.SelectedIndex = randomBoss[(iSn - 5) * 2 + BossOrder].point;
                BossXNumUD.Value = Convert.ToInt32(randomBoss[(iSn - 5) * 2 + BossOrder].X);
                BossZNumUD.Value = Convert.ToInt32(randomBoss[(iSn - 5) * 2 + BossOrder].Z);
                BossYNumUD.Value = Convert.ToInt32(randomBoss[(iSn - 5) * 2 + BossOrder].Y);
                BossToFaceNumUD.Value = randomBoss[(iSn - 5) * 2 + BossOrder].toFace;
            }
        }

        private void BossNameCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1;
            int BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);
            BossHPCmBox.Items.Clear();
            if (BossNameCmbBox.SelectedIndex > 0)
            {
                for (int i = 0; i < DataClass.strMonsterHPTimes.Length; i++)
                {
                    long hp = DataClass.strMonsterHPbase[BossNameCmbBox.SelectedIndex - 1]*
                                DataClass.strMonsterHPTimes[i];
                    BossHPCmBox.Items.Add(Convert.ToString(hp));
                }
            }
            if (iSn < 5)
            {
                for (int iName = 0; iName < strMonsterNames.Length; iName++)
                {
                    if (BossNameCmbBox.Text != strMonsterNames[iName]) continue;
                    strBoss[iSn, BossOrder].nameValue = iName;
                    BossListView.Items[iSn*2 + BossOrder].SubItems[1].Text =
                        strMonsterNames[strBoss[iSn, BossOrder].nameValue];
                    if (BossHPCmBox.Items.Count > 50)
                    {
                        BossHPCmBox.SelectedIndex = strBoss[iSn, BossOrder].monsterHP;
                    }
                    break;
                }
            }
            else
            {
                for (int iName = 0; iName < strMonsterNames.Length; iName++)
                {
                    if (BossNameCmbBox.Text != strMonsterNames[iName]) continue;
                    randomBoss[(iSn - 5) * 2 + BossOrder].nameValue = iName;
                    BossListView.Items[iSn*2 + BossOrder].SubItems[1].Text =
                        strMonsterNames[randomBoss[(iSn - 5) * 2 + BossOrder].nameValue];
                    if (BossHPCmBox.Items.Count <= 50) break;
                    BossHPCmBox.SelectedIndex = randomBoss[(iSn - 5) * 2 + BossOrder].monsterHP;
                    break;
                }
            }
        }

        private void BossNameCmbBox_Leave(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = (Convert.ToInt16(BossSnNumUD.Value - 1) >> 1);
            int BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);
            if (((iSn >= 5) || (strMonsterNames[strBoss[iSn, BossOrder].nameValue] == BossNameCmbBox.Text)) &&
                ((iSn < 5) ||
                 (strMonsterNames[randomBoss[(iSn - 5) * 2 + BossOrder].nameValue] == BossNameCmbBox.Text)))
            {
                return;
            }
            BossHPCmBox.Items.Clear();
            bool foundRandom = false;
            if (BossNameCmbBox.SelectedIndex > 0)
            {
                for (int i = 0; i < DataClass.strMonsterHPTimes.Length; i++)
                {
                    long hp = DataClass.strMonsterHPbase[BossNameCmbBox.SelectedIndex - 1]*
                                DataClass.strMonsterHPTimes[i];
                    BossHPCmBox.Items.Add(Convert.ToString(hp));
                }
            }
            if (iSn < 5)
            {
                bool found = false;
                for (int iName = 0; iName < strMonsterNames.Length; iName++)
                {
                    if (BossNameCmbBox.Text != strMonsterNames[iName]) continue;
                    strBoss[iSn, BossOrder].nameValue = iName;
                    BossListView.Items[iSn*2 + BossOrder].SubItems[1].Text =
                        strMonsterNames[strBoss[iSn, BossOrder].nameValue];
                    found = true;
                    if (BossHPCmBox.Items.Count > 50)
                    {
                        BossHPCmBox.SelectedIndex = strBoss[iSn, BossOrder].monsterHP;
                    }
                    break;
                }
                if (found)
                {
                    return;
                }
                for (int iName = 0; iName < strMonsterNames.Length; iName++)
                {
                    if ((DataClass.strMonsterNamesType[iName] != 1) ||
                        (BossNameCmbBox.Text.Length >= strMonsterNames[iName].Length) ||
                        (BossNameCmbBox.Text !=
                         strMonsterNames[iName].Substring(0, BossNameCmbBox.Text.Length))) continue;
                    BossNameCmbBox.Text = strMonsterNames[iName];
                    strBoss[iSn, BossOrder].nameValue = iName;
                    BossListView.Items[iSn*2 + BossOrder].SubItems[1].Text =
                        strMonsterNames[strBoss[iSn, BossOrder].nameValue];
                    found = true;
                    if (BossHPCmBox.Items.Count <= 50)
                    {
                        break;
                    }
                    BossHPCmBox.SelectedIndex = strBoss[iSn, BossOrder].monsterHP;
                    break;
                }
                if (!found)
                {
                    BossNameCmbBox.SelectedIndex = 0;
                }
            }
            else
            {
                foundRandom = false;
                for (int iName = 0; iName < strMonsterNames.Length; iName++)
                {
                    if (BossNameCmbBox.Text != strMonsterNames[iName]) continue;
                    randomBoss[(iSn - 5) * 2 + BossOrder].nameValue = iName;
                    BossListView.Items[iSn*2 + BossOrder].SubItems[1].Text =
                        strMonsterNames[randomBoss[(iSn - 5) * 2 + BossOrder].nameValue];
                    foundRandom = true;
                    if (BossHPCmBox.Items.Count > 50)
                    {
                        BossHPCmBox.SelectedIndex = randomBoss[(iSn - 5) * 2 + BossOrder].monsterHP;
                    }
                    break;
                }
                if (foundRandom)
                {
                    return;
                }
                for (int iName = 0; iName < strMonsterNames.Length; iName++)
                {
                    if ((DataClass.strMonsterNamesType[iName] != 1) ||
                        (BossNameCmbBox.Text.Length >= strMonsterNames[iName].Length) ||
                        (BossNameCmbBox.Text !=
                         strMonsterNames[iName].Substring(0, BossNameCmbBox.Text.Length))) continue;
                    BossNameCmbBox.Text = strMonsterNames[iName];
                    randomBoss[(iSn - 5) * 2 + BossOrder].nameValue = iName;
                    BossListView.Items[iSn*2 + BossOrder].SubItems[1].Text =
                        strMonsterNames[randomBoss[(iSn - 5) * 2 + BossOrder].nameValue];
                    if (BossHPCmBox.Items.Count > 50)
                    {
                        BossHPCmBox.SelectedIndex = randomBoss[(iSn - 5) * 2 + BossOrder].monsterHP;
                    }
                    foundRandom = true;
                    if (BossHPCmBox.Items.Count <= 50)
                    {
                        break;
                    }
                    BossHPCmBox.SelectedIndex = randomBoss[(iSn - 5) * 2 + BossOrder].monsterHP;
                    break;
                }
                if (!foundRandom)
                {
                    BossNameCmbBox.SelectedIndex = 0;
                }
            }
        }

        private void BossNumNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1;
            int BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);
            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].number = Convert.ToInt16(BossNumNumUD.Value);
                BossListView.Items[(iSn*2) + BossOrder].SubItems[2].Text = Convert.ToString(strBoss[iSn, BossOrder].number);
            }
            else
            {
                randomBoss[(iSn - 5)*2 + BossOrder].number = Convert.ToInt16(BossNumNumUD.Value);
                BossListView.Items[(iSn*2) + BossOrder].SubItems[2].Text =
                    Convert.ToString(randomBoss[(iSn - 5)*2 + BossOrder].number);
            }
        }

        private void BossHPCmBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BossHPCmBox.Items.Count <= 0)
            {
                return;
            }
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1;
            int BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);
            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].monsterHP = BossHPCmBox.SelectedIndex;
                BossListView.Items[(iSn*2) + BossOrder].SubItems[3].Text =
                    Convert.ToString(strBoss[iSn, BossOrder].monsterHP);
            }
            else
            {
                randomBoss[(iSn - 5)*2 + BossOrder].monsterHP = BossHPCmBox.SelectedIndex;
                BossListView.Items[(iSn*2) + BossOrder].SubItems[3].Text =
                    Convert.ToString(randomBoss[(iSn - 5)*2 + BossOrder].monsterHP);
            }
        }

        private void BossAttackNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1;
            int BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);
            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].AttackPower = Convert.ToInt16(BossAttackNumUD.Value);
                BossListView.Items[(iSn*2) + BossOrder].SubItems[4].Text =
                    Convert.ToString(strBoss[iSn, BossOrder].AttackPower);
            }
            else
            {
                randomBoss[(iSn - 5)*2 + BossOrder].AttackPower = Convert.ToInt16(BossAttackNumUD.Value);
                BossListView.Items[(iSn*2) + BossOrder].SubItems[4].Text =
                    Convert.ToString(randomBoss[(iSn - 5)*2 + BossOrder].AttackPower);
            }
        }

        private void BossDefenseNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1;
            int BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);
            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].DefensePower = Convert.ToInt16(BossDefenseNumUD.Value);
                BossListView.Items[(iSn*2) + BossOrder].SubItems[5].Text =
                    Convert.ToString(strBoss[iSn, BossOrder].DefensePower);
            }
            else
            {
                randomBoss[(iSn - 5)*2 + BossOrder].DefensePower = Convert.ToInt16(BossDefenseNumUD.Value);
                BossListView.Items[(iSn*2) + BossOrder].SubItems[5].Text =
                    Convert.ToString(randomBoss[(iSn - 5)*2 + BossOrder].DefensePower);
            }
        }

        private void BossEnduranceNumUpD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1;
            int BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);
            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].Endurance = Convert.ToInt16(BossEnduranceNumUpD.Value);
                BossListView.Items[(iSn*2) + BossOrder].SubItems[6].Text = Convert.ToString(strBoss[iSn, BossOrder].Endurance);
            }
            else
            {
                randomBoss[(iSn - 5)*2 + BossOrder].Endurance = Convert.ToInt16(BossEnduranceNumUpD.Value);
                BossListView.Items[(iSn*2) + BossOrder].SubItems[6].Text =
                    Convert.ToString(randomBoss[(iSn - 5)*2 + BossOrder].Endurance);
            }
        }

        private void BOSSstyleNumUpD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1;
            int BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);
            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].runningAppearance = Convert.ToInt16(BOSSstyleNumUpD.Value);
            }
            else
            {
                randomBoss[(iSn - 5)*2 + BossOrder].runningAppearance = Convert.ToInt16(BOSSstyleNumUpD.Value);
            }
        }

        #region Controls

        private System.Windows.Forms.ToolStripMenuItem 孤岛ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 砂原ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 水没林ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 冻土ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 火山ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 溪流ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 溶岩峡谷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 斗技场ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 小斗技场ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 孤岛ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 砂原ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 水没林ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 冻土ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 火山ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 溪流ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 神域ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 极圈ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 灵峰ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下位任务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上位任务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 另存为ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出QToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 简体中文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 繁体中文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 日文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EnglishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 语言显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示地图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DataBinManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ProgressBar SaveProgressBar;
        private System.Windows.Forms.PictureBox YukirinPicBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage BossTabPage;
        private System.Windows.Forms.TabPage DogfishTabPage;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown SN_NumUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox task名称Text;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox task委托人Text;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox task内容Text;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox task怪物Text;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox task成功Text;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox task失败Text;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox MonsterIconCmbBox1;
        private System.Windows.Forms.ComboBox MonsterIconCmbBox2;
        private System.Windows.Forms.ComboBox MonsterIconCmbBox3;
        private System.Windows.Forms.ComboBox MonsterIconCmbBox4;
        private System.Windows.Forms.ComboBox MonsterIconCmbBox5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label MapLabel;
        private System.Windows.Forms.ComboBox MapTimeCmbBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox TaskTypeCmbBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox StarGradeCmbBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox OpenLimitCmbBox1;
        private System.Windows.Forms.ComboBox OpenLimitCmbBox2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox LandingCmbBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox EnvironmentCmbBox1;
        private System.Windows.Forms.ComboBox EnvironmentCmbBox2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown TimeNumUpDown;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown ContractNumUpDown;
        private System.Windows.Forms.CheckBox chkBoxBGM;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown RemuntNumUpDown;
        private System.Windows.Forms.CheckBox CatChkBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown UnionNumUpDown;
        private System.Windows.Forms.CheckBox CaiYeChkBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown CatCarNumUpDown;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox VicyTermCmbBox1;
        private System.Windows.Forms.NumericUpDown VicyTermNumUpDown1;
        private System.Windows.Forms.ComboBox SndVicyTermCmbBox;
        private System.Windows.Forms.ComboBox VicyTermCmbBox2;
        private System.Windows.Forms.NumericUpDown VicyTermNumUpDown2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmBoxStopTime;
        private System.Windows.Forms.Panel BossPanel;
        private System.Windows.Forms.GroupBox BossSetGroupBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown BossSnNumUD;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox BossNameCmbBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown BossNumNumUD;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox BossHPCmBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown BOSSstyleNumUpD;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown BossJumpNumUDn;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown BossAttackNumUD;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown BossDefenseNumUD;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown BossEnduranceNumUpD;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown BossVolumnNumUD;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox BPointCmbBox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown BossToFaceNumUD;
        private System.Windows.Forms.Button BossPanelCloseBtn;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown BossXNumUD;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown BossZNumUD;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown BossYNumUD;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ListView BossListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton BossRandomSysRadioBtn1;
        private System.Windows.Forms.RadioButton BossRandomSysRadioBtn2;
        private System.Windows.Forms.RadioButton BossRandomSysRadioBtn3;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown WarningUnionNumUpD;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown WarningRemuntNumUpD;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox BossRandomUnknowValueTextBox;
        private System.Windows.Forms.Button BossRandomButton;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown AppearanceProbabilityNumUpD1;
        private System.Windows.Forms.NumericUpDown AppearanceProbabilityNumUpD2;
        private System.Windows.Forms.NumericUpDown AppearanceProbabilityNumUpD3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkBoxBOSSJUMP;
        private System.Windows.Forms.CheckBox chkBoxDouNoTimeToDefer;
        private System.Windows.Forms.NumericUpDown numUpDnDouNoTimeToDefer;
        private System.Windows.Forms.Panel DogfishPanel;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown DfSnNumUpD;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox DfNameCmbBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown DfNumNumUpD;
        private System.Windows.Forms.Button DogfishPanelCloseBtn;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown DfTypeNumUpD;
        private System.Windows.Forms.ComboBox DfRoundTypeCmbBox;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown DftoFaceNumUpD;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.NumericUpDown Df_XNumUD;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown Df_ZNumUD;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown Df_YNumUD;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown DfVolumeNumUpD;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.NumericUpDown DfGradeNumUpDown;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.NumericUpDown DfAttackNumUpDown;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.NumericUpDown DfDefenseNumUpDown;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.NumericUpDown NumUpDownDfEndurance;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton DogfRdButton1;
        private System.Windows.Forms.RadioButton DogfRdButton2;
        private System.Windows.Forms.ComboBox DfAddCmbBox1;
        private System.Windows.Forms.NumericUpDown DfAddNumNumUpDown1;
        private System.Windows.Forms.RadioButton DogfRdButton3;
        private System.Windows.Forms.ComboBox DfAddCmbBox2;
        private System.Windows.Forms.NumericUpDown DfAddNumNumUpDown2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton RoundRdButton1;
        private System.Windows.Forms.RadioButton RoundRdButton2;
        private System.Windows.Forms.RadioButton RoundRdButton3;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox DfPointCmbBox;
        private System.Windows.Forms.ListView DogfishListView;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.NumericUpDown BaseRationNumUpD;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ListView BaseContrLstView1;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ListView BaseContrLstView2;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton RadioBtnNothing;
        private System.Windows.Forms.RadioButton RadioBtnRandomSysRation;
        private System.Windows.Forms.RadioButton RadioBtnConditionsRation;
        private System.Windows.Forms.ComboBox CmbBoxConditionsRation;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown ConditionsRationCmbBoxNumUpD;
        private System.Windows.Forms.Button SaveBaseSetButton;
        private System.Windows.Forms.Button LoadBaseSetButton;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox RsrLandmassCmbBox;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox RsrPointCmbBox;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.NumericUpDown RsMININumUpD;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.NumericUpDown RsMAXNumUpD;
        private System.Windows.Forms.ListView ResourcesListView;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.Label RsrRateLabel;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ListView MaterialListView1;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.Label MtlRateLabel;
        private System.Windows.Forms.Button SaveMaterialBtn;
        private System.Windows.Forms.Button LoadMaterialBtn;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.NumericUpDown MaterialNumNumUpD1;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox ExpMaterialChooseCmbBox;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.NumericUpDown MaterialNumNumUpD2;
        private System.Windows.Forms.ListView MaterialListView2;
        private System.Windows.Forms.ColumnHeader columnHeader37;
        private System.Windows.Forms.ColumnHeader columnHeader38;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.ColumnHeader columnHeader40;
        private System.Windows.Forms.Label MtlExpRateLabe;
        private System.Windows.Forms.CheckBox chkBoxStartExercise;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox cmbBoxHunterNumber;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdBtnArmor1;
        private System.Windows.Forms.RadioButton rdBtnArmor2;
        private System.Windows.Forms.RadioButton rdBtnArmor3;
        private System.Windows.Forms.RadioButton rdBtnArmor4;
        private System.Windows.Forms.RadioButton rdBtnArmor5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbBoxFloatBeadInput;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox cmbBoxWeaponType;
        private System.Windows.Forms.TextBox textBoxBead01;
        private System.Windows.Forms.TextBox textBoxBead02;
        private System.Windows.Forms.TextBox textBoxBead03;
        private System.Windows.Forms.CheckBox chkBoxWeaponStrength;
        private System.Windows.Forms.ComboBox cmbBoxWeaponName;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdBtnWeaponStrength1;
        private System.Windows.Forms.RadioButton rdBtnWeaponStrength2;
        private System.Windows.Forms.RadioButton rdBtnWeaponStrength3;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.ComboBox cmbBoxBody;
        private System.Windows.Forms.NumericUpDown numUpDnBodyLV;
        private System.Windows.Forms.TextBox textBoxBead11;
        private System.Windows.Forms.TextBox textBoxBead12;
        private System.Windows.Forms.TextBox textBoxBead13;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.ComboBox cmbBoxArm;
        private System.Windows.Forms.NumericUpDown numUpDnArmLV;
        private System.Windows.Forms.TextBox textBoxBead21;
        private System.Windows.Forms.TextBox textBoxBead22;
        private System.Windows.Forms.TextBox textBoxBead23;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.ComboBox cmbBoxWaist;
        private System.Windows.Forms.NumericUpDown numUpDnWaistLV;
        private System.Windows.Forms.TextBox textBoxBead31;
        private System.Windows.Forms.TextBox textBoxBead32;
        private System.Windows.Forms.TextBox textBoxBead33;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox cmbBoxLeg;
        private System.Windows.Forms.NumericUpDown numUpDnLegLV;
        private System.Windows.Forms.TextBox textBoxBead41;
        private System.Windows.Forms.TextBox textBoxBead42;
        private System.Windows.Forms.TextBox textBoxBead43;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.ComboBox cmbBoxHead;
        private System.Windows.Forms.NumericUpDown numUpDnHeadLV;
        private System.Windows.Forms.TextBox textBoxBead51;
        private System.Windows.Forms.TextBox textBoxBead52;
        private System.Windows.Forms.TextBox textBoxBead53;
        private System.Windows.Forms.ComboBox cmbBoxSymbolType;
        private System.Windows.Forms.ComboBox cmbBoxSymbolHole;
        private System.Windows.Forms.TextBox textBoxBead61;
        private System.Windows.Forms.TextBox textBoxBead62;
        private System.Windows.Forms.TextBox textBoxBead63;
        private System.Windows.Forms.ComboBox cmbBoxSymbolList01;
        private System.Windows.Forms.NumericUpDown numUpDnSkillPiont01;
        private System.Windows.Forms.ComboBox cmbBoxSymbolList02;
        private System.Windows.Forms.NumericUpDown numUpDnSkillPiont02;
        private System.Windows.Forms.NumericUpDown numUpDnBagSN;
        private System.Windows.Forms.ComboBox cmbBoxBagName;
        private System.Windows.Forms.NumericUpDown numUpDnBagNum;
        private System.Windows.Forms.ListView listViewBag;
        private System.Windows.Forms.ColumnHeader columnHeader41;
        private System.Windows.Forms.ColumnHeader columnHeader42;
        private System.Windows.Forms.ColumnHeader columnHeader43;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.NumericUpDown numUpDnEstimateSS1;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.NumericUpDown numUpDnEstimateSS2;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.NumericUpDown numUpDnEstimateS1;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.NumericUpDown numUpDnEstimateS2;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.NumericUpDown numUpDnEstimateA1;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.NumericUpDown numUpDnEstimateA2;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.NumericUpDown numUpDnEstimatePtS;
        private System.Windows.Forms.NumericUpDown numUpDnEstimatePtA;
        private System.Windows.Forms.NumericUpDown numUpDnEstimatePtB;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Button btnSearchSkill;
        private System.Windows.Forms.TextBox textBoxSkillList;
        private System.Windows.Forms.Button MakeShareTextButton;
        private System.Windows.Forms.TextBox ShareTextBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        #endregion
    }
}
