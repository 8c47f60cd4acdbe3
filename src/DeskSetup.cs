using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace CyreRel
{
    /// <summary>
    /// Setup wizard. setupMode selects the step: 0 sitting, 1 sit/stand, 2 standing, 3 final
    /// choice. Each step's height is saved to the settings as soon as that step is confirmed.
    /// </summary>
    public class DeskSetup : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance. The constructor resets it to 0 so that each
        /// new wizard starts at step 1.
        /// </summary>
        private static int setupMode = 0;

        /// <summary>
        /// System.Timers timers raise Elapsed on thread-pool threads, not on the UI thread. Each
        /// wizard has its own, disposed with it.
        /// </summary>
        private System.Timers.Timer deskTimerDown;
        private System.Timers.Timer deskTimerUp;
        private System.Timers.Timer deskHeightTimer;

        private Panel panel1;
        private PictureBox pictureBox2;
        private TextBox heightBox;
        private Label labelTitle;
        private Button MoveDeskDown;
        private Button moveDeskUp;
        private Label labelExplantory;
        private Button sitDown;
        private Button saveButton;
        private Button skipSitStand;
        private Button stayStanding;

        private string Step1Title = "STEP 1: SET YOUR SITTING POSITION";
        private string Step1Text = "Move your desk to the desired sitting position. You can do so by using the buttons below or use the options that the desk offers.";

        private string Step2Title = "STEP 2: SET YOUR SIT/STAND POSITION";
        private string Step2Text = "If you happen to have a desk bicycle or something similar you can now set the height for your desk to match the height of your desk bicycle. Move your desk to the desired sit/standing position. You can do so by setting the desk manually or using the buttons below. If you don't have want to set this up, click the skip button";

        private string Step3Title = "STEP 3: SET YOUR STANDING POSITION";
        private string Step3Text = "Move your desk to the desired standing position. You can do so by setting the desk manually or using the buttons below";

        private string Step4Title = "FINAL STEPS";
        private string Step4Text = "The setup is now complete. You can either choose to keep standing now or you can choose to sit down.";

        /// <summary>
        /// One inner list per file line, holding its ';'-separated cells. Cell 0 is the key and the
        /// following cells are one column per language.
        /// </summary>
        private readonly List<List<string>> csvLanguageData = new List<List<string>>();

        private IContainer components = null;

        public DeskSetup()
        {
            InitializeComponent();

            setupMode = 0;

            // This must run before the step 1 labels are assigned below. Otherwise the title and
            // text would keep the built-in English strings.
            loadLanguageData();

            labelTitle.Text = Step1Title;
            labelExplantory.Text = Step1Text;

            skipSitStand.Visible = false;
            sitDown.Visible = false;
            stayStanding.Visible = false;

            deskTimerDown = new System.Timers.Timer();
            deskTimerDown.Interval = 100;
            deskTimerDown.Enabled = false;
            deskTimerDown.Elapsed += deskTimerDownEvent;
            deskTimerDown.AutoReset = true;

            deskTimerUp = new System.Timers.Timer();
            deskTimerUp.Interval = 100;
            deskTimerUp.Enabled = false;
            deskTimerUp.Elapsed += deskTimerUpEvent;
            deskTimerUp.AutoReset = true;

            deskHeightTimer = new System.Timers.Timer();
            deskHeightTimer.Interval = 1000;
            deskHeightTimer.Enabled = false;
            deskHeightTimer.Elapsed += deskHeightTimerEvent;
            deskHeightTimer.AutoReset = true;

            // The height display refreshes once a second from here until the standing height is
            // saved.
            enableHeightTimer();
        }

        private void loadLanguageData()
        {
            try
            {
                if (Properties.Settings.Default.WorkingDirectory != AppDomain.CurrentDomain.BaseDirectory)
                {
                    Properties.Settings.Default.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                var languageData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "languageSupportDeskSetup.csv");
                Console.WriteLine("langFile: " + languageData);
                var lineData = File.ReadAllLines(languageData, Encoding.UTF8);
                foreach (var line in lineData)
                {
                    var lineCount = csvLanguageData.Count;
                    csvLanguageData.Add(new List<string>());
                    var cells = line.Split(';');
                    foreach (string cell in cells)
                    {
                        csvLanguageData[lineCount].Add(cell);
                    }
                }
                // This only runs if the file was read without an exception. If reading fails,
                // every string keeps its built-in default.
                setLanguage();
            }
            catch
            {
                MessageBox.Show("Could not load language data!");
            }
        }

        private void setLanguage()
        {
            var selectedLanguage = Properties.Settings.Default.Language;
            var allLanguageParsingSuccessful = true;
            // Every key is tried even after a failure, so all strings that are found still get
            // applied. One message then reports any that are missing.
            if (!setStringValue(ref Step1Title, "step1Title", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setStringValue(ref Step1Text, "step1Text", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setStringValue(ref Step2Title, "step2Title", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setStringValue(ref Step2Text, "step2Text", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setStringValue(ref Step3Title, "step3Title", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setStringValue(ref Step3Text, "step3Text", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setStringValue(ref Step4Title, "step4Title", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setStringValue(ref Step4Text, "step4Text", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setLanguageValue(moveDeskUp, "moveUp", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setLanguageValue(MoveDeskDown, "moveDown", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setLanguageValue(stayStanding, "stayStanding", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setLanguageValue(sitDown, "sitDown", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setLanguageValue(skipSitStand, "skip", selectedLanguage)) allLanguageParsingSuccessful = false;
            if (!setLanguageValue(saveButton, "save", selectedLanguage)) allLanguageParsingSuccessful = false;



            if (!allLanguageParsingSuccessful) MessageBox.Show("Language data incomplete!");

        }

        /// <summary>
        /// The language setting is 0-based and column 0 holds the key. For example, Language 0
        /// reads column 1 and Language 2 reads column 3. Returns false when the column is out of
        /// range, the key is absent, or the cell is empty. In each of those cases target is left
        /// unchanged.
        /// </summary>
        public bool setStringValue(ref string target, string name, int selectedLanguage)
        {
            selectedLanguage++;
            // A Language value of -1 becomes 0 here, so it fails this check and no lookup is done.
            if (selectedLanguage > 0)
            {
                for (int i = 0; i < csvLanguageData.Count; i++)
                {
                    // The column must exist in the first row. Shorter later rows throw
                    // IndexOutOfRange, which the catch turns into false.
                    if (csvLanguageData[0].Count > selectedLanguage)
                    {
                        // Only the first row with a matching key is used. Its result is returned
                        // even if a later row has the same key.
                        if (csvLanguageData[i][0].Equals(name))
                        {
                            try
                            {
                                var cellValue = csvLanguageData[i][selectedLanguage];
                                if (cellValue.Length > 0)
                                {
                                    target = cellValue;
                                    return true;
                                }
                                return false;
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
        /// Same lookup rules as setStringValue, but the result is written to the control's Text.
        /// </summary>
        private bool setLanguageValue(Control ctr, string name, int selectedLanguage)
        {
            selectedLanguage++;
            if (selectedLanguage > 0)
            {
                for (int i = 0; i < csvLanguageData.Count; i++)
                {
                    if (csvLanguageData[0].Count > selectedLanguage)
                    {
                        if (csvLanguageData[i][0].Equals(name))
                        {
                            try
                            {
                                var cellValue = csvLanguageData[i][selectedLanguage];
                                if (cellValue.Length > 0)
                                {
                                    ctr.Text = cellValue;
                                    return true;
                                }
                                return false;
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

        private void enableHeightTimer()
        {
            deskHeightTimer.Enabled = true;
        }

        private void deskHeightTimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            updateCurrentHeight();
        }

        /// <summary>
        /// Invoke reruns this whole method on the UI thread. The height is therefore fetched again
        /// there, and only that value is displayed.
        /// </summary>
        private void updateCurrentHeight()
        {
            var height = DeskController.Instance.returnDeskHeight();
            if (heightBox.InvokeRequired)
            {
                heightBox.Invoke(new Action(updateCurrentHeight));
                return;
            }
            heightBox.Text = height.ToString() + "cm";
        }

        /// <summary>
        /// This fires every 100 ms while Move down is held. It calls the controller from a
        /// thread-pool thread.
        /// </summary>
        private void deskTimerDownEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            DeskController.Instance.sendDeskDown();
        }

        private void deskTimerUpEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            DeskController.Instance.sendDeskUp();
        }

        /// <summary>
        /// A quick click sends one step here. Holding the button adds one more step every 100 ms
        /// from the timer started in MouseDown, until MouseUp stops it.
        /// </summary>
        private void moveDeskUp_Click(object sender, EventArgs e)
        {
            DeskController.Instance.sendDeskUp();
        }

        private void MoveDeskDown_Click(object sender, EventArgs e)
        {
            DeskController.Instance.sendDeskDown();
        }

        private void moveDeskUp_MouseDown(object sender, MouseEventArgs e)
        {
            deskTimerUp.Enabled = true;
        }

        private void moveDeskUp_MouseUp(object sender, MouseEventArgs e)
        {
            deskTimerUp.Enabled = false;
        }

        private void MoveDeskDown_MouseDown(object sender, MouseEventArgs e)
        {
            deskTimerDown.Enabled = true;
        }

        private void MoveDeskDown_MouseUp(object sender, MouseEventArgs e)
        {
            deskTimerDown.Enabled = false;
        }

        private void stayStanding_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.deskSitting = "standing";
            Properties.Settings.Default.Save();
            Close();
        }

        private void sitDown_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.deskSitting = "sitting";
            Properties.Settings.Default.Save();
            // The desk is moved to the sitting height saved in step 1. Keep standing sends
            // nothing, so the desk stays at its current height.
            DeskController.Instance.sendDesktoNewHeight(Properties.Settings.Default.deskSittingHeight);
            Close();
        }

        /// <summary>
        /// Skip is only visible during step 1. It clears the sit/stand flag and jumps straight to
        /// the standing step without saving a height.
        /// </summary>
        private void skipSitStand_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.deskUseSitStandHeight = false;
            Properties.Settings.Default.Save();
            skipSitStand.Visible = false;
            labelTitle.Text = Step3Title;
            labelExplantory.Text = Step3Text;
            setupMode++;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            var height = DeskController.Instance.returnDeskHeight();

            switch (setupMode)
            {
                // Each case reads the height again at save time, so the value stored is whatever
                // the desk reports right then.
                case 0:
                    var sittingHeight = DeskController.Instance.returnDeskHeight();
                    Properties.Settings.Default.deskSittingHeight = sittingHeight;
                    Properties.Settings.Default.Save();
                    // Skip becomes visible only for the optional sit/stand step and is hidden
                    // again as soon as that step ends.
                    skipSitStand.Visible = true;
                    labelTitle.Text = Step2Title;
                    labelExplantory.Text = Step2Text;
                    setupMode++;
                    break;
                case 1:
                    var sitStandHeight = DeskController.Instance.returnDeskHeight();
                    Properties.Settings.Default.deskSitStandHeight = sitStandHeight;
                    // This flag marks whether deskSitStandHeight holds a height saved by this
                    // wizard. Skip sets it to false.
                    Properties.Settings.Default.deskUseSitStandHeight = true;
                    Properties.Settings.Default.Save();
                    skipSitStand.Visible = false;
                    labelTitle.Text = Step3Title;
                    labelExplantory.Text = Step3Text;
                    setupMode++;
                    break;
                case 2:
                    var standingHeight = DeskController.Instance.returnDeskHeight();
                    Properties.Settings.Default.deskStandingHeight = standingHeight;
                    Properties.Settings.Default.Save();
                    // Height polling stops here because the height box is hidden from now on.
                    deskHeightTimer.Enabled = false;
                    labelTitle.Text = Step4Title;
                    labelExplantory.Text = Step4Text;
                    heightBox.Visible = false;
                    MoveDeskDown.Visible = false;
                    moveDeskUp.Visible = false;
                    saveButton.Visible = false;
                    sitDown.Visible = true;
                    stayStanding.Visible = true;
                    setupMode++;
                    break;
                // At setupMode 3 the Save button is hidden, so further saves fall through here and
                // do nothing.
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared hover handler for the move buttons. It swaps the background to the light image
        /// and MouseLeave swaps it back.
        /// </summary>
        private void control_MouseEnter(object sender, EventArgs e)
        {
            var ctr = sender as Control;
            if (ctr != null) ctr.BackgroundImage = Properties.Resources.backgroundButtonLight;
        }

        private void control_MouseLeave(object sender, EventArgs e)
        {
            var ctr = sender as Control;
            if (ctr != null) ctr.BackgroundImage = Properties.Resources.backgroundButton;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                deskTimerDown.Dispose();
                deskTimerUp.Dispose();
                deskHeightTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeskSetup));
            this.panel1 = new Panel();
            this.sitDown = new Button();
            this.saveButton = new Button();
            this.skipSitStand = new Button();
            this.stayStanding = new Button();
            this.labelExplantory = new Label();
            this.MoveDeskDown = new Button();
            this.moveDeskUp = new Button();
            this.heightBox = new TextBox();
            this.labelTitle = new Label();
            this.pictureBox2 = new PictureBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = Properties.Resources.Pop_up_Break;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.sitDown);
            this.panel1.Controls.Add(this.saveButton);
            this.panel1.Controls.Add(this.skipSitStand);
            this.panel1.Controls.Add(this.stayStanding);
            this.panel1.Controls.Add(this.labelExplantory);
            this.panel1.Controls.Add(this.MoveDeskDown);
            this.panel1.Controls.Add(this.moveDeskUp);
            this.panel1.Controls.Add(this.heightBox);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(510, 261);
            this.panel1.TabIndex = 9;
            // 
            // sitDown
            // 
            this.sitDown.BackColor = Color.White;
            this.sitDown.FlatStyle = FlatStyle.Flat;
            this.sitDown.ForeColor = Color.FromArgb(0, 153, 214);
            this.sitDown.Location = new Point(230, 226);
            this.sitDown.Name = "sitDown";
            this.sitDown.Size = new Size(163, 23);
            this.sitDown.TabIndex = 26;
            this.sitDown.Text = "Move desk to sitting position";
            this.sitDown.UseVisualStyleBackColor = false;
            this.sitDown.Click += new EventHandler(this.sitDown_Click);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = Color.White;
            this.saveButton.FlatStyle = FlatStyle.Flat;
            this.saveButton.ForeColor = Color.FromArgb(0, 153, 214);
            this.saveButton.Location = new Point(371, 226);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new Size(127, 23);
            this.saveButton.TabIndex = 25;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            // 
            // skipSitStand
            // 
            this.skipSitStand.BackColor = Color.White;
            this.skipSitStand.FlatStyle = FlatStyle.Flat;
            this.skipSitStand.ForeColor = Color.FromArgb(0, 153, 214);
            this.skipSitStand.Location = new Point(247, 226);
            this.skipSitStand.Name = "skipSitStand";
            this.skipSitStand.Size = new Size(118, 23);
            this.skipSitStand.TabIndex = 24;
            this.skipSitStand.Text = "Skip";
            this.skipSitStand.UseVisualStyleBackColor = false;
            this.skipSitStand.Click += new EventHandler(this.skipSitStand_Click);
            // 
            // stayStanding
            // 
            this.stayStanding.BackColor = Color.White;
            this.stayStanding.FlatStyle = FlatStyle.Flat;
            this.stayStanding.ForeColor = Color.FromArgb(0, 153, 214);
            this.stayStanding.Location = new Point(399, 226);
            this.stayStanding.Name = "stayStanding";
            this.stayStanding.Size = new Size(99, 23);
            this.stayStanding.TabIndex = 22;
            this.stayStanding.Text = "Keep standing";
            this.stayStanding.UseVisualStyleBackColor = false;
            this.stayStanding.Click += new EventHandler(this.stayStanding_Click);
            // 
            // labelExplantory
            // 
            this.labelExplantory.BackColor = Color.White;
            this.labelExplantory.Font = new Font("Gadugi", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelExplantory.Location = new Point(125, 29);
            this.labelExplantory.Name = "labelExplantory";
            this.labelExplantory.Size = new Size(373, 73);
            this.labelExplantory.TabIndex = 19;
            this.labelExplantory.Text = "Room for explanation";
            // 
            // MoveDeskDown
            // 
            this.MoveDeskDown.BackColor = Color.Transparent;
            this.MoveDeskDown.BackgroundImage = Properties.Resources.backgroundButton;
            this.MoveDeskDown.BackgroundImageLayout = ImageLayout.Stretch;
            this.MoveDeskDown.FlatAppearance.BorderSize = 0;
            this.MoveDeskDown.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.MoveDeskDown.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.MoveDeskDown.FlatStyle = FlatStyle.Flat;
            this.MoveDeskDown.ForeColor = Color.Transparent;
            this.MoveDeskDown.Location = new Point(232, 131);
            this.MoveDeskDown.Name = "MoveDeskDown";
            this.MoveDeskDown.Size = new Size(100, 25);
            this.MoveDeskDown.TabIndex = 16;
            this.MoveDeskDown.Text = "Move down";
            this.MoveDeskDown.UseVisualStyleBackColor = false;
            this.MoveDeskDown.Click += new EventHandler(this.MoveDeskDown_Click);
            this.MoveDeskDown.MouseDown += new MouseEventHandler(this.MoveDeskDown_MouseDown);
            this.MoveDeskDown.MouseEnter += new EventHandler(this.control_MouseEnter);
            this.MoveDeskDown.MouseLeave += new EventHandler(this.control_MouseLeave);
            this.MoveDeskDown.MouseUp += new MouseEventHandler(this.MoveDeskDown_MouseUp);
            // 
            // moveDeskUp
            // 
            this.moveDeskUp.BackColor = Color.Transparent;
            this.moveDeskUp.BackgroundImage = Properties.Resources.backgroundButton;
            this.moveDeskUp.BackgroundImageLayout = ImageLayout.Stretch;
            this.moveDeskUp.FlatAppearance.BorderSize = 0;
            this.moveDeskUp.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.moveDeskUp.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.moveDeskUp.FlatStyle = FlatStyle.Flat;
            this.moveDeskUp.Font = new Font("Gadugi", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.moveDeskUp.ForeColor = Color.White;
            this.moveDeskUp.Location = new Point(125, 131);
            this.moveDeskUp.Name = "moveDeskUp";
            this.moveDeskUp.Size = new Size(100, 25);
            this.moveDeskUp.TabIndex = 15;
            this.moveDeskUp.Text = "Move up";
            this.moveDeskUp.UseVisualStyleBackColor = false;
            this.moveDeskUp.Click += new EventHandler(this.moveDeskUp_Click);
            this.moveDeskUp.MouseDown += new MouseEventHandler(this.moveDeskUp_MouseDown);
            this.moveDeskUp.MouseEnter += new EventHandler(this.control_MouseEnter);
            this.moveDeskUp.MouseLeave += new EventHandler(this.control_MouseLeave);
            this.moveDeskUp.MouseUp += new MouseEventHandler(this.moveDeskUp_MouseUp);
            // 
            // heightBox
            // 
            this.heightBox.Enabled = false;
            this.heightBox.Location = new Point(125, 105);
            this.heightBox.Name = "heightBox";
            this.heightBox.Size = new Size(111, 20);
            this.heightBox.TabIndex = 14;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = Color.Transparent;
            this.labelTitle.Font = new Font("Gadugi", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new Point(122, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(257, 17);
            this.labelTitle.TabIndex = 13;
            this.labelTitle.Text = "SETUP SITTING AND STANDING HEIGHT";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(23, 192);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(50, 50);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            // 
            // DeskSetup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(510, 261);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeskSetup";
            this.Text = "Desk Setup";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
