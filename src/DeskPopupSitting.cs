using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyreRel
{
    public class DeskPopupSitting : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button ignore;
        private Button standingNow;
        private Button moveDeskUp;
        private PictureBox pictureBox1;
        private Label deskMoveTitle;
        private RichTextBox deskMoveText;
        private Button sittingNow;
        private Panel panel1;
        private Button moveDeskDown;
        private PictureBox pictureBox2;
        private Button moveDeskSitStand;
        private System.ComponentModel.IContainer components = null;

        public DeskPopupSitting()
        {
            InitializeComponent();
            // Until setMode is called, or if it is given an unknown mode, only Ignore is visible.
            sittingNow.Visible = false;
            standingNow.Visible = false;
            moveDeskDown.Visible = false;
            moveDeskUp.Visible = false;
            moveDeskSitStand.Visible = false;
        }
        /// <summary>
        /// Branches on the mode string and on the desk-status setting that the controller's polling
        /// loop keeps up to date.
        /// </summary>
        public void setMode(string mode)
        {
            switch (mode)
            {
                case "standing":
                    if (Properties.Settings.Default.LinakDeskStatus)
                    {
                        moveDeskDown.Visible = true;
                        // Example: Ignore sits at left 423, and this button is 128 wide, so its
                        // left edge is 423 - 128 - 5 = 290. It also takes Ignore's top.
                        moveDeskDown.Top = ignore.Top;
                        moveDeskDown.Left = ignore.Left - moveDeskDown.Width - 5;
                        if (Properties.Settings.Default.deskUseSitStandHeight)
                        {
                            moveDeskSitStand.Visible = true;
                            // Only Left is set; Top keeps its designer value. Example: 290 - 187 -
                            // 5 = 98.
                            moveDeskSitStand.Left = moveDeskDown.Left - moveDeskSitStand.Width - 5;
                        }


                    }
                    else
                    {
                        sittingNow.Visible = true;
                        sittingNow.Top = ignore.Top;
                        sittingNow.Left = ignore.Left - sittingNow.Width - 5;
                    }
                    deskMoveTitle.Text = "Standing time is up!";
                    deskMoveText.Text = "You have been standing for some time now, you may sit down again.";
                    break;
                // In this mode the desk could go either way, so both directions are offered and
                // the sit/stand button is not shown.
                case "sit/stand":
                    if (Properties.Settings.Default.LinakDeskStatus)
                    {
                        moveDeskUp.Visible = true;
                        moveDeskUp.Top = ignore.Top;
                        moveDeskUp.Left = ignore.Left - moveDeskUp.Width - 5;

                        moveDeskDown.Visible = true;
                        moveDeskDown.Top = ignore.Top;
                        moveDeskDown.Left = moveDeskUp.Left - moveDeskDown.Width - 5;


                    }
                    else
                    {
                        sittingNow.Visible = true;
                        sittingNow.Top = ignore.Top;
                        sittingNow.Left = ignore.Left - sittingNow.Width - 5;

                        standingNow.Visible = true;
                        standingNow.Top = ignore.Top;
                        standingNow.Left = sittingNow.Left - standingNow.Width - 5;
                    }
                    deskMoveTitle.Text = "Dynamic height time is up";
                    deskMoveText.Text = "You have been using your dynamic desk height for some time now, you can choose to sit down or stand up";

                    break;
                case "sitting":
                    if (Properties.Settings.Default.LinakDeskStatus)
                    {
                        moveDeskUp.Visible = true;
                        moveDeskUp.Top = ignore.Top;
                        moveDeskUp.Left = ignore.Left - moveDeskUp.Width - 5;
                        if (Properties.Settings.Default.deskUseSitStandHeight)
                        {
                            moveDeskSitStand.Visible = true;
                            moveDeskSitStand.Left = moveDeskUp.Left - moveDeskSitStand.Width - 5;
                        }

                    }
                    else
                    {
                        standingNow.Visible = true;
                        standingNow.Top = ignore.Top;
                        standingNow.Left = ignore.Left - standingNow.Width - 5;
                    }
                    deskMoveTitle.Text = "Sitting time is up!";
                    deskMoveText.Text = "You have been sitting for some time now, stretch the muscles a bit and stand up!";

                    break;
                default: break;
            }
        }

        /// <summary>
        /// Records standing and resets both running timers without moving the desk.
        /// </summary>
        private void standingNow_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.deskSitting = "standing";
            Properties.Settings.Default.runningSittingTime = 0;
            Properties.Settings.Default.runningStandingTime = 0;
            Properties.Settings.Default.deskModeChanged = true;
            Dispose();
        }

        private void sittingNow_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.deskSitting = "sitting";
            Properties.Settings.Default.runningSittingTime = 0;
            Properties.Settings.Default.runningStandingTime = 0;
            Properties.Settings.Default.deskModeChanged = true;
            Dispose();
        }

        /// <summary>
        /// Keeps the recorded mode and only resets the timers.
        /// </summary>
        private void ignore_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.runningSittingTime = 0;
            Properties.Settings.Default.runningStandingTime = 0;
            Properties.Settings.Default.deskModeChanged = true;
            Dispose();
        }

        /// <summary>
        /// The move runs on the controller's own thread, so the form closes at once. Unlike the
        /// manual buttons, the move buttons leave the running timers as they are.
        /// </summary>
        private void moveDeskUp_Click(object sender, EventArgs e)
        {
            DeskController.Instance.sendDesktoNewHeight(Properties.Settings.Default.deskStandingHeight);
            Properties.Settings.Default.deskSitting = "standing";
            Properties.Settings.Default.deskModeChanged = true;
            Dispose();
        }

        private void moveDeskDown_Click(object sender, EventArgs e)
        {
            DeskController.Instance.sendDesktoNewHeight(Properties.Settings.Default.deskSittingHeight);
            Properties.Settings.Default.deskSitting = "sitting";
            Properties.Settings.Default.deskModeChanged = true;
            Dispose();
        }

        private void moveDeskSitStand_Click(object sender, EventArgs e)
        {
            DeskController.Instance.sendDesktoNewHeight(Properties.Settings.Default.deskSitStandHeight);
            Properties.Settings.Default.deskSitting = "sit/stand";
            Properties.Settings.Default.deskModeChanged = true;
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 fills the client area from the origin and Ignore is added to the form directly,
        /// so the coordinates of Ignore and of the panel's buttons match, which the positioning in
        /// setMode relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeskPopupSitting));
            this.ignore = new System.Windows.Forms.Button();
            this.standingNow = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.moveDeskSitStand = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.moveDeskDown = new System.Windows.Forms.Button();
            this.sittingNow = new System.Windows.Forms.Button();
            this.moveDeskUp = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.deskMoveTitle = new System.Windows.Forms.Label();
            this.deskMoveText = new System.Windows.Forms.RichTextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ignore
            // 
            this.ignore.BackColor = System.Drawing.Color.Firebrick;
            this.ignore.FlatAppearance.BorderSize = 0;
            this.ignore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ignore.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ignore.ForeColor = System.Drawing.Color.White;
            this.ignore.Location = new System.Drawing.Point(423, 226);
            this.ignore.Name = "ignore";
            this.ignore.Size = new System.Drawing.Size(75, 23);
            this.ignore.TabIndex = 0;
            this.ignore.Text = "Ignore";
            this.ignore.UseVisualStyleBackColor = false;
            this.ignore.Click += new System.EventHandler(this.ignore_Click);
            // 
            // standingNow
            // 
            this.standingNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.standingNow.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.standingNow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.standingNow.Location = new System.Drawing.Point(330, 197);
            this.standingNow.Name = "standingNow";
            this.standingNow.Size = new System.Drawing.Size(87, 23);
            this.standingNow.TabIndex = 1;
            this.standingNow.Text = "I\'m standing";
            this.standingNow.UseVisualStyleBackColor = true;
            this.standingNow.Click += new System.EventHandler(this.standingNow_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::CyreRel.Properties.Resources.Pop_up_Break;
            this.panel1.Controls.Add(this.moveDeskSitStand);
            this.panel1.Controls.Add(this.standingNow);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.moveDeskDown);
            this.panel1.Controls.Add(this.sittingNow);
            this.panel1.Controls.Add(this.moveDeskUp);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.deskMoveTitle);
            this.panel1.Controls.Add(this.deskMoveText);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 261);
            this.panel1.TabIndex = 7;
            // 
            // moveDeskSitStand
            // 
            this.moveDeskSitStand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveDeskSitStand.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveDeskSitStand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.moveDeskSitStand.Location = new System.Drawing.Point(3, 226);
            this.moveDeskSitStand.Name = "moveDeskSitStand";
            this.moveDeskSitStand.Size = new System.Drawing.Size(187, 23);
            this.moveDeskSitStand.TabIndex = 16;
            this.moveDeskSitStand.Text = "Move desk to sit/stand position";
            this.moveDeskSitStand.UseVisualStyleBackColor = true;
            this.moveDeskSitStand.Click += new System.EventHandler(this.moveDeskSitStand_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(26, 188);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // moveDeskDown
            // 
            this.moveDeskDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveDeskDown.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveDeskDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.moveDeskDown.Location = new System.Drawing.Point(196, 197);
            this.moveDeskDown.Name = "moveDeskDown";
            this.moveDeskDown.Size = new System.Drawing.Size(128, 23);
            this.moveDeskDown.TabIndex = 8;
            this.moveDeskDown.Text = "Move desk down";
            this.moveDeskDown.UseVisualStyleBackColor = true;
            this.moveDeskDown.Click += new System.EventHandler(this.moveDeskDown_Click);
            // 
            // sittingNow
            // 
            this.sittingNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sittingNow.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sittingNow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.sittingNow.Location = new System.Drawing.Point(330, 226);
            this.sittingNow.Name = "sittingNow";
            this.sittingNow.Size = new System.Drawing.Size(87, 23);
            this.sittingNow.TabIndex = 6;
            this.sittingNow.Text = "I\'m sitting";
            this.sittingNow.UseVisualStyleBackColor = true;
            this.sittingNow.Click += new System.EventHandler(this.sittingNow_Click);
            // 
            // moveDeskUp
            // 
            this.moveDeskUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveDeskUp.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveDeskUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.moveDeskUp.Location = new System.Drawing.Point(196, 226);
            this.moveDeskUp.Name = "moveDeskUp";
            this.moveDeskUp.Size = new System.Drawing.Size(128, 23);
            this.moveDeskUp.TabIndex = 2;
            this.moveDeskUp.Text = "Move desk up";
            this.moveDeskUp.UseVisualStyleBackColor = true;
            this.moveDeskUp.Click += new System.EventHandler(this.moveDeskUp_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(348, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // deskMoveTitle
            // 
            this.deskMoveTitle.AutoSize = true;
            this.deskMoveTitle.Font = new System.Drawing.Font("Gadugi", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deskMoveTitle.Location = new System.Drawing.Point(103, 32);
            this.deskMoveTitle.Name = "deskMoveTitle";
            this.deskMoveTitle.Size = new System.Drawing.Size(74, 16);
            this.deskMoveTitle.TabIndex = 4;
            this.deskMoveTitle.Text = "Popup Title";
            // 
            // deskMoveText
            // 
            this.deskMoveText.BackColor = System.Drawing.Color.White;
            this.deskMoveText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.deskMoveText.Font = new System.Drawing.Font("Gadugi", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deskMoveText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deskMoveText.Location = new System.Drawing.Point(106, 59);
            this.deskMoveText.Name = "deskMoveText";
            this.deskMoveText.ReadOnly = true;
            this.deskMoveText.Size = new System.Drawing.Size(230, 104);
            this.deskMoveText.TabIndex = 5;
            this.deskMoveText.Text = "Popup Text";
            // 
            // DeskPopupSitting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(510, 261);
            this.Controls.Add(this.ignore);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeskPopupSitting";
            this.Text = "DeskPopup";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
