/*
 * Runs a dodging game on one form: a timer tick moves a white player label by arrow-key flags and
 * bounces six coloured block labels inside the black border label, raising the score on each tick.
 * The key handlers only set or clear the four direction flags, and the tick reads them, so
 * movement happens at the timer's pace rather than the key repeat rate. The tick finishes by
 * calling collisionCheck, which stops the timer and shows the score when the player overlaps a
 * block. Start restores the positions, speeds and visibility of the designer layout and restarts
 * the timer, while Pause toggles the timer through the label's text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CulminatingAssignment_lordaRa
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Score, raised by 10 on every tick and set back to 0 by Start and on a game over. The
        /// speed levels below test it for exact values, which it reaches because it climbs from 0
        /// in steps of 10.
        /// </summary>
        int points = 0;
        /// <summary>
        /// Pixels the player moves per tick along each axis whose flag is set, so holding two keys
        /// moves it diagonally.
        /// </summary>
        int speed = 8;
        /// <summary>
        /// Per-axis block velocities in pairs, horizontal then vertical: speed2/3 Blue, 4/5 Green,
        /// 6/7 Red, 8/9 Yellow, 10/11 Purple, 12/13 Orange. Whether a positive value means right or
        /// left, down or up depends on whether that block's step adds or subtracts it, and its wall
        /// tests set the matching sign.
        /// </summary>
        int speed2 = 2;
        int speed3 = 2;
        int speed4 = 2;
        int speed5 = 2;
        int speed6 = 2;
        int speed7 = 2;
        int speed8 = 2;
        int speed9 = 2;
        int speed10 = 2;
        int speed11 = 2;
        int speed12 = 2;
        int speed13 = 2;
        /// <summary>
        /// Held arrow keys, set by KeyDown and cleared by KeyUp or when the player reaches the
        /// matching border edge.
        /// </summary>
        bool up = false;
        bool down = false;
        bool left = false;
        bool right = false;

        bool run = true;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps arrow keys to flags by the name of their KeyCode and ignores other keys. With Up
        /// and Down both held, the two steps in the tick cancel out.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Up") { up = true; }
            else if (e.KeyCode.ToString() == "Down") { down = true; }
            else if (e.KeyCode.ToString() == "Left") { left = true; }
            else if (e.KeyCode.ToString() == "Right") { right = true; }

        }

        /// <summary>
        /// Clears only the released key's flag, so another held direction keeps moving the player.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Up") { up = false; }
            else if (e.KeyCode.ToString() == "Down") { down = false; }
            else if (e.KeyCode.ToString() == "Left") { left = false; }
            else if (e.KeyCode.ToString() == "Right") { right = false; }
        }

        /// <summary>
        /// The border push-back runs before movement, so a player that stepped past an edge is
        /// pushed 5 pixels back on the next tick. Its flag is cleared so it does not step out again
        /// until the key is pressed or auto-repeated anew.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            points = points + 10;
            lblScore.Text = points + "";

            // With the border top at 20, a player at Top 24 holding Up moves to 16. On the next
            // tick 16 <= 20, so up is cleared and Top becomes 21, back inside the border.
            if (Player.Top <= lblBoarder.Top)
            {
                up = false;
                Player.Top = Player.Top + 5;
            }
            if (Player.Bottom >= lblBoarder.Bottom)
            {
                down = false;
                Player.Top = Player.Top - 5;
            }
            if (Player.Left <= lblBoarder.Left)
            {
                left = false;
                Player.Left = Player.Left + 5;
            }
            if (Player.Right >= lblBoarder.Right)
            {
                right = false;
                Player.Left = Player.Left - 5;
            }

            if (up == true)
            {
                Player.Top = Player.Top - speed;
            }
            if (down == true)
            {
                Player.Top = Player.Top + speed;
            }
            if (left == true)
            {
                Player.Left = Player.Left - speed;
            }
            if (right == true)
            {
                Player.Left = Player.Left + speed;
            }

            if (run == true)
            {
                // Blue subtracts its horizontal speed and adds its vertical one, so with the
                // starting value 2 it heads left and down.
                Blue.Left = Blue.Left - speed2;
                Blue.Top = Blue.Top + speed3;

                // A wall sets the sign that moves the block away from it, so a block that a new
                // step has pushed further onto a wall still leaves it. Only one wall is tested per
                // tick. In a corner, the horizontal speed turns first and the vertical one turns on
                // a later tick.
                if (Blue.Right >= lblBoarder.Right)
                {
                    speed2 = Math.Abs(speed2);
                }
                else if (Blue.Left <= lblBoarder.Left)
                {
                    speed2 = -Math.Abs(speed2);
                }
                else if (Blue.Top <= lblBoarder.Top)
                {
                    speed3 = Math.Abs(speed3);
                }
                else if (Blue.Bottom >= lblBoarder.Bottom)
                {
                    speed3 = -Math.Abs(speed3);
                }

                if (run == true)
                {
                    // Green adds horizontally and subtracts vertically, so it starts right and up,
                    // and its wall signs are flipped to match.
                    Green.Left = Green.Left + speed4;
                    Green.Top = Green.Top - speed5;

                    if (Green.Right >= lblBoarder.Right)
                    {
                        speed4 = -Math.Abs(speed4);
                    }
                    else if (Green.Left <= lblBoarder.Left)
                    {
                        speed4 = Math.Abs(speed4);
                    }
                    else if (Green.Top <= lblBoarder.Top)
                    {
                        speed5 = -Math.Abs(speed5);
                    }
                    else if (Green.Bottom >= lblBoarder.Bottom)
                    {
                        speed5 = Math.Abs(speed5);
                    }

                    if (run == true)
                    {
                        // Red adds on both axes, so it starts right and down.
                        Red.Left = Red.Left + speed6;
                        Red.Top = Red.Top + speed7;

                        if (Red.Right >= lblBoarder.Right)
                        {
                            speed6 = -Math.Abs(speed6);
                        }
                        else if (Red.Left <= lblBoarder.Left)
                        {
                            speed6 = Math.Abs(speed6);
                        }
                        else if (Red.Top <= lblBoarder.Top)
                        {
                            speed7 = Math.Abs(speed7);
                        }
                        else if (Red.Bottom >= lblBoarder.Bottom)
                        {
                            speed7 = -Math.Abs(speed7);
                        }

                        if (run == true)
                        {
                            // Yellow subtracts on both axes, so it starts left and up.
                            Yellow.Left = Yellow.Left - speed8;
                            Yellow.Top = Yellow.Top - speed9;

                            if (Yellow.Right >= lblBoarder.Right)
                            {
                                speed8 = Math.Abs(speed8);
                            }
                            else if (Yellow.Left <= lblBoarder.Left)
                            {
                                speed8 = -Math.Abs(speed8);
                            }
                            else if (Yellow.Top <= lblBoarder.Top)
                            {
                                speed9 = -Math.Abs(speed9);
                            }
                            else if (Yellow.Bottom >= lblBoarder.Bottom)
                            {
                                speed9 = Math.Abs(speed9);
                            }
                        }

                        if (run == true)
                        {
                            // Purple moves on every tick even while hidden, so it appears at 30000
                            // wherever it has drifted. It starts right and up.
                            Purple.Left = Purple.Left + speed10;
                            Purple.Top = Purple.Top - speed11;

                            // Visible here is the form's own property, not Purple's, so these wall
                            // tests run whenever the form is shown, whether Purple is shown or
                            // not.
                            if (Visible == true)
                            {
                                if (Purple.Right >= lblBoarder.Right)
                                {
                                    speed10 = -Math.Abs(speed10);
                                }
                                else if (Purple.Left <= lblBoarder.Left)
                                {
                                    speed10 = Math.Abs(speed10);
                                }
                                else if (Purple.Top <= lblBoarder.Top)
                                {
                                    speed11 = -Math.Abs(speed11);
                                }
                                else if (Purple.Bottom >= lblBoarder.Bottom)
                                {
                                    speed11 = Math.Abs(speed11);
                                }
                            }
                        }

                        if (run == true)
                        {
                            Orange.Left = Orange.Left + speed12;
                            Orange.Top = Orange.Top + speed13;

                            if (Visible == true)
                            {
                                if (Orange.Right >= lblBoarder.Right)
                                {
                                    speed12 = -Math.Abs(speed12);
                                }
                                else if (Orange.Left <= lblBoarder.Left)
                                {
                                    speed12 = Math.Abs(speed12);
                                }
                                else if (Orange.Top <= lblBoarder.Top)
                                {
                                    speed13 = Math.Abs(speed13);
                                }
                                else if (Orange.Bottom >= lblBoarder.Bottom)
                                {
                                    speed13 = -Math.Abs(speed13);
                                }
                            }

                            // The levels compare for equality, so each fires on one tick only:
                            // 10000 after 1000 ticks, 30000 after 3000. A positive constant also
                            // drops the signs the wall tests set, so every block turns back to its
                            // starting heading on that tick. Blue heading right, for example,
                            // turns left again, and a block that is then pressed against a wall is
                            // turned by its wall test on a later tick.
                            if (points == 10000)
                            {
                                speed2 = 3;
                                speed3 = 3;
                                speed4 = 3;
                                speed5 = 3;
                                speed6 = 3;
                                speed7 = 3;
                                speed8 = 3;
                                speed9 = 3;
                                speed10 = 3;
                                speed11 = 3;
                                speed12 = 3;
                                speed13 = 3;
                            }
                            // At 30000 the speeds drop back to 2 on the same tick that the two
                            // extra blocks appear below.
                            if (points == 30000)
                            {
                                speed2 = 2;
                                speed3 = 2;
                                speed4 = 2;
                                speed5 = 2;
                                speed6 = 2;
                                speed7 = 2;
                                speed8 = 2;
                                speed9 = 2;
                                speed10 = 2;
                                speed11 = 2;
                                speed12 = 2;
                                speed13 = 2;
                            }
                            if (points == 60000)
                            {
                                speed2 = 4;
                                speed3 = 4;
                                speed4 = 4;
                                speed5 = 4;
                                speed6 = 4;
                                speed7 = 4;
                                speed8 = 4;
                                speed9 = 4;
                                speed10 = 4;
                                speed11 = 4;
                                speed12 = 4;
                                speed13 = 4;
                            }
                            if (points == 100000)
                            {
                                speed2 = 5;
                                speed3 = 5;
                                speed4 = 5;
                                speed5 = 5;
                                speed6 = 5;
                                speed7 = 5;
                                speed8 = 5;
                                speed9 = 5;
                                speed10 = 5;
                                speed11 = 5;
                                speed12 = 5;
                                speed13 = 5;
                            }
                            // Purple and Orange start hidden. From here they count for collisions,
                            // because collisionCheck tests their Visible.
                            if (points == 30000)
                            {
                                Purple.Visible = true;
                                Orange.Visible = true;
                            }

                            // Runs after every block has moved, so hits are judged on this tick's
                            // positions.
                            collisionCheck();
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Builds a rectangle for each label from its position and size, and ends the round on any
        /// overlap with the player. Each test is separate, so if two blocks touch the player on one
        /// tick, the message shows once per block. Disabling the timer before the modal MessageBox
        /// stops further ticks while it is open, and the positions stay as they are until Start.
        /// </summary>
        private void collisionCheck()
        {
            Rectangle playerHitbox = new Rectangle(Player.Left, Player.Top, Player.Width, Player.Height);
            Rectangle blueHitbox = new Rectangle(Blue.Left, Blue.Top, Blue.Width, Blue.Height);
            Rectangle redHitbox = new Rectangle(Red.Left, Red.Top, Red.Width, Red.Height);
            Rectangle greenHitbox = new Rectangle(Green.Left, Green.Top, Green.Width, Green.Height);
            Rectangle yellowHitbox = new Rectangle(Yellow.Left, Yellow.Top, Yellow.Width, Yellow.Height);
            Rectangle purpleHitbox = new Rectangle(Purple.Left, Purple.Top, Purple.Width, Purple.Height);
            Rectangle orangeHitbox = new Rectangle(Orange.Left, Orange.Top, Orange.Width, Orange.Height);

            if (blueHitbox.IntersectsWith(playerHitbox))
            {
                timer1.Enabled = false;
                // lblScore.Text still holds the score written at the start of this tick. Resetting
                // points afterwards does not change the label, since the stopped timer no longer
                // rewrites it.
                MessageBox.Show(" Game over, your score was " + lblScore.Text);
                points = 0;

            }

            if (redHitbox.IntersectsWith(playerHitbox))
            {
                timer1.Enabled = false;
                MessageBox.Show(" Game over, your score was " + lblScore.Text);
                points = 0;

            }

            if (greenHitbox.IntersectsWith(playerHitbox))
            {
                timer1.Enabled = false;
                MessageBox.Show(" Game over, your score was " + lblScore.Text);
                points = 0;

            }

            if (yellowHitbox.IntersectsWith(playerHitbox))
            {
                timer1.Enabled = false;
                MessageBox.Show(" Game over, your score was " + lblScore.Text);
                points = 0;

            }

            // Purple and Orange end the round only while shown, because they keep moving while
            // hidden.
            if (playerHitbox.IntersectsWith(purpleHitbox))
            {
                if (Purple.Visible == true)
                {
                    timer1.Enabled = false;
                    MessageBox.Show(" Game over, your score was " + lblScore.Text);
                    points = 0;
                }

            }

            if (playerHitbox.IntersectsWith(orangeHitbox))
            {
                if (Orange.Visible == true)
                {
                    timer1.Enabled = false;
                    MessageBox.Show(" Game over, your score was " + lblScore.Text);
                    points = 0;
                }

            }

        }

        /// <summary>
        /// Resets a round to the designer's starting layout. Speeds go back to positive 2 so each
        /// block leaves in its starting direction. The flags are cleared so a key held at the last
        /// game over does not move the player, and the pause label is reset so a round started
        /// while paused is not shown as paused.
        /// </summary>
        private void lblStart_Click(object sender, EventArgs e)
        {
            Player.Left = 505;
            Player.Top = 277;
            Blue.Left = 505;
            Blue.Top = 478;
            Red.Left = 742;
            Red.Top = 411;
            Green.Left = 293;
            Green.Top = 345;
            Yellow.Left = 517;
            Yellow.Top = 41;
            Purple.Left = 748;
            Purple.Top = 41;
            Orange.Left = 284;
            Orange.Top = 57;
            // Enabling the timer before the other resets is harmless, because its ticks run on the
            // same UI thread and cannot fire until this handler returns.
            timer1.Enabled = true;
            points = 0;
            up = false;
            down = false;
            left = false;
            right = false;
            speed2 = 2;
            speed3 = 2;
            speed4 = 2;
            speed5 = 2;
            speed6 = 2;
            speed7 = 2;
            speed8 = 2;
            speed9 = 2;
            speed10 = 2;
            speed11 = 2;
            speed12 = 2;
            speed13 = 2;
            // Hidden again, so they neither show nor collide until the score reaches 30000.
            Purple.Visible = false;
            Orange.Visible = false;
            lblPause.Text = "Pause";

        }

        /// <summary>
        /// The label text is the pause state. " Unpause ", including its spaces, must match exactly
        /// in both branches. After a game over the timer is stopped under "Pause", and the click
        /// does nothing, so only Start begins a new round.
        /// </summary>
        private void lblPause_Click(object sender, EventArgs e)
        {
            if (lblPause.Text == "Pause" && timer1.Enabled == true)
            {
                timer1.Enabled = false;
                lblPause.Text = " Unpause ";
            }
            else if (lblPause.Text == " Unpause ")
            {
                timer1.Enabled = true;
                lblPause.Text = "Pause";
            }

        }

    }
}
