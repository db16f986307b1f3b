namespace CulminatingAssignment_lordaRa
{
    partial class Form1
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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBoarder = new System.Windows.Forms.Label();
            this.lblScore = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Orange = new System.Windows.Forms.Label();
            this.Purple = new System.Windows.Forms.Label();
            this.Red = new System.Windows.Forms.Label();
            this.Yellow = new System.Windows.Forms.Label();
            this.Green = new System.Windows.Forms.Label();
            this.Blue = new System.Windows.Forms.Label();
            this.Player = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblPause = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblBoarder
            // 
            this.lblBoarder.BackColor = System.Drawing.Color.Black;
            this.lblBoarder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBoarder.Location = new System.Drawing.Point(183, 20);
            this.lblBoarder.Name = "lblBoarder";
            this.lblBoarder.Size = new System.Drawing.Size(644, 539);
            this.lblBoarder.TabIndex = 0;
            // 
            // lblScore
            // 
            this.lblScore.BackColor = System.Drawing.Color.Black;
            this.lblScore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblScore.ForeColor = System.Drawing.Color.White;
            this.lblScore.Location = new System.Drawing.Point(183, 570);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(644, 27);
            this.lblScore.TabIndex = 3;
            this.lblScore.Text = "0\r\n\r\n\r\n";
            this.lblScore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Orange
            // 
            this.Orange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Orange.Location = new System.Drawing.Point(284, 57);
            this.Orange.Name = "Orange";
            this.Orange.Size = new System.Drawing.Size(43, 35);
            this.Orange.TabIndex = 4;
            this.Orange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Orange.Visible = false;
            // 
            // Purple
            // 
            this.Purple.BackColor = System.Drawing.Color.BlueViolet;
            this.Purple.Location = new System.Drawing.Point(748, 41);
            this.Purple.Name = "Purple";
            this.Purple.Size = new System.Drawing.Size(54, 51);
            this.Purple.TabIndex = 5;
            this.Purple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Purple.Visible = false;
            // 
            // Red
            // 
            this.Red.BackColor = System.Drawing.Color.Red;
            this.Red.Location = new System.Drawing.Point(742, 411);
            this.Red.Name = "Red";
            this.Red.Size = new System.Drawing.Size(60, 56);
            this.Red.TabIndex = 6;
            this.Red.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Yellow
            // 
            this.Yellow.BackColor = System.Drawing.Color.Yellow;
            this.Yellow.Location = new System.Drawing.Point(517, 41);
            this.Yellow.Name = "Yellow";
            this.Yellow.Size = new System.Drawing.Size(91, 85);
            this.Yellow.TabIndex = 7;
            this.Yellow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Green
            // 
            this.Green.BackColor = System.Drawing.Color.Lime;
            this.Green.ForeColor = System.Drawing.Color.Black;
            this.Green.Location = new System.Drawing.Point(293, 345);
            this.Green.Name = "Green";
            this.Green.Size = new System.Drawing.Size(77, 71);
            this.Green.TabIndex = 8;
            this.Green.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Blue
            // 
            this.Blue.BackColor = System.Drawing.Color.Blue;
            this.Blue.Location = new System.Drawing.Point(505, 478);
            this.Blue.Name = "Blue";
            this.Blue.Size = new System.Drawing.Size(66, 59);
            this.Blue.TabIndex = 9;
            this.Blue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // Player
            // 
            this.Player.BackColor = System.Drawing.Color.White;
            this.Player.Location = new System.Drawing.Point(505, 277);
            this.Player.Name = "Player";
            this.Player.Size = new System.Drawing.Size(34, 32);
            this.Player.TabIndex = 10;
            // 
            // lblStart
            // 
            this.lblStart.BackColor = System.Drawing.Color.Black;
            this.lblStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStart.ForeColor = System.Drawing.Color.White;
            this.lblStart.Location = new System.Drawing.Point(12, 153);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(146, 98);
            this.lblStart.TabIndex = 11;
            this.lblStart.Text = "Start";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStart.Click += new System.EventHandler(this.lblStart_Click);
            // 
            // lblPause
            // 
            this.lblPause.BackColor = System.Drawing.Color.Black;
            this.lblPause.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblPause.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPause.ForeColor = System.Drawing.Color.White;
            this.lblPause.Location = new System.Drawing.Point(12, 292);
            this.lblPause.Name = "lblPause";
            this.lblPause.Size = new System.Drawing.Size(146, 95);
            this.lblPause.TabIndex = 12;
            this.lblPause.Text = "Pause";
            this.lblPause.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPause.Click += new System.EventHandler(this.lblPause_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkTurquoise;
            this.ClientSize = new System.Drawing.Size(839, 606);
            this.Controls.Add(this.lblPause);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.Player);
            this.Controls.Add(this.Blue);
            this.Controls.Add(this.Green);
            this.Controls.Add(this.Yellow);
            this.Controls.Add(this.Red);
            this.Controls.Add(this.Purple);
            this.Controls.Add(this.Orange);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.lblBoarder);
            this.Name = "Form1";
            this.Text = "Blicky Blocks";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblBoarder;
        private System.Windows.Forms.Label lblScore;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label Orange;
        private System.Windows.Forms.Label Purple;
        private System.Windows.Forms.Label Red;
        private System.Windows.Forms.Label Yellow;
        private System.Windows.Forms.Label Green;
        private System.Windows.Forms.Label Blue;
        private System.Windows.Forms.Label Player;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblPause;
    }
}
