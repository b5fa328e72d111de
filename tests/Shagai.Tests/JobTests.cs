/*
 * Drives the one running program shared by the "program" collection, so each test first reaches a
 * known page with Home or Open, whatever the previous test left behind. Presses go through the
 * window's own mouse-press path at fixed points, and results are read back from the program's
 * fields, the sub the next press goes to, shape positions and canvas pixels. The race test borrows
 * Count, Lucky and ThrowUntilLucky from RaceTests to read the four thrown bones.
 */
using System;
using System.Drawing;
using Xunit;

namespace Shagai.Tests
{
    // One test a job, pressing the running program's window as a person does.
    [Collection("program")]
    public class JobTests
    {
        /// <summary>
        /// Colors are compared by ToArgb, because Color equality also compares how the color was
        /// named, and a named orange would not equal the same value read back from BackColor.
        /// </summary>
        private static readonly Color orange = Color.FromName("orange");
        private readonly RunningProgram program;

        public JobTests(RunningProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void Starts_with_the_orange_window_and_the_three_game_cards()
        {
            program.Home();
            Assert.Equal("Алаг мэлхийн наадгай", program.Window.Text);
            Assert.Equal(orange.ToArgb(), program.Window.BackColor.ToArgb());
            Assert.Equal("dar", program.Handler());
            // Shape gives the X, Y and visibility of the shape named by the field; the three cards
            // share a row, 410 apart.
            Assert.Equal(Tuple.Create(80f, 90f, true), program.Shape("alag"));
            Assert.Equal(Tuple.Create(490f, 90f, true), program.Shape("uraldaan"));
            Assert.Equal(Tuple.Create(900f, 90f, true), program.Shape("merge"));
        }

        [Fact]
        public void A_press_on_a_card_opens_its_game()
        {
            // Each press point is 200 to the right of its card's X, and Open goes Home first, so
            // each card is pressed from the main screen.
            program.Open(280, 390);
            Assert.Equal("2", program.Text("page"));
            Assert.False(program.Shape("alag").Item3);
            program.Open(690, 390);
            Assert.Equal("3", program.Text("page"));
            program.Open(1100, 390);
            Assert.Equal("4", program.Text("page"));
            Assert.Equal("p3dar", program.Handler());
        }

        [Fact]
        public void A_player_rolls_takes_a_bone_of_the_rolled_group_and_the_other_player_goes_next()
        {
            program.Open(280, 390);
            // A freshly opened game has k at 0, so Roll presses player one's button at x 250 and
            // the score goes to point1.
            Assert.Equal("0", program.Text("k"));
            program.Roll();
            double rolled = program.Number("r0");
            Assert.InRange(rolled, 1, 6);
            Assert.Equal("av" + rolled, program.Handler());
            // TakeBone presses the first bone still there in the rolled group, and its field then
            // reads 0.
            string bone = program.TakeBone();
            Assert.Equal("0", program.Text(bone));
            // The score rises by the group number: rolling 4 leaves point1 at 4.
            Assert.Equal(rolled, program.Number("point1"));
            Assert.Equal("p1dar", program.Handler());
            // Pixels reads the canvas bitmap: after the turn passes, brown shows only near the
            // other player's button at x 1150.
            Assert.Equal(0, program.Pixels(new Rectangle(100, 600, 300, 100), c => c.ToArgb() == Color.Brown.ToArgb()));
            Assert.NotEqual(0, program.Pixels(new Rectangle(1000, 600, 200, 100), c => c.ToArgb() == Color.Brown.ToArgb()));
        }

        [Fact]
        public void A_throw_moves_red_by_the_horses_thrown_and_the_next_moves_blue()
        {
            // A race whose first throw is lucky, or has no horse or four horses, moves by other
            // rules and is skipped, so the red move equals the horse count.
            for (int race = 0; race < 40; race++)
            {
                // A race left on a lucky throw doubles the next throw: a new race must not inherit it.
                program.Open(690, 390);
                RaceTests.ThrowUntilLucky(program);
                // ThrowUntilLucky leaves urj at 2; reopening the card starts a fresh race, whose
                // first throw must count once.
                program.Open(690, 390);
                program.Press(700, 500);
                int horses = RaceTests.Count(program, 3);
                if (RaceTests.Lucky(program) || horses == 0 || horses == 4)
                {
                    continue;
                }
                Assert.Equal(horses, program.Number("redi"));
                // Red stands at x 226 and rises 41 per step: 2 horses puts it at y 604.
                Assert.Equal(Tuple.Create(226f, 686f - 41 * horses, true), program.Shape("red"));
                // The second throw belongs to blue, at x 274, and is checked only when it is plain
                // too.
                program.Press(700, 500);
                horses = RaceTests.Count(program, 3);
                if (!RaceTests.Lucky(program) && horses > 0 && horses < 4)
                {
                    Assert.Equal(horses, program.Number("bluei"));
                    Assert.Equal(Tuple.Create(274f, 686f - 41 * horses, true), program.Shape("blue"));
                }
                return;
            }
            Assert.Fail("no race began with a plain throw");
        }

        [Fact]
        public void The_mergelekh_button_throws_four_bones_and_writes_their_fortune()
        {
            var text = new Rectangle(200, 150, 600, 300);
            // Written means an opaque pixel that is not the orange background.
            Func<Color, bool> written = c => c.A == 255 && c.ToArgb() != orange.ToArgb();
            program.Open(1100, 390);
            Assert.Equal(0, program.Pixels(text, written));
            program.Press(1000, 600);
            for (int bone = 1; bone <= 4; bone++)
            {
                Assert.InRange(program.Number("r" + bone), 1, 4);
            }
            // h, y, t and d each count one face among the four bones, so together they make 4.
            Assert.Equal(4, program.Number("h") + program.Number("y") + program.Number("t") + program.Number("d"));
            Assert.NotEqual(0, program.Pixels(text, written));
        }

        [Fact]
        public void The_menu_turns_sound_off_and_on_restarts_the_game_and_goes_home()
        {
            program.Open(1100, 390);
            // The press at 40,40 opens the menu, whose handler is tsesdar.
            program.Press(40, 40);
            Assert.Equal("tsesdar", program.Handler());
            Assert.True(program.Shape("son").Item3 && program.Shape("home").Item3 && program.Shape("restart").Item3);
            // A press at 500,300 turns the sound off and closes the menu; the menu then shows
            // soff, and the same press turns the sound back on.
            program.Press(500, 300);
            Assert.Equal("0", program.Text("activesound"));
            Assert.Equal("p3dar", program.Handler());
            program.Press(40, 40);
            Assert.True(program.Shape("soff").Item3);
            program.Press(500, 300);
            Assert.Equal("1", program.Text("activesound"));

            program.Open(690, 390);
            // After a lucky throw, urj is 2; the restart at 900,300 must set it back to 1 and put
            // every counter and red back on the start.
            RaceTests.ThrowUntilLucky(program);
            program.Press(40, 40);
            program.Press(900, 300);
            Assert.Equal("p2dar", program.Handler());
            Assert.Equal(0, program.Number("redi") + program.Number("bluei") + program.Number("finishu"));
            Assert.Equal("1", program.Text("urj"));
            Assert.Equal(Tuple.Create(226f, 686f, true), program.Shape("red"));

            program.Press(40, 40);
            // A press at 700,300 takes the menu home, to page 1 and its cards.
            program.Press(700, 300);
            Assert.Equal("1", program.Text("page"));
            Assert.Equal("dar", program.Handler());
            Assert.True(program.Shape("uraldaan").Item3);
        }
    }
}
