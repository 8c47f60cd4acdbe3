using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using CyreRel.App.Presentation;


namespace CyreRel
{
    public partial class MainWindow : Form
    {
        public static HookProcThread hpt;

        public static MouseUsageManager mouseUsageManager;
        public static DeskUsageManager deskUsageManager;

        private BreakWindowSetup breakWindowSetup;

        private DeskSetup deskSetup;

        private int currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_ON;

        bool editConfiguration = false;

        bool editDeskConfiguration = false;

        bool updateIndicator = true;

        private int totalMouseUsage;
        private int timeToSmallBreak;
        private int timeToLargeBreak;
        private int timeToDayLimit;

        public int selectedLanguge;

        private Image logoGreen;
        private Image logoOrange;
        private Image logoRed;
        private Image logoBlack;
        private Image logoCurrent;

        private Icon iconGreen;
        private Icon iconOrange;
        private Icon iconRed;
        private Icon iconBlack;
        private Icon iconCurrent;
        private Icon iconMinimised;

        private string updateLinkTarget;
        private string registrationLinkTarget;

        private string inputError = "Gebruik hh:mm:ss om waardes in te voeren";

        private string emailError = "Gebruik een geldig e-mail adres";

        private string serialError = "Serienumber is ongeldig!";

        private string linkError = "Kon website niet openen!";

        private string registrationSuccess = "Registratie voltooid!";

        public string noChange = "No change";

        List<int> inputValues = new List<int>();

        private readonly List<List<string>> csvLanguageData = new List<List<string>>();

        private BreakWindow viewer = null;

        bool deskConnected = false;
        bool mouseConnected = false;
        bool keyboardConnected = false;
        bool numpadConnected = false;

        string manualLinkTarget = "www.vendor.example/en/break/";

        string supportLinkTarget = "www.vendor.example/en/break/";

        string compatibilityLinkTarget = "www.vendor.example/en/break/";

        string activationcodeTarget = "https://shop.vendor.example/collections/all/break";

        string averageText = "You have an average of {0} keystrokes and {1} mouse clicks per day";

        private string MouseConnection = "BrimeVia HE Break Mouse";

        private string CompactKeyboard = "BrimeVia Compact Break Keyboard";

        private string SplitKeyboard = "BrimeVia Split Break Keyboard";

        private string NoKeyboard = "BrimeVia Break Keyboard";

        private string numpad = "BrimeVia Numpad";

        private string NoDeskConnected = "No desk connected";
        private string connected = "Connected";
        private string disconnected = "Disconnected";

        private string noFeedback = "Please try again later";

        private System.ComponentModel.IContainer components = null;

        private TabControl MainMenu;
        private TabPage DashboardTab;
        private Label labelRemainingToLarge;
        private Label labelRemainigToLimit;
        private Label labelRemainingToSmall;
        private Label labelTotalUsage;
        private Panel panelIndicator;
        private TabPage breakTimesTab;
        private TabPage configurationTab;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private NotifyIcon notifyIcon1;
        private TextBox textBoxGOlarge;
        private TextBox textBoxBREAKsmall;
        private TextBox textBoxBREAKlarge;
        private TextBox textBoxDailylimit;
        private Label labelLanguage;
        private ComboBox comboBoxLanguage;
        private Button button_manualUpdate;
        private CheckBox checkBox_checkForUpdates;
        private CheckBox checkBox_startOnBoot;
        private Label labelTimerExplanation;
        private PictureBox pictureBox1;
        private TabPage mouse_config_tab;
        private ComboBox leftbutton_options;
        private Label button_2;
        private Label button_1;
        private Label button_5;
        private ComboBox thumb_button_2_options;
        private Label button_4;
        private ComboBox thumb_button_1_options;
        private Label button_3;
        private ComboBox middle_button_options;
        private ComboBox right_button_options;
        private Button save_buttons;
        private Label button_3_scroll_down;
        private ComboBox scroll_down_options;
        private Label button_3_scroll_up;
        private ComboBox scroll_up_options;
        private Button restore_defaults;
        private PictureBox mouse_buttons;
        private Label settings_default;
        private Label settings_saved;
        private CheckBox checkbox_playSound;
        private ComboBox soundSelector;
        private Button playDemo;
        private ToolStripMenuItem configureToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private Button browseFile;
        private OpenFileDialog openFileDialog1;
        private GroupBox groupBox1;
        private Button dashboardButton;
        private Button breakTimesButton;
        private Button mouseConfigButton;
        private TabPage Statistics;
        private TabPage desk_config;
        private Button deskConfigButton;
        private Panel deskStatusPanel;
        private Label deskConnectionStatus;
        private TextBox textboxMoveDeskDownTime;
        private TextBox textboxDeskMoveUpTime;
        private Label labelTimeTillDeskDown;
        private Label labelTimeTillDeskUp;
        private Button defaultDeskSettings;
        private Button editDeskSettings;
        private Label labelDeskError;
        private CheckBox checkShowNotificationWindow;
        private Button deskConnectionStatusCheck;
        private CheckBox lockDeskMoveSmart;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Button configBreak3;
        private Button configBreak2;
        private Button configBreak1;
        private TextBox textboxStandingTime;
        private TextBox textboxStandingHeight;
        private TextBox textboxSittingHeight;
        private Label labelStandingHeight;
        private Label labelSittingHeight;
        private Button editSitStandHeight;
        private Button resetHeights;
        private Panel panelBlockDeskConfig;
        private Label keyActivationExplanation;
        private Button activateDeskTabButton;
        private TextBox serialDeskMove;
        private Button configBreak5;
        private Button configBreak4;
        private TextBox textboxSitStandHeight;
        private Label labelSitStandHeight;
        private TabPage tab_practifit;
        private Panel panelBlockPractifit;
        private Button activatePractifitTabButton;
        private TextBox serialPractifit;
        private Label keyActivationExplanationPractifit;
        private Button goToSettingsButton;
        private PictureBox LogoPractifit;
        private Label practifitActiveTill;
        private Panel topPanel;
        private Button myWorkspace;
        private Button aboutCyreRel;
        private Panel panel1;
        private Label labelMyWorkspace;
        private Panel menuPanel;
        private Label labelMenu;
        private PictureBox dashboardIcon;
        private Label subLabelDashboard;
        private Label dashboardTitle;
        private Panel topSelectorPanel;
        private PictureBox notificationCentre;
        private PictureBox updateIcon;
        private PictureBox configuration;
        private Label breakTimesSubLabel;
        private Label breakTimesLabel;
        private PictureBox pictureBox2;
        private Label configurationTitle;
        private PictureBox pictureBox3;
        private Label mouseConfigLabel;
        private PictureBox pictureBox4;
        private Label statisticsLabel;
        private PictureBox pictureBox5;
        private Label label17;
        private Label textBoxTotalUsage;
        private Label textBoxShortBreak;
        private Label textBoxDayLimit;
        private Label textBoxLargeBreak;
        private CircularProgressBar progressbarLargeBreak;
        private CircularProgressBar progressbarDayLimit;
        private Button buttonDefault;
        private Label deskCoachLabel;
        private PictureBox pictureBox6;
        private CircularProgressBar progressbarSmallBreak;
        private Button buttonSave;
        private Chart chart1;
        private Label average_keypresses;
        private Label labelPaidModules;
        private Label dividerLabelMenu;
        private Panel panel2;
        private PictureBox mouseConnectionImage;
        private Label mouseConnectionLabel;
        private Label numpadConnectionLabel;
        private Label keyboardConnectionLabel;
        private PictureBox NumpadConnectionImage;
        private PictureBox keyboardConnectionImage;
        private Label label11;
        private Label longSetupStep3;
        private Label longSetupStep2;
        private Label longSetupStep1;
        private Label explanationLongSetup;
        private Label labelShortSetup;
        private Button setupExcercises;
        private Label labelPractifitExplained;
        private Panel settingsContainer;
        private Label settingsLabel;
        private Label labelTimeToSmall;
        private Label labelTimeToLarge;
        private Label labelDurationSmall;
        private Label labelDurationLarge;
        private CheckBox moveDeskBreak5;
        private Label labeldurationTotal;
        private CheckBox moveDeskBreak4;
        private Label labelDurationStandingTime;
        private Label labelLongBreak5;
        private Label labelError;
        private Label labelLongBreak4;
        private CheckBox moveDeskBreak3;
        private TextBox textBoxWarningtime;
        private CheckBox moveDeskBreak2;
        private Label labelDurationWaring;
        private CheckBox moveDeskBreak1;
        private Label labelLongBreak1;
        private Label labelLongBreak2;
        private Label labelLongBreak3;
        private Label fitnessCoach;
        private PictureBox pictureBox7;
        private Button testButtonPractice;
        private Label notificationsLabel;
        private CheckBox enableNotifications;
        private Button ManualSittingMode;
        private Button ManualStandingMode;
        private Button ManualDynamicMode;
        private Button StopDeskMove1;
        private Button StopDeskMove2;
        private Button StopDeskMove3;
        private Label labelConnectedDevices;
        private TextBox textBoxGOsmall;
        private PictureBox pictureBox8;
        private Label labelConnectionStatusDesk;
        private Label deskActivationError;
        private Label activationPanelDeskCoachTitle;
        private PictureBox pictureBox11;
        private Label activationLabel;
        private Button viewPrices;
        private Label explanationDeskActivation;
        private Label labelDeskCoachInformation;
        private Label labelOnlyAvailableFor;

        /// <summary>
        /// Order matters here. The settings must be readable before InitializeComponent runs. The
        /// controls must exist before loadLanguageData fills the language combo box.
        /// loadSettingsData overrides Warningtime_User and the colours before setConfiguration
        /// runs.
        /// </summary>
        public MainWindow()
        {
            try
            {
                initUserSettings();
            }
            catch (XmlException)
            {
                // If the settings XML can't be read, the settings fall back to their defaults and
                // start-up continues.
                Properties.Settings.Default.Reset();
            }
            catch (System.Configuration.ConfigurationErrorsException e)
            {
                // Every path through this handler ends by killing the process, so the constructor
                // never carries on with a corrupt settings file.
                string filename = ((System.Configuration.ConfigurationErrorsException)e.InnerException).Filename;

                if (System.Windows.Forms.MessageBox.Show("BrimeVia Break has detected that your user settings file has become corrupted. This may be due to a crash or improper exiting of the program. BrimeVia Break must reset your user settings in order to continue.\n\nPlease.restart BrimeVia Break.", "Corrupt user settings", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.OK)
                {
                    // The folder removed recursively is the parent of the folder holding the
                    // settings file, so any sibling folders of that folder are deleted with it.
                    Directory.GetParent(Path.GetDirectoryName(filename)).Delete(true);
                    Process.GetCurrentProcess().Kill();
                }
                else
                    Process.GetCurrentProcess().Kill();
            }
            InitializeComponent();
            Console.WriteLine("Components Initialized");
            loadLanguageData();
            Console.WriteLine("Language data loaded");
            loadSettingsData();
            Console.WriteLine("Settings data loaded");
            setConfiguration();
            Console.WriteLine("Configuration Set");
            setupMouseConfig();
            Console.WriteLine("Mouse configuration set");

            settings_saved.Hide();
            settings_default.Hide();

            ShowInTaskbar = true;

            // The usage threads start without any unlock check. Only the desk and exercise modules
            // depend on stored unlock flags.
            unlock();
            //Desk
            if (Properties.Settings.Default.deskMoveUnlocked)
            {
                unlockDeskConfiguration();
            }
            else
            {
                lockDeskConfiguration();
            }

            //Practifit
            if (Properties.Settings.Default.practifitUnlocked)
            {
                unlockPractifitConfiguration();
            }
            else
            {
                lockPractifitConfiguration();
            }
        }

        private void MainWidow_SizeChanged(object sender, EventArgs e)
        {
            // Hiding the form on minimise leaves only the tray icon. ShowInTaskbar stays true, so
            // the taskbar button comes back once the form is made visible again.
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                this.ShowInTaskbar = true;
                this.Visible = false;

                // By now WorkingDirectory equals the executable folder (see loadLanguageData). The
                // icon is read at the first minimise and kept for the later ones.
                notifyIcon1.Icon = iconMinimised ?? (iconMinimised = new Icon(Path.Combine(Properties.Settings.Default.WorkingDirectory, "Icons/Logo.ico")));
                notifyIcon1.BalloonTipText = "BrimeVia Break will continue to run in the background";
                notifyIcon1.ShowBalloonTip(1000);
            }
        }

        private void MainWidow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the user's close request is cancelled: the close button minimises to the tray.
            // A shutdown, logoff or exit request closes the window. The settings are saved either
            // way.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            }
            Properties.Settings.Default.Save();
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Check_For_Updates)
            {
                // Background threads don't keep the process alive once the UI thread ends.
                Thread updateThread = new Thread(() => InstallUpdate(false))
                {
                    IsBackground = true
                };
                updateThread.Start();
            }

            Thread checkDeskRegistrationThread = new Thread(() => checkDeskRegistration())
            {
                IsBackground = true
            };
            checkDeskRegistrationThread.Start();

            Thread checkPractifitRegistrationThread = new Thread(() => checkPractifitRegistration())
            {
                IsBackground = true
            };
            checkPractifitRegistrationThread.Start();

            Text = Application.ProductName + " v" + Application.ProductVersion;

            // Running counters are restored only if they were last stored today. Values stored on
            // an earlier day are ignored, and the usage manager keeps its own starting values.
            if (Properties.Settings.Default.Dailylimit_Last_Update.Date == DateTime.Now.Date)
            {
                mouseUsageManager.CounterDayLimit = Properties.Settings.Default.Dailylimit_Running;
                mouseUsageManager.counterGoSmall = Properties.Settings.Default.GoSmall_Running;
                mouseUsageManager.counterGoLarge = Properties.Settings.Default.GoLarge_Running;
            }

            Console.WriteLine("Value of date field" + Properties.Settings.Default.day1Date.ToString("dd/MM/yyyy"));

            // An unset DateTime setting holds DateTime.MinValue, which formats to this string.
            // Seeding gives five consecutive days ending today: day1Date is today and day5Date is
            // four days back.
            if (Properties.Settings.Default.day1Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) == "01/01/0001")
            {
                Console.WriteLine("Field is empty");

                Properties.Settings.Default.day1Date = DateTime.Today;
                Properties.Settings.Default.day2Date = DateTime.Today.AddDays(-1);
                Properties.Settings.Default.day3Date = DateTime.Today.AddDays(-2);
                Properties.Settings.Default.day4Date = DateTime.Today.AddDays(-3);
                Properties.Settings.Default.day5Date = DateTime.Today.AddDays(-4);
                // The dates are saved before the statistics thread below starts, so that thread
                // sees them.
                Properties.Settings.Default.Save();
            }

            Thread statisticsThread = new Thread(() => updateMouseKeyboardStatistics())
            {
                IsBackground = true
            };
            statisticsThread.Start();

            // Image.FromFile keeps each file open for as long as the image lives.
            logoBlack = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Icons/Logo.ico"));
            logoGreen = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Icons/Logo-groen.ico"));
            logoOrange = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Icons/Logo-oranje.ico"));
            logoRed = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Icons/Logo-rood.ico"));

            iconBlack = new Icon(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Icons/Logo_tray.ico"));
            iconGreen = new Icon(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Icons/Logo_green_tray.ico"));
            iconOrange = new Icon(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Icons/Logo_orange_tray.ico"));
            iconRed = new Icon(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Icons/Logo_red_tray.ico"));

            String alertsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Alerts/");
            // Every file in Alerts/ is offered by file name only. The saved currentSound is
            // selected only if a file with exactly that name is still there; otherwise nothing is
            // selected.
            String[] soundFiles = Directory.GetFiles(alertsFolder);
            foreach (String soundFile in soundFiles)
            {
                soundSelector.Items.Add(Path.GetFileName(soundFile));
                if (Path.GetFileName(soundFile) == Properties.Settings.Default.currentSound)
                {
                    soundSelector.SelectedItem = Path.GetFileName(soundFile);
                }
            }


            if (!Properties.Settings.Default.notificationsEnabled)
            {
                enableNotifications.Checked = false;
                changeStateNotificationControls(false);
            }
            else
            {
                enableNotifications.Checked = true;
                changeStateNotificationControls(true);
            }

            if (!Properties.Settings.Default.playSound)
            {
                soundSelector.Enabled = false;
                playDemo.Enabled = false;
                browseFile.Enabled = false;
            }

            // Desk connection checks start only when the desk module is unlocked.
            if (Properties.Settings.Default.deskMoveUnlocked)
            {
                Thread checkDeskConnectionStatusThread = new Thread(() => checkDeskConnectionStatus())
                {
                    IsBackground = true
                };
                checkDeskConnectionStatusThread.Start();
            }

            if (Properties.Settings.Default.break1DeskMove) moveDeskBreak1.Checked = true;
            if (Properties.Settings.Default.break2DeskMove) moveDeskBreak2.Checked = true;
            if (Properties.Settings.Default.break3DeskMove) moveDeskBreak3.Checked = true;
            if (Properties.Settings.Default.break4DeskMove) moveDeskBreak4.Checked = true;
            if (Properties.Settings.Default.break5DeskMove) moveDeskBreak5.Checked = true;

        }

        private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        private void initUserSettings()
        {
            // Upgrade copies values from the previous version's settings. Clearing and saving the
            // flag straight after makes this run only once.
            if (Properties.Settings.Default.UpdateSettings)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpdateSettings = false;
                Properties.Settings.Default.Save();
            }

            Console.WriteLine("Settings copied");

            // The working directory is cleared only when none of the three files exists there,
            // because all three checks must fail. A folder holding any one of them is kept.
            if (!System.IO.File.Exists(System.IO.Path.Combine(CyreRel.Properties.Settings.Default.WorkingDirectory, "languageSupport.csv")) && !System.IO.File.Exists(System.IO.Path.Combine(CyreRel.Properties.Settings.Default.WorkingDirectory, "Icons/Logo.ico")) && !System.IO.File.Exists(System.IO.Path.Combine(CyreRel.Properties.Settings.Default.WorkingDirectory, "Alerts/to-the-point.mp3")))
            {
                Properties.Settings.Default.WorkingDirectory = null;
                Properties.Settings.Default.Save();
            }

            // An empty or cleared value falls back to the process's current directory, which
            // depends on how the program was started.
            if (Properties.Settings.Default.WorkingDirectory == null || Properties.Settings.Default.WorkingDirectory == "")
            {
                Properties.Settings.Default.WorkingDirectory = Environment.CurrentDirectory;
            }
        }

        /// <summary>
        /// Starts the usage manager and the worker as background threads, so neither keeps the
        /// process alive, then enables the three basic tabs.
        /// </summary>
        private void unlock()
        {
            Console.WriteLine("unlock called");
            Thread mouseUsageManagerThread = new Thread(() => mouseUsageManageStarter())
            {
                IsBackground = true,
            };
            mouseUsageManagerThread.Start();

            Thread workThread = new Thread(start)
            {
                IsBackground = true
            };
            workThread.Start();
            enableControl(DashboardTab, true);
            enableControl(breakTimesTab, true);
            enableControl(mouse_config_tab, true);
        }

        private void unlockDeskConfiguration()
        {
            setDeskConfiguration();
            Console.WriteLine("Desk Configuration Set");

            panelBlockDeskConfig.Visible = false;

            moveDeskBreak1.Enabled = true;
            moveDeskBreak2.Enabled = true;
            moveDeskBreak3.Enabled = true;
            moveDeskBreak4.Enabled = true;
            moveDeskBreak5.Enabled = true;

            Thread deskUsageManagerThread = new Thread(() => deskUsageManagerStarter())
            {
                IsBackground = true,
            };
            deskUsageManagerThread.Start();


        }

        /// <summary>
        /// Covers the desk tab with the blocking panel and disables the per-break desk options. The
        /// stored break*DeskMove values are left as they are.
        /// </summary>
        private void lockDeskConfiguration()
        {
            panelBlockDeskConfig.Visible = true;

            moveDeskBreak1.Enabled = false;
            moveDeskBreak2.Enabled = false;
            moveDeskBreak3.Enabled = false;
            moveDeskBreak4.Enabled = false;
            moveDeskBreak5.Enabled = false;
        }

        private void loadLanguageData()
        {
            try
            {   
                // From here on WorkingDirectory equals the executable folder for the rest of the
                // session, so the fallback chosen in initUserSettings only lasts until this call.
                // The change is written to disk by the next Settings.Save, for example when the
                // window is closed.
                if (Properties.Settings.Default.WorkingDirectory != AppDomain.CurrentDomain.BaseDirectory)
                {
                    Properties.Settings.Default.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }

                String file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "languageSupport.csv");
                Console.WriteLine("langFile: "+file);
                // Texts are decoded as UTF-8, as loadSettingsData reads the same file.
                string[] lines = File.ReadAllLines(file, System.Text.Encoding.UTF8);

                foreach (var line in lines)
                {
                    // Every line adds a row, including a "setting" line, which leaves its row
                    // empty. This keeps row indices in step with line positions. Row 0 is the
                    // header: column 0 holds the key and columns 1 and up hold the language names.
                    int index = csvLanguageData.Count;
                    csvLanguageData.Add(new List<string>());

                    var columnValues = line.Split(';');
                    if (!columnValues[0].Equals("setting"))
                    {
                        if (columnValues.Length < 1) continue;

                        foreach (string value in columnValues)
                        {
                            csvLanguageData[index].Add(value);
                        }
                    }
                }

                setLanguageSelector();
            }
            catch
            {
                // Any failure stops reading the rest of the file and skips setLanguageSelector.
                // The language list stays empty, while the rows loaded so far remain.
                MessageBox.Show("Could not load language data!");
            }
        }

        /// <summary>
        /// This is a second pass over the same file. It acts only on lines whose first column is
        /// "setting".
        /// </summary>
        private void loadSettingsData()
        {
            try
            {
                String file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "languageSupport.csv");

                string[] lines = File.ReadAllLines(file);

                foreach (var line in lines)
                {
                    // Setting lines may separate columns with ',' as well as ';'. For example,
                    // "setting;ColorGreen;0;128;0" and "setting,ColorGreen,0,128,0" both give r =
                    // 0, g = 128, b = 0.
                    var columnValues = line.Split(';', ',');

                    if (columnValues[0].Equals("setting"))
                    {
                        // A parse error, or a "setting" line with only one column, throws out of
                        // the loop, so no setting line after it is applied. Colour lines with
                        // fewer than five columns are skipped without an error, and a value above
                        // 255 fails byte.Parse.
                        if (columnValues[1].StartsWith("Color"))
                        {
                            if (columnValues.Length < 5) continue;

                            byte r = byte.Parse(columnValues[2]);

                            byte g = byte.Parse(columnValues[3]);

                            byte b = byte.Parse(columnValues[4]);

                            // These values change Settings only in memory. They reach disk with a
                            // later Save.
                            if (columnValues[1].Equals("ColorRed"))
                            {
                                Properties.Settings.Default.ColorRedR = r;
                                Properties.Settings.Default.ColorRedG = g;
                                Properties.Settings.Default.ColorRedB = b;
                            }
                            else if (columnValues[1].Equals("ColorOrange"))
                            {
                                Properties.Settings.Default.ColorOrangeR = r;
                                Properties.Settings.Default.ColorOrangeG = g;
                                Properties.Settings.Default.ColorOrangeB = b;
                            }
                            else if (columnValues[1].Equals("ColorGreen"))
                            {
                                Properties.Settings.Default.ColorGreenR = r;
                                Properties.Settings.Default.ColorGreenG = g;
                                Properties.Settings.Default.ColorGreenB = b;
                            }
                        }
                        else if ("WarningTime".Equals(columnValues[1]))
                        {
                            // The value must be a whole number; anything else stops loading as
                            // described above.
                            Properties.Settings.Default.Warningtime_User = int.Parse(columnValues[2]); 
                        }
                        else if ("updateLinkTarget".Equals(columnValues[1]))
                        {
                            updateLinkTarget = columnValues[2];
                        }
                        else if ("registrationLinkTarget".Equals(columnValues[1]))
                        {
                            registrationLinkTarget = columnValues[2];
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Could not load settings data!");
                Console.WriteLine("Error occured: " + exp.Message);
            }
        }

        private void setLanguageSelector()
        {
            if (csvLanguageData.Count > 0)
            {
                // Header column i becomes combo item i - 1, so a stored Language of 0 selects the
                // language in column 1.
                for (int i = 1; i < csvLanguageData[0].Count; i++)
                {
                    comboBoxLanguage.Items.Add(csvLanguageData[0][i]);
                }

                // A stored index past the end selects the last language. A negative index also
                // passes this test, and -1 leaves nothing selected.
                if (Properties.Settings.Default.Language < comboBoxLanguage.Items.Count)
                        comboBoxLanguage.SelectedIndex = (Properties.Settings.Default.Language);
                else
                    if (comboBoxLanguage.Items.Count > 0)
                        comboBoxLanguage.SelectedIndex = comboBoxLanguage.Items.Count-1;
            }
        }

        /// <summary>
        /// Finds the row whose key matches name and shows the text from the selected language's
        /// column. The column is offset by one for the key column, so selectedLanguage 0 reads
        /// column 1. Returns false and leaves the control's text unchanged in these cases: the
        /// language index is below 0, the header has no such column, the cell is empty, or the row
        /// is too short. Only the first row with that key is used; a later duplicate is never
        /// reached.
        /// </summary>
        private bool setLanguageValue(Control ctr, string name, int selectedLanguage)
        {
            selectedLanguage ++;
            if (selectedLanguage > 0)
            {
                for (int i = 0; i < csvLanguageData.Count; i++)
                {
                    if (csvLanguageData[0].Count > selectedLanguage)
                    {
                        if (csvLanguageData[i].Count > 0 && csvLanguageData[i][0].Equals(name))
                        {
                            try
                            {
                                String text = csvLanguageData[i][selectedLanguage];
                                if (text.Length > 0)
                                {
                                    ctr.Text = text;
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            catch
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup as setLanguageValue, but the result goes into a string. On false the target
        /// keeps its previous value, so a string keeps its initial text when a translation is
        /// missing.
        /// </summary>
        public bool setStringValue(ref string target, string name, int selectedLanguage)
        {
            selectedLanguage++;
            if (selectedLanguage > 0)
            {
                for (int i = 0; i < csvLanguageData.Count; i++)
                {
                    if (csvLanguageData[0].Count > selectedLanguage)
                    {
                        if (csvLanguageData[i].Count > 0 && csvLanguageData[i][0].Equals(name))
                        {
                            try
                            {
                                String text = csvLanguageData[i][selectedLanguage];
                                if(text.Length > 0)
                                {
                                    target = text;
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            catch
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return false;

        }

        /// <summary>
        /// Same lookup as setLanguageValue, but the result sets a chart series' legend text.
        /// </summary>
        private bool setLegendValue(Series ctr, string name, int selectedLanguage)
        {
            selectedLanguage++;
            if (selectedLanguage > 0)
            {
                for (int i = 0; i < csvLanguageData.Count; i++)
                {
                    if (csvLanguageData[0].Count > selectedLanguage)
                    {
                        if (csvLanguageData[i].Count > 0 && csvLanguageData[i][0].Equals(name))
                        {
                            try
                            {
                                String text = csvLanguageData[i][selectedLanguage];
                                if (text.Length > 0)
                                {
                                    ctr.LegendText = text;
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            catch
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return false;

        }
    }
}
