using System;
using CyreRel.App.Presentation;
using CyreRel_Lib.Settings;

namespace CyreRel
{
    partial class MainWindow
    {

        /// <summary>
        /// Path for the CyreRel folder
        /// </summary>
        public static string BrimeViaLocation = $@"{Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)}/CyreRel";

        /// <summary>
        /// Gets if the user has stretching exercises enabled
        /// </summary>
        public static bool Get_Exercise_Enabled
        {
            get { return SettingsReadWriter.Read<ExerciseSettings>(Program.ExercisesFile).ExercisesEnabled; }
        }
        /// <summary>
        ///     Gets the shortest break duration.
        /// </summary>
        public static int Get_Shortest_Break_Duration
        {
            get { return SettingsReadWriter.Read<ExerciseSettings>(Program.ExercisesFile).ShortestExerciseDuration; }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.MainMenu = new System.Windows.Forms.TabControl();
            this.DashboardTab = new System.Windows.Forms.TabPage();
            this.average_keypresses = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelRemainigToLimit = new System.Windows.Forms.Label();
            this.labelRemainingToSmall = new System.Windows.Forms.Label();
            this.textBoxLargeBreak = new System.Windows.Forms.Label();
            this.textBoxDayLimit = new System.Windows.Forms.Label();
            this.textBoxShortBreak = new System.Windows.Forms.Label();
            this.textBoxTotalUsage = new System.Windows.Forms.Label();
            this.subLabelDashboard = new System.Windows.Forms.Label();
            this.dashboardTitle = new System.Windows.Forms.Label();
            this.dashboardIcon = new System.Windows.Forms.PictureBox();
            this.labelRemainingToLarge = new System.Windows.Forms.Label();
            this.labelTotalUsage = new System.Windows.Forms.Label();
            this.panelIndicator = new System.Windows.Forms.Panel();
            this.breakTimesTab = new System.Windows.Forms.TabPage();
            this.breakTimesSubLabel = new System.Windows.Forms.Label();
            this.breakTimesLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelTimerExplanation = new System.Windows.Forms.Label();
            this.settingsContainer = new System.Windows.Forms.Panel();
            this.textBoxGOsmall = new System.Windows.Forms.TextBox();
            this.enableNotifications = new System.Windows.Forms.CheckBox();
            this.notificationsLabel = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.textboxStandingTime = new System.Windows.Forms.TextBox();
            this.settingsLabel = new System.Windows.Forms.Label();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.textBoxGOlarge = new System.Windows.Forms.TextBox();
            this.labelTimeToSmall = new System.Windows.Forms.Label();
            this.textBoxBREAKsmall = new System.Windows.Forms.TextBox();
            this.labelTimeToLarge = new System.Windows.Forms.Label();
            this.textBoxBREAKlarge = new System.Windows.Forms.TextBox();
            this.labelDurationSmall = new System.Windows.Forms.Label();
            this.textBoxDailylimit = new System.Windows.Forms.TextBox();
            this.configBreak5 = new System.Windows.Forms.Button();
            this.labelDurationLarge = new System.Windows.Forms.Label();
            this.configBreak4 = new System.Windows.Forms.Button();
            this.moveDeskBreak5 = new System.Windows.Forms.CheckBox();
            this.labeldurationTotal = new System.Windows.Forms.Label();
            this.configBreak3 = new System.Windows.Forms.Button();
            this.moveDeskBreak4 = new System.Windows.Forms.CheckBox();
            this.configBreak2 = new System.Windows.Forms.Button();
            this.labelDurationStandingTime = new System.Windows.Forms.Label();
            this.configBreak1 = new System.Windows.Forms.Button();
            this.labelLongBreak5 = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.labelLongBreak4 = new System.Windows.Forms.Label();
            this.moveDeskBreak3 = new System.Windows.Forms.CheckBox();
            this.textBoxWarningtime = new System.Windows.Forms.TextBox();
            this.moveDeskBreak2 = new System.Windows.Forms.CheckBox();
            this.labelDurationWaring = new System.Windows.Forms.Label();
            this.moveDeskBreak1 = new System.Windows.Forms.CheckBox();
            this.labelLongBreak1 = new System.Windows.Forms.Label();
            this.labelLongBreak2 = new System.Windows.Forms.Label();
            this.labelLongBreak3 = new System.Windows.Forms.Label();
            this.configurationTab = new System.Windows.Forms.TabPage();
            this.configurationTitle = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.soundSelector = new System.Windows.Forms.ComboBox();
            this.checkbox_playSound = new System.Windows.Forms.CheckBox();
            this.browseFile = new System.Windows.Forms.Button();
            this.playDemo = new System.Windows.Forms.Button();
            this.button_manualUpdate = new System.Windows.Forms.Button();
            this.checkBox_checkForUpdates = new System.Windows.Forms.CheckBox();
            this.checkBox_startOnBoot = new System.Windows.Forms.CheckBox();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.mouse_config_tab = new System.Windows.Forms.TabPage();
            this.mouseConfigLabel = new System.Windows.Forms.Label();
            this.button_1 = new System.Windows.Forms.Label();
            this.button_2 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.settings_saved = new System.Windows.Forms.Label();
            this.restore_defaults = new System.Windows.Forms.Button();
            this.settings_default = new System.Windows.Forms.Label();
            this.save_buttons = new System.Windows.Forms.Button();
            this.button_3 = new System.Windows.Forms.Label();
            this.scroll_down_options = new System.Windows.Forms.ComboBox();
            this.button_4 = new System.Windows.Forms.Label();
            this.scroll_up_options = new System.Windows.Forms.ComboBox();
            this.button_5 = new System.Windows.Forms.Label();
            this.thumb_button_2_options = new System.Windows.Forms.ComboBox();
            this.button_3_scroll_up = new System.Windows.Forms.Label();
            this.thumb_button_1_options = new System.Windows.Forms.ComboBox();
            this.button_3_scroll_down = new System.Windows.Forms.Label();
            this.middle_button_options = new System.Windows.Forms.ComboBox();
            this.right_button_options = new System.Windows.Forms.ComboBox();
            this.leftbutton_options = new System.Windows.Forms.ComboBox();
            this.mouse_buttons = new System.Windows.Forms.PictureBox();
            this.Statistics = new System.Windows.Forms.TabPage();
            this.statisticsLabel = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.desk_config = new System.Windows.Forms.TabPage();
            this.panelBlockDeskConfig = new System.Windows.Forms.Panel();
            this.labelOnlyAvailableFor = new System.Windows.Forms.Label();
            this.viewPrices = new System.Windows.Forms.Button();
            this.explanationDeskActivation = new System.Windows.Forms.Label();
            this.labelDeskCoachInformation = new System.Windows.Forms.Label();
            this.activationLabel = new System.Windows.Forms.Label();
            this.activationPanelDeskCoachTitle = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.deskActivationError = new System.Windows.Forms.Label();
            this.activateDeskTabButton = new System.Windows.Forms.Button();
            this.serialDeskMove = new System.Windows.Forms.TextBox();
            this.keyActivationExplanation = new System.Windows.Forms.Label();
            this.StopDeskMove3 = new System.Windows.Forms.Button();
            this.StopDeskMove2 = new System.Windows.Forms.Button();
            this.StopDeskMove1 = new System.Windows.Forms.Button();
            this.ManualStandingMode = new System.Windows.Forms.Button();
            this.ManualDynamicMode = new System.Windows.Forms.Button();
            this.ManualSittingMode = new System.Windows.Forms.Button();
            this.labelTimeTillDeskDown = new System.Windows.Forms.Label();
            this.labelTimeTillDeskUp = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.deskCoachLabel = new System.Windows.Forms.Label();
            this.labelDeskError = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.labelSitStandHeight = new System.Windows.Forms.Label();
            this.textboxSitStandHeight = new System.Windows.Forms.TextBox();
            this.labelSittingHeight = new System.Windows.Forms.Label();
            this.resetHeights = new System.Windows.Forms.Button();
            this.labelStandingHeight = new System.Windows.Forms.Label();
            this.editSitStandHeight = new System.Windows.Forms.Button();
            this.textboxStandingHeight = new System.Windows.Forms.TextBox();
            this.textboxSittingHeight = new System.Windows.Forms.TextBox();
            this.lockDeskMoveSmart = new System.Windows.Forms.CheckBox();
            this.checkShowNotificationWindow = new System.Windows.Forms.CheckBox();
            this.editDeskSettings = new System.Windows.Forms.Button();
            this.defaultDeskSettings = new System.Windows.Forms.Button();
            this.textboxMoveDeskDownTime = new System.Windows.Forms.TextBox();
            this.textboxDeskMoveUpTime = new System.Windows.Forms.TextBox();
            this.deskStatusPanel = new System.Windows.Forms.Panel();
            this.deskConnectionStatusCheck = new System.Windows.Forms.Button();
            this.labelConnectionStatusDesk = new System.Windows.Forms.Label();
            this.deskConnectionStatus = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.tab_practifit = new System.Windows.Forms.TabPage();
            this.panelBlockPractifit = new System.Windows.Forms.Panel();
            this.activatePractifitTabButton = new System.Windows.Forms.Button();
            this.serialPractifit = new System.Windows.Forms.TextBox();
            this.keyActivationExplanationPractifit = new System.Windows.Forms.Label();
            this.testButtonPractice = new System.Windows.Forms.Button();
            this.fitnessCoach = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.longSetupStep3 = new System.Windows.Forms.Label();
            this.longSetupStep2 = new System.Windows.Forms.Label();
            this.longSetupStep1 = new System.Windows.Forms.Label();
            this.explanationLongSetup = new System.Windows.Forms.Label();
            this.labelShortSetup = new System.Windows.Forms.Label();
            this.setupExcercises = new System.Windows.Forms.Button();
            this.labelPractifitExplained = new System.Windows.Forms.Label();
            this.practifitActiveTill = new System.Windows.Forms.Label();
            this.goToSettingsButton = new System.Windows.Forms.Button();
            this.LogoPractifit = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.topPanel = new System.Windows.Forms.Panel();
            this.updateIcon = new System.Windows.Forms.PictureBox();
            this.configuration = new System.Windows.Forms.PictureBox();
            this.notificationCentre = new System.Windows.Forms.PictureBox();
            this.topSelectorPanel = new System.Windows.Forms.Panel();
            this.aboutCyreRel = new System.Windows.Forms.Button();
            this.myWorkspace = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelConnectedDevices = new System.Windows.Forms.Label();
            this.numpadConnectionLabel = new System.Windows.Forms.Label();
            this.keyboardConnectionLabel = new System.Windows.Forms.Label();
            this.NumpadConnectionImage = new System.Windows.Forms.PictureBox();
            this.keyboardConnectionImage = new System.Windows.Forms.PictureBox();
            this.mouseConnectionLabel = new System.Windows.Forms.Label();
            this.mouseConnectionImage = new System.Windows.Forms.PictureBox();
            this.menuPanel = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.labelPaidModules = new System.Windows.Forms.Label();
            this.dividerLabelMenu = new System.Windows.Forms.Label();
            this.labelMenu = new System.Windows.Forms.Label();
            this.dashboardButton = new System.Windows.Forms.Button();
            this.deskConfigButton = new System.Windows.Forms.Button();
            this.breakTimesButton = new System.Windows.Forms.Button();
            this.mouseConfigButton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelMyWorkspace = new System.Windows.Forms.Label();
            this.progressbarDayLimit = new CircularProgressBar();
            this.progressbarLargeBreak = new CircularProgressBar();
            this.progressbarSmallBreak = new CircularProgressBar();
            this.MainMenu.SuspendLayout();
            this.DashboardTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardIcon)).BeginInit();
            this.breakTimesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.settingsContainer.SuspendLayout();
            this.configurationTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.mouse_config_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mouse_buttons)).BeginInit();
            this.Statistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.desk_config.SuspendLayout();
            this.panelBlockDeskConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.deskStatusPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.tab_practifit.SuspendLayout();
            this.panelBlockPractifit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPractifit)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updateIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificationCentre)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumpadConnectionImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyboardConnectionImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mouseConnectionImage)).BeginInit();
            this.menuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainMenu.Controls.Add(this.DashboardTab);
            this.MainMenu.Controls.Add(this.breakTimesTab);
            this.MainMenu.Controls.Add(this.configurationTab);
            this.MainMenu.Controls.Add(this.mouse_config_tab);
            this.MainMenu.Controls.Add(this.Statistics);
            this.MainMenu.Controls.Add(this.desk_config);
            this.MainMenu.Controls.Add(this.tab_practifit);
            this.MainMenu.ItemSize = new System.Drawing.Size(0, 1);
            this.MainMenu.Location = new System.Drawing.Point(222, 42);
            this.MainMenu.Margin = new System.Windows.Forms.Padding(0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Padding = new System.Drawing.Point(0, 0);
            this.MainMenu.SelectedIndex = 0;
            this.MainMenu.Size = new System.Drawing.Size(1049, 673);
            this.MainMenu.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.MainMenu.TabIndex = 0;
            this.MainMenu.SelectedIndexChanged += new System.EventHandler(this.MainMenu_SelectedIndexChanged);
            // 
            // DashboardTab
            // 
            this.DashboardTab.BackColor = System.Drawing.Color.White;
            this.DashboardTab.BackgroundImage = global::CyreRel.Properties.Resources.background;
            this.DashboardTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DashboardTab.Controls.Add(this.average_keypresses);
            this.DashboardTab.Controls.Add(this.chart1);
            this.DashboardTab.Controls.Add(this.labelRemainigToLimit);
            this.DashboardTab.Controls.Add(this.progressbarDayLimit);
            this.DashboardTab.Controls.Add(this.progressbarLargeBreak);
            this.DashboardTab.Controls.Add(this.labelRemainingToSmall);
            this.DashboardTab.Controls.Add(this.textBoxLargeBreak);
            this.DashboardTab.Controls.Add(this.textBoxDayLimit);
            this.DashboardTab.Controls.Add(this.textBoxShortBreak);
            this.DashboardTab.Controls.Add(this.textBoxTotalUsage);
            this.DashboardTab.Controls.Add(this.subLabelDashboard);
            this.DashboardTab.Controls.Add(this.dashboardTitle);
            this.DashboardTab.Controls.Add(this.dashboardIcon);
            this.DashboardTab.Controls.Add(this.labelRemainingToLarge);
            this.DashboardTab.Controls.Add(this.labelTotalUsage);
            this.DashboardTab.Controls.Add(this.panelIndicator);
            this.DashboardTab.Controls.Add(this.progressbarSmallBreak);
            this.DashboardTab.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DashboardTab.ForeColor = System.Drawing.Color.White;
            this.DashboardTab.Location = new System.Drawing.Point(4, 5);
            this.DashboardTab.Name = "DashboardTab";
            this.DashboardTab.Padding = new System.Windows.Forms.Padding(3);
            this.DashboardTab.Size = new System.Drawing.Size(1041, 664);
            this.DashboardTab.TabIndex = 0;
            this.DashboardTab.Text = "Dashboard";
            // 
            // average_keypresses
            // 
            this.average_keypresses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.average_keypresses.BackColor = System.Drawing.Color.Transparent;
            this.average_keypresses.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.average_keypresses.ForeColor = System.Drawing.Color.Black;
            this.average_keypresses.Location = new System.Drawing.Point(402, 386);
            this.average_keypresses.Name = "average_keypresses";
            this.average_keypresses.Size = new System.Drawing.Size(544, 13);
            this.average_keypresses.TabIndex = 23;
            this.average_keypresses.Text = "Average of x mouse clicks and x keypresses";
            this.average_keypresses.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart1.BackColor = System.Drawing.Color.Transparent;
            this.chart1.BorderlineColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.ForeColor = System.Drawing.Color.DimGray;
            legend1.Name = "Legend1";
            legend1.TitleForeColor = System.Drawing.Color.White;
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(75, 367);
            this.chart1.Name = "chart1";
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chart1.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(0, 120, 194),
        System.Drawing.Color.Red};
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.LabelForeColor = System.Drawing.Color.White;
            series1.Legend = "Legend1";
            series1.LegendText = "Keystrokes";
            series1.Name = "Keystrokes";
            series1.YValuesPerPoint = 4;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.LabelForeColor = System.Drawing.Color.White;
            series2.Legend = "Legend1";
            series2.Name = "Mouse clicks";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(908, 260);
            this.chart1.TabIndex = 22;
            // 
            // labelRemainigToLimit
            // 
            this.labelRemainigToLimit.AutoSize = true;
            this.labelRemainigToLimit.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemainigToLimit.ForeColor = System.Drawing.Color.DimGray;
            this.labelRemainigToLimit.Location = new System.Drawing.Point(114, 248);
            this.labelRemainigToLimit.Name = "labelRemainigToLimit";
            this.labelRemainigToLimit.Size = new System.Drawing.Size(165, 19);
            this.labelRemainigToLimit.TabIndex = 7;
            this.labelRemainigToLimit.Text = "Resterende werktijd:";
            // 
            // labelRemainingToSmall
            // 
            this.labelRemainingToSmall.AutoSize = true;
            this.labelRemainingToSmall.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemainingToSmall.ForeColor = System.Drawing.Color.DimGray;
            this.labelRemainingToSmall.Location = new System.Drawing.Point(450, 186);
            this.labelRemainingToSmall.Name = "labelRemainingToSmall";
            this.labelRemainingToSmall.Size = new System.Drawing.Size(169, 19);
            this.labelRemainingToSmall.TabIndex = 3;
            this.labelRemainingToSmall.Text = "Tijd tot kleine pauze:";
            // 
            // textBoxLargeBreak
            // 
            this.textBoxLargeBreak.AutoSize = true;
            this.textBoxLargeBreak.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLargeBreak.ForeColor = System.Drawing.Color.DimGray;
            this.textBoxLargeBreak.Location = new System.Drawing.Point(450, 272);
            this.textBoxLargeBreak.Name = "textBoxLargeBreak";
            this.textBoxLargeBreak.Size = new System.Drawing.Size(92, 19);
            this.textBoxLargeBreak.TabIndex = 17;
            this.textBoxLargeBreak.Text = "3h 49m 48s";
            // 
            // textBoxDayLimit
            // 
            this.textBoxDayLimit.AutoSize = true;
            this.textBoxDayLimit.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDayLimit.ForeColor = System.Drawing.Color.DimGray;
            this.textBoxDayLimit.Location = new System.Drawing.Point(114, 267);
            this.textBoxDayLimit.Name = "textBoxDayLimit";
            this.textBoxDayLimit.Size = new System.Drawing.Size(92, 19);
            this.textBoxDayLimit.TabIndex = 16;
            this.textBoxDayLimit.Text = "3h 49m 48s";
            // 
            // textBoxShortBreak
            // 
            this.textBoxShortBreak.AutoSize = true;
            this.textBoxShortBreak.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxShortBreak.ForeColor = System.Drawing.Color.DimGray;
            this.textBoxShortBreak.Location = new System.Drawing.Point(450, 209);
            this.textBoxShortBreak.Name = "textBoxShortBreak";
            this.textBoxShortBreak.Size = new System.Drawing.Size(92, 19);
            this.textBoxShortBreak.TabIndex = 15;
            this.textBoxShortBreak.Text = "3h 48m 48s";
            // 
            // textBoxTotalUsage
            // 
            this.textBoxTotalUsage.AutoSize = true;
            this.textBoxTotalUsage.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTotalUsage.ForeColor = System.Drawing.Color.DimGray;
            this.textBoxTotalUsage.Location = new System.Drawing.Point(114, 204);
            this.textBoxTotalUsage.Name = "textBoxTotalUsage";
            this.textBoxTotalUsage.Size = new System.Drawing.Size(92, 19);
            this.textBoxTotalUsage.TabIndex = 14;
            this.textBoxTotalUsage.Text = "3h 49m 48s";
            // 
            // subLabelDashboard
            // 
            this.subLabelDashboard.AutoSize = true;
            this.subLabelDashboard.BackColor = System.Drawing.Color.White;
            this.subLabelDashboard.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subLabelDashboard.ForeColor = System.Drawing.Color.DimGray;
            this.subLabelDashboard.Location = new System.Drawing.Point(115, 76);
            this.subLabelDashboard.Name = "subLabelDashboard";
            this.subLabelDashboard.Size = new System.Drawing.Size(145, 14);
            this.subLabelDashboard.TabIndex = 13;
            this.subLabelDashboard.Text = "Your workplace in a glance";
            // 
            // dashboardTitle
            // 
            this.dashboardTitle.AutoSize = true;
            this.dashboardTitle.BackColor = System.Drawing.Color.Transparent;
            this.dashboardTitle.Font = new System.Drawing.Font("Gadugi", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dashboardTitle.ForeColor = System.Drawing.Color.DimGray;
            this.dashboardTitle.Location = new System.Drawing.Point(113, 47);
            this.dashboardTitle.Name = "dashboardTitle";
            this.dashboardTitle.Size = new System.Drawing.Size(128, 27);
            this.dashboardTitle.TabIndex = 12;
            this.dashboardTitle.Text = "Dashboard";
            // 
            // dashboardIcon
            // 
            this.dashboardIcon.Image = global::CyreRel.Properties.Resources.Dashboard;
            this.dashboardIcon.Location = new System.Drawing.Point(57, 36);
            this.dashboardIcon.Name = "dashboardIcon";
            this.dashboardIcon.Size = new System.Drawing.Size(50, 50);
            this.dashboardIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dashboardIcon.TabIndex = 11;
            this.dashboardIcon.TabStop = false;
            // 
            // labelRemainingToLarge
            // 
            this.labelRemainingToLarge.AutoSize = true;
            this.labelRemainingToLarge.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemainingToLarge.ForeColor = System.Drawing.Color.DimGray;
            this.labelRemainingToLarge.Location = new System.Drawing.Point(450, 253);
            this.labelRemainingToLarge.Name = "labelRemainingToLarge";
            this.labelRemainingToLarge.Size = new System.Drawing.Size(157, 19);
            this.labelRemainingToLarge.TabIndex = 8;
            this.labelRemainingToLarge.Text = "Tijd to grote pauze:";
            // 
            // labelTotalUsage
            // 
            this.labelTotalUsage.AutoSize = true;
            this.labelTotalUsage.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalUsage.ForeColor = System.Drawing.Color.DimGray;
            this.labelTotalUsage.Location = new System.Drawing.Point(114, 181);
            this.labelTotalUsage.Name = "labelTotalUsage";
            this.labelTotalUsage.Size = new System.Drawing.Size(128, 19);
            this.labelTotalUsage.TabIndex = 1;
            this.labelTotalUsage.Text = "Totale werktijd:";
            // 
            // panelIndicator
            // 
            this.panelIndicator.Location = new System.Drawing.Point(924, 6);
            this.panelIndicator.Name = "panelIndicator";
            this.panelIndicator.Size = new System.Drawing.Size(100, 18);
            this.panelIndicator.TabIndex = 0;
            this.panelIndicator.Visible = false;
            this.panelIndicator.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelIndicator_MouseDown);
            this.panelIndicator.MouseEnter += new System.EventHandler(this.panelIndicator_MouseEnter);
            this.panelIndicator.MouseLeave += new System.EventHandler(this.panelIndicator_MouseLeave);
            this.panelIndicator.MouseHover += new System.EventHandler(this.panelIndicator_MouseHover);
            this.panelIndicator.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelIndicator_MouseMove);
            this.panelIndicator.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelIndicator_MouseUp);
            // 
            // breakTimesTab
            // 
            this.breakTimesTab.BackColor = System.Drawing.Color.White;
            this.breakTimesTab.BackgroundImage = global::CyreRel.Properties.Resources.background;
            this.breakTimesTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.breakTimesTab.Controls.Add(this.breakTimesSubLabel);
            this.breakTimesTab.Controls.Add(this.breakTimesLabel);
            this.breakTimesTab.Controls.Add(this.pictureBox2);
            this.breakTimesTab.Controls.Add(this.labelTimerExplanation);
            this.breakTimesTab.Controls.Add(this.settingsContainer);
            this.breakTimesTab.Location = new System.Drawing.Point(4, 5);
            this.breakTimesTab.Name = "breakTimesTab";
            this.breakTimesTab.Padding = new System.Windows.Forms.Padding(3);
            this.breakTimesTab.Size = new System.Drawing.Size(1041, 664);
            this.breakTimesTab.TabIndex = 1;
            this.breakTimesTab.Text = "Settings";
            // 
            // breakTimesSubLabel
            // 
            this.breakTimesSubLabel.AutoSize = true;
            this.breakTimesSubLabel.BackColor = System.Drawing.Color.Transparent;
            this.breakTimesSubLabel.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.breakTimesSubLabel.ForeColor = System.Drawing.Color.DimGray;
            this.breakTimesSubLabel.Location = new System.Drawing.Point(119, 74);
            this.breakTimesSubLabel.Name = "breakTimesSubLabel";
            this.breakTimesSubLabel.Size = new System.Drawing.Size(108, 14);
            this.breakTimesSubLabel.TabIndex = 44;
            this.breakTimesSubLabel.Text = "Is it coffee time yet?";
            // 
            // breakTimesLabel
            // 
            this.breakTimesLabel.AutoSize = true;
            this.breakTimesLabel.BackColor = System.Drawing.Color.Transparent;
            this.breakTimesLabel.Font = new System.Drawing.Font("Gadugi", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.breakTimesLabel.ForeColor = System.Drawing.Color.DimGray;
            this.breakTimesLabel.Location = new System.Drawing.Point(113, 47);
            this.breakTimesLabel.Name = "breakTimesLabel";
            this.breakTimesLabel.Size = new System.Drawing.Size(142, 27);
            this.breakTimesLabel.TabIndex = 43;
            this.breakTimesLabel.Text = "Break Times";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::CyreRel.Properties.Resources.Break_times;
            this.pictureBox2.Location = new System.Drawing.Point(57, 36);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 42;
            this.pictureBox2.TabStop = false;
            // 
            // labelTimerExplanation
            // 
            this.labelTimerExplanation.BackColor = System.Drawing.Color.Transparent;
            this.labelTimerExplanation.ForeColor = System.Drawing.Color.DimGray;
            this.labelTimerExplanation.Location = new System.Drawing.Point(119, 107);
            this.labelTimerExplanation.Name = "labelTimerExplanation";
            this.labelTimerExplanation.Size = new System.Drawing.Size(585, 57);
            this.labelTimerExplanation.TabIndex = 16;
            this.labelTimerExplanation.Text = "Toelichting...";
            // 
            // settingsContainer
            // 
            this.settingsContainer.BackColor = System.Drawing.Color.Transparent;
            this.settingsContainer.Controls.Add(this.textBoxGOsmall);
            this.settingsContainer.Controls.Add(this.enableNotifications);
            this.settingsContainer.Controls.Add(this.notificationsLabel);
            this.settingsContainer.Controls.Add(this.buttonSave);
            this.settingsContainer.Controls.Add(this.textboxStandingTime);
            this.settingsContainer.Controls.Add(this.settingsLabel);
            this.settingsContainer.Controls.Add(this.buttonDefault);
            this.settingsContainer.Controls.Add(this.textBoxGOlarge);
            this.settingsContainer.Controls.Add(this.labelTimeToSmall);
            this.settingsContainer.Controls.Add(this.textBoxBREAKsmall);
            this.settingsContainer.Controls.Add(this.labelTimeToLarge);
            this.settingsContainer.Controls.Add(this.textBoxBREAKlarge);
            this.settingsContainer.Controls.Add(this.labelDurationSmall);
            this.settingsContainer.Controls.Add(this.textBoxDailylimit);
            this.settingsContainer.Controls.Add(this.configBreak5);
            this.settingsContainer.Controls.Add(this.labelDurationLarge);
            this.settingsContainer.Controls.Add(this.configBreak4);
            this.settingsContainer.Controls.Add(this.moveDeskBreak5);
            this.settingsContainer.Controls.Add(this.labeldurationTotal);
            this.settingsContainer.Controls.Add(this.configBreak3);
            this.settingsContainer.Controls.Add(this.moveDeskBreak4);
            this.settingsContainer.Controls.Add(this.configBreak2);
            this.settingsContainer.Controls.Add(this.labelDurationStandingTime);
            this.settingsContainer.Controls.Add(this.configBreak1);
            this.settingsContainer.Controls.Add(this.labelLongBreak5);
            this.settingsContainer.Controls.Add(this.labelError);
            this.settingsContainer.Controls.Add(this.labelLongBreak4);
            this.settingsContainer.Controls.Add(this.moveDeskBreak3);
            this.settingsContainer.Controls.Add(this.textBoxWarningtime);
            this.settingsContainer.Controls.Add(this.moveDeskBreak2);
            this.settingsContainer.Controls.Add(this.labelDurationWaring);
            this.settingsContainer.Controls.Add(this.moveDeskBreak1);
            this.settingsContainer.Controls.Add(this.labelLongBreak1);
            this.settingsContainer.Controls.Add(this.labelLongBreak2);
            this.settingsContainer.Controls.Add(this.labelLongBreak3);
            this.settingsContainer.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingsContainer.Location = new System.Drawing.Point(81, 167);
            this.settingsContainer.Name = "settingsContainer";
            this.settingsContainer.Size = new System.Drawing.Size(877, 379);
            this.settingsContainer.TabIndex = 46;
            this.settingsContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.settingsContainer_Paint);
            // 
            // textBoxGOsmall
            // 
            this.textBoxGOsmall.BackColor = System.Drawing.Color.White;
            this.textBoxGOsmall.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxGOsmall.Enabled = false;
            this.textBoxGOsmall.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGOsmall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.textBoxGOsmall.Location = new System.Drawing.Point(254, 77);
            this.textBoxGOsmall.Name = "textBoxGOsmall";
            this.textBoxGOsmall.Size = new System.Drawing.Size(100, 16);
            this.textBoxGOsmall.TabIndex = 50;
            this.textBoxGOsmall.Text = "00:00:00";
            this.textBoxGOsmall.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxGOsmall.TextChanged += new System.EventHandler(this.textBoxGOsmall_TextChanged);
            // 
            // enableNotifications
            // 
            this.enableNotifications.AutoSize = true;
            this.enableNotifications.Location = new System.Drawing.Point(423, 75);
            this.enableNotifications.Name = "enableNotifications";
            this.enableNotifications.Size = new System.Drawing.Size(129, 18);
            this.enableNotifications.TabIndex = 49;
            this.enableNotifications.Text = "Enable notifications";
            this.enableNotifications.UseVisualStyleBackColor = true;
            this.enableNotifications.CheckedChanged += new System.EventHandler(this.enableNotifications_CheckedChanged);
            // 
            // notificationsLabel
            // 
            this.notificationsLabel.AutoSize = true;
            this.notificationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.notificationsLabel.Font = new System.Drawing.Font("Gadugi", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notificationsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(77)))), ((int)(((byte)(161)))));
            this.notificationsLabel.Location = new System.Drawing.Point(419, 38);
            this.notificationsLabel.Name = "notificationsLabel";
            this.notificationsLabel.Size = new System.Drawing.Size(124, 21);
            this.notificationsLabel.TabIndex = 48;
            this.notificationsLabel.Text = "Notifications";
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.BackgroundImage")));
            this.buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSave.FlatAppearance.BorderSize = 0;
            this.buttonSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.ForeColor = System.Drawing.Color.White;
            this.buttonSave.Location = new System.Drawing.Point(88, 292);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(130, 30);
            this.buttonSave.TabIndex = 47;
            this.buttonSave.Text = "Edit settings";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonSave.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.buttonSave.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // textboxStandingTime
            // 
            this.textboxStandingTime.BackColor = System.Drawing.Color.White;
            this.textboxStandingTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textboxStandingTime.Enabled = false;
            this.textboxStandingTime.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textboxStandingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.textboxStandingTime.Location = new System.Drawing.Point(254, 202);
            this.textboxStandingTime.Name = "textboxStandingTime";
            this.textboxStandingTime.Size = new System.Drawing.Size(100, 16);
            this.textboxStandingTime.TabIndex = 35;
            this.textboxStandingTime.Text = "00:00:00";
            this.textboxStandingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textboxStandingTime.TextChanged += new System.EventHandler(this.textboxStandingTime_TextChanged);
            // 
            // settingsLabel
            // 
            this.settingsLabel.AutoSize = true;
            this.settingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.settingsLabel.Font = new System.Drawing.Font("Gadugi", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(77)))), ((int)(((byte)(161)))));
            this.settingsLabel.Location = new System.Drawing.Point(38, 38);
            this.settingsLabel.Margin = new System.Windows.Forms.Padding(0);
            this.settingsLabel.Name = "settingsLabel";
            this.settingsLabel.Size = new System.Drawing.Size(82, 21);
            this.settingsLabel.TabIndex = 47;
            this.settingsLabel.Text = "Settings";
            // 
            // buttonDefault
            // 
            this.buttonDefault.BackColor = System.Drawing.Color.Transparent;
            this.buttonDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDefault.BackgroundImage")));
            this.buttonDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonDefault.FlatAppearance.BorderSize = 0;
            this.buttonDefault.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonDefault.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDefault.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDefault.ForeColor = System.Drawing.Color.White;
            this.buttonDefault.Location = new System.Drawing.Point(224, 292);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(130, 30);
            this.buttonDefault.TabIndex = 45;
            this.buttonDefault.Text = "Default";
            this.buttonDefault.UseVisualStyleBackColor = false;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            this.buttonDefault.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.buttonDefault.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // textBoxGOlarge
            // 
            this.textBoxGOlarge.BackColor = System.Drawing.Color.White;
            this.textBoxGOlarge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxGOlarge.Enabled = false;
            this.textBoxGOlarge.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGOlarge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.textBoxGOlarge.Location = new System.Drawing.Point(254, 127);
            this.textBoxGOlarge.Name = "textBoxGOlarge";
            this.textBoxGOlarge.Size = new System.Drawing.Size(100, 16);
            this.textBoxGOlarge.TabIndex = 7;
            this.textBoxGOlarge.Text = "00:00:00";
            this.textBoxGOlarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxGOlarge.TextChanged += new System.EventHandler(this.textBoxGOlarge_TextChanged);
            // 
            // labelTimeToSmall
            // 
            this.labelTimeToSmall.AutoSize = true;
            this.labelTimeToSmall.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimeToSmall.Location = new System.Drawing.Point(38, 77);
            this.labelTimeToSmall.Name = "labelTimeToSmall";
            this.labelTimeToSmall.Size = new System.Drawing.Size(134, 16);
            this.labelTimeToSmall.TabIndex = 9;
            this.labelTimeToSmall.Text = "Werktijd tussen pauzes: ";
            // 
            // textBoxBREAKsmall
            // 
            this.textBoxBREAKsmall.BackColor = System.Drawing.Color.White;
            this.textBoxBREAKsmall.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxBREAKsmall.Enabled = false;
            this.textBoxBREAKsmall.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBREAKsmall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.textBoxBREAKsmall.Location = new System.Drawing.Point(254, 102);
            this.textBoxBREAKsmall.Name = "textBoxBREAKsmall";
            this.textBoxBREAKsmall.Size = new System.Drawing.Size(100, 16);
            this.textBoxBREAKsmall.TabIndex = 6;
            this.textBoxBREAKsmall.Text = "00:00:00";
            this.textBoxBREAKsmall.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBREAKsmall.TextChanged += new System.EventHandler(this.textBoxBREAKsmall_TextChanged);
            // 
            // labelTimeToLarge
            // 
            this.labelTimeToLarge.AutoSize = true;
            this.labelTimeToLarge.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimeToLarge.Location = new System.Drawing.Point(38, 127);
            this.labelTimeToLarge.Name = "labelTimeToLarge";
            this.labelTimeToLarge.Size = new System.Drawing.Size(172, 16);
            this.labelTimeToLarge.TabIndex = 10;
            this.labelTimeToLarge.Text = "Totale werktijd tot grote pauze:";
            // 
            // textBoxBREAKlarge
            // 
            this.textBoxBREAKlarge.BackColor = System.Drawing.Color.White;
            this.textBoxBREAKlarge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxBREAKlarge.Enabled = false;
            this.textBoxBREAKlarge.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBREAKlarge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.textBoxBREAKlarge.Location = new System.Drawing.Point(254, 152);
            this.textBoxBREAKlarge.Name = "textBoxBREAKlarge";
            this.textBoxBREAKlarge.Size = new System.Drawing.Size(100, 16);
            this.textBoxBREAKlarge.TabIndex = 5;
            this.textBoxBREAKlarge.Text = "00:00:00";
            this.textBoxBREAKlarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBREAKlarge.TextChanged += new System.EventHandler(this.textBoxBREAKlarge_TextChanged);
            // 
            // labelDurationSmall
            // 
            this.labelDurationSmall.AutoSize = true;
            this.labelDurationSmall.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDurationSmall.Location = new System.Drawing.Point(38, 102);
            this.labelDurationSmall.Name = "labelDurationSmall";
            this.labelDurationSmall.Size = new System.Drawing.Size(77, 16);
            this.labelDurationSmall.TabIndex = 11;
            this.labelDurationSmall.Text = "Kleine pauze:";
            // 
            // textBoxDailylimit
            // 
            this.textBoxDailylimit.BackColor = System.Drawing.Color.White;
            this.textBoxDailylimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDailylimit.Enabled = false;
            this.textBoxDailylimit.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDailylimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.textBoxDailylimit.Location = new System.Drawing.Point(254, 177);
            this.textBoxDailylimit.Name = "textBoxDailylimit";
            this.textBoxDailylimit.Size = new System.Drawing.Size(100, 16);
            this.textBoxDailylimit.TabIndex = 3;
            this.textBoxDailylimit.Text = "00:00:00";
            this.textBoxDailylimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDailylimit.TextChanged += new System.EventHandler(this.textBoxDailylimit_TextChanged);
            // 
            // configBreak5
            // 
            this.configBreak5.BackColor = System.Drawing.Color.Transparent;
            this.configBreak5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("configBreak5.BackgroundImage")));
            this.configBreak5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.configBreak5.FlatAppearance.BorderSize = 0;
            this.configBreak5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.configBreak5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.configBreak5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configBreak5.ForeColor = System.Drawing.Color.White;
            this.configBreak5.Location = new System.Drawing.Point(517, 210);
            this.configBreak5.Name = "configBreak5";
            this.configBreak5.Size = new System.Drawing.Size(100, 23);
            this.configBreak5.TabIndex = 37;
            this.configBreak5.Text = "Configureren";
            this.configBreak5.UseVisualStyleBackColor = false;
            this.configBreak5.Click += new System.EventHandler(this.configBreak5_Click);
            this.configBreak5.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.configBreak5.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // labelDurationLarge
            // 
            this.labelDurationLarge.AutoSize = true;
            this.labelDurationLarge.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDurationLarge.Location = new System.Drawing.Point(38, 152);
            this.labelDurationLarge.Name = "labelDurationLarge";
            this.labelDurationLarge.Size = new System.Drawing.Size(74, 16);
            this.labelDurationLarge.TabIndex = 12;
            this.labelDurationLarge.Text = "Grote pauze:";
            // 
            // configBreak4
            // 
            this.configBreak4.BackColor = System.Drawing.Color.Transparent;
            this.configBreak4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("configBreak4.BackgroundImage")));
            this.configBreak4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.configBreak4.FlatAppearance.BorderSize = 0;
            this.configBreak4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.configBreak4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.configBreak4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configBreak4.ForeColor = System.Drawing.Color.White;
            this.configBreak4.Location = new System.Drawing.Point(517, 181);
            this.configBreak4.Name = "configBreak4";
            this.configBreak4.Size = new System.Drawing.Size(100, 23);
            this.configBreak4.TabIndex = 36;
            this.configBreak4.Text = "Configureren";
            this.configBreak4.UseVisualStyleBackColor = false;
            this.configBreak4.Click += new System.EventHandler(this.configBreak4_Click);
            this.configBreak4.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.configBreak4.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // moveDeskBreak5
            // 
            this.moveDeskBreak5.AutoSize = true;
            this.moveDeskBreak5.Checked = true;
            this.moveDeskBreak5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moveDeskBreak5.Location = new System.Drawing.Point(630, 212);
            this.moveDeskBreak5.Name = "moveDeskBreak5";
            this.moveDeskBreak5.Size = new System.Drawing.Size(81, 18);
            this.moveDeskBreak5.TabIndex = 41;
            this.moveDeskBreak5.Text = "Move desk";
            this.moveDeskBreak5.UseVisualStyleBackColor = true;
            this.moveDeskBreak5.CheckedChanged += new System.EventHandler(this.moveDeskBreak5_CheckedChanged);
            // 
            // labeldurationTotal
            // 
            this.labeldurationTotal.AutoSize = true;
            this.labeldurationTotal.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labeldurationTotal.Location = new System.Drawing.Point(38, 177);
            this.labeldurationTotal.Name = "labeldurationTotal";
            this.labeldurationTotal.Size = new System.Drawing.Size(162, 16);
            this.labeldurationTotal.TabIndex = 14;
            this.labeldurationTotal.Text = "Maximale dagelijkse werktijd:";
            // 
            // configBreak3
            // 
            this.configBreak3.BackColor = System.Drawing.Color.Transparent;
            this.configBreak3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("configBreak3.BackgroundImage")));
            this.configBreak3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.configBreak3.FlatAppearance.BorderSize = 0;
            this.configBreak3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.configBreak3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.configBreak3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configBreak3.ForeColor = System.Drawing.Color.White;
            this.configBreak3.Location = new System.Drawing.Point(517, 152);
            this.configBreak3.Name = "configBreak3";
            this.configBreak3.Size = new System.Drawing.Size(100, 23);
            this.configBreak3.TabIndex = 30;
            this.configBreak3.Text = "Configureren";
            this.configBreak3.UseVisualStyleBackColor = false;
            this.configBreak3.Click += new System.EventHandler(this.configBreak3_Click);
            this.configBreak3.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.configBreak3.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // moveDeskBreak4
            // 
            this.moveDeskBreak4.AutoSize = true;
            this.moveDeskBreak4.Checked = true;
            this.moveDeskBreak4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moveDeskBreak4.Location = new System.Drawing.Point(630, 186);
            this.moveDeskBreak4.Name = "moveDeskBreak4";
            this.moveDeskBreak4.Size = new System.Drawing.Size(81, 18);
            this.moveDeskBreak4.TabIndex = 40;
            this.moveDeskBreak4.Text = "Move desk";
            this.moveDeskBreak4.UseVisualStyleBackColor = true;
            this.moveDeskBreak4.CheckedChanged += new System.EventHandler(this.moveDeskBreak4_CheckedChanged);
            // 
            // configBreak2
            // 
            this.configBreak2.BackColor = System.Drawing.Color.Transparent;
            this.configBreak2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("configBreak2.BackgroundImage")));
            this.configBreak2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.configBreak2.FlatAppearance.BorderSize = 0;
            this.configBreak2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.configBreak2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.configBreak2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configBreak2.ForeColor = System.Drawing.Color.White;
            this.configBreak2.Location = new System.Drawing.Point(517, 123);
            this.configBreak2.Name = "configBreak2";
            this.configBreak2.Size = new System.Drawing.Size(100, 23);
            this.configBreak2.TabIndex = 29;
            this.configBreak2.Text = "Configureren";
            this.configBreak2.UseVisualStyleBackColor = false;
            this.configBreak2.Click += new System.EventHandler(this.configBreak2_Click);
            this.configBreak2.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.configBreak2.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // labelDurationStandingTime
            // 
            this.labelDurationStandingTime.AutoSize = true;
            this.labelDurationStandingTime.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDurationStandingTime.Location = new System.Drawing.Point(38, 202);
            this.labelDurationStandingTime.Name = "labelDurationStandingTime";
            this.labelDurationStandingTime.Size = new System.Drawing.Size(116, 16);
            this.labelDurationStandingTime.TabIndex = 34;
            this.labelDurationStandingTime.Text = "Duur staand werken:";
            // 
            // configBreak1
            // 
            this.configBreak1.BackColor = System.Drawing.Color.Transparent;
            this.configBreak1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("configBreak1.BackgroundImage")));
            this.configBreak1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.configBreak1.FlatAppearance.BorderSize = 0;
            this.configBreak1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.configBreak1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.configBreak1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configBreak1.ForeColor = System.Drawing.Color.White;
            this.configBreak1.Location = new System.Drawing.Point(517, 96);
            this.configBreak1.Name = "configBreak1";
            this.configBreak1.Size = new System.Drawing.Size(100, 23);
            this.configBreak1.TabIndex = 28;
            this.configBreak1.Text = "Configureren";
            this.configBreak1.UseVisualStyleBackColor = false;
            this.configBreak1.Click += new System.EventHandler(this.configBreak1_Click);
            this.configBreak1.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.configBreak1.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // labelLongBreak5
            // 
            this.labelLongBreak5.AutoSize = true;
            this.labelLongBreak5.Location = new System.Drawing.Point(420, 213);
            this.labelLongBreak5.Name = "labelLongBreak5";
            this.labelLongBreak5.Size = new System.Drawing.Size(84, 14);
            this.labelLongBreak5.TabIndex = 39;
            this.labelLongBreak5.Text = "Lange pauze 5:";
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelError.Location = new System.Drawing.Point(38, 229);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(76, 16);
            this.labelError.TabIndex = 15;
            this.labelError.Text = "Foutmelding";
            // 
            // labelLongBreak4
            // 
            this.labelLongBreak4.AutoSize = true;
            this.labelLongBreak4.Location = new System.Drawing.Point(420, 185);
            this.labelLongBreak4.Name = "labelLongBreak4";
            this.labelLongBreak4.Size = new System.Drawing.Size(84, 14);
            this.labelLongBreak4.TabIndex = 38;
            this.labelLongBreak4.Text = "Lange pauze 4:";
            // 
            // moveDeskBreak3
            // 
            this.moveDeskBreak3.AutoSize = true;
            this.moveDeskBreak3.Checked = true;
            this.moveDeskBreak3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moveDeskBreak3.Location = new System.Drawing.Point(630, 157);
            this.moveDeskBreak3.Name = "moveDeskBreak3";
            this.moveDeskBreak3.Size = new System.Drawing.Size(81, 18);
            this.moveDeskBreak3.TabIndex = 33;
            this.moveDeskBreak3.Text = "Move desk";
            this.moveDeskBreak3.UseVisualStyleBackColor = true;
            this.moveDeskBreak3.CheckedChanged += new System.EventHandler(this.moveDeskBreak3_CheckedChanged);
            // 
            // textBoxWarningtime
            // 
            this.textBoxWarningtime.Enabled = false;
            this.textBoxWarningtime.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxWarningtime.Location = new System.Drawing.Point(153, 255);
            this.textBoxWarningtime.Name = "textBoxWarningtime";
            this.textBoxWarningtime.Size = new System.Drawing.Size(100, 22);
            this.textBoxWarningtime.TabIndex = 4;
            this.textBoxWarningtime.Visible = false;
            this.textBoxWarningtime.TextChanged += new System.EventHandler(this.textBoxWarningtime_TextChanged);
            // 
            // moveDeskBreak2
            // 
            this.moveDeskBreak2.AutoSize = true;
            this.moveDeskBreak2.Checked = true;
            this.moveDeskBreak2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moveDeskBreak2.Location = new System.Drawing.Point(630, 128);
            this.moveDeskBreak2.Name = "moveDeskBreak2";
            this.moveDeskBreak2.Size = new System.Drawing.Size(81, 18);
            this.moveDeskBreak2.TabIndex = 32;
            this.moveDeskBreak2.Text = "Move desk";
            this.moveDeskBreak2.UseVisualStyleBackColor = true;
            this.moveDeskBreak2.CheckedChanged += new System.EventHandler(this.moveDeskBreak2_CheckedChanged);
            // 
            // labelDurationWaring
            // 
            this.labelDurationWaring.AutoSize = true;
            this.labelDurationWaring.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDurationWaring.Location = new System.Drawing.Point(38, 258);
            this.labelDurationWaring.Name = "labelDurationWaring";
            this.labelDurationWaring.Size = new System.Drawing.Size(109, 14);
            this.labelDurationWaring.TabIndex = 13;
            this.labelDurationWaring.Text = "Waarschuwingstijd:";
            this.labelDurationWaring.Visible = false;
            // 
            // moveDeskBreak1
            // 
            this.moveDeskBreak1.AutoSize = true;
            this.moveDeskBreak1.Checked = true;
            this.moveDeskBreak1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moveDeskBreak1.Location = new System.Drawing.Point(630, 99);
            this.moveDeskBreak1.Name = "moveDeskBreak1";
            this.moveDeskBreak1.Size = new System.Drawing.Size(81, 18);
            this.moveDeskBreak1.TabIndex = 31;
            this.moveDeskBreak1.Text = "Move desk";
            this.moveDeskBreak1.UseVisualStyleBackColor = true;
            this.moveDeskBreak1.CheckedChanged += new System.EventHandler(this.moveDeskBreak1_CheckedChanged);
            // 
            // labelLongBreak1
            // 
            this.labelLongBreak1.AutoSize = true;
            this.labelLongBreak1.Location = new System.Drawing.Point(420, 100);
            this.labelLongBreak1.Name = "labelLongBreak1";
            this.labelLongBreak1.Size = new System.Drawing.Size(84, 14);
            this.labelLongBreak1.TabIndex = 25;
            this.labelLongBreak1.Text = "Lange pauze 1:";
            // 
            // labelLongBreak2
            // 
            this.labelLongBreak2.AutoSize = true;
            this.labelLongBreak2.Location = new System.Drawing.Point(420, 127);
            this.labelLongBreak2.Name = "labelLongBreak2";
            this.labelLongBreak2.Size = new System.Drawing.Size(84, 14);
            this.labelLongBreak2.TabIndex = 26;
            this.labelLongBreak2.Text = "Lange pauze 2:";
            // 
            // labelLongBreak3
            // 
            this.labelLongBreak3.AutoSize = true;
            this.labelLongBreak3.Location = new System.Drawing.Point(420, 156);
            this.labelLongBreak3.Name = "labelLongBreak3";
            this.labelLongBreak3.Size = new System.Drawing.Size(84, 14);
            this.labelLongBreak3.TabIndex = 27;
            this.labelLongBreak3.Text = "Lange pauze 3:";
            // 
            // configurationTab
            // 
            this.configurationTab.BackColor = System.Drawing.Color.White;
            this.configurationTab.BackgroundImage = global::CyreRel.Properties.Resources.background;
            this.configurationTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.configurationTab.Controls.Add(this.configurationTitle);
            this.configurationTab.Controls.Add(this.pictureBox3);
            this.configurationTab.Controls.Add(this.groupBox1);
            this.configurationTab.Controls.Add(this.button_manualUpdate);
            this.configurationTab.Controls.Add(this.checkBox_checkForUpdates);
            this.configurationTab.Controls.Add(this.checkBox_startOnBoot);
            this.configurationTab.Controls.Add(this.comboBoxLanguage);
            this.configurationTab.Controls.Add(this.labelLanguage);
            this.configurationTab.Location = new System.Drawing.Point(4, 5);
            this.configurationTab.Name = "configurationTab";
            this.configurationTab.Padding = new System.Windows.Forms.Padding(3);
            this.configurationTab.Size = new System.Drawing.Size(1041, 664);
            this.configurationTab.TabIndex = 2;
            this.configurationTab.Text = "Configuratie";
            // 
            // configurationTitle
            // 
            this.configurationTitle.AutoSize = true;
            this.configurationTitle.Font = new System.Drawing.Font("Gadugi", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configurationTitle.ForeColor = System.Drawing.Color.DimGray;
            this.configurationTitle.Location = new System.Drawing.Point(113, 47);
            this.configurationTitle.Name = "configurationTitle";
            this.configurationTitle.Size = new System.Drawing.Size(163, 27);
            this.configurationTitle.TabIndex = 15;
            this.configurationTitle.Text = "Configuration";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::CyreRel.Properties.Resources.Configuration;
            this.pictureBox3.Location = new System.Drawing.Point(57, 36);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 14;
            this.pictureBox3.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.soundSelector);
            this.groupBox1.Controls.Add(this.checkbox_playSound);
            this.groupBox1.Controls.Add(this.browseFile);
            this.groupBox1.Controls.Add(this.playDemo);
            this.groupBox1.Location = new System.Drawing.Point(115, 136);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 52);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // soundSelector
            // 
            this.soundSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.soundSelector.FormattingEnabled = true;
            this.soundSelector.Location = new System.Drawing.Point(5, 18);
            this.soundSelector.Margin = new System.Windows.Forms.Padding(2);
            this.soundSelector.Name = "soundSelector";
            this.soundSelector.Size = new System.Drawing.Size(148, 21);
            this.soundSelector.TabIndex = 8;
            this.soundSelector.SelectedIndexChanged += new System.EventHandler(this.soundSelector_SelectedIndexChanged);
            // 
            // checkbox_playSound
            // 
            this.checkbox_playSound.AutoSize = true;
            this.checkbox_playSound.BackColor = System.Drawing.Color.White;
            this.checkbox_playSound.Location = new System.Drawing.Point(7, -1);
            this.checkbox_playSound.Margin = new System.Windows.Forms.Padding(2);
            this.checkbox_playSound.Name = "checkbox_playSound";
            this.checkbox_playSound.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.checkbox_playSound.Size = new System.Drawing.Size(194, 17);
            this.checkbox_playSound.TabIndex = 5;
            this.checkbox_playSound.Text = "Speel audio alert af met elke pauze";
            this.checkbox_playSound.UseVisualStyleBackColor = false;
            this.checkbox_playSound.CheckedChanged += new System.EventHandler(this.checkbox_playSound_CheckedChanged);
            // 
            // browseFile
            // 
            this.browseFile.BackColor = System.Drawing.Color.Transparent;
            this.browseFile.BackgroundImage = global::CyreRel.Properties.Resources.backgroundButton;
            this.browseFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.browseFile.FlatAppearance.BorderSize = 0;
            this.browseFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.browseFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.browseFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browseFile.ForeColor = System.Drawing.Color.White;
            this.browseFile.Location = new System.Drawing.Point(192, 17);
            this.browseFile.Name = "browseFile";
            this.browseFile.Size = new System.Drawing.Size(113, 24);
            this.browseFile.TabIndex = 10;
            this.browseFile.Text = "Browse...";
            this.browseFile.UseVisualStyleBackColor = false;
            this.browseFile.Click += new System.EventHandler(this.browseFile_Click);
            this.browseFile.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.browseFile.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // playDemo
            // 
            this.playDemo.Image = ((System.Drawing.Image)(resources.GetObject("playDemo.Image")));
            this.playDemo.Location = new System.Drawing.Point(157, 17);
            this.playDemo.Margin = new System.Windows.Forms.Padding(2);
            this.playDemo.Name = "playDemo";
            this.playDemo.Size = new System.Drawing.Size(30, 24);
            this.playDemo.TabIndex = 9;
            this.playDemo.UseVisualStyleBackColor = true;
            this.playDemo.Click += new System.EventHandler(this.playDemo_Click);
            // 
            // button_manualUpdate
            // 
            this.button_manualUpdate.BackColor = System.Drawing.Color.Transparent;
            this.button_manualUpdate.BackgroundImage = global::CyreRel.Properties.Resources.backgroundButton;
            this.button_manualUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_manualUpdate.FlatAppearance.BorderSize = 0;
            this.button_manualUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_manualUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_manualUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_manualUpdate.ForeColor = System.Drawing.Color.White;
            this.button_manualUpdate.Location = new System.Drawing.Point(118, 235);
            this.button_manualUpdate.Margin = new System.Windows.Forms.Padding(2);
            this.button_manualUpdate.Name = "button_manualUpdate";
            this.button_manualUpdate.Size = new System.Drawing.Size(130, 30);
            this.button_manualUpdate.TabIndex = 4;
            this.button_manualUpdate.Text = "Controleer op update";
            this.button_manualUpdate.UseVisualStyleBackColor = false;
            this.button_manualUpdate.Click += new System.EventHandler(this.button_manualUpdate_Click);
            this.button_manualUpdate.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.button_manualUpdate.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // checkBox_checkForUpdates
            // 
            this.checkBox_checkForUpdates.AutoSize = true;
            this.checkBox_checkForUpdates.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_checkForUpdates.Location = new System.Drawing.Point(118, 214);
            this.checkBox_checkForUpdates.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_checkForUpdates.Name = "checkBox_checkForUpdates";
            this.checkBox_checkForUpdates.Size = new System.Drawing.Size(190, 17);
            this.checkBox_checkForUpdates.TabIndex = 3;
            this.checkBox_checkForUpdates.Text = "Controleer automatisch op updates";
            this.checkBox_checkForUpdates.UseVisualStyleBackColor = false;
            this.checkBox_checkForUpdates.CheckedChanged += new System.EventHandler(this.checkBox_checkForUpdates_CheckedChanged);
            // 
            // checkBox_startOnBoot
            // 
            this.checkBox_startOnBoot.AutoSize = true;
            this.checkBox_startOnBoot.Location = new System.Drawing.Point(118, 193);
            this.checkBox_startOnBoot.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_startOnBoot.Name = "checkBox_startOnBoot";
            this.checkBox_startOnBoot.Size = new System.Drawing.Size(176, 17);
            this.checkBox_startOnBoot.TabIndex = 2;
            this.checkBox_startOnBoot.Text = "Start bij opstarten van Windows";
            this.checkBox_startOnBoot.UseVisualStyleBackColor = true;
            this.checkBox_startOnBoot.CheckedChanged += new System.EventHandler(this.checkBox_startOnBoot_CheckedChanged);
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new System.Drawing.Point(402, 112);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(121, 21);
            this.comboBoxLanguage.TabIndex = 1;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Location = new System.Drawing.Point(115, 112);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(31, 13);
            this.labelLanguage.TabIndex = 0;
            this.labelLanguage.Text = "Taal:";
            // 
            // mouse_config_tab
            // 
            this.mouse_config_tab.BackColor = System.Drawing.Color.White;
            this.mouse_config_tab.BackgroundImage = global::CyreRel.Properties.Resources.background;
            this.mouse_config_tab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mouse_config_tab.Controls.Add(this.mouseConfigLabel);
            this.mouse_config_tab.Controls.Add(this.button_1);
            this.mouse_config_tab.Controls.Add(this.button_2);
            this.mouse_config_tab.Controls.Add(this.pictureBox4);
            this.mouse_config_tab.Controls.Add(this.settings_saved);
            this.mouse_config_tab.Controls.Add(this.restore_defaults);
            this.mouse_config_tab.Controls.Add(this.settings_default);
            this.mouse_config_tab.Controls.Add(this.save_buttons);
            this.mouse_config_tab.Controls.Add(this.button_3);
            this.mouse_config_tab.Controls.Add(this.scroll_down_options);
            this.mouse_config_tab.Controls.Add(this.button_4);
            this.mouse_config_tab.Controls.Add(this.scroll_up_options);
            this.mouse_config_tab.Controls.Add(this.button_5);
            this.mouse_config_tab.Controls.Add(this.thumb_button_2_options);
            this.mouse_config_tab.Controls.Add(this.button_3_scroll_up);
            this.mouse_config_tab.Controls.Add(this.thumb_button_1_options);
            this.mouse_config_tab.Controls.Add(this.button_3_scroll_down);
            this.mouse_config_tab.Controls.Add(this.middle_button_options);
            this.mouse_config_tab.Controls.Add(this.right_button_options);
            this.mouse_config_tab.Controls.Add(this.leftbutton_options);
            this.mouse_config_tab.Controls.Add(this.mouse_buttons);
            this.mouse_config_tab.Location = new System.Drawing.Point(4, 5);
            this.mouse_config_tab.Name = "mouse_config_tab";
            this.mouse_config_tab.Padding = new System.Windows.Forms.Padding(3);
            this.mouse_config_tab.Size = new System.Drawing.Size(1041, 664);
            this.mouse_config_tab.TabIndex = 4;
            this.mouse_config_tab.Text = "Muis Configuratie";
            // 
            // mouseConfigLabel
            // 
            this.mouseConfigLabel.AutoSize = true;
            this.mouseConfigLabel.Font = new System.Drawing.Font("Gadugi", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mouseConfigLabel.ForeColor = System.Drawing.Color.DimGray;
            this.mouseConfigLabel.Location = new System.Drawing.Point(113, 47);
            this.mouseConfigLabel.Name = "mouseConfigLabel";
            this.mouseConfigLabel.Size = new System.Drawing.Size(241, 27);
            this.mouseConfigLabel.TabIndex = 21;
            this.mouseConfigLabel.Text = "Mouse Configuration";
            // 
            // button_1
            // 
            this.button_1.AutoSize = true;
            this.button_1.BackColor = System.Drawing.Color.Transparent;
            this.button_1.Enabled = false;
            this.button_1.Location = new System.Drawing.Point(390, 147);
            this.button_1.Name = "button_1";
            this.button_1.Size = new System.Drawing.Size(47, 13);
            this.button_1.TabIndex = 0;
            this.button_1.Text = "Button 1";
            // 
            // button_2
            // 
            this.button_2.AutoSize = true;
            this.button_2.BackColor = System.Drawing.Color.Transparent;
            this.button_2.Location = new System.Drawing.Point(390, 174);
            this.button_2.Name = "button_2";
            this.button_2.Size = new System.Drawing.Size(47, 13);
            this.button_2.TabIndex = 1;
            this.button_2.Text = "Button 2";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::CyreRel.Properties.Resources.Configuration;
            this.pictureBox4.Location = new System.Drawing.Point(57, 36);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(50, 50);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 20;
            this.pictureBox4.TabStop = false;
            // 
            // settings_saved
            // 
            this.settings_saved.AutoSize = true;
            this.settings_saved.BackColor = System.Drawing.Color.Transparent;
            this.settings_saved.ForeColor = System.Drawing.Color.LimeGreen;
            this.settings_saved.Location = new System.Drawing.Point(390, 337);
            this.settings_saved.Name = "settings_saved";
            this.settings_saved.Size = new System.Drawing.Size(80, 13);
            this.settings_saved.TabIndex = 18;
            this.settings_saved.Text = "Settings saved!";
            // 
            // restore_defaults
            // 
            this.restore_defaults.BackColor = System.Drawing.Color.Transparent;
            this.restore_defaults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("restore_defaults.BackgroundImage")));
            this.restore_defaults.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.restore_defaults.FlatAppearance.BorderSize = 0;
            this.restore_defaults.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.restore_defaults.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.restore_defaults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.restore_defaults.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.restore_defaults.ForeColor = System.Drawing.Color.White;
            this.restore_defaults.Location = new System.Drawing.Point(699, 364);
            this.restore_defaults.Name = "restore_defaults";
            this.restore_defaults.Size = new System.Drawing.Size(130, 30);
            this.restore_defaults.TabIndex = 15;
            this.restore_defaults.Text = "Default";
            this.restore_defaults.UseCompatibleTextRendering = true;
            this.restore_defaults.UseVisualStyleBackColor = false;
            this.restore_defaults.Click += new System.EventHandler(this.DefaultMouseConfig);
            this.restore_defaults.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.restore_defaults.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // settings_default
            // 
            this.settings_default.AutoSize = true;
            this.settings_default.BackColor = System.Drawing.Color.Transparent;
            this.settings_default.ForeColor = System.Drawing.Color.LimeGreen;
            this.settings_default.Location = new System.Drawing.Point(390, 337);
            this.settings_default.Name = "settings_default";
            this.settings_default.Size = new System.Drawing.Size(136, 13);
            this.settings_default.TabIndex = 19;
            this.settings_default.Text = "Settings set back to default";
            // 
            // save_buttons
            // 
            this.save_buttons.BackColor = System.Drawing.Color.Transparent;
            this.save_buttons.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("save_buttons.BackgroundImage")));
            this.save_buttons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.save_buttons.FlatAppearance.BorderSize = 0;
            this.save_buttons.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.save_buttons.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.save_buttons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.save_buttons.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.save_buttons.ForeColor = System.Drawing.Color.White;
            this.save_buttons.Location = new System.Drawing.Point(563, 364);
            this.save_buttons.Name = "save_buttons";
            this.save_buttons.Size = new System.Drawing.Size(130, 30);
            this.save_buttons.TabIndex = 14;
            this.save_buttons.Text = "Apply";
            this.save_buttons.UseVisualStyleBackColor = false;
            this.save_buttons.Click += new System.EventHandler(this.applyMouseConfig);
            this.save_buttons.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.save_buttons.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // button_3
            // 
            this.button_3.AutoSize = true;
            this.button_3.BackColor = System.Drawing.Color.Transparent;
            this.button_3.Location = new System.Drawing.Point(390, 201);
            this.button_3.Name = "button_3";
            this.button_3.Size = new System.Drawing.Size(47, 13);
            this.button_3.TabIndex = 5;
            this.button_3.Text = "Button 3";
            // 
            // scroll_down_options
            // 
            this.scroll_down_options.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scroll_down_options.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.scroll_down_options.FormattingEnabled = true;
            this.scroll_down_options.Location = new System.Drawing.Point(600, 306);
            this.scroll_down_options.Name = "scroll_down_options";
            this.scroll_down_options.Size = new System.Drawing.Size(229, 21);
            this.scroll_down_options.TabIndex = 12;
            // 
            // button_4
            // 
            this.button_4.AutoSize = true;
            this.button_4.BackColor = System.Drawing.Color.Transparent;
            this.button_4.Location = new System.Drawing.Point(390, 228);
            this.button_4.Name = "button_4";
            this.button_4.Size = new System.Drawing.Size(47, 13);
            this.button_4.TabIndex = 7;
            this.button_4.Text = "Button 4";
            // 
            // scroll_up_options
            // 
            this.scroll_up_options.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scroll_up_options.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.scroll_up_options.FormattingEnabled = true;
            this.scroll_up_options.Location = new System.Drawing.Point(600, 279);
            this.scroll_up_options.Name = "scroll_up_options";
            this.scroll_up_options.Size = new System.Drawing.Size(229, 21);
            this.scroll_up_options.TabIndex = 10;
            // 
            // button_5
            // 
            this.button_5.AutoSize = true;
            this.button_5.BackColor = System.Drawing.Color.Transparent;
            this.button_5.Location = new System.Drawing.Point(390, 255);
            this.button_5.Name = "button_5";
            this.button_5.Size = new System.Drawing.Size(47, 13);
            this.button_5.TabIndex = 9;
            this.button_5.Text = "Button 5";
            // 
            // thumb_button_2_options
            // 
            this.thumb_button_2_options.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.thumb_button_2_options.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.thumb_button_2_options.FormattingEnabled = true;
            this.thumb_button_2_options.Location = new System.Drawing.Point(600, 252);
            this.thumb_button_2_options.Name = "thumb_button_2_options";
            this.thumb_button_2_options.Size = new System.Drawing.Size(229, 21);
            this.thumb_button_2_options.TabIndex = 8;
            // 
            // button_3_scroll_up
            // 
            this.button_3_scroll_up.AutoSize = true;
            this.button_3_scroll_up.BackColor = System.Drawing.Color.Transparent;
            this.button_3_scroll_up.Location = new System.Drawing.Point(390, 282);
            this.button_3_scroll_up.Name = "button_3_scroll_up";
            this.button_3_scroll_up.Size = new System.Drawing.Size(157, 13);
            this.button_3_scroll_up.TabIndex = 11;
            this.button_3_scroll_up.Text = "Button 3 - Scroll towards screen";
            // 
            // thumb_button_1_options
            // 
            this.thumb_button_1_options.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.thumb_button_1_options.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.thumb_button_1_options.FormattingEnabled = true;
            this.thumb_button_1_options.Location = new System.Drawing.Point(600, 225);
            this.thumb_button_1_options.Name = "thumb_button_1_options";
            this.thumb_button_1_options.Size = new System.Drawing.Size(229, 21);
            this.thumb_button_1_options.TabIndex = 6;
            // 
            // button_3_scroll_down
            // 
            this.button_3_scroll_down.AutoSize = true;
            this.button_3_scroll_down.BackColor = System.Drawing.Color.Transparent;
            this.button_3_scroll_down.Location = new System.Drawing.Point(390, 309);
            this.button_3_scroll_down.Name = "button_3_scroll_down";
            this.button_3_scroll_down.Size = new System.Drawing.Size(145, 13);
            this.button_3_scroll_down.TabIndex = 13;
            this.button_3_scroll_down.Text = "Button 3 - Scroll towards user";
            // 
            // middle_button_options
            // 
            this.middle_button_options.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.middle_button_options.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.middle_button_options.FormattingEnabled = true;
            this.middle_button_options.Location = new System.Drawing.Point(600, 198);
            this.middle_button_options.Name = "middle_button_options";
            this.middle_button_options.Size = new System.Drawing.Size(229, 21);
            this.middle_button_options.TabIndex = 4;
            // 
            // right_button_options
            // 
            this.right_button_options.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.right_button_options.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.right_button_options.FormattingEnabled = true;
            this.right_button_options.Location = new System.Drawing.Point(600, 171);
            this.right_button_options.Name = "right_button_options";
            this.right_button_options.Size = new System.Drawing.Size(229, 21);
            this.right_button_options.TabIndex = 3;
            // 
            // leftbutton_options
            // 
            this.leftbutton_options.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leftbutton_options.Enabled = false;
            this.leftbutton_options.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.leftbutton_options.FormattingEnabled = true;
            this.leftbutton_options.Location = new System.Drawing.Point(600, 144);
            this.leftbutton_options.Name = "leftbutton_options";
            this.leftbutton_options.Size = new System.Drawing.Size(229, 21);
            this.leftbutton_options.TabIndex = 2;
            // 
            // mouse_buttons
            // 
            this.mouse_buttons.BackColor = System.Drawing.Color.Transparent;
            this.mouse_buttons.Image = global::CyreRel.Properties.Resources.Mouse_configuration;
            this.mouse_buttons.Location = new System.Drawing.Point(115, 125);
            this.mouse_buttons.Name = "mouse_buttons";
            this.mouse_buttons.Size = new System.Drawing.Size(250, 250);
            this.mouse_buttons.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mouse_buttons.TabIndex = 16;
            this.mouse_buttons.TabStop = false;
            // 
            // Statistics
            // 
            this.Statistics.BackColor = System.Drawing.Color.White;
            this.Statistics.BackgroundImage = global::CyreRel.Properties.Resources.background;
            this.Statistics.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Statistics.Controls.Add(this.statisticsLabel);
            this.Statistics.Controls.Add(this.pictureBox5);
            this.Statistics.Location = new System.Drawing.Point(4, 5);
            this.Statistics.Name = "Statistics";
            this.Statistics.Padding = new System.Windows.Forms.Padding(3);
            this.Statistics.Size = new System.Drawing.Size(1041, 664);
            this.Statistics.TabIndex = 5;
            this.Statistics.Text = "stats_Tab";
            // 
            // statisticsLabel
            // 
            this.statisticsLabel.AutoSize = true;
            this.statisticsLabel.Font = new System.Drawing.Font("Gadugi", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statisticsLabel.ForeColor = System.Drawing.Color.DimGray;
            this.statisticsLabel.Location = new System.Drawing.Point(113, 47);
            this.statisticsLabel.Name = "statisticsLabel";
            this.statisticsLabel.Size = new System.Drawing.Size(109, 27);
            this.statisticsLabel.TabIndex = 15;
            this.statisticsLabel.Text = "Statistics";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::CyreRel.Properties.Resources.Statistics;
            this.pictureBox5.Location = new System.Drawing.Point(57, 36);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(50, 50);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 14;
            this.pictureBox5.TabStop = false;
            // 
            // desk_config
            // 
            this.desk_config.BackColor = System.Drawing.Color.White;
            this.desk_config.BackgroundImage = global::CyreRel.Properties.Resources.background;
            this.desk_config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.desk_config.Controls.Add(this.panelBlockDeskConfig);
            this.desk_config.Controls.Add(this.StopDeskMove3);
            this.desk_config.Controls.Add(this.StopDeskMove2);
            this.desk_config.Controls.Add(this.StopDeskMove1);
            this.desk_config.Controls.Add(this.ManualStandingMode);
            this.desk_config.Controls.Add(this.ManualDynamicMode);
            this.desk_config.Controls.Add(this.ManualSittingMode);
            this.desk_config.Controls.Add(this.labelTimeTillDeskDown);
            this.desk_config.Controls.Add(this.labelTimeTillDeskUp);
            this.desk_config.Controls.Add(this.label17);
            this.desk_config.Controls.Add(this.deskCoachLabel);
            this.desk_config.Controls.Add(this.labelDeskError);
            this.desk_config.Controls.Add(this.pictureBox6);
            this.desk_config.Controls.Add(this.labelSitStandHeight);
            this.desk_config.Controls.Add(this.textboxSitStandHeight);
            this.desk_config.Controls.Add(this.labelSittingHeight);
            this.desk_config.Controls.Add(this.resetHeights);
            this.desk_config.Controls.Add(this.labelStandingHeight);
            this.desk_config.Controls.Add(this.editSitStandHeight);
            this.desk_config.Controls.Add(this.textboxStandingHeight);
            this.desk_config.Controls.Add(this.textboxSittingHeight);
            this.desk_config.Controls.Add(this.lockDeskMoveSmart);
            this.desk_config.Controls.Add(this.checkShowNotificationWindow);
            this.desk_config.Controls.Add(this.editDeskSettings);
            this.desk_config.Controls.Add(this.defaultDeskSettings);
            this.desk_config.Controls.Add(this.textboxMoveDeskDownTime);
            this.desk_config.Controls.Add(this.textboxDeskMoveUpTime);
            this.desk_config.Controls.Add(this.deskStatusPanel);
            this.desk_config.Location = new System.Drawing.Point(4, 5);
            this.desk_config.Name = "desk_config";
            this.desk_config.Padding = new System.Windows.Forms.Padding(3);
            this.desk_config.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.desk_config.Size = new System.Drawing.Size(1041, 664);
            this.desk_config.TabIndex = 6;
            this.desk_config.Text = "Desk configuration";
            // 
            // panelBlockDeskConfig
            // 
            this.panelBlockDeskConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBlockDeskConfig.BackColor = System.Drawing.Color.White;
            this.panelBlockDeskConfig.BackgroundImage = global::CyreRel.Properties.Resources.background;
            this.panelBlockDeskConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelBlockDeskConfig.Controls.Add(this.labelOnlyAvailableFor);
            this.panelBlockDeskConfig.Controls.Add(this.viewPrices);
            this.panelBlockDeskConfig.Controls.Add(this.explanationDeskActivation);
            this.panelBlockDeskConfig.Controls.Add(this.labelDeskCoachInformation);
            this.panelBlockDeskConfig.Controls.Add(this.activationLabel);
            this.panelBlockDeskConfig.Controls.Add(this.activationPanelDeskCoachTitle);
            this.panelBlockDeskConfig.Controls.Add(this.pictureBox11);
            this.panelBlockDeskConfig.Controls.Add(this.deskActivationError);
            this.panelBlockDeskConfig.Controls.Add(this.activateDeskTabButton);
            this.panelBlockDeskConfig.Controls.Add(this.serialDeskMove);
            this.panelBlockDeskConfig.Controls.Add(this.keyActivationExplanation);
            this.panelBlockDeskConfig.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelBlockDeskConfig.Location = new System.Drawing.Point(0, 0);
            this.panelBlockDeskConfig.Name = "panelBlockDeskConfig";
            this.panelBlockDeskConfig.Size = new System.Drawing.Size(1036, 675);
            this.panelBlockDeskConfig.TabIndex = 23;
            // 
            // labelOnlyAvailableFor
            // 
            this.labelOnlyAvailableFor.BackColor = System.Drawing.Color.Transparent;
            this.labelOnlyAvailableFor.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOnlyAvailableFor.Location = new System.Drawing.Point(572, 313);
            this.labelOnlyAvailableFor.Name = "labelOnlyAvailableFor";
            this.labelOnlyAvailableFor.Size = new System.Drawing.Size(394, 35);
            this.labelOnlyAvailableFor.TabIndex = 52;
            this.labelOnlyAvailableFor.Text = "*This is currently only available for desk with a Linak Controlebox";
            // 
            // viewPrices
            // 
            this.viewPrices.BackColor = System.Drawing.Color.Transparent;
            this.viewPrices.BackgroundImage = global::CyreRel.Properties.Resources.backgroundButton;
            this.viewPrices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.viewPrices.FlatAppearance.BorderSize = 0;
            this.viewPrices.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.viewPrices.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.viewPrices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.viewPrices.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewPrices.ForeColor = System.Drawing.Color.White;
            this.viewPrices.Location = new System.Drawing.Point(572, 282);
            this.viewPrices.Name = "viewPrices";
            this.viewPrices.Size = new System.Drawing.Size(120, 22);
            this.viewPrices.TabIndex = 51;
            this.viewPrices.Text = "View prices";
            this.viewPrices.UseVisualStyleBackColor = false;
            this.viewPrices.Click += new System.EventHandler(this.viewPrices_Click);
            this.viewPrices.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.viewPrices.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // explanationDeskActivation
            // 
            this.explanationDeskActivation.BackColor = System.Drawing.Color.Transparent;
            this.explanationDeskActivation.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.explanationDeskActivation.Location = new System.Drawing.Point(572, 193);
            this.explanationDeskActivation.Name = "explanationDeskActivation";
            this.explanationDeskActivation.Size = new System.Drawing.Size(394, 84);
            this.explanationDeskActivation.TabIndex = 50;
            this.explanationDeskActivation.Text = resources.GetString("explanationDeskActivation.Text");
            // 
            // labelDeskCoachInformation
            // 
            this.labelDeskCoachInformation.AutoSize = true;
            this.labelDeskCoachInformation.BackColor = System.Drawing.Color.Transparent;
            this.labelDeskCoachInformation.Font = new System.Drawing.Font("Gadugi", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDeskCoachInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(77)))), ((int)(((byte)(161)))));
            this.labelDeskCoachInformation.Location = new System.Drawing.Point(572, 164);
            this.labelDeskCoachInformation.Margin = new System.Windows.Forms.Padding(0);
            this.labelDeskCoachInformation.Name = "labelDeskCoachInformation";
            this.labelDeskCoachInformation.Size = new System.Drawing.Size(151, 21);
            this.labelDeskCoachInformation.TabIndex = 49;
            this.labelDeskCoachInformation.Text = "Buy Desk Coach";
            // 
            // activationLabel
            // 
            this.activationLabel.AutoSize = true;
            this.activationLabel.BackColor = System.Drawing.Color.Transparent;
            this.activationLabel.Font = new System.Drawing.Font("Gadugi", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(77)))), ((int)(((byte)(161)))));
            this.activationLabel.Location = new System.Drawing.Point(114, 164);
            this.activationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.activationLabel.Name = "activationLabel";
            this.activationLabel.Size = new System.Drawing.Size(188, 21);
            this.activationLabel.TabIndex = 48;
            this.activationLabel.Text = "Activate Desk Coach";
            // 
            // activationPanelDeskCoachTitle
            // 
            this.activationPanelDeskCoachTitle.AutoSize = true;
            this.activationPanelDeskCoachTitle.Font = new System.Drawing.Font("Gadugi", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activationPanelDeskCoachTitle.ForeColor = System.Drawing.Color.DimGray;
            this.activationPanelDeskCoachTitle.Location = new System.Drawing.Point(113, 47);
            this.activationPanelDeskCoachTitle.Name = "activationPanelDeskCoachTitle";
            this.activationPanelDeskCoachTitle.Size = new System.Drawing.Size(135, 27);
            this.activationPanelDeskCoachTitle.TabIndex = 29;
            this.activationPanelDeskCoachTitle.Text = "Desk Coach";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::CyreRel.Properties.Resources.Desk_configuration;
            this.pictureBox11.Location = new System.Drawing.Point(57, 36);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(50, 50);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabIndex = 28;
            this.pictureBox11.TabStop = false;
            // 
            // deskActivationError
            // 
            this.deskActivationError.BackColor = System.Drawing.Color.Transparent;
            this.deskActivationError.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deskActivationError.ForeColor = System.Drawing.Color.Red;
            this.deskActivationError.Location = new System.Drawing.Point(115, 313);
            this.deskActivationError.Name = "deskActivationError";
            this.deskActivationError.Size = new System.Drawing.Size(394, 32);
            this.deskActivationError.TabIndex = 3;
            this.deskActivationError.Text = "Activation error";
            this.deskActivationError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // activateDeskTabButton
            // 
            this.activateDeskTabButton.BackColor = System.Drawing.Color.Transparent;
            this.activateDeskTabButton.BackgroundImage = global::CyreRel.Properties.Resources.backgroundButton;
            this.activateDeskTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.activateDeskTabButton.FlatAppearance.BorderSize = 0;
            this.activateDeskTabButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.activateDeskTabButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.activateDeskTabButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.activateDeskTabButton.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activateDeskTabButton.ForeColor = System.Drawing.Color.White;
            this.activateDeskTabButton.Location = new System.Drawing.Point(382, 282);
            this.activateDeskTabButton.Name = "activateDeskTabButton";
            this.activateDeskTabButton.Size = new System.Drawing.Size(115, 22);
            this.activateDeskTabButton.TabIndex = 2;
            this.activateDeskTabButton.Text = "Activate";
            this.activateDeskTabButton.UseVisualStyleBackColor = false;
            this.activateDeskTabButton.Click += new System.EventHandler(this.activateDeskTabButton_Click);
            this.activateDeskTabButton.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.activateDeskTabButton.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // serialDeskMove
            // 
            this.serialDeskMove.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serialDeskMove.Location = new System.Drawing.Point(118, 282);
            this.serialDeskMove.Name = "serialDeskMove";
            this.serialDeskMove.Size = new System.Drawing.Size(259, 22);
            this.serialDeskMove.TabIndex = 1;
            // 
            // keyActivationExplanation
            // 
            this.keyActivationExplanation.BackColor = System.Drawing.Color.Transparent;
            this.keyActivationExplanation.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyActivationExplanation.Location = new System.Drawing.Point(115, 193);
            this.keyActivationExplanation.Name = "keyActivationExplanation";
            this.keyActivationExplanation.Size = new System.Drawing.Size(394, 84);
            this.keyActivationExplanation.TabIndex = 0;
            this.keyActivationExplanation.Text = "This part of the application requires a key to be activated. Enter the key below " +
    "and click submit to enable the desk configuration";
            // 
            // StopDeskMove3
            // 
            this.StopDeskMove3.BackColor = System.Drawing.Color.Transparent;
            this.StopDeskMove3.BackgroundImage = global::CyreRel.Properties.Resources.PauseGray;
            this.StopDeskMove3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.StopDeskMove3.Enabled = false;
            this.StopDeskMove3.FlatAppearance.BorderSize = 0;
            this.StopDeskMove3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.StopDeskMove3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.StopDeskMove3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StopDeskMove3.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StopDeskMove3.Location = new System.Drawing.Point(862, 319);
            this.StopDeskMove3.Name = "StopDeskMove3";
            this.StopDeskMove3.Size = new System.Drawing.Size(23, 23);
            this.StopDeskMove3.TabIndex = 34;
            this.StopDeskMove3.UseVisualStyleBackColor = false;
            this.StopDeskMove3.Click += new System.EventHandler(this.StopDeskMove_Click);
            this.StopDeskMove3.MouseEnter += new System.EventHandler(this.controlPause_MouseEnter);
            this.StopDeskMove3.MouseLeave += new System.EventHandler(this.controlPause_MouseLeave);
            // 
            // StopDeskMove2
            // 
            this.StopDeskMove2.BackColor = System.Drawing.Color.Transparent;
            this.StopDeskMove2.BackgroundImage = global::CyreRel.Properties.Resources.PauseGray;
            this.StopDeskMove2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.StopDeskMove2.Enabled = false;
            this.StopDeskMove2.FlatAppearance.BorderSize = 0;
            this.StopDeskMove2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.StopDeskMove2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.StopDeskMove2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StopDeskMove2.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StopDeskMove2.Location = new System.Drawing.Point(862, 291);
            this.StopDeskMove2.Name = "StopDeskMove2";
            this.StopDeskMove2.Size = new System.Drawing.Size(23, 23);
            this.StopDeskMove2.TabIndex = 33;
            this.StopDeskMove2.UseVisualStyleBackColor = false;
            this.StopDeskMove2.Click += new System.EventHandler(this.StopDeskMove_Click);
            this.StopDeskMove2.MouseEnter += new System.EventHandler(this.controlPause_MouseEnter);
            this.StopDeskMove2.MouseLeave += new System.EventHandler(this.controlPause_MouseLeave);
            // 
            // StopDeskMove1
            // 
            this.StopDeskMove1.BackColor = System.Drawing.Color.Transparent;
            this.StopDeskMove1.BackgroundImage = global::CyreRel.Properties.Resources.PauseGray;
            this.StopDeskMove1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.StopDeskMove1.Enabled = false;
            this.StopDeskMove1.FlatAppearance.BorderSize = 0;
            this.StopDeskMove1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.StopDeskMove1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.StopDeskMove1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StopDeskMove1.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StopDeskMove1.Location = new System.Drawing.Point(862, 263);
            this.StopDeskMove1.Name = "StopDeskMove1";
            this.StopDeskMove1.Size = new System.Drawing.Size(23, 23);
            this.StopDeskMove1.TabIndex = 32;
            this.StopDeskMove1.UseVisualStyleBackColor = false;
            this.StopDeskMove1.Click += new System.EventHandler(this.StopDeskMove_Click);
            this.StopDeskMove1.MouseEnter += new System.EventHandler(this.controlPause_MouseEnter);
            this.StopDeskMove1.MouseLeave += new System.EventHandler(this.controlPause_MouseLeave);
            // 
            // ManualStandingMode
            // 
            this.ManualStandingMode.BackColor = System.Drawing.Color.Transparent;
            this.ManualStandingMode.BackgroundImage = global::CyreRel.Properties.Resources.MoveGray;
            this.ManualStandingMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ManualStandingMode.Enabled = false;
            this.ManualStandingMode.FlatAppearance.BorderSize = 0;
            this.ManualStandingMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ManualStandingMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ManualStandingMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ManualStandingMode.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ManualStandingMode.Location = new System.Drawing.Point(833, 319);
            this.ManualStandingMode.Name = "ManualStandingMode";
            this.ManualStandingMode.Size = new System.Drawing.Size(23, 23);
            this.ManualStandingMode.TabIndex = 31;
            this.ManualStandingMode.UseVisualStyleBackColor = false;
            this.ManualStandingMode.Click += new System.EventHandler(this.ManualStandingMode_Click);
            this.ManualStandingMode.MouseEnter += new System.EventHandler(this.controlMove_MouseEnter);
            this.ManualStandingMode.MouseLeave += new System.EventHandler(this.controlMove_MouseLeave);
            // 
            // ManualDynamicMode
            // 
            this.ManualDynamicMode.BackColor = System.Drawing.Color.Transparent;
            this.ManualDynamicMode.BackgroundImage = global::CyreRel.Properties.Resources.MoveGray;
            this.ManualDynamicMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ManualDynamicMode.Enabled = false;
            this.ManualDynamicMode.FlatAppearance.BorderSize = 0;
            this.ManualDynamicMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ManualDynamicMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ManualDynamicMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ManualDynamicMode.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ManualDynamicMode.Location = new System.Drawing.Point(833, 291);
            this.ManualDynamicMode.Name = "ManualDynamicMode";
            this.ManualDynamicMode.Size = new System.Drawing.Size(23, 23);
            this.ManualDynamicMode.TabIndex = 30;
            this.ManualDynamicMode.UseVisualStyleBackColor = false;
            this.ManualDynamicMode.Click += new System.EventHandler(this.ManualDynamicMode_Click);
            this.ManualDynamicMode.MouseEnter += new System.EventHandler(this.controlMove_MouseEnter);
            this.ManualDynamicMode.MouseLeave += new System.EventHandler(this.controlMove_MouseLeave);
            // 
            // ManualSittingMode
            // 
            this.ManualSittingMode.BackColor = System.Drawing.Color.Transparent;
            this.ManualSittingMode.BackgroundImage = global::CyreRel.Properties.Resources.MoveGray;
            this.ManualSittingMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ManualSittingMode.Enabled = false;
            this.ManualSittingMode.FlatAppearance.BorderSize = 0;
            this.ManualSittingMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ManualSittingMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ManualSittingMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ManualSittingMode.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ManualSittingMode.Location = new System.Drawing.Point(833, 263);
            this.ManualSittingMode.Name = "ManualSittingMode";
            this.ManualSittingMode.Size = new System.Drawing.Size(23, 23);
            this.ManualSittingMode.TabIndex = 29;
            this.ManualSittingMode.UseVisualStyleBackColor = false;
            this.ManualSittingMode.Click += new System.EventHandler(this.ManualSittingMode_Click);
            this.ManualSittingMode.MouseEnter += new System.EventHandler(this.controlMove_MouseEnter);
            this.ManualSittingMode.MouseLeave += new System.EventHandler(this.controlMove_MouseLeave);
            // 
            // labelTimeTillDeskDown
            // 
            this.labelTimeTillDeskDown.AutoSize = true;
            this.labelTimeTillDeskDown.BackColor = System.Drawing.Color.Transparent;
            this.labelTimeTillDeskDown.Location = new System.Drawing.Point(115, 297);
            this.labelTimeTillDeskDown.Name = "labelTimeTillDeskDown";
            this.labelTimeTillDeskDown.Size = new System.Drawing.Size(103, 13);
            this.labelTimeTillDeskDown.TabIndex = 2;
            this.labelTimeTillDeskDown.Text = "Duur staand werken";
            // 
            // labelTimeTillDeskUp
            // 
            this.labelTimeTillDeskUp.AutoSize = true;
            this.labelTimeTillDeskUp.BackColor = System.Drawing.Color.Transparent;
            this.labelTimeTillDeskUp.Location = new System.Drawing.Point(115, 270);
            this.labelTimeTillDeskUp.Name = "labelTimeTillDeskUp";
            this.labelTimeTillDeskUp.Size = new System.Drawing.Size(102, 13);
            this.labelTimeTillDeskUp.TabIndex = 1;
            this.labelTimeTillDeskUp.Text = "Duur zittend werken";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(471, 351);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 13);
            this.label17.TabIndex = 25;
            this.label17.Text = "label17";
            // 
            // deskCoachLabel
            // 
            this.deskCoachLabel.AutoSize = true;
            this.deskCoachLabel.Font = new System.Drawing.Font("Gadugi", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deskCoachLabel.ForeColor = System.Drawing.Color.DimGray;
            this.deskCoachLabel.Location = new System.Drawing.Point(113, 47);
            this.deskCoachLabel.Name = "deskCoachLabel";
            this.deskCoachLabel.Size = new System.Drawing.Size(135, 27);
            this.deskCoachLabel.TabIndex = 27;
            this.deskCoachLabel.Text = "Desk Coach";
            // 
            // labelDeskError
            // 
            this.labelDeskError.AutoSize = true;
            this.labelDeskError.BackColor = System.Drawing.Color.Transparent;
            this.labelDeskError.Location = new System.Drawing.Point(115, 325);
            this.labelDeskError.Name = "labelDeskError";
            this.labelDeskError.Size = new System.Drawing.Size(41, 13);
            this.labelDeskError.TabIndex = 13;
            this.labelDeskError.Text = "label14";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::CyreRel.Properties.Resources.Desk_configuration;
            this.pictureBox6.Location = new System.Drawing.Point(57, 36);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(50, 50);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 26;
            this.pictureBox6.TabStop = false;
            // 
            // labelSitStandHeight
            // 
            this.labelSitStandHeight.AutoSize = true;
            this.labelSitStandHeight.BackColor = System.Drawing.Color.Transparent;
            this.labelSitStandHeight.Location = new System.Drawing.Point(471, 294);
            this.labelSitStandHeight.Name = "labelSitStandHeight";
            this.labelSitStandHeight.Size = new System.Drawing.Size(111, 13);
            this.labelSitStandHeight.TabIndex = 23;
            this.labelSitStandHeight.Text = "Desk sit/stand height:";
            // 
            // textboxSitStandHeight
            // 
            this.textboxSitStandHeight.Enabled = false;
            this.textboxSitStandHeight.Location = new System.Drawing.Point(727, 291);
            this.textboxSitStandHeight.Name = "textboxSitStandHeight";
            this.textboxSitStandHeight.Size = new System.Drawing.Size(100, 20);
            this.textboxSitStandHeight.TabIndex = 24;
            this.textboxSitStandHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelSittingHeight
            // 
            this.labelSittingHeight.AutoSize = true;
            this.labelSittingHeight.BackColor = System.Drawing.Color.Transparent;
            this.labelSittingHeight.Location = new System.Drawing.Point(471, 266);
            this.labelSittingHeight.Name = "labelSittingHeight";
            this.labelSittingHeight.Size = new System.Drawing.Size(97, 13);
            this.labelSittingHeight.TabIndex = 16;
            this.labelSittingHeight.Text = "Desk sitting height:";
            // 
            // resetHeights
            // 
            this.resetHeights.BackColor = System.Drawing.Color.Transparent;
            this.resetHeights.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resetHeights.BackgroundImage")));
            this.resetHeights.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.resetHeights.FlatAppearance.BorderSize = 0;
            this.resetHeights.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.resetHeights.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.resetHeights.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resetHeights.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetHeights.ForeColor = System.Drawing.Color.White;
            this.resetHeights.Location = new System.Drawing.Point(697, 370);
            this.resetHeights.Name = "resetHeights";
            this.resetHeights.Size = new System.Drawing.Size(130, 30);
            this.resetHeights.TabIndex = 22;
            this.resetHeights.Text = "Reset";
            this.resetHeights.UseVisualStyleBackColor = false;
            this.resetHeights.Click += new System.EventHandler(this.resetHeights_Click);
            this.resetHeights.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.resetHeights.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // labelStandingHeight
            // 
            this.labelStandingHeight.AutoSize = true;
            this.labelStandingHeight.BackColor = System.Drawing.Color.Transparent;
            this.labelStandingHeight.Location = new System.Drawing.Point(471, 322);
            this.labelStandingHeight.Name = "labelStandingHeight";
            this.labelStandingHeight.Size = new System.Drawing.Size(110, 13);
            this.labelStandingHeight.TabIndex = 17;
            this.labelStandingHeight.Text = "Desk standing height:";
            // 
            // editSitStandHeight
            // 
            this.editSitStandHeight.BackColor = System.Drawing.Color.Transparent;
            this.editSitStandHeight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editSitStandHeight.BackgroundImage")));
            this.editSitStandHeight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.editSitStandHeight.FlatAppearance.BorderSize = 0;
            this.editSitStandHeight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.editSitStandHeight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.editSitStandHeight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editSitStandHeight.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editSitStandHeight.ForeColor = System.Drawing.Color.White;
            this.editSitStandHeight.Location = new System.Drawing.Point(561, 370);
            this.editSitStandHeight.Name = "editSitStandHeight";
            this.editSitStandHeight.Size = new System.Drawing.Size(130, 30);
            this.editSitStandHeight.TabIndex = 20;
            this.editSitStandHeight.Text = "Edit ";
            this.editSitStandHeight.UseVisualStyleBackColor = false;
            this.editSitStandHeight.Click += new System.EventHandler(this.editSitStandHeight_Click);
            this.editSitStandHeight.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.editSitStandHeight.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // textboxStandingHeight
            // 
            this.textboxStandingHeight.Enabled = false;
            this.textboxStandingHeight.Location = new System.Drawing.Point(727, 319);
            this.textboxStandingHeight.Name = "textboxStandingHeight";
            this.textboxStandingHeight.Size = new System.Drawing.Size(100, 20);
            this.textboxStandingHeight.TabIndex = 19;
            this.textboxStandingHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textboxSittingHeight
            // 
            this.textboxSittingHeight.Enabled = false;
            this.textboxSittingHeight.Location = new System.Drawing.Point(727, 263);
            this.textboxSittingHeight.Name = "textboxSittingHeight";
            this.textboxSittingHeight.Size = new System.Drawing.Size(100, 20);
            this.textboxSittingHeight.TabIndex = 18;
            this.textboxSittingHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lockDeskMoveSmart
            // 
            this.lockDeskMoveSmart.AutoSize = true;
            this.lockDeskMoveSmart.Location = new System.Drawing.Point(118, 138);
            this.lockDeskMoveSmart.Name = "lockDeskMoveSmart";
            this.lockDeskMoveSmart.Size = new System.Drawing.Size(138, 17);
            this.lockDeskMoveSmart.TabIndex = 15;
            this.lockDeskMoveSmart.Text = "Move desk on set times";
            this.lockDeskMoveSmart.UseVisualStyleBackColor = true;
            this.lockDeskMoveSmart.CheckedChanged += new System.EventHandler(this.lockDeskMoveSmart_CheckedChanged);
            // 
            // checkShowNotificationWindow
            // 
            this.checkShowNotificationWindow.AutoSize = true;
            this.checkShowNotificationWindow.Checked = true;
            this.checkShowNotificationWindow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowNotificationWindow.Location = new System.Drawing.Point(118, 114);
            this.checkShowNotificationWindow.Name = "checkShowNotificationWindow";
            this.checkShowNotificationWindow.Size = new System.Drawing.Size(146, 17);
            this.checkShowNotificationWindow.TabIndex = 14;
            this.checkShowNotificationWindow.Text = "Show notification window";
            this.checkShowNotificationWindow.UseVisualStyleBackColor = true;
            this.checkShowNotificationWindow.CheckedChanged += new System.EventHandler(this.checkShowNotificationWindow_CheckedChanged);
            // 
            // editDeskSettings
            // 
            this.editDeskSettings.BackColor = System.Drawing.Color.Transparent;
            this.editDeskSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editDeskSettings.BackgroundImage")));
            this.editDeskSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.editDeskSettings.FlatAppearance.BorderSize = 0;
            this.editDeskSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.editDeskSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.editDeskSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editDeskSettings.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editDeskSettings.ForeColor = System.Drawing.Color.White;
            this.editDeskSettings.Location = new System.Drawing.Point(140, 370);
            this.editDeskSettings.Name = "editDeskSettings";
            this.editDeskSettings.Size = new System.Drawing.Size(130, 30);
            this.editDeskSettings.TabIndex = 12;
            this.editDeskSettings.Text = "Edit ";
            this.editDeskSettings.UseVisualStyleBackColor = false;
            this.editDeskSettings.Click += new System.EventHandler(this.editDeskSettings_Click);
            this.editDeskSettings.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.editDeskSettings.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // defaultDeskSettings
            // 
            this.defaultDeskSettings.BackColor = System.Drawing.Color.Transparent;
            this.defaultDeskSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("defaultDeskSettings.BackgroundImage")));
            this.defaultDeskSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.defaultDeskSettings.FlatAppearance.BorderSize = 0;
            this.defaultDeskSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.defaultDeskSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.defaultDeskSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.defaultDeskSettings.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.defaultDeskSettings.ForeColor = System.Drawing.Color.White;
            this.defaultDeskSettings.Location = new System.Drawing.Point(276, 370);
            this.defaultDeskSettings.Name = "defaultDeskSettings";
            this.defaultDeskSettings.Size = new System.Drawing.Size(130, 30);
            this.defaultDeskSettings.TabIndex = 5;
            this.defaultDeskSettings.Text = "Default";
            this.defaultDeskSettings.UseVisualStyleBackColor = false;
            this.defaultDeskSettings.Click += new System.EventHandler(this.defaultDeskSettings_Click);
            this.defaultDeskSettings.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.defaultDeskSettings.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // textboxMoveDeskDownTime
            // 
            this.textboxMoveDeskDownTime.Enabled = false;
            this.textboxMoveDeskDownTime.Location = new System.Drawing.Point(306, 294);
            this.textboxMoveDeskDownTime.Name = "textboxMoveDeskDownTime";
            this.textboxMoveDeskDownTime.Size = new System.Drawing.Size(100, 20);
            this.textboxMoveDeskDownTime.TabIndex = 4;
            this.textboxMoveDeskDownTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textboxMoveDeskDownTime.TextChanged += new System.EventHandler(this.textboxMoveDeskDownTime_TextChanged);
            // 
            // textboxDeskMoveUpTime
            // 
            this.textboxDeskMoveUpTime.Enabled = false;
            this.textboxDeskMoveUpTime.Location = new System.Drawing.Point(306, 267);
            this.textboxDeskMoveUpTime.Name = "textboxDeskMoveUpTime";
            this.textboxDeskMoveUpTime.Size = new System.Drawing.Size(100, 20);
            this.textboxDeskMoveUpTime.TabIndex = 3;
            this.textboxDeskMoveUpTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textboxDeskMoveUpTime.TextChanged += new System.EventHandler(this.textboxDeskMoveUpTime_TextChanged);
            // 
            // deskStatusPanel
            // 
            this.deskStatusPanel.BackColor = System.Drawing.Color.Transparent;
            this.deskStatusPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.deskStatusPanel.Controls.Add(this.deskConnectionStatusCheck);
            this.deskStatusPanel.Controls.Add(this.labelConnectionStatusDesk);
            this.deskStatusPanel.Controls.Add(this.deskConnectionStatus);
            this.deskStatusPanel.Controls.Add(this.pictureBox8);
            this.deskStatusPanel.Location = new System.Drawing.Point(474, 97);
            this.deskStatusPanel.Name = "deskStatusPanel";
            this.deskStatusPanel.Size = new System.Drawing.Size(411, 129);
            this.deskStatusPanel.TabIndex = 0;
            // 
            // deskConnectionStatusCheck
            // 
            this.deskConnectionStatusCheck.BackColor = System.Drawing.Color.White;
            this.deskConnectionStatusCheck.BackgroundImage = global::CyreRel.Properties.Resources.Updates;
            this.deskConnectionStatusCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.deskConnectionStatusCheck.FlatAppearance.BorderSize = 0;
            this.deskConnectionStatusCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deskConnectionStatusCheck.Location = new System.Drawing.Point(373, 14);
            this.deskConnectionStatusCheck.Name = "deskConnectionStatusCheck";
            this.deskConnectionStatusCheck.Size = new System.Drawing.Size(35, 35);
            this.deskConnectionStatusCheck.TabIndex = 1;
            this.deskConnectionStatusCheck.UseVisualStyleBackColor = false;
            this.deskConnectionStatusCheck.Click += new System.EventHandler(this.deskConnectionStatusCheck_Click);
            // 
            // labelConnectionStatusDesk
            // 
            this.labelConnectionStatusDesk.AutoSize = true;
            this.labelConnectionStatusDesk.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnectionStatusDesk.Location = new System.Drawing.Point(3, 37);
            this.labelConnectionStatusDesk.Name = "labelConnectionStatusDesk";
            this.labelConnectionStatusDesk.Size = new System.Drawing.Size(136, 14);
            this.labelConnectionStatusDesk.TabIndex = 3;
            this.labelConnectionStatusDesk.Text = "Connected/disconnected";
            // 
            // deskConnectionStatus
            // 
            this.deskConnectionStatus.AutoSize = true;
            this.deskConnectionStatus.BackColor = System.Drawing.Color.Transparent;
            this.deskConnectionStatus.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deskConnectionStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(77)))), ((int)(((byte)(161)))));
            this.deskConnectionStatus.Location = new System.Drawing.Point(3, 14);
            this.deskConnectionStatus.Name = "deskConnectionStatus";
            this.deskConnectionStatus.Size = new System.Drawing.Size(189, 19);
            this.deskConnectionStatus.TabIndex = 0;
            this.deskConnectionStatus.Text = "Desk Connection Status";
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.BackgroundImage = global::CyreRel.Properties.Resources.Desk_transparent_backgrond;
            this.pictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox8.Location = new System.Drawing.Point(188, 3);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(220, 123);
            this.pictureBox8.TabIndex = 2;
            this.pictureBox8.TabStop = false;
            // 
            // tab_practifit
            // 
            this.tab_practifit.BackColor = System.Drawing.Color.White;
            this.tab_practifit.BackgroundImage = global::CyreRel.Properties.Resources.background;
            this.tab_practifit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tab_practifit.Controls.Add(this.panelBlockPractifit);
            this.tab_practifit.Controls.Add(this.testButtonPractice);
            this.tab_practifit.Controls.Add(this.fitnessCoach);
            this.tab_practifit.Controls.Add(this.pictureBox7);
            this.tab_practifit.Controls.Add(this.longSetupStep3);
            this.tab_practifit.Controls.Add(this.longSetupStep2);
            this.tab_practifit.Controls.Add(this.longSetupStep1);
            this.tab_practifit.Controls.Add(this.explanationLongSetup);
            this.tab_practifit.Controls.Add(this.labelShortSetup);
            this.tab_practifit.Controls.Add(this.setupExcercises);
            this.tab_practifit.Controls.Add(this.labelPractifitExplained);
            this.tab_practifit.Controls.Add(this.practifitActiveTill);
            this.tab_practifit.Controls.Add(this.goToSettingsButton);
            this.tab_practifit.Controls.Add(this.LogoPractifit);
            this.tab_practifit.Location = new System.Drawing.Point(4, 5);
            this.tab_practifit.Name = "tab_practifit";
            this.tab_practifit.Padding = new System.Windows.Forms.Padding(3);
            this.tab_practifit.Size = new System.Drawing.Size(1041, 664);
            this.tab_practifit.TabIndex = 7;
            this.tab_practifit.Text = "Fitness coach";
            // 
            // panelBlockPractifit
            // 
            this.panelBlockPractifit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBlockPractifit.BackColor = System.Drawing.Color.White;
            this.panelBlockPractifit.BackgroundImage = global::CyreRel.Properties.Resources.background;
            this.panelBlockPractifit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelBlockPractifit.Controls.Add(this.activatePractifitTabButton);
            this.panelBlockPractifit.Controls.Add(this.serialPractifit);
            this.panelBlockPractifit.Controls.Add(this.keyActivationExplanationPractifit);
            this.panelBlockPractifit.Location = new System.Drawing.Point(0, 0);
            this.panelBlockPractifit.Name = "panelBlockPractifit";
            this.panelBlockPractifit.Size = new System.Drawing.Size(1037, 680);
            this.panelBlockPractifit.TabIndex = 24;
            // 
            // activatePractifitTabButton
            // 
            this.activatePractifitTabButton.BackColor = System.Drawing.Color.Transparent;
            this.activatePractifitTabButton.BackgroundImage = global::CyreRel.Properties.Resources.backgroundButton;
            this.activatePractifitTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.activatePractifitTabButton.FlatAppearance.BorderSize = 0;
            this.activatePractifitTabButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.activatePractifitTabButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.activatePractifitTabButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.activatePractifitTabButton.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activatePractifitTabButton.ForeColor = System.Drawing.Color.White;
            this.activatePractifitTabButton.Location = new System.Drawing.Point(655, 219);
            this.activatePractifitTabButton.Name = "activatePractifitTabButton";
            this.activatePractifitTabButton.Size = new System.Drawing.Size(134, 23);
            this.activatePractifitTabButton.TabIndex = 2;
            this.activatePractifitTabButton.Text = "Activate";
            this.activatePractifitTabButton.UseVisualStyleBackColor = false;
            this.activatePractifitTabButton.Click += new System.EventHandler(this.activatePractifitTabButton_Click);
            this.activatePractifitTabButton.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.activatePractifitTabButton.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // serialPractifit
            // 
            this.serialPractifit.Location = new System.Drawing.Point(370, 221);
            this.serialPractifit.Name = "serialPractifit";
            this.serialPractifit.Size = new System.Drawing.Size(279, 20);
            this.serialPractifit.TabIndex = 1;
            // 
            // keyActivationExplanationPractifit
            // 
            this.keyActivationExplanationPractifit.BackColor = System.Drawing.Color.Transparent;
            this.keyActivationExplanationPractifit.Location = new System.Drawing.Point(367, 162);
            this.keyActivationExplanationPractifit.Name = "keyActivationExplanationPractifit";
            this.keyActivationExplanationPractifit.Size = new System.Drawing.Size(422, 56);
            this.keyActivationExplanationPractifit.TabIndex = 0;
            this.keyActivationExplanationPractifit.Text = "This part of the application requires a key to be activated. Enter the key below " +
    "and click submit to enable the fitness coach";
            this.keyActivationExplanationPractifit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // testButtonPractice
            // 
            this.testButtonPractice.BackColor = System.Drawing.Color.Transparent;
            this.testButtonPractice.BackgroundImage = global::CyreRel.Properties.Resources.backgroundButton;
            this.testButtonPractice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.testButtonPractice.FlatAppearance.BorderSize = 0;
            this.testButtonPractice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.testButtonPractice.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testButtonPractice.ForeColor = System.Drawing.Color.Transparent;
            this.testButtonPractice.Location = new System.Drawing.Point(291, 209);
            this.testButtonPractice.Name = "testButtonPractice";
            this.testButtonPractice.Size = new System.Drawing.Size(130, 30);
            this.testButtonPractice.TabIndex = 42;
            this.testButtonPractice.Text = "Test";
            this.testButtonPractice.UseVisualStyleBackColor = false;
            this.testButtonPractice.Click += new System.EventHandler(this.testButtonPractice_Click);
            this.testButtonPractice.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.testButtonPractice.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // fitnessCoach
            // 
            this.fitnessCoach.AutoSize = true;
            this.fitnessCoach.BackColor = System.Drawing.Color.Transparent;
            this.fitnessCoach.Font = new System.Drawing.Font("Gadugi", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fitnessCoach.ForeColor = System.Drawing.Color.DimGray;
            this.fitnessCoach.Location = new System.Drawing.Point(113, 47);
            this.fitnessCoach.Name = "fitnessCoach";
            this.fitnessCoach.Size = new System.Drawing.Size(154, 27);
            this.fitnessCoach.TabIndex = 41;
            this.fitnessCoach.Text = "Fitness coach";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::CyreRel.Properties.Resources.Fitness_coach;
            this.pictureBox7.Location = new System.Drawing.Point(57, 36);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(50, 50);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 40;
            this.pictureBox7.TabStop = false;
            // 
            // longSetupStep3
            // 
            this.longSetupStep3.BackColor = System.Drawing.Color.Transparent;
            this.longSetupStep3.Location = new System.Drawing.Point(115, 324);
            this.longSetupStep3.Name = "longSetupStep3";
            this.longSetupStep3.Size = new System.Drawing.Size(543, 27);
            this.longSetupStep3.TabIndex = 39;
            this.longSetupStep3.Text = "Stap 3: Met het selecteren van het type notificatie kan je nu voor de practifit o" +
    "efeningen selecteren";
            // 
            // longSetupStep2
            // 
            this.longSetupStep2.BackColor = System.Drawing.Color.Transparent;
            this.longSetupStep2.Location = new System.Drawing.Point(115, 307);
            this.longSetupStep2.Name = "longSetupStep2";
            this.longSetupStep2.Size = new System.Drawing.Size(543, 17);
            this.longSetupStep2.TabIndex = 38;
            this.longSetupStep2.Text = "Stap 2: Configureer de lange pauze naar je keuze";
            // 
            // longSetupStep1
            // 
            this.longSetupStep1.BackColor = System.Drawing.Color.Transparent;
            this.longSetupStep1.Location = new System.Drawing.Point(115, 290);
            this.longSetupStep1.Name = "longSetupStep1";
            this.longSetupStep1.Size = new System.Drawing.Size(543, 17);
            this.longSetupStep1.TabIndex = 37;
            this.longSetupStep1.Text = "Stap 1: Ga naar de instellingen";
            // 
            // explanationLongSetup
            // 
            this.explanationLongSetup.BackColor = System.Drawing.Color.White;
            this.explanationLongSetup.Location = new System.Drawing.Point(115, 262);
            this.explanationLongSetup.Name = "explanationLongSetup";
            this.explanationLongSetup.Size = new System.Drawing.Size(543, 28);
            this.explanationLongSetup.TabIndex = 36;
            this.explanationLongSetup.Text = "Daarnaast kan je ook met de hand de oefeningen instellen. Zie het stappenplan hi" +
    "eronder om dit te doen";
            // 
            // labelShortSetup
            // 
            this.labelShortSetup.BackColor = System.Drawing.Color.White;
            this.labelShortSetup.Location = new System.Drawing.Point(115, 176);
            this.labelShortSetup.Name = "labelShortSetup";
            this.labelShortSetup.Size = new System.Drawing.Size(543, 30);
            this.labelShortSetup.TabIndex = 33;
            this.labelShortSetup.Text = "Klik hieronder op de knop om de oefeningen in te stellen voor de 1e, 3e en de 5e" +
    " lange pauze";
            // 
            // setupExcercises
            // 
            this.setupExcercises.BackColor = System.Drawing.Color.Transparent;
            this.setupExcercises.BackgroundImage = global::CyreRel.Properties.Resources.backgroundButton;
            this.setupExcercises.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.setupExcercises.FlatAppearance.BorderSize = 0;
            this.setupExcercises.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setupExcercises.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setupExcercises.ForeColor = System.Drawing.Color.White;
            this.setupExcercises.Location = new System.Drawing.Point(115, 209);
            this.setupExcercises.Name = "setupExcercises";
            this.setupExcercises.Size = new System.Drawing.Size(170, 30);
            this.setupExcercises.TabIndex = 32;
            this.setupExcercises.Text = "Stel oefeningen in";
            this.setupExcercises.UseVisualStyleBackColor = false;
            this.setupExcercises.Click += new System.EventHandler(this.setupExcercises_Click);
            this.setupExcercises.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.setupExcercises.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // labelPractifitExplained
            // 
            this.labelPractifitExplained.BackColor = System.Drawing.Color.White;
            this.labelPractifitExplained.Location = new System.Drawing.Point(115, 121);
            this.labelPractifitExplained.Name = "labelPractifitExplained";
            this.labelPractifitExplained.Size = new System.Drawing.Size(554, 41);
            this.labelPractifitExplained.TabIndex = 31;
            this.labelPractifitExplained.Text = "Welkom in de practifit module! Met het activeren van deze module ben je al hard" +
    " op weg om nog gezonder te werken.";
            // 
            // practifitActiveTill
            // 
            this.practifitActiveTill.AutoSize = true;
            this.practifitActiveTill.BackColor = System.Drawing.Color.White;
            this.practifitActiveTill.Location = new System.Drawing.Point(115, 430);
            this.practifitActiveTill.Name = "practifitActiveTill";
            this.practifitActiveTill.Size = new System.Drawing.Size(158, 13);
            this.practifitActiveTill.TabIndex = 28;
            this.practifitActiveTill.Text = "Deze module is actief tot: {date}";
            // 
            // goToSettingsButton
            // 
            this.goToSettingsButton.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.goToSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.goToSettingsButton.Location = new System.Drawing.Point(115, 354);
            this.goToSettingsButton.Name = "goToSettingsButton";
            this.goToSettingsButton.Size = new System.Drawing.Size(269, 23);
            this.goToSettingsButton.TabIndex = 26;
            this.goToSettingsButton.Text = "Ga naar instellingen";
            this.goToSettingsButton.UseVisualStyleBackColor = false;
            this.goToSettingsButton.Click += new System.EventHandler(this.goToSettingsButton_Click);
            // 
            // LogoPractifit
            // 
            this.LogoPractifit.BackColor = System.Drawing.Color.White;
            this.LogoPractifit.Image = global::CyreRel.Properties.Resources.RGoxPractifit;
            this.LogoPractifit.Location = new System.Drawing.Point(722, 18);
            this.LogoPractifit.Name = "LogoPractifit";
            this.LogoPractifit.Size = new System.Drawing.Size(302, 92);
            this.LogoPractifit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LogoPractifit.TabIndex = 27;
            this.LogoPractifit.TabStop = false;
            this.LogoPractifit.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.configureToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(128, 76);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.configureToolStripMenuItem.Text = "Configure";
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(124, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipTitle = "BrimeVia Break";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Text = "BrimeVia Break";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // topPanel
            // 
            this.topPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.topPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topPanel.Controls.Add(this.updateIcon);
            this.topPanel.Controls.Add(this.configuration);
            this.topPanel.Controls.Add(this.notificationCentre);
            this.topPanel.Controls.Add(this.topSelectorPanel);
            this.topPanel.Controls.Add(this.aboutCyreRel);
            this.topPanel.Controls.Add(this.myWorkspace);
            this.topPanel.Location = new System.Drawing.Point(-1, -1);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1265, 50);
            this.topPanel.TabIndex = 1;
            // 
            // updateIcon
            // 
            this.updateIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.updateIcon.BackColor = System.Drawing.Color.White;
            this.updateIcon.Image = global::CyreRel.Properties.Resources.Updates;
            this.updateIcon.Location = new System.Drawing.Point(1118, 5);
            this.updateIcon.Name = "updateIcon";
            this.updateIcon.Size = new System.Drawing.Size(40, 40);
            this.updateIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.updateIcon.TabIndex = 18;
            this.updateIcon.TabStop = false;
            this.updateIcon.Click += new System.EventHandler(this.updateIcon_Click);
            // 
            // configuration
            // 
            this.configuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.configuration.BackColor = System.Drawing.Color.White;
            this.configuration.Image = global::CyreRel.Properties.Resources.Settings;
            this.configuration.Location = new System.Drawing.Point(1164, 5);
            this.configuration.Name = "configuration";
            this.configuration.Size = new System.Drawing.Size(40, 40);
            this.configuration.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.configuration.TabIndex = 17;
            this.configuration.TabStop = false;
            this.configuration.Click += new System.EventHandler(this.configuration_Click);
            // 
            // notificationCentre
            // 
            this.notificationCentre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.notificationCentre.BackColor = System.Drawing.Color.White;
            this.notificationCentre.Image = global::CyreRel.Properties.Resources.Support;
            this.notificationCentre.Location = new System.Drawing.Point(1210, 5);
            this.notificationCentre.Name = "notificationCentre";
            this.notificationCentre.Size = new System.Drawing.Size(40, 40);
            this.notificationCentre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.notificationCentre.TabIndex = 16;
            this.notificationCentre.TabStop = false;
            this.notificationCentre.Click += new System.EventHandler(this.notificationCentre_Click);
            // 
            // topSelectorPanel
            // 
            this.topSelectorPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(65)))), ((int)(((byte)(148)))));
            this.topSelectorPanel.Location = new System.Drawing.Point(50, 46);
            this.topSelectorPanel.Name = "topSelectorPanel";
            this.topSelectorPanel.Size = new System.Drawing.Size(80, 3);
            this.topSelectorPanel.TabIndex = 14;
            // 
            // aboutCyreRel
            // 
            this.aboutCyreRel.FlatAppearance.BorderSize = 0;
            this.aboutCyreRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.aboutCyreRel.Font = new System.Drawing.Font("Gadugi", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aboutCyreRel.ForeColor = System.Drawing.Color.Gray;
            this.aboutCyreRel.Location = new System.Drawing.Point(180, 0);
            this.aboutCyreRel.Name = "aboutCyreRel";
            this.aboutCyreRel.Size = new System.Drawing.Size(168, 50);
            this.aboutCyreRel.TabIndex = 1;
            this.aboutCyreRel.Text = "ABOUT BRIMEVIA BREAK";
            this.aboutCyreRel.UseVisualStyleBackColor = true;
            this.aboutCyreRel.Click += new System.EventHandler(this.aboutCyreRel_Click);
            // 
            // myWorkspace
            // 
            this.myWorkspace.FlatAppearance.BorderSize = 0;
            this.myWorkspace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myWorkspace.Font = new System.Drawing.Font("Gadugi", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myWorkspace.ForeColor = System.Drawing.Color.Gray;
            this.myWorkspace.Location = new System.Drawing.Point(-1, 0);
            this.myWorkspace.Name = "myWorkspace";
            this.myWorkspace.Size = new System.Drawing.Size(180, 49);
            this.myWorkspace.TabIndex = 0;
            this.myWorkspace.Text = "MY WORKSPACE";
            this.myWorkspace.UseVisualStyleBackColor = true;
            this.myWorkspace.Click += new System.EventHandler(this.myWorkspace_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.menuPanel);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.labelMyWorkspace);
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 657);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelConnectedDevices);
            this.panel2.Controls.Add(this.numpadConnectionLabel);
            this.panel2.Controls.Add(this.keyboardConnectionLabel);
            this.panel2.Controls.Add(this.NumpadConnectionImage);
            this.panel2.Controls.Add(this.keyboardConnectionImage);
            this.panel2.Controls.Add(this.mouseConnectionLabel);
            this.panel2.Controls.Add(this.mouseConnectionImage);
            this.panel2.Location = new System.Drawing.Point(12, 342);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(251, 116);
            this.panel2.TabIndex = 10;
            // 
            // labelConnectedDevices
            // 
            this.labelConnectedDevices.AutoSize = true;
            this.labelConnectedDevices.Font = new System.Drawing.Font("Gadugi", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnectedDevices.ForeColor = System.Drawing.Color.DimGray;
            this.labelConnectedDevices.Location = new System.Drawing.Point(12, 10);
            this.labelConnectedDevices.Name = "labelConnectedDevices";
            this.labelConnectedDevices.Size = new System.Drawing.Size(118, 16);
            this.labelConnectedDevices.TabIndex = 10;
            this.labelConnectedDevices.Text = "Connected Devices";
            // 
            // numpadConnectionLabel
            // 
            this.numpadConnectionLabel.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numpadConnectionLabel.Location = new System.Drawing.Point(35, 88);
            this.numpadConnectionLabel.Name = "numpadConnectionLabel";
            this.numpadConnectionLabel.Size = new System.Drawing.Size(213, 25);
            this.numpadConnectionLabel.TabIndex = 5;
            this.numpadConnectionLabel.Text = "Online/offline Numpad";
            this.numpadConnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // keyboardConnectionLabel
            // 
            this.keyboardConnectionLabel.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboardConnectionLabel.Location = new System.Drawing.Point(35, 57);
            this.keyboardConnectionLabel.Name = "keyboardConnectionLabel";
            this.keyboardConnectionLabel.Size = new System.Drawing.Size(213, 25);
            this.keyboardConnectionLabel.TabIndex = 4;
            this.keyboardConnectionLabel.Text = "Online/offline Keyboard";
            this.keyboardConnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NumpadConnectionImage
            // 
            this.NumpadConnectionImage.Image = global::CyreRel.Properties.Resources.Offline_icon;
            this.NumpadConnectionImage.Location = new System.Drawing.Point(12, 90);
            this.NumpadConnectionImage.Name = "NumpadConnectionImage";
            this.NumpadConnectionImage.Size = new System.Drawing.Size(20, 20);
            this.NumpadConnectionImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.NumpadConnectionImage.TabIndex = 3;
            this.NumpadConnectionImage.TabStop = false;
            // 
            // keyboardConnectionImage
            // 
            this.keyboardConnectionImage.Image = global::CyreRel.Properties.Resources.Offline_icon;
            this.keyboardConnectionImage.Location = new System.Drawing.Point(12, 59);
            this.keyboardConnectionImage.Name = "keyboardConnectionImage";
            this.keyboardConnectionImage.Size = new System.Drawing.Size(20, 20);
            this.keyboardConnectionImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.keyboardConnectionImage.TabIndex = 2;
            this.keyboardConnectionImage.TabStop = false;
            // 
            // mouseConnectionLabel
            // 
            this.mouseConnectionLabel.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mouseConnectionLabel.Location = new System.Drawing.Point(35, 27);
            this.mouseConnectionLabel.Name = "mouseConnectionLabel";
            this.mouseConnectionLabel.Size = new System.Drawing.Size(213, 25);
            this.mouseConnectionLabel.TabIndex = 1;
            this.mouseConnectionLabel.Text = "Online/offline Mouse";
            this.mouseConnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mouseConnectionImage
            // 
            this.mouseConnectionImage.Image = global::CyreRel.Properties.Resources.Offline_icon;
            this.mouseConnectionImage.Location = new System.Drawing.Point(12, 29);
            this.mouseConnectionImage.Name = "mouseConnectionImage";
            this.mouseConnectionImage.Size = new System.Drawing.Size(20, 20);
            this.mouseConnectionImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mouseConnectionImage.TabIndex = 0;
            this.mouseConnectionImage.TabStop = false;
            // 
            // menuPanel
            // 
            this.menuPanel.Controls.Add(this.label11);
            this.menuPanel.Controls.Add(this.labelPaidModules);
            this.menuPanel.Controls.Add(this.dividerLabelMenu);
            this.menuPanel.Controls.Add(this.labelMenu);
            this.menuPanel.Controls.Add(this.dashboardButton);
            this.menuPanel.Controls.Add(this.deskConfigButton);
            this.menuPanel.Controls.Add(this.breakTimesButton);
            this.menuPanel.Controls.Add(this.mouseConfigButton);
            this.menuPanel.Location = new System.Drawing.Point(12, 83);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new System.Drawing.Size(200, 255);
            this.menuPanel.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(10, 251);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(180, 1);
            this.label11.TabIndex = 9;
            // 
            // labelPaidModules
            // 
            this.labelPaidModules.AutoSize = true;
            this.labelPaidModules.Font = new System.Drawing.Font("Gadugi", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaidModules.ForeColor = System.Drawing.Color.DimGray;
            this.labelPaidModules.Location = new System.Drawing.Point(9, 183);
            this.labelPaidModules.Name = "labelPaidModules";
            this.labelPaidModules.Size = new System.Drawing.Size(99, 16);
            this.labelPaidModules.TabIndex = 6;
            this.labelPaidModules.Text = "PAID MODULES";
            // 
            // dividerLabelMenu
            // 
            this.dividerLabelMenu.BackColor = System.Drawing.Color.DimGray;
            this.dividerLabelMenu.Location = new System.Drawing.Point(11, 177);
            this.dividerLabelMenu.Name = "dividerLabelMenu";
            this.dividerLabelMenu.Size = new System.Drawing.Size(180, 1);
            this.dividerLabelMenu.TabIndex = 5;
            // 
            // labelMenu
            // 
            this.labelMenu.AutoSize = true;
            this.labelMenu.Font = new System.Drawing.Font("Gadugi", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMenu.ForeColor = System.Drawing.Color.DimGray;
            this.labelMenu.Location = new System.Drawing.Point(10, 7);
            this.labelMenu.Name = "labelMenu";
            this.labelMenu.Size = new System.Drawing.Size(46, 16);
            this.labelMenu.TabIndex = 0;
            this.labelMenu.Text = "MENU";
            // 
            // dashboardButton
            // 
            this.dashboardButton.AutoEllipsis = true;
            this.dashboardButton.BackColor = System.Drawing.Color.White;
            this.dashboardButton.FlatAppearance.BorderSize = 0;
            this.dashboardButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.dashboardButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dashboardButton.Font = new System.Drawing.Font("Gadugi", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dashboardButton.ForeColor = System.Drawing.Color.Gray;
            this.dashboardButton.Image = global::CyreRel.Properties.Resources.Dashboard_small;
            this.dashboardButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dashboardButton.Location = new System.Drawing.Point(1, 28);
            this.dashboardButton.Margin = new System.Windows.Forms.Padding(2);
            this.dashboardButton.Name = "dashboardButton";
            this.dashboardButton.Padding = new System.Windows.Forms.Padding(8);
            this.dashboardButton.Size = new System.Drawing.Size(197, 46);
            this.dashboardButton.TabIndex = 1;
            this.dashboardButton.Text = "Dashboard";
            this.dashboardButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dashboardButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.dashboardButton.UseVisualStyleBackColor = false;
            this.dashboardButton.Click += new System.EventHandler(this.dashboardButton_Click);
            this.dashboardButton.Paint += new System.Windows.Forms.PaintEventHandler(this.dashboardButton_Paint);
            // 
            // deskConfigButton
            // 
            this.deskConfigButton.AutoEllipsis = true;
            this.deskConfigButton.BackColor = System.Drawing.Color.White;
            this.deskConfigButton.FlatAppearance.BorderSize = 0;
            this.deskConfigButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.deskConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deskConfigButton.Font = new System.Drawing.Font("Gadugi", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deskConfigButton.ForeColor = System.Drawing.Color.DimGray;
            this.deskConfigButton.Image = global::CyreRel.Properties.Resources.Desk_configuration_small;
            this.deskConfigButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deskConfigButton.Location = new System.Drawing.Point(1, 201);
            this.deskConfigButton.Margin = new System.Windows.Forms.Padding(2);
            this.deskConfigButton.Name = "deskConfigButton";
            this.deskConfigButton.Padding = new System.Windows.Forms.Padding(8);
            this.deskConfigButton.Size = new System.Drawing.Size(197, 46);
            this.deskConfigButton.TabIndex = 5;
            this.deskConfigButton.Text = "Desk Coach";
            this.deskConfigButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deskConfigButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.deskConfigButton.UseVisualStyleBackColor = false;
            this.deskConfigButton.Click += new System.EventHandler(this.deskConfigButton_Click);
            this.deskConfigButton.Paint += new System.Windows.Forms.PaintEventHandler(this.deskConfigButton_Paint);
            // 
            // breakTimesButton
            // 
            this.breakTimesButton.AutoEllipsis = true;
            this.breakTimesButton.BackColor = System.Drawing.Color.White;
            this.breakTimesButton.FlatAppearance.BorderSize = 0;
            this.breakTimesButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.breakTimesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.breakTimesButton.Font = new System.Drawing.Font("Gadugi", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.breakTimesButton.ForeColor = System.Drawing.Color.DimGray;
            this.breakTimesButton.Image = global::CyreRel.Properties.Resources.Break_times_small;
            this.breakTimesButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.breakTimesButton.Location = new System.Drawing.Point(1, 74);
            this.breakTimesButton.Margin = new System.Windows.Forms.Padding(2);
            this.breakTimesButton.Name = "breakTimesButton";
            this.breakTimesButton.Padding = new System.Windows.Forms.Padding(8);
            this.breakTimesButton.Size = new System.Drawing.Size(197, 46);
            this.breakTimesButton.TabIndex = 2;
            this.breakTimesButton.Text = "Break Times";
            this.breakTimesButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.breakTimesButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.breakTimesButton.UseVisualStyleBackColor = false;
            this.breakTimesButton.Click += new System.EventHandler(this.BreakTimesButton_Click);
            this.breakTimesButton.Paint += new System.Windows.Forms.PaintEventHandler(this.BreakTimesButton_Paint);
            // 
            // mouseConfigButton
            // 
            this.mouseConfigButton.AutoEllipsis = true;
            this.mouseConfigButton.BackColor = System.Drawing.Color.White;
            this.mouseConfigButton.FlatAppearance.BorderSize = 0;
            this.mouseConfigButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.mouseConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mouseConfigButton.Font = new System.Drawing.Font("Gadugi", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mouseConfigButton.ForeColor = System.Drawing.Color.DimGray;
            this.mouseConfigButton.Image = global::CyreRel.Properties.Resources.Configuration_small;
            this.mouseConfigButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mouseConfigButton.Location = new System.Drawing.Point(1, 120);
            this.mouseConfigButton.Margin = new System.Windows.Forms.Padding(2);
            this.mouseConfigButton.Name = "mouseConfigButton";
            this.mouseConfigButton.Padding = new System.Windows.Forms.Padding(8);
            this.mouseConfigButton.Size = new System.Drawing.Size(197, 46);
            this.mouseConfigButton.TabIndex = 3;
            this.mouseConfigButton.Text = "Mouse configuration";
            this.mouseConfigButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mouseConfigButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mouseConfigButton.UseVisualStyleBackColor = false;
            this.mouseConfigButton.Click += new System.EventHandler(this.mouseConfigButton_Click);
            this.mouseConfigButton.Paint += new System.Windows.Forms.PaintEventHandler(this.mouseConfigButton_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Location = new System.Drawing.Point(12, 521);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 124);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // labelMyWorkspace
            // 
            this.labelMyWorkspace.Font = new System.Drawing.Font("Gadugi", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMyWorkspace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(65)))), ((int)(((byte)(148)))));
            this.labelMyWorkspace.Location = new System.Drawing.Point(13, 24);
            this.labelMyWorkspace.Name = "labelMyWorkspace";
            this.labelMyWorkspace.Size = new System.Drawing.Size(211, 53);
            this.labelMyWorkspace.TabIndex = 0;
            this.labelMyWorkspace.Text = "My Workspace";
            this.labelMyWorkspace.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // progressbarDayLimit
            // 
            this.progressbarDayLimit.BackColor = System.Drawing.Color.Transparent;
            this.progressbarDayLimit.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.progressbarDayLimit.Location = new System.Drawing.Point(349, 240);
            this.progressbarDayLimit.Maximum = ((long)(100));
            this.progressbarDayLimit.MinimumSize = new System.Drawing.Size(20, 20);
            this.progressbarDayLimit.Name = "progressbarDayLimit";
            this.progressbarDayLimit.ProgressColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(77)))), ((int)(((byte)(161)))));
            this.progressbarDayLimit.ProgressColor2 = System.Drawing.Color.White;
            this.progressbarDayLimit.ProgressShape = CircularProgressBar._ProgressShape.Flat;
            this.progressbarDayLimit.Size = new System.Drawing.Size(70, 70);
            this.progressbarDayLimit.TabIndex = 20;
            this.progressbarDayLimit.Text = "circularProgressBar1";
            this.progressbarDayLimit.Value = ((long)(40));
            // 
            // progressbarLargeBreak
            // 
            this.progressbarLargeBreak.BackColor = System.Drawing.Color.Transparent;
            this.progressbarLargeBreak.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.progressbarLargeBreak.Location = new System.Drawing.Point(654, 240);
            this.progressbarLargeBreak.Maximum = ((long)(100));
            this.progressbarLargeBreak.MinimumSize = new System.Drawing.Size(20, 20);
            this.progressbarLargeBreak.Name = "progressbarLargeBreak";
            this.progressbarLargeBreak.ProgressColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(77)))), ((int)(((byte)(161)))));
            this.progressbarLargeBreak.ProgressColor2 = System.Drawing.Color.White;
            this.progressbarLargeBreak.ProgressShape = CircularProgressBar._ProgressShape.Flat;
            this.progressbarLargeBreak.Size = new System.Drawing.Size(70, 70);
            this.progressbarLargeBreak.TabIndex = 19;
            this.progressbarLargeBreak.Text = "circularProgressBar1";
            this.progressbarLargeBreak.Value = ((long)(40));
            // 
            // progressbarSmallBreak
            // 
            this.progressbarSmallBreak.BackColor = System.Drawing.Color.Transparent;
            this.progressbarSmallBreak.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.progressbarSmallBreak.ForeColor = System.Drawing.Color.White;
            this.progressbarSmallBreak.Location = new System.Drawing.Point(654, 173);
            this.progressbarSmallBreak.Maximum = ((long)(100));
            this.progressbarSmallBreak.MinimumSize = new System.Drawing.Size(20, 20);
            this.progressbarSmallBreak.Name = "progressbarSmallBreak";
            this.progressbarSmallBreak.ProgressColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(77)))), ((int)(((byte)(161)))));
            this.progressbarSmallBreak.ProgressColor2 = System.Drawing.Color.White;
            this.progressbarSmallBreak.ProgressShape = CircularProgressBar._ProgressShape.Flat;
            this.progressbarSmallBreak.Size = new System.Drawing.Size(70, 70);
            this.progressbarSmallBreak.TabIndex = 21;
            this.progressbarSmallBreak.Text = "circularProgressBar1";
            this.progressbarSmallBreak.Value = ((long)(40));
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1262, 706);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.MainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainWindow";
            this.ShowInTaskbar = false;
            this.Text = "BrimeVia Break";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWidow_FormClosing);
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.SizeChanged += new System.EventHandler(this.MainWidow_SizeChanged);
            this.MainMenu.ResumeLayout(false);
            this.DashboardTab.ResumeLayout(false);
            this.DashboardTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardIcon)).EndInit();
            this.breakTimesTab.ResumeLayout(false);
            this.breakTimesTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.settingsContainer.ResumeLayout(false);
            this.settingsContainer.PerformLayout();
            this.configurationTab.ResumeLayout(false);
            this.configurationTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.mouse_config_tab.ResumeLayout(false);
            this.mouse_config_tab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mouse_buttons)).EndInit();
            this.Statistics.ResumeLayout(false);
            this.Statistics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.desk_config.ResumeLayout(false);
            this.desk_config.PerformLayout();
            this.panelBlockDeskConfig.ResumeLayout(false);
            this.panelBlockDeskConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.deskStatusPanel.ResumeLayout(false);
            this.deskStatusPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.tab_practifit.ResumeLayout(false);
            this.tab_practifit.PerformLayout();
            this.panelBlockPractifit.ResumeLayout(false);
            this.panelBlockPractifit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPractifit)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updateIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificationCentre)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumpadConnectionImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyboardConnectionImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mouseConnectionImage)).EndInit();
            this.menuPanel.ResumeLayout(false);
            this.menuPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion




        private System.Windows.Forms.Label remainingToSmallBreak;
        private bool isClosing;
        

        public static bool CanActivateDeskTabs()
        {
            return SettingsReadWriter.Read<DeskCoachActivationSettings>(Program.DeskActivationFile).Activated;
        }
        public static bool CanActivatePractifitTabs()
        {
            var setting = SettingsReadWriter.Read<PractifitSettings>(Program.PractifitSettingsFile);
            if (setting != null)
            {
                var dateFormat = "dd-MM-yyyy";
                var debugMode = SettingsReadWriter.Read<DebugSettings>(Program.DebugFile);
                if(debugMode != null && debugMode.DebugEnabled)
                {
                    var dateTime = new DateTime(2021, 7, 22);
                    return dateTime <= DateTime.ParseExact(setting.ValidTill, dateFormat, System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                    return DateTime.Now <= DateTime.ParseExact(setting.ValidTill, dateFormat, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                return false;
            }
        }
    }
}
