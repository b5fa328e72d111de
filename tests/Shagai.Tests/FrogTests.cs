using System.Drawing;
using System.Linq;
using Xunit;

namespace Shagai.Tests
{
    // Алаг мэлхий: the rules that shoo, has, ug and endgame hold, and the menu's restart.
    [Collection("program")]
    public class FrogTests
    {
        /// <summary>
        /// Indexed by the rolled group, so index 0 is never used. Each entry is the field that a
        /// put-back into that group sets to "1".
        /// </summary>
        private static readonly string[] putBack = { null, "active11", "active21", "active31", "active42", "active52", "active61" };
        private readonly RunningProgram program;

        public FrogTests(RunningProgram program)
        {
            this.program = program;
        }

        private double[] Left()
        {
            // Bones left per group, with group g at index g - 1.
            return Enumerable.Range(1, 6).Select(group => program.Number("active" + group)).ToArray();
        }

        // One turn: a bone of the rolled group is taken and scores, or, where the group is empty,
        // one is put back and costs the player as much. Returns whether a bone was put back.
        private bool Turn()
        {
            double k = program.Number("k");
            // Even k is player one's turn and scores into point1; odd k is player two's.
            string points = k % 2 == 0 ? "point1" : "point2";
            double before = program.Number(points);
            double[] left = Left();
            program.Roll();
            int group = (int)program.Number("r0");
            Assert.Equal(k + 1, program.Number("k"));
            // The group was empty before the roll, so a bone goes back and the score drops by the
            // group number. For group 4, a score of 10 drops to 6.
            if (left[group - 1] == 0)
            {
                Assert.Equal(before - group, program.Number(points));
                Assert.Equal("1", program.Text("active" + group));
                Assert.Equal("1", program.Text(putBack[group]));
                return true;
            }
            Assert.Equal("av" + group, program.Handler());
            if (group == 2 && program.Text("active21") == "0")
            {
                // The eyes are gone: the other eye is no bone left to take.
                program.Press(740, 175);
                Assert.Equal("av2", program.Handler());
                Assert.Equal(before, program.Number(points));
            }
            program.TakeBone();
            Assert.Equal(before + group, program.Number(points));
            return false;
        }

        // Plays turns until the game ends, checking after each turn that it ends when the frog
        // is gone or a score is below 0, and only then. Returns whether it ended at a bone put back.
        private bool PlayToTheEnd()
        {
            // The 3000-turn cap makes a game that never ends fail instead of hanging the run.
            for (int turn = 0; turn < 3000; turn++)
            {
                bool putBack = Turn();
                // Checked after the turn, against the state the turn left.
                bool ended = Left().All(count => count == 0) || program.Number("point1") < 0 || program.Number("point2") < 0;
                Assert.Equal(ended ? "tsesdar" : "p1dar", program.Handler());
                if (ended)
                {
                    return putBack;
                }
            }
            Assert.Fail("the game did not end");
            return false;
        }

        [Fact]
        public void The_other_players_button_does_nothing()
        {
            program.Open(280, 390);
            program.Press(1150, 650);
            Assert.Equal("0", program.Text("k"));
            program.Roll();
            program.TakeBone();
            program.Press(250, 650);
            Assert.Equal("1", program.Text("k"));
            Assert.Equal("p1dar", program.Handler());
        }

        [Fact]
        public void Bones_are_taken_or_put_back_until_the_frog_is_gone_or_a_score_is_below_zero()
        {
            program.Open(280, 390);
            // After a game ends the handler is already tsesdar, so the one press at 900,300 is the
            // menu's restart. Up to 200 games are played until one ends on a put-back.
            for (int game = 0; game < 200 && !PlayToTheEnd(); game++)
            {
                program.Press(900, 300);
            }
            Assert.True(program.Number("point1") < 0 || program.Number("point2") < 0, "no put back took a score below 0");
            Assert.True(program.Shape("son").Item3);
            // The end screen must have drawn some pixels in this colour in the band.
            Color named = ColorTranslator.FromHtml("#9f5e23");
            Assert.NotEqual(0, program.Pixels(new Rectangle(200, 500, 900, 120), c => c.ToArgb() == named.ToArgb()));
        }

        [Fact]
        public void Restart_after_a_finished_game_gives_a_game_that_plays_as_a_new_one()
        {
            program.Open(280, 390);
            bool afterEmptyFrog = false;
            // Up to 6 games, until one ends with the frog empty, so restart is also checked after
            // that kind of ending.
            for (int game = 0; game < 6 && !afterEmptyFrog; game++)
            {
                PlayToTheEnd();
                afterEmptyFrog = Left().All(count => count == 0);
                program.Press(900, 300);
                Assert.Equal("p1dar", program.Handler());
                // Restart must bring both scores back to 0.
                Assert.Equal(0, program.Number("point1") + program.Number("point2"));
                string points = program.Number("k") % 2 == 0 ? "point1" : "point2";
                program.Roll();
                Assert.Equal("av" + program.Text("r0"), program.Handler());
                program.TakeBone();
                Assert.Equal(program.Number("r0"), program.Number(points));
            }
            Assert.True(afterEmptyFrog);
        }
    }
}
