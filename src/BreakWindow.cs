using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.ServiceModel.Syndication;
using System.Xml;
using CyreRel.Properties;
using System.Text;
using Newtonsoft.Json.Linq; // used to read JSON stuff

namespace CyreRel
{

    /// <summary>
    /// 
    /// This form is shown every time a long break has been triggered. It checks what 
    /// kind of long break it is (described in the settings window) and fills the 
    /// window with a personal message, an RSS feed item or an exercise.
    /// 
    /// </summary>
    public partial class BreakWindow : Form
    {

        // Basic flow control variables
        private int BreakTime = 0;
        /// <summary>
        /// Shown as the title when the feed cannot be read.
        /// </summary>
        private string rssError = "We could not load the RSS feed";
       
        private MainWindow mainForm = null;
        /// <summary>
        /// One list per CSV line, with one string per ';'-separated field.
        /// </summary>
        private readonly List<List<string>> csvLanguageData = new List<List<string>>();

        //START Functions to start each break windows:


        /// <summary>
        /// Creates the long break window and fills in the text for the current break
        /// </summary>
        public BreakWindow()
        {
            InitializeComponent();
            // Content is chosen at construction time, from longBreaksToday as it is then.
            setText();
        }


        /// <summary>
        /// 
        /// This constructor is used to open this form from the MainWindow, passing the calling form as a parameter.
        /// </summary>
        public BreakWindow(Form callingForm)
        {
			// as yields null when callingForm is not a MainWindow.
			mainForm = callingForm as MainWindow;

            // Unlike the parameterless constructor, this one does not call setText.
            InitializeComponent();
        }


		/// <summary>
		/// Page for smartdesk controls - check if we should change mode
		/// </summary>
		public void checkSmartDeskBreaks(string deskSitting)
        {
            // All desk buttons are hidden first, so only those setMode turns on are visible, and
            // none when SmartDeskMove is off.
            standingNow.Visible = false;
            sittingNow.Visible = false;
            moveDeskDown.Visible = false;
            moveDeskUp.Visible = false;
            moveDeskSitStand.Visible = false;

            if (Settings.Default.SmartDeskMove == true)
            {
				
				// longBreaksToday 0 to 4 selects break1 to break5; any other value, including a
				// negative one, uses break5's setting.
				switch (Settings.Default.longBreaksToday)
                {
                    case 0:
                        setMode(deskSitting, Settings.Default.break1DeskMove);
                        break;
                    case 1:
                        setMode(deskSitting, Settings.Default.break2DeskMove);
                        break;
                    case 2:
                        setMode(deskSitting, Settings.Default.break3DeskMove);
                        break;
                    case 3:
                        setMode(deskSitting, Settings.Default.break4DeskMove);
                        break;
                    case 4:
                        setMode(deskSitting, Settings.Default.break5DeskMove);
                        break;
                    default:
                        setMode(deskSitting, Settings.Default.break5DeskMove);
                        break;
                }
            }
        }

		/// <summary>
		/// Find correct mode from smart desk settings
		/// we only want to show Move Desk buttons, if we should actually move the desk
		/// </summary>
        private void setMode(string mode, bool moveDeskThisBreak)
        {
            
            // mode must match the strings the click handlers below write, exactly; any other value
            // shows no desk button.
            switch (mode)
            {
                case "standing":
                    if (moveDeskThisBreak == true) //Sit/stand mode on, and this break is set to move the desk
                    {
						if (Settings.Default.LinakDeskStatus == true)
						{
							moveDeskDown.Visible = true;
							moveDeskDown.Top = ignoreButton.Top;
							// Example: ignoreButton.Left is 423 and this button is 128 wide, so
							// Left becomes 290; the 189-wide sit/stand button then lands at 96,
							// with 5 pixels between each.
							moveDeskDown.Left = ignoreButton.Left - moveDeskDown.Width - 5;
							if (Settings.Default.deskUseSitStandHeight == true)
							{
								moveDeskSitStand.Visible = true;
								moveDeskSitStand.Top = ignoreButton.Top;
								moveDeskSitStand.Left = moveDeskDown.Left - moveDeskSitStand.Width - 5;
							}
						} else {
							sittingNow.Visible = true;
							sittingNow.Top = ignoreButton.Top;
							sittingNow.Left = ignoreButton.Left - sittingNow.Width - 5;
						}
                    }
                    break;
                case "sit/stand":
                    if (moveDeskThisBreak == true) //Sit/stand mode on, and this break is set to move the desk
                    {
						if (Settings.Default.LinakDeskStatus == true)
						{
							moveDeskUp.Visible = true;
							moveDeskUp.Top = ignoreButton.Top;
							moveDeskUp.Left = ignoreButton.Left - moveDeskUp.Width - 5;
							moveDeskDown.Visible = true;
							moveDeskDown.Top = ignoreButton.Top;
							moveDeskDown.Left = moveDeskUp.Left - moveDeskDown.Width - 5;
						} else {
							sittingNow.Visible = true;
							sittingNow.Top = ignoreButton.Top;
							sittingNow.Left = ignoreButton.Left - sittingNow.Width - 5;
							standingNow.Visible = true;
							standingNow.Top = ignoreButton.Top;
							standingNow.Left = sittingNow.Left - standingNow.Width - 5;
						}
                    }
                    break;
                case "sitting":
                    if (moveDeskThisBreak == true) //Sit/stand mode on, and this break is set to move the desk
                    {
						if (Settings.Default.LinakDeskStatus == true)
						{
							moveDeskUp.Visible = true;
							moveDeskUp.Top = ignoreButton.Top;
							// moveDeskDown and moveDeskUp are both 128 wide in the designer, so
							// this gives the same Left as moveDeskUp.Width would.
							moveDeskUp.Left = ignoreButton.Left - moveDeskDown.Width - 5;
							if (Settings.Default.deskUseSitStandHeight == true)
							{
								moveDeskSitStand.Visible = true;
								// Top keeps its designer value of 231, which equals
								// ignoreButton.Top.
								moveDeskSitStand.Left = moveDeskUp.Left - moveDeskSitStand.Width - 5;
							}
						} else {
							standingNow.Visible = true;
							standingNow.Top = ignoreButton.Top;
							standingNow.Left = ignoreButton.Left - standingNow.Width - 5;
						}
					}
					break;
            }
        }

		/// <summary>
        /// This method is called after the initalizeComponent method, writing the 
        /// text (or exercise) for the current long break
        /// </summary>
        private void setText()
        {
            // Exercise controls start hidden; setExercise is the only place that shows them.
            exerciseTitle.Visible = false;
            exerciseInstructions.Visible = false;
            exercisePicture.Visible = false;

           
			// Counts 0 to 4 map to break1 to break5; any other count uses break1 here. A type
			// other than the three names leaves the designer text in place.
			if (Settings.Default.longBreaksToday == 0)
            {
                //Dependin on what type the messages is, it loads the correct variable
                if (Settings.Default.break1Type == "personal_message")
                {
                    breakTitle.Text = Settings.Default.break1Title;
                    breakText.Text = Settings.Default.break1Text;
                }
                else if (Settings.Default.break1Type == "rss_feed")
                {
                    setRSS(Settings.Default.break1Rss);
                }
                else if (Settings.Default.break1Type == "practifit")
                {
                    setExercise();
                }
            }
            else if (Settings.Default.longBreaksToday == 1)
            {
                //Dependin on what type the messages is, it loads the correct variable
                if (Settings.Default.break2Type == "personal_message")
                {
                    breakTitle.Text = Settings.Default.break2Title;
                    breakText.Text = Settings.Default.break2Text;
                }
                else if (Settings.Default.break2Type == "rss_feed")
                {
                    setRSS(Settings.Default.break2Rss);
                }
                else if (Settings.Default.break2Type == "practifit")
                {
                    setExercise();
                }
            }
            else if (Settings.Default.longBreaksToday == 2)
            {
                //Dependin on what type the messages is, it loads the correct variable
                if (Settings.Default.break3Type == "personal_message")
                {
                    breakTitle.Text = Settings.Default.break3Title;
                    breakText.Text = Settings.Default.break3Text;
                }
                else if (Settings.Default.break3Type == "rss_feed")
                {
                    setRSS(Settings.Default.break3Rss);
                }
                else if (Settings.Default.break3Type == "practifit")
                {
                    setExercise();
                }
            }
            else if (Settings.Default.longBreaksToday == 3)
            {
                //Dependin on what type the messages is, it loads the correct variable
                if (Settings.Default.break4Type == "personal_message")
                {
                    breakTitle.Text = Settings.Default.break4Title;
                    breakText.Text = Settings.Default.break4Text;
                }
                else if (Settings.Default.break4Type == "rss_feed")
                {
                    setRSS(Settings.Default.break4Rss);
                }
                else if (Settings.Default.break4Type == "practifit")
                {
                    setExercise();
                }
            }
            else if (Settings.Default.longBreaksToday == 4)
            {
                //Dependin on what type the messages is, it loads the correct variable
                if (Settings.Default.break5Type == "personal_message")
                {
                    breakTitle.Text = Settings.Default.break5Title;
                    breakText.Text = Settings.Default.break5Text;
                }
                else if (Settings.Default.break5Type == "rss_feed")
                {
                    setRSS(Settings.Default.break5Rss);
                }
                else if (Settings.Default.break5Type == "practifit")
                {
                    setExercise();
                }
            }
            else
            {
                //if none of the above, use the settings of the first long break
                //Dependin on what type the messages is, it loads the correct variable
                if (Settings.Default.break1Type == "personal_message")
                {
                    breakTitle.Text = Settings.Default.break1Title;
                    breakText.Text = Settings.Default.break1Text;
                }
                else if (Settings.Default.break1Type == "rss_feed")
                {
                    setRSS(Settings.Default.break1Rss);
                }
                else if (Settings.Default.break1Type == "practifit")
                {
                    setExercise();
                }
            }
        }

        /// <summary>
        /// 
        /// This method is called in setText if the user has selected RSS Feed as the message type 
        /// for the long breaks in settings window. We then take the url and display the summary text in the long break text area.
        ///              
        /// </summary>
        private void setRSS(String url)
        {
            //Here we create the RSS Feed based on the url, and use the tutorial:                         http://stackoverflow.com/questions/19661462/add-rss-and-atom-feed-with-syndication-in-web-app
            //(even though we are not developing a webb app, but the feedburner in google is compatible)
            string titleRSS = "";
            string bodyRSS = "";
            string breakRSS = "";
            try
            {
                SyndicationFeed feed;
                using (XmlReader reader = XmlReader.Create(url))
                {
                    feed = SyndicationFeed.Load(reader);
                }
                
                int counter = 0;
                foreach (SyndicationItem item in feed.Items)
                {
                    //The first item on the feed, this one is the one we want to read
                    if (counter == 0)
                    {
                        try
                        {
                            titleRSS = item.Title.Text;
                            bodyRSS = item.Summary.Text;

                            // Strips HTML tags and &nbsp;, then the next line collapses runs of
                            // whitespace. Example: "<p>Desk</p>\n\n  <b>tip</b>" becomes "Desk\n\n
                            // tip", then "Desk tip".
                            string removedCode = System.Text.RegularExpressions.Regex.Replace(bodyRSS, "<[^>]+>|&nbsp;", "").Trim();
                            string removedExtraWhitespaces = System.Text.RegularExpressions.Regex.Replace(removedCode, "\\s{2,}", " ");
                            // Keeps at most 300 characters plus "...", so the shown text is never
                            // longer than 303 characters.
                            breakRSS = removedExtraWhitespaces.Length > 300 ? removedExtraWhitespaces.Substring(0, 300) + "..." : removedExtraWhitespaces;
                        }
                        catch (Exception e) when (e is ArgumentOutOfRangeException || e is NullReferenceException)
                        {
                            // An item without a title or summary: the title then shows rssError
                            // and the body keeps whatever it held before.
                            titleRSS = rssError;
                        }
                    }
                    counter = counter + 1;
                }


                breakTitle.Text = titleRSS;
                breakText.Text = breakRSS;

            }
            catch (Exception e) when (e is FileNotFoundException || e is System.Net.WebException || e is XmlException)
            {
                // A missing file, an unreachable feed or a document that is no feed.
                titleRSS = rssError;
                breakTitle.Text = titleRSS;
                breakText.Text = breakRSS;
            }
        }


        private void setExercise()
        {
			exerciseTitle.Visible = true;
			exerciseInstructions.Visible = true;
			exercisePicture.Visible = true;
			// The exercise labels cover the same area as breakTitle and breakText, so those are
			// hidden to keep them from overlapping.
			breakTitle.Visible = false;
			breakText.Visible = false;

			//fix the working directory - this is a work around
			if (Settings.Default.WorkingDirectory != AppDomain.CurrentDomain.BaseDirectory)
			{
				Settings.Default.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
			}

			//The practice folder
			string mainFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Practices");
            // Every subfolder of Practices is counted, so the folders must be named Practice1 to
            // PracticeN with no gaps or extra folders. The folder must exist, or GetDirectories
            // throws.
            int folders = Directory.GetDirectories(mainFolder).Length;

            //Randomize a practice
            Random random = new Random();
            // Next excludes its upper bound, so this picks 1 to folders inclusive; with 4
            // subfolders it yields Practice1 to Practice4. With no subfolders Next(1, 1) returns
            // 1.
            int practiceNumber = random.Next(1, folders + 1);
            string practice = "Practice" + practiceNumber;

            //Set the picture
            string imagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Practices/" + practice + "/" + practice + ".jpg");
            try
            {
                // A missing picture leaves the box empty. FromFile keeps the file open for as long
                // as the image exists, so the window disposes it when it closes.
                exercisePicture.Image = System.Drawing.Image.FromFile(imagePath);
            }
            catch (FileNotFoundException) {}

            //Set the text
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Practices/" + practice + "/" + practice + ".json");
            // Code page 1252 is only the fallback; a byte order mark in the file overrides it.
            using (StreamReader reader = new StreamReader(path, System.Text.Encoding.GetEncoding(1252), true))
            {
                var json = reader.ReadToEnd();
                var jsonObjects = JObject.Parse(json);
                Console.WriteLine(jsonObjects);
                // The file must hold title, necessities and instructions as top-level keys.
                string title = jsonObjects.SelectToken("title").ToString();
                string necessities = jsonObjects.SelectToken("necessities").ToString();
                string instructions = jsonObjects.SelectToken("instructions").ToString();
                
                exerciseTitle.Text = title;
                exerciseInstructions.Text = instructions;
            }
        }




        //END Functions to start each break window:








        /// <summary>
        /// 
        /// We receive from the MainWindow an int called "steps" which indicate how long 
        /// the break should last. This is because I want to make it possible to update
        /// this in the settings window if need while the application is running.
        /// 
        /// This method sets up the progressbar maximum in seconds and shows the remaining time
        /// </summary>
        public void setupProgressBar(int steps)
        {
			
            //The progress bar is set up to the correct time, indecated in settings
            pauseProgressBar.Maximum = steps;
            // The bar starts empty each time the window is set up. Example: steps 300 shows
            // "05:00".
            pauseProgressBar.Value = 0;
            BreakTime = steps;

            breakCounter.Text = seconds2input(BreakTime); //Standard mode
            
        }


        /// <summary>
        /// 
        /// Advances the progressbar by one step and counts the remaining break time down.
        /// When the break is over, the long break counter is increased and the window closes.
        /// </summary>
        public void performStep()
        {
			
            int value = pauseProgressBar.Value;
            Console.WriteLine(value);
            // Step is 1 in the designer, so the bar and BreakTime move together and the bar is
            // full when BreakTime reaches 0.
            pauseProgressBar.PerformStep(); //Runs the progressbar by one step
            BreakTime = BreakTime - 1;
            breakCounter.Text = seconds2input(BreakTime);


            //the counter says it is the end of the pause
            if (BreakTime == 0)
            {
                // Counting the break moves the next window to the next slot; Save keeps the count
                // across restarts.
                Settings.Default.longBreaksToday++;
                Settings.Default.Save();
                this.Close();
				Dispose();
            }

        }




      




        /// <summary>
        /// 
        /// When the break window is set to the user, this method converts the seconds int to a string in 
        /// format "00:00" instead of the previous "seconds"
        /// 
        /// Used by performStep method
        /// 
        /// </summary>
        private string seconds2input(int seconds)
        {
            string value = "";

            // Hours appear only when non-zero. Example: 3725 gives "01:02:05" and 125 gives
            // "02:05".
            int hours = seconds / 3600;
            seconds = seconds - (hours * 3600);

            int minutes = seconds / 60;
            seconds = seconds - (minutes * 60);

            if (hours != 0)
            {
                if (hours < 10) value += "0";
                value = value + hours;
                value += ":";
            }

            if (minutes < 10) value += "0";
            value = value + minutes;
            value += ":";

            if (seconds < 10) value += "0";
            value = value + seconds;

            return value;
            
        }


		//START GUI event calls for this form:

		/// <summary>
		/// Reset desk break time, so if the desk regime is on the desk will not
		/// immediately try to correct
		/// </summary>
		private void ignoreButton_Click(object sender, EventArgs e)
        {
			// Ignoring still counts the break, like a finished one, and resets both running times
			// so the desk regime starts over.
			Settings.Default.runningSittingTime = 0;
			Settings.Default.runningStandingTime = 0;
			Settings.Default.deskModeChanged = true;
			Settings.Default.longBreaksToday++;
            Settings.Default.Save();
            Dispose();
            this.Close();
        }

		private void standingNow_Click(object sender, EventArgs e)
		{
			// Records the position only, without moving the desk. Nothing is saved here; the Save
			// at the end of the break or on Ignore persists it.
			Settings.Default.deskSitting = "standing";
			Settings.Default.runningSittingTime = 0;
			Settings.Default.runningStandingTime = 0;
			Settings.Default.deskModeChanged = true;
		}

		private void sittingNow_Click(object sender, EventArgs e)
		{
			Settings.Default.deskSitting = "sitting";
			Settings.Default.runningSittingTime = 0;
			Settings.Default.runningStandingTime = 0;
			Settings.Default.deskModeChanged = true;
		}


		private void moveDeskDown_Click(object sender, EventArgs e)
		{
			// Moves the desk to the stored height and records the mode; the running times are left
			// as they are.
			DeskController.Instance.sendDesktoNewHeight(Settings.Default.deskSittingHeight);
			Settings.Default.deskSitting = "sitting";
			Settings.Default.deskModeChanged = true;
		}

		private void moveDeskUp_Click(object sender, EventArgs e)
		{
			DeskController.Instance.sendDesktoNewHeight(Settings.Default.deskStandingHeight);
			Settings.Default.deskSitting = "standing";
			Settings.Default.deskModeChanged = true;
		}

		private void moveDeskSitStand_Click(object sender, EventArgs e)
		{
			DeskController.Instance.sendDesktoNewHeight(Settings.Default.deskSitStandHeight);
			Settings.Default.deskSitting = "sit/stand";
			Settings.Default.deskModeChanged = true;
		}

		//END GUI event calls for this form

		//START language data read for this form:




		/// <summary>
		/// 
		/// Reads the language csv file into csvLanguageData and applies the language
		/// 
		/// </summary>
		private void loadLanguageData()
        {

            try
            {
                //fix the working directory - this is a work around
                if (Settings.Default.WorkingDirectory != AppDomain.CurrentDomain.BaseDirectory)
                {
                    Settings.Default.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                string langFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "languageSupportDeskSetup.csv");
                Console.WriteLine("langFile: " + langFile);
                string[] lines = File.ReadAllLines(langFile, Encoding.UTF8);
                foreach (string line in lines)
                {
                    // Index of the row about to be added.
                    int current = csvLanguageData.Count;
                    csvLanguageData.Add(new List<string>());
                    // Split on ';' with no quoting, so a text cannot contain a semicolon. Split
                    // always returns at least one item, so column 0 exists on every row.
                    string[] items = line.Split(';');
                    foreach (string item in items)
                    {
                        csvLanguageData[current].Add(item);

                    }
                }
                setLanguage();
            }
            catch
            {
                // Rows read before a failure stay in csvLanguageData.
                MessageBox.Show("Could not load language data!");
            }
        }

		/// <summary>
		/// 
		/// Applies the selected language to this form
		/// 
		/// </summary>
		private void setLanguage()
        {
            //set the language
            int selectedLanguage = Settings.Default.Language;

            Boolean completed = true;

            if (!completed) MessageBox.Show("Language data incomplete!");

        }

		/// <summary>
		/// 
		/// Looks up a text by name for the selected language and writes it to target
		/// 
		/// </summary>
		public Boolean setStringValue(ref string target, string name, int selectedLanguage)
        {
            // Column 0 holds the text name, so language n is read from column n+1; Language 0
            // reads column 1. After the increment, only a negative setting fails the check below.
            selectedLanguage++;
            if (selectedLanguage > 0)
            {
                for (int i = 0; i < csvLanguageData.Count; i++)
                {
                    // The column count is checked on the first row only; a shorter row throws
                    // inside the try below and returns false.
                    if (csvLanguageData[0].Count > selectedLanguage)
                    {
                        // The first row with this name decides. An empty cell returns false
                        // without looking at later rows, and target keeps its value.
                        if (csvLanguageData[i][0].Equals(name))
                        {
                            try
                            {
                                String text = csvLanguageData[i][selectedLanguage];
                                if (text.Length > 0)
                                {
                                    target = text;
                                    return true;
                                }
                                else return false;
                            }
                            catch { return false; }
                        }
                    }
                }

            }
            return false;
        }


		/// <summary>
		/// 
		/// Looks up a text by name for the selected language and sets it on the control
		/// 
		/// </summary>
		private Boolean setLanguageValue(Control ctr, string name, int selectedLanguage)
        {
            // Same lookup as setStringValue, but writes to the control's Text.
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
                                String text = csvLanguageData[i][selectedLanguage];
                                if (text.Length > 0)
                                {
                                    ctr.Text = text;
                                    return true;
                                }
                                else return false;
                            }
                            catch { return false; }
                        }
                    }
                }

            }
            return false;
        }


        //END language data read for this form:
    }



}
