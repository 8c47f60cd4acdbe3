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
    /// Settings window for one of five long breaks; setBreakNumber must be called before showing
    /// it, or no type is selected and Save does nothing.
    /// </summary>
    public class BreakWindowSetup : Form
    {
        /// <summary>
        /// One row per CSV line, split on ';'. Column 0 holds the key and column n+1 holds language
        /// n.
        /// </summary>
        readonly List<List<string>> _csvLanguageData = new List<List<string>>();
        /// <summary>
        /// Expected to be 1 to 5. Any other value matches no switch case, so nothing is loaded or
        /// saved.
        /// </summary>
        private int breakNumber;
        private IContainer components = null;
        private Panel panel1;
        private PictureBox pictureBox2;
        private Button moveDeskUp;
        private Button moveDeskDown;
        private Button sittingNow;
        private Button standingNow;
        private Button ignoreButton;
        private RichTextBox breakTextSetup;
        private TextBox breakTitleSetup;
        private Button saveBreakSetup;
        private ComboBox comboBox1;
        private Label selectorExplanation;
        private TextBox rssFeedUrl;
        private Label explanationLabel;
        private Label rssFeedLabel;

        public BreakWindowSetup()
        {
            // The controls must exist before translation, the extra combo item or the visibility
            // changes can touch them.
            InitializeComponent();
            LoadLanguageData();
            // This runs before setBreakNumber, so index 2 exists when a saved "practifit" type
            // selects it.
            SetupSelector();
            // The fields stay hidden until a saved type or a combo choice shows the matching ones.
            HideAllFields();
        }

        /// <summary>
        /// Any failure here, including one thrown inside SetLanguage, shows a single message and
        /// leaves the designer texts in place.
        /// </summary>
        private void LoadLanguageData()
        {
            try
            {
                // This only sets the value in memory. It is written to disk when Save() is next
                // called.
                if (Properties.Settings.Default.WorkingDirectory !=
                    AppDomain.CurrentDomain.BaseDirectory)
                {
                    Properties.Settings.Default.WorkingDirectory =
                        AppDomain.CurrentDomain.BaseDirectory;
                }
                string langFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "languageSupportBreakSetup.csv");
                Console.WriteLine(@"langFile: " + langFile);

                var allCells = File.ReadAllLines(langFile, Encoding.UTF8);

                foreach (var item in allCells)
                {
                    var i = _csvLanguageData.Count;
                    _csvLanguageData.Add(new List<string>());
                    // No quoting is handled, so a ';' inside a translation moves the rest of it
                    // into the next language column. A blank line becomes a row with one empty
                    // cell.
                    var words = item.Split(';');
                    foreach (var word in words)
                    {
                        _csvLanguageData[i].Add(word);
                    }
                }
                SetLanguage();
            }
            catch
            {
                MessageBox.Show(@"Could not load language data!");
            }
        }

        /// <summary>
        /// Every control is tried even after one fails, so a missing key costs only that label and
        /// produces one warning.
        /// </summary>
        private void SetLanguage()
        {
            var selectedLanguage = Properties.Settings.Default.Language;

            var success = true;

            if (!SetLanguageValue(explanationLabel, "explanation", selectedLanguage))
                success = false;
            if (!SetLanguageValue(selectorExplanation, "selectorExplanation", selectedLanguage))
                success = false;
            if (!SetLanguageValue(rssFeedLabel, "rssFeedExplanation", selectedLanguage))
                success = false;
            if (!SetLanguageValue(moveDeskUp, "moveDeskUp", selectedLanguage))
                success = false;
            if (!SetLanguageValue(sittingNow, "ImSitting", selectedLanguage))
                success = false;
            if (!SetLanguageValue(ignoreButton, "Ignore", selectedLanguage))
                success = false;
            if (!SetLanguageValue(saveBreakSetup, "Save", selectedLanguage))
                success = false;

            if (!success)
                MessageBox.Show(@"Language data incomplete!");

        }

        private bool SetLanguageValue(Control ctr, string name, int selectedLanguage)
        {
            // Language 0 reads column 1. A setting of -1 or lower becomes 0 or less and matches
            // nothing.
            selectedLanguage += 1; //offset because of index
            if (selectedLanguage > 0)
            {
                for (var index = 0; index < _csvLanguageData.Count; index++)
                {
                    // Only the first row's width limits the language. A shorter row throws below
                    // and counts as missing.
                    if (_csvLanguageData[0].Count > selectedLanguage)
                    {
                        // The first row whose key matches wins. Later duplicates are ignored.
                        if (_csvLanguageData[index][0].Equals(name))
                        {
                            try
                            {
                                var value = _csvLanguageData[index][selectedLanguage];
                                // An empty cell counts as missing and keeps the designer text.
                                if (value.Length > 0)
                                {
                                    ctr.Text = value;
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
        /// Combo indexes map to types: 0 is personal_message, 1 is rss_feed and 2 is practifit.
        /// SetupFields and the save handler rely on this order.
        /// </summary>
        private void SetupSelector()
        {
            if (Properties.Settings.Default.practifitUnlocked)
            {
                comboBox1.Items.Add("Practifit oefeningen");
            }
        }

        private void HideAllFields()
        {
            breakTitleSetup.Visible = false;
            breakTextSetup.Visible = false;
            rssFeedUrl.Visible = false;
            rssFeedLabel.Visible = false;            
        }

        /// <summary>
        /// This also sets the window title and loads that break's saved choice into the fields.
        /// </summary>
        public void setBreakNumber(int breaknr)
        {
            breakNumber = breaknr;
            Text = @"Long break " + breaknr + @" Setup";
            SetupCurrentSettings(breaknr);
        }

        private void SetupCurrentSettings(int breaknr)
        {
            switch (breakNumber)
            {
                case 1:
                    SetupFields(Properties.Settings.Default.break1Type,
                        Properties.Settings.Default.break1Title,
                        Properties.Settings.Default.break1Text,
                        Properties.Settings.Default.break1Rss);
                    break;
                case 2:
                    SetupFields(Properties.Settings.Default.break2Type,
                        Properties.Settings.Default.break2Title,
                        Properties.Settings.Default.break2Text,
                        Properties.Settings.Default.break2Rss);
                    break;
                case 3:
                    SetupFields(Properties.Settings.Default.break3Type,
                        Properties.Settings.Default.break3Title,
                        Properties.Settings.Default.break3Text,
                        Properties.Settings.Default.break3Rss);
                    break;
                case 4:
                    SetupFields(Properties.Settings.Default.break4Type,
                        Properties.Settings.Default.break4Title,
                        Properties.Settings.Default.break4Text,
                        Properties.Settings.Default.break4Rss);
                    break;
                case 5:
                    SetupFields(Properties.Settings.Default.break5Type,
                        Properties.Settings.Default.break5Title,
                        Properties.Settings.Default.break5Text,
                        Properties.Settings.Default.break5Rss);
                    break;
            }
        }

        /// <summary>
        /// Changing SelectedIndex raises SelectedIndexChanged, which also sets visibility. That is
        /// how the RSS label appears for "rss_feed". An unknown type selects nothing and leaves all
        /// fields hidden.
        /// </summary>
        private void SetupFields(string type, string title, string text, string rss)
        {
            switch (type)
            {
                case "personal_message":
                    comboBox1.SelectedIndex = 0;
                    breakTitleSetup.Visible = true;
                    breakTextSetup.Visible = true;
                    breakTitleSetup.Text = title;
                    breakTextSetup.Text = text;
                    break;
                case "rss_feed":
                    // The saved title and text are not loaded here, so the message fields keep
                    // their designer text if the user switches back.
                    comboBox1.SelectedIndex = 1;
                    rssFeedUrl.Visible = true;
                    rssFeedUrl.Text = rss;
                    break;
                case "practifit":
                    comboBox1.SelectedIndex = 2;
                    breakTitleSetup.Visible = false;
                    breakTextSetup.Visible = false;
                    rssFeedUrl.Visible = false;
                    rssFeedLabel.Visible = false;
                    break;
            }           
        }

        /// <summary>
        /// With nothing selected (index -1), no case matches and the window stays open.
        /// </summary>
        private void saveBreakSetup_Click(object sender, EventArgs e)
        {
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    SaveMessageData(breakTitleSetup.Text, breakTextSetup.Text);
                    break;
                case 1:
                    SaveRssData(rssFeedUrl.Text);
                    break;
                case 2:
                    SavePractifitData();
                    break;
            }           
        }

        /// <summary>
        /// Only the title, text and type are written. The break's saved RSS address is kept for a
        /// later switch back.
        /// </summary>
        private void SaveMessageData(string Title, string Text)
        {
            switch (breakNumber)
            {
                case 1:
                    Properties.Settings.Default.break1Type = "personal_message";
                    Properties.Settings.Default.break1Title = Title;
                    Properties.Settings.Default.break1Text = Text;
                    // Settings are written before Dispose closes the window. With breakNumber
                    // outside 1 to 5, nothing is saved and the window stays open.
                    Properties.Settings.Default.Save();
                    Dispose();                    
                    break;
                case 2:
                    Properties.Settings.Default.break2Type = "personal_message";
                    Properties.Settings.Default.break2Title = Title;
                    Properties.Settings.Default.break2Text = Text;
                    Properties.Settings.Default.Save();
                    Dispose();                    
                    break;
                case 3:
                    Properties.Settings.Default.break3Type = "personal_message";
                    Properties.Settings.Default.break3Title = Title;
                    Properties.Settings.Default.break3Text = Text;
                    Properties.Settings.Default.Save();
                    Dispose();                    
                    break;
                case 4:
                    Properties.Settings.Default.break4Type = "personal_message";
                    Properties.Settings.Default.break4Title = Title;
                    Properties.Settings.Default.break4Text = Text;
                    Properties.Settings.Default.Save();
                    Dispose();                    
                    break;
                case 5:
                    Properties.Settings.Default.break5Type = "personal_message";
                    Properties.Settings.Default.break5Title = Title;
                    Properties.Settings.Default.break5Text = Text;
                    Properties.Settings.Default.Save();
                    Dispose();                    
                    break;
            }            
        }

        /// <summary>
        /// Only the type and address are written. The saved title and text are kept.
        /// </summary>
        private void SaveRssData(string rssUrl)
        {
            switch (breakNumber)
            {
                case 1:
                    Properties.Settings.Default.break1Type = "rss_feed";
                    Properties.Settings.Default.break1Rss = rssUrl;
                    Properties.Settings.Default.Save();
                    Dispose();                    
                    break;
                case 2:
                    Properties.Settings.Default.break2Type = "rss_feed";
                    Properties.Settings.Default.break2Rss = rssUrl;
                    Properties.Settings.Default.Save();
                    Dispose();                    
                    break;
                case 3:
                    Properties.Settings.Default.break3Type = "rss_feed";
                    Properties.Settings.Default.break3Rss = rssUrl;
                    Properties.Settings.Default.Save();
                    Dispose();                    
                    break;
                case 4:
                    Properties.Settings.Default.break4Type = "rss_feed";
                    Properties.Settings.Default.break4Rss = rssUrl;
                    Properties.Settings.Default.Save();
                    Dispose();                    
                    break;
                case 5:
                    Properties.Settings.Default.break5Type = "rss_feed";
                    Properties.Settings.Default.break5Rss = rssUrl;
                    Properties.Settings.Default.Save();
                    Dispose();                    
                    break;
               }
        }

        /// <summary>
        /// Only the type changes. Title, text and RSS values stay stored.
        /// </summary>
        private void SavePractifitData()
        {
            switch (breakNumber)
            {
                case 1:
                    Properties.Settings.Default.break1Type = "practifit";
                    Properties.Settings.Default.Save();
                    Dispose();
                    break;
                case 2:
                    Properties.Settings.Default.break2Type = "practifit";
                    Properties.Settings.Default.Save();
                    Dispose();
                    break;
                case 3:
                    Properties.Settings.Default.break3Type = "practifit";
                    Properties.Settings.Default.Save();
                    Dispose();
                    break;
                case 4:
                    Properties.Settings.Default.break4Type = "practifit";
                    Properties.Settings.Default.Save();
                    Dispose();
                    break;
                case 5:
                    Properties.Settings.Default.break5Type = "practifit";
                    Properties.Settings.Default.Save();
                    Dispose();
                    break;
            }
        }

        #region Dropdown

        /// <summary>
        /// Index 2 hides every input, because that type needs no user text.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine(@"Current selected index: " + comboBox1.SelectedIndex);
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    rssFeedLabel.Visible = false;
                    rssFeedUrl.Visible = false;
                    breakTitleSetup.Visible = true;
                    breakTextSetup.Visible = true;
                    break;
                case 1:
                    breakTitleSetup.Visible = false;
                    breakTextSetup.Visible = false;
                    rssFeedUrl.Visible = true;
                    rssFeedLabel.Visible = true;
                    break;
                case 2:
                    breakTitleSetup.Visible = false;
                    breakTextSetup.Visible = false;
                    rssFeedLabel.Visible = false;
                    rssFeedUrl.Visible = false;
                    break;
            }            
        }

        #endregion Dropdown

        #region Mouse effects
        /// <summary>
        /// This hover swap is wired only to the Save button. The sender check allows it to be
        /// attached to any control.
        /// </summary>
        private void control_MouseEnter(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control != null)
                control.BackgroundImage = Properties.Resources.backgroundButtonLight;
        }

        private void control_MouseLeave(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control != null)
                control.BackgroundImage = Properties.Resources.backgroundButton;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BreakWindowSetup));
            this.panel1 = new System.Windows.Forms.Panel();
            this.rssFeedLabel = new System.Windows.Forms.Label();
            this.rssFeedUrl = new System.Windows.Forms.TextBox();
            this.breakTextSetup = new System.Windows.Forms.RichTextBox();
            this.breakTitleSetup = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.moveDeskUp = new System.Windows.Forms.Button();
            this.moveDeskDown = new System.Windows.Forms.Button();
            this.sittingNow = new System.Windows.Forms.Button();
            this.standingNow = new System.Windows.Forms.Button();
            this.ignoreButton = new System.Windows.Forms.Button();
            this.saveBreakSetup = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.selectorExplanation = new System.Windows.Forms.Label();
            this.explanationLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::CyreRel.Properties.Resources.Pop_up_Break;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.rssFeedLabel);
            this.panel1.Controls.Add(this.rssFeedUrl);
            this.panel1.Controls.Add(this.breakTextSetup);
            this.panel1.Controls.Add(this.breakTitleSetup);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.moveDeskUp);
            this.panel1.Controls.Add(this.moveDeskDown);
            this.panel1.Controls.Add(this.sittingNow);
            this.panel1.Controls.Add(this.standingNow);
            this.panel1.Controls.Add(this.ignoreButton);
            this.panel1.Location = new System.Drawing.Point(0, 121);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 261);
            this.panel1.TabIndex = 9;
            // 
            // rssFeedLabel
            // 
            this.rssFeedLabel.AutoSize = true;
            this.rssFeedLabel.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rssFeedLabel.Location = new System.Drawing.Point(180, 11);
            this.rssFeedLabel.Name = "rssFeedLabel";
            this.rssFeedLabel.Size = new System.Drawing.Size(168, 14);
            this.rssFeedLabel.TabIndex = 16;
            this.rssFeedLabel.Text = "Enter your RSS Feed URL below";
            // 
            // rssFeedUrl
            // 
            this.rssFeedUrl.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rssFeedUrl.Location = new System.Drawing.Point(180, 28);
            this.rssFeedUrl.Name = "rssFeedUrl";
            this.rssFeedUrl.Size = new System.Drawing.Size(318, 22);
            this.rssFeedUrl.TabIndex = 15;
            // 
            // breakTextSetup
            // 
            this.breakTextSetup.AcceptsTab = true;
            this.breakTextSetup.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.breakTextSetup.Location = new System.Drawing.Point(180, 53);
            this.breakTextSetup.Name = "breakTextSetup";
            this.breakTextSetup.Size = new System.Drawing.Size(318, 96);
            this.breakTextSetup.TabIndex = 2;
            this.breakTextSetup.Text = "Type your personal break message here";
            // 
            // breakTitleSetup
            // 
            this.breakTitleSetup.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.breakTitleSetup.Location = new System.Drawing.Point(180, 27);
            this.breakTitleSetup.Name = "breakTitleSetup";
            this.breakTitleSetup.Size = new System.Drawing.Size(318, 22);
            this.breakTitleSetup.TabIndex = 14;
            this.breakTitleSetup.Text = "Type your personal break title here";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(12, 204);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            // 
            // moveDeskUp
            // 
            this.moveDeskUp.Enabled = false;
            this.moveDeskUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveDeskUp.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveDeskUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.moveDeskUp.Location = new System.Drawing.Point(208, 231);
            this.moveDeskUp.Name = "moveDeskUp";
            this.moveDeskUp.Size = new System.Drawing.Size(128, 23);
            this.moveDeskUp.TabIndex = 11;
            this.moveDeskUp.Text = "Move desk up";
            this.moveDeskUp.UseVisualStyleBackColor = true;
            // 
            // moveDeskDown
            // 
            this.moveDeskDown.Enabled = false;
            this.moveDeskDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveDeskDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.moveDeskDown.Location = new System.Drawing.Point(208, 231);
            this.moveDeskDown.Name = "moveDeskDown";
            this.moveDeskDown.Size = new System.Drawing.Size(128, 23);
            this.moveDeskDown.TabIndex = 10;
            this.moveDeskDown.Text = "Move desk down";
            this.moveDeskDown.UseVisualStyleBackColor = true;
            // 
            // sittingNow
            // 
            this.sittingNow.Enabled = false;
            this.sittingNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sittingNow.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sittingNow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.sittingNow.Location = new System.Drawing.Point(342, 231);
            this.sittingNow.Name = "sittingNow";
            this.sittingNow.Size = new System.Drawing.Size(75, 23);
            this.sittingNow.TabIndex = 9;
            this.sittingNow.Text = "I\'m sitting";
            this.sittingNow.UseVisualStyleBackColor = true;
            // 
            // standingNow
            // 
            this.standingNow.Enabled = false;
            this.standingNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.standingNow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.standingNow.Location = new System.Drawing.Point(342, 231);
            this.standingNow.Name = "standingNow";
            this.standingNow.Size = new System.Drawing.Size(75, 23);
            this.standingNow.TabIndex = 8;
            this.standingNow.Text = "I\'m standing";
            this.standingNow.UseVisualStyleBackColor = true;
            // 
            // ignoreButton
            // 
            this.ignoreButton.BackColor = System.Drawing.Color.Firebrick;
            this.ignoreButton.Enabled = false;
            this.ignoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ignoreButton.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ignoreButton.ForeColor = System.Drawing.Color.White;
            this.ignoreButton.Location = new System.Drawing.Point(423, 231);
            this.ignoreButton.Name = "ignoreButton";
            this.ignoreButton.Size = new System.Drawing.Size(75, 24);
            this.ignoreButton.TabIndex = 7;
            this.ignoreButton.Text = "Ignore";
            this.ignoreButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ignoreButton.UseVisualStyleBackColor = false;
            // 
            // saveBreakSetup
            // 
            this.saveBreakSetup.BackColor = System.Drawing.Color.Transparent;
            this.saveBreakSetup.BackgroundImage = global::CyreRel.Properties.Resources.backgroundButton;
            this.saveBreakSetup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.saveBreakSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveBreakSetup.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveBreakSetup.ForeColor = System.Drawing.Color.White;
            this.saveBreakSetup.Location = new System.Drawing.Point(401, 388);
            this.saveBreakSetup.Name = "saveBreakSetup";
            this.saveBreakSetup.Size = new System.Drawing.Size(97, 25);
            this.saveBreakSetup.TabIndex = 3;
            this.saveBreakSetup.Text = "Save";
            this.saveBreakSetup.UseVisualStyleBackColor = false;
            this.saveBreakSetup.Click += new System.EventHandler(this.saveBreakSetup_Click);
            this.saveBreakSetup.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.saveBreakSetup.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Personal message",
            "RSS Feed"});
            this.comboBox1.Location = new System.Drawing.Point(12, 93);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(483, 22);
            this.comboBox1.TabIndex = 12;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // selectorExplanation
            // 
            this.selectorExplanation.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectorExplanation.Location = new System.Drawing.Point(12, 76);
            this.selectorExplanation.Name = "selectorExplanation";
            this.selectorExplanation.Size = new System.Drawing.Size(483, 14);
            this.selectorExplanation.TabIndex = 13;
            this.selectorExplanation.Text = "Select the type of message you want to receive:";
            // 
            // explanationLabel
            // 
            this.explanationLabel.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.explanationLabel.Location = new System.Drawing.Point(12, 9);
            this.explanationLabel.Name = "explanationLabel";
            this.explanationLabel.Size = new System.Drawing.Size(486, 61);
            this.explanationLabel.TabIndex = 14;
            this.explanationLabel.Text = resources.GetString("explanationLabel.Text");
            // 
            // BreakWindowSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(510, 425);
            this.Controls.Add(this.explanationLabel);
            this.Controls.Add(this.selectorExplanation);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.saveBreakSetup);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BreakWindowSetup";
            this.Text = "Break Setup";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
