namespace CyreRel
{
	partial class BreakWindow
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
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
			// The exercise picture holds its file open until it is disposed.
			if (disposing) exercisePicture.Image?.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BreakWindow));
            this.breakTitle = new System.Windows.Forms.Label();
            this.pauseProgressBar = new System.Windows.Forms.ProgressBar();
			this.breakCounter = new System.Windows.Forms.Label();
			this.ignoreButton = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.moveDeskSitStand = new System.Windows.Forms.Button();
			this.exerciseInstructions = new System.Windows.Forms.Label();
			this.exerciseTitle = new System.Windows.Forms.Label();
			this.exercisePicture = new System.Windows.Forms.PictureBox();
			this.breakText = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.moveDeskUp = new System.Windows.Forms.Button();
			this.moveDeskDown = new System.Windows.Forms.Button();
			this.sittingNow = new System.Windows.Forms.Button();
			this.standingNow = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.exercisePicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// breakTitle
			// 
			this.breakTitle.BackColor = System.Drawing.Color.White;
			this.breakTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.breakTitle.Location = new System.Drawing.Point(120, 9);
			this.breakTitle.Name = "breakTitle";
			this.breakTitle.Size = new System.Drawing.Size(378, 38);
			this.breakTitle.TabIndex = 1;
            this.breakTitle.Text = "breakTitle";
			// 
			// pauseProgressBar
			// 
			this.pauseProgressBar.BackColor = System.Drawing.Color.White;
			this.pauseProgressBar.Location = new System.Drawing.Point(0, 261);
			this.pauseProgressBar.Name = "pauseProgressBar";
			this.pauseProgressBar.Size = new System.Drawing.Size(510, 23);
			this.pauseProgressBar.Step = 1;
			this.pauseProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pauseProgressBar.TabIndex = 3;
			this.pauseProgressBar.Tag = "";
			// 
			// breakCounter
			// 
			this.breakCounter.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.breakCounter.AutoSize = true;
			this.breakCounter.BackColor = System.Drawing.Color.Transparent;
			this.breakCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.breakCounter.Location = new System.Drawing.Point(249, 266);
			this.breakCounter.Name = "breakCounter";
			this.breakCounter.Size = new System.Drawing.Size(39, 13);
			this.breakCounter.TabIndex = 5;
			this.breakCounter.Text = "00:00";
			// 
			// ignoreButton
			// 
			this.ignoreButton.BackColor = System.Drawing.Color.Firebrick;
			this.ignoreButton.FlatAppearance.BorderSize = 0;
			this.ignoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ignoreButton.ForeColor = System.Drawing.Color.White;
			this.ignoreButton.Location = new System.Drawing.Point(423, 231);
			this.ignoreButton.Name = "ignoreButton";
			this.ignoreButton.Size = new System.Drawing.Size(75, 24);
			this.ignoreButton.TabIndex = 7;
			this.ignoreButton.Text = "Ignore";
			this.ignoreButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.ignoreButton.UseVisualStyleBackColor = false;
			this.ignoreButton.Click += new System.EventHandler(this.ignoreButton_Click);
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::CyreRel.Properties.Resources.Pop_up_Break;
			this.panel1.Controls.Add(this.moveDeskSitStand);
			this.panel1.Controls.Add(this.exerciseInstructions);
			this.panel1.Controls.Add(this.exerciseTitle);
			this.panel1.Controls.Add(this.exercisePicture);
			this.panel1.Controls.Add(this.breakText);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.moveDeskUp);
			this.panel1.Controls.Add(this.moveDeskDown);
			this.panel1.Controls.Add(this.sittingNow);
			this.panel1.Controls.Add(this.standingNow);
			this.panel1.Controls.Add(this.ignoreButton);
			this.panel1.Controls.Add(this.breakTitle);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(510, 261);
			this.panel1.TabIndex = 8;
			// 
			// moveDeskSitStand
			// 
			this.moveDeskSitStand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.moveDeskSitStand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
			this.moveDeskSitStand.Location = new System.Drawing.Point(13, 231);
			this.moveDeskSitStand.Name = "moveDeskSitStand";
			this.moveDeskSitStand.Size = new System.Drawing.Size(189, 23);
			this.moveDeskSitStand.TabIndex = 18;
			this.moveDeskSitStand.Text = "Move desk to sit/stand position";
			this.moveDeskSitStand.UseVisualStyleBackColor = true;
			this.moveDeskSitStand.Click += new System.EventHandler(this.moveDeskSitStand_Click);
			// 
			// exerciseInstructions
			// 
			this.exerciseInstructions.BackColor = System.Drawing.Color.White;
			this.exerciseInstructions.Location = new System.Drawing.Point(103, 27);
			this.exerciseInstructions.Name = "exerciseInstructions";
			this.exerciseInstructions.Size = new System.Drawing.Size(278, 131);
			this.exerciseInstructions.TabIndex = 17;
			this.exerciseInstructions.Text = "Instructions";
			// 
			// exerciseTitle
			// 
			this.exerciseTitle.BackColor = System.Drawing.Color.White;
			this.exerciseTitle.Location = new System.Drawing.Point(103, 3);
			this.exerciseTitle.Name = "exerciseTitle";
			this.exerciseTitle.Size = new System.Drawing.Size(278, 24);
			this.exerciseTitle.TabIndex = 16;
			this.exerciseTitle.Text = "Title";
			// 
			// exercisePicture
			// 
			this.exercisePicture.Location = new System.Drawing.Point(387, 3);
			this.exercisePicture.Name = "exercisePicture";
			this.exercisePicture.Size = new System.Drawing.Size(120, 120);
			this.exercisePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.exercisePicture.TabIndex = 15;
			this.exercisePicture.TabStop = false;
			// 
			// breakText
			// 
			this.breakText.BackColor = System.Drawing.Color.White;
			this.breakText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.breakText.Location = new System.Drawing.Point(120, 47);
			this.breakText.Name = "breakText";
			this.breakText.Size = new System.Drawing.Size(378, 78);
			this.breakText.TabIndex = 13;
			this.breakText.Text = "breakMessage";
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
			this.moveDeskUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.moveDeskUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
			this.moveDeskUp.Location = new System.Drawing.Point(208, 204);
			this.moveDeskUp.Name = "moveDeskUp";
			this.moveDeskUp.Size = new System.Drawing.Size(128, 23);
			this.moveDeskUp.TabIndex = 11;
			this.moveDeskUp.Text = "Move desk up";
			this.moveDeskUp.UseVisualStyleBackColor = true;
			this.moveDeskUp.Click += new System.EventHandler(this.moveDeskUp_Click);
			// 
			// moveDeskDown
			// 
			this.moveDeskDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.moveDeskDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
			this.moveDeskDown.Location = new System.Drawing.Point(208, 231);
			this.moveDeskDown.Name = "moveDeskDown";
			this.moveDeskDown.Size = new System.Drawing.Size(128, 23);
			this.moveDeskDown.TabIndex = 10;
			this.moveDeskDown.Text = "Move desk down";
			this.moveDeskDown.UseVisualStyleBackColor = true;
			this.moveDeskDown.Click += new System.EventHandler(this.moveDeskDown_Click);
			// 
			// sittingNow
			// 
			this.sittingNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sittingNow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
			this.sittingNow.Location = new System.Drawing.Point(342, 204);
			this.sittingNow.Name = "sittingNow";
			this.sittingNow.Size = new System.Drawing.Size(75, 23);
			this.sittingNow.TabIndex = 9;
			this.sittingNow.Text = "I\'m sitting";
			this.sittingNow.UseVisualStyleBackColor = true;
			this.sittingNow.Click += new System.EventHandler(this.sittingNow_Click);
			// 
			// standingNow
			// 
			this.standingNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.standingNow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
			this.standingNow.Location = new System.Drawing.Point(342, 231);
			this.standingNow.Name = "standingNow";
			this.standingNow.Size = new System.Drawing.Size(75, 23);
			this.standingNow.TabIndex = 8;
			this.standingNow.Text = "I\'m standing";
			this.standingNow.UseVisualStyleBackColor = true;
			this.standingNow.Click += new System.EventHandler(this.standingNow_Click);
			// 
			// BreakWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(510, 284);
			this.Controls.Add(this.breakCounter);
			this.Controls.Add(this.pauseProgressBar);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BreakWindow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "R-Go Break: Long Break Required";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.exercisePicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label breakTitle;
		private System.Windows.Forms.ProgressBar pauseProgressBar;
		private System.Windows.Forms.Label breakCounter;
		private System.Windows.Forms.Button ignoreButton;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button standingNow;
		private System.Windows.Forms.Button sittingNow;
		private System.Windows.Forms.Button moveDeskDown;
		private System.Windows.Forms.Button moveDeskUp;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label breakText;
		private System.Windows.Forms.PictureBox exercisePicture;
		private System.Windows.Forms.Label exerciseInstructions;
		private System.Windows.Forms.Label exerciseTitle;
		private System.Windows.Forms.Button moveDeskSitStand;
	}
}
