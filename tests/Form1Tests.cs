/*
 * Tests Form1 by driving a real instance from outside. Each test builds its own form and raises
 * timer ticks, key presses and label clicks by invoking the protected On<Event> methods. It then
 * reads the form's private fields and labels by reflection and compares them with expected
 * positions, step values, texts and timer state. One call to Tick plays exactly one frame, so
 * every expected number is counted per tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CulminatingAssignment_lordaRa.Tests
{
    /// <summary>
    /// Drives a real Form1 through the events that its designer wires, and reads its private
    /// fields by reflection.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// NonPublic | Instance also matches protected members inherited from base classes, so
        /// Raise can find OnTick on Timer and OnKeyDown on Form1 through the same flags.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Field<T>(Form1 form, string name)
        {
            // A misspelled name makes GetField return null and the call fail with
            // NullReferenceException. A field of another type fails the cast instead.
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        static void SetField(Form1 form, string name, object value)
        {
            typeof(Form1).GetField(name, Private).SetValue(form, value);
        }

        static Label Control(Form1 form, string name)
        {
            return Field<Label>(form, name);
        }

        // Calls the protected On<Event> method, which raises the event to its wired handlers.
        static void Raise(object target, string onMethod, EventArgs e)
        {
            // Invoke runs synchronously, so every wired handler has finished before the next line
            // of the test reads any state.
            target.GetType().GetMethod(onMethod, Private).Invoke(target, new object[] { e });
        }

        static void Tick(Form1 form)
        {
            Raise(Field<Timer>(form, "timer1"), "OnTick", EventArgs.Empty);
        }

        static void Key(Form1 form, string onMethod, Keys key)
        {
            Raise(form, onMethod, new KeyEventArgs(key));
        }

        static void Click(Form1 form, string label)
        {
            Raise(Control(form, label), "OnClick", EventArgs.Empty);
        }

        static int[] BlockSteps(Form1 form)
        {
            // Enumerable.Range(2, 12) yields 2 through 13, so this returns the twelve ints speed2
            // to speed13 in that order.
            return Enumerable.Range(2, 12).Select(i => Field<int>(form, "speed" + i)).ToArray();
        }

        [Fact]
        public void FramesRunFromLaunch()
        {
            using (var form = new Form1())
            {
                Timer timer = Field<Timer>(form, "timer1");
                Assert.True(timer.Enabled);
                // One tick from a fresh form adds 10 points, so the score label reads "10".
                Assert.Equal(10, timer.Interval);

                Tick(form);

                Assert.Equal("10", Control(form, "lblScore").Text);
            }
        }

        [Fact]
        public void ArrowKeysSteerThePlayer()
        {
            using (var form = new Form1())
            {
                Label player = Control(form, "Player");
                Point start = player.Location;

                Key(form, "OnKeyDown", Keys.Up);
                Key(form, "OnKeyDown", Keys.Left);
                Tick(form);
                // Up and Left held together move the player 8 px on each axis in one tick.
                Assert.Equal(new Point(start.X - 8, start.Y - 8), player.Location);

                Key(form, "OnKeyUp", Keys.Left);
                Key(form, "OnKeyDown", Keys.Down);
                Tick(form);
                // With Up and Down both held, the player stays where it was, so opposite keys
                // cancel out.
                Assert.Equal(new Point(start.X - 8, start.Y - 8), player.Location);

                Key(form, "OnKeyUp", Keys.Up);
                Key(form, "OnKeyUp", Keys.Down);
                Key(form, "OnKeyDown", Keys.A);
                Tick(form);
                // After Up and Down are released, a key that is not an arrow moves nothing.
                Assert.Equal(new Point(start.X - 8, start.Y - 8), player.Location);
            }
        }

        [Fact]
        public void PlayerIsPushedBackFromEachWall()
        {
            using (var form = new Form1())
            {
                Label player = Control(form, "Player");
                Label boarder = Control(form, "lblBoarder");

                player.Location = new Point(boarder.Left, boarder.Top);
                Key(form, "OnKeyDown", Keys.Up);
                Key(form, "OnKeyDown", Keys.Left);
                Tick(form);
                // Pressing into the top-left corner ends the tick 5 px inside both walls, not on
                // them.
                Assert.Equal(new Point(boarder.Left + 5, boarder.Top + 5), player.Location);

                player.Location = new Point(boarder.Right - player.Width, boarder.Bottom - player.Height);
                Key(form, "OnKeyDown", Keys.Down);
                Key(form, "OnKeyDown", Keys.Right);
                Tick(form);
                // The bottom-right corner works the same way, with the player's size subtracted so
                // its far edges end 5 px short of the border.
                Assert.Equal(new Point(boarder.Right - player.Width - 5, boarder.Bottom - player.Height - 5), player.Location);
            }
        }

        [Fact]
        public void BlocksMoveAndBounceOffWalls()
        {
            using (var form = new Form1())
            {
                Label blue = Control(form, "Blue");
                Label boarder = Control(form, "lblBoarder");
                Point start = blue.Location;

                Tick(form);
                // Blue's first step is 2 px left and 2 px down.
                Assert.Equal(new Point(start.X - 2, start.Y + 2), blue.Location);

                // One tick takes Blue 2 px further onto a wall, so it touches it after the move.
                blue.Location = new Point(boarder.Left + 2, start.Y);
                Tick(form);
                // Only the first two step fields are checked here: they read -2 and 2 after the
                // wall contact.
                Assert.Equal(new[] { -2, 2 }, BlockSteps(form).Take(2));

                blue.Location = new Point(start.X, boarder.Bottom - blue.Height - 2);
                Tick(form);
                Assert.Equal(new[] { -2, -2 }, BlockSteps(form).Take(2));

                // A bounce on the tick that sets a new step still takes Red back off the wall.
                Label red = Control(form, "Red");
                red.Left = boarder.Right - red.Width - 2;
                // With points at 9990, the first of these four ticks reaches 10000 and changes the
                // steps on the same tick as the bounce.
                SetField(form, "points", 9990);
                for (int i = 0; i < 4; i++)
                {
                    Tick(form);
                }
                Assert.True(red.Right < boarder.Right);
            }
        }

        [Fact]
        public void ScoreThresholdsSetBlockStepsAndShowTheLateBlocks()
        {
            using (var form = new Form1())
            {
                // Control.Visible reads false while the parent form is hidden, so the form must be
                // shown before Purple and Orange can read true.
                form.Show();
                var expected = new[] { new[] { 10000, 3 }, new[] { 30000, 2 }, new[] { 60000, 4 }, new[] { 100000, 5 } };
                foreach (int[] threshold in expected)
                {
                    // Each threshold is entered 10 points early so that the single tick lands
                    // exactly on it. For example, 99990 plus 10 gives 100000, which makes every
                    // step 5.
                    SetField(form, "points", threshold[0] - 10);
                    Tick(form);
                    Assert.All(BlockSteps(form), step => Assert.Equal(threshold[1], step));
                    // Purple and Orange stay hidden below 30000 and show from 30000 on.
                    bool shown = threshold[0] >= 30000;
                    Assert.Equal(shown, Control(form, "Purple").Visible);
                    Assert.Equal(shown, Control(form, "Orange").Visible);
                }
            }
        }

        [Fact]
        public void TouchingAShownBlockEndsTheRound()
        {
            using (var form = new Form1())
            using (var closer = new Timer { Interval = 50 })
            {
                // Application.OpenForms is process-wide. This is one reason the assembly attribute
                // turns off parallel tests: another test's form would otherwise be closed and
                // recorded here.
                form.Show();
                // The modal message box runs its own message loop, in which this timer reads
                // its text and closes it.
                var messages = new List<string>();
                closer.Tick += (s, e) =>
                {
                    // Every open form other than the game form is taken as the message box. ToList
                    // copies the set first because Close changes OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        messages.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                        box.Close();
                    }
                };
                closer.Start();
                Label player = Control(form, "Player");
                Timer timer = Field<Timer>(form, "timer1");

                Control(form, "Purple").Location = player.Location;
                Control(form, "Orange").Location = player.Location;
                Tick(form);
                Assert.True(timer.Enabled);
                // Purple and Orange are hidden at this score, so overlapping them neither stops
                // the timer nor shows a message.
                Assert.Empty(messages);

                SetField(form, "points", 1230);
                Control(form, "Blue").Location = player.Location;
                // The tick adds its 10 points before the collision, so the message and the label
                // both report 1230 + 10 = 1240.
                Tick(form);

                Assert.False(timer.Enabled);
                // Assert.Single also proves that exactly one box appeared.
                Assert.Equal(" Game over, your score was 1240", Assert.Single(messages));
                Assert.Equal("1240", Control(form, "lblScore").Text);
            }
        }

        [Fact]
        public void StartRestartsTheRound()
        {
            using (var form = new Form1())
            {
                form.Show();
                Key(form, "OnKeyDown", Keys.Right);
                // These two ticks reach 30000 and then 10000, which shows the late blocks and sets
                // the steps to 3. The pause click then stops the timer, so Start has to undo all
                // of it.
                SetField(form, "points", 29990);
                Tick(form);
                SetField(form, "points", 9990);
                Tick(form);
                Click(form, "lblPause");

                Click(form, "lblStart");

                var spots = new Dictionary<string, Point>
                {
                    { "Player", new Point(505, 277) }, { "Blue", new Point(505, 478) },
                    { "Red", new Point(742, 411) }, { "Green", new Point(293, 345) },
                    { "Yellow", new Point(517, 41) }, { "Purple", new Point(748, 41) },
                    { "Orange", new Point(284, 57) },
                };
                foreach (var spot in spots)
                {
                    // Start puts every label back at these fixed coordinates whatever moved it
                    // before.
                    Assert.Equal(spot.Value, Control(form, spot.Key).Location);
                }
                Assert.All(BlockSteps(form), step => Assert.Equal(2, step));
                Assert.False(Control(form, "Purple").Visible);
                Assert.False(Control(form, "Orange").Visible);
                Assert.True(Field<Timer>(form, "timer1").Enabled);
                Assert.Equal("Pause", Control(form, "lblPause").Text);

                // The score starts again from 0 and the arrow held before Start no longer steers.
                Tick(form);
                Assert.Equal("10", Control(form, "lblScore").Text);
                // Right is still held down from before Start, yet the player does not move on this
                // tick.
                Assert.Equal(new Point(505, 277), Control(form, "Player").Location);
            }
        }

        [Fact]
        public void PauseStopsAndResumesTheTimer()
        {
            using (var form = new Form1())
            {
                Timer timer = Field<Timer>(form, "timer1");

                Click(form, "lblPause");
                Assert.False(timer.Enabled);
                // The label text includes the surrounding spaces and must match exactly.
                Assert.Equal(" Unpause ", Control(form, "lblPause").Text);

                Click(form, "lblPause");
                Assert.True(timer.Enabled);
                Assert.Equal("Pause", Control(form, "lblPause").Text);
            }
        }
    }
}
