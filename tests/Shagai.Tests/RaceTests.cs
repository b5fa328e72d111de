/*
 * Checks the race's move rules by working out each throw's expected result from the faces the
 * program left in r1 to r4. Count and Lucky read those faces, and ThrowUntilLucky presses the
 * throw point at 700,500 until a lucky throw comes; all three are shared with JobTests. Whenever
 * finishu reads 1, the race is restarted from the menu, since a won race ignores further throws.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Shagai.Tests
{
    // Уралдаан: the rules of p2dar that the race rests on.
    [Collection("program")]
    public class RaceTests
    {
        private readonly RunningProgram program;

        public RaceTests(RunningProgram program)
        {
            this.program = program;
        }

        // How many of the four bones the program threw show this face (3 horse, 4 camel, 2 sheep, 1 goat).
        internal static int Count(RunningProgram program, int face)
        {
            // For example, faces 3,3,1,4 give Count(program, 3) as 2.
            return Enumerable.Range(1, 4).Count(bone => program.Number("r" + bone) == face);
        }

        internal static bool Lucky(RunningProgram program)
        {
            // Four bones showing each of four faces once is only possible one bone per face, as in
            // 2,4,1,3.
            return Enumerable.Range(1, 4).All(face => Count(program, face) == 1);
        }

        // Throws until the bones fall one of each kind, restarting the race from the menu when it is won.
        internal static void ThrowUntilLucky(RunningProgram program)
        {
            for (int press = 0; press < 1000; press++)
            {
                if (program.Text("finishu") == "1")
                {
                    // The menu at 40,40, then restart at 900,300.
                    program.Press(40, 40);
                    program.Press(900, 300);
                }
                program.Press(700, 500);
                if (Lucky(program))
                {
                    return;
                }
            }
            Assert.Fail("no lucky throw came");
        }

        [Fact]
        public void Each_throw_moves_its_player_by_the_rules_and_lucky_throws_go_again()
        {
            // seen collects eight cases: the five messages, a doubled throw, a move back round a
            // corner and a move back to the start. The loop stops when all eight have come or
            // after 30000 presses.
            var seen = new HashSet<string>();
            program.Open(690, 390);
            for (int press = 0; press < 30000 && seen.Count < 8; press++)
            {
                if (program.Text("finishu") == "1")
                {
                    program.Press(40, 40);
                    program.Press(900, 300);
                }
                // The parity of k picks the side, and urj is the multiplier for this throw.
                double k = program.Number("k"), times = program.Number("urj");
                string side = k % 2 == 0 ? "redi" : "bluei";
                double before = program.Number(side);
                // Messages are cleared so that only this throw's message boxes are compared.
                program.Messages.Clear();
                program.Press(700, 500);

                int horses = Count(program, 3), camels = Count(program, 4), sheep = Count(program, 2), goats = Count(program, 1);
                bool lucky = Lucky(program);
                double moved = horses;
                string message = null;
                // The order matters: lucky overrides the horse count, the multiplier comes next,
                // and the goat penalty comes after it. So four camels with urj 2 move -6, and four
                // goats with urj 2 move -1.
                if (horses == 4) { moved += 2; message = "Дөрвөн морь"; }
                if (camels == 4) { moved -= 3; message = "Дөрвөн тэмээ"; }
                if (lucky) { moved = 4; message = "Азын дөрвөн бэрх"; }
                if (sheep == 4) { message = "Дөрвөн хонь"; }
                moved *= times;
                if (goats == 4) { moved -= 1; message = "Дөрвөн ямаа"; }

                Assert.Equal(before + moved, program.Number(side));
                // Lucky, four-sheep and four-goat throws keep the turn; any other throw passes it
                // on.
                Assert.Equal(lucky || sheep == 4 || goats == 4 ? k : k + 1, program.Number("k"));
                Assert.Equal(lucky ? 2 : 1, program.Number("urj"));
                Assert.Equal(message == null ? new string[0] : new[] { message }, program.Messages);
                if (message != null)
                {
                    seen.Add(message);
                }
                if (times == 2)
                {
                    seen.Add("doubled");
                }

                // The marker shows in the left column below 16 (on the start at 0 and below), along the top to 35,
                // then in the right column.
                double at = program.Number(side);
                string color = side.TrimEnd('i');
                // For example, at 20 only the marker named color1 shows.
                string shown = at < 16 ? color : at < 36 ? color + "1" : color + "2";
                foreach (string marker in new[] { color, color + "1", color + "2" })
                {
                    Assert.Equal(marker == shown, program.Shape(marker).Item3);
                }
                // A backward move past 16 or past 36.
                if ((before >= 16 && at < 16) || (before >= 36 && at < 36))
                {
                    seen.Add("back round a corner");
                }
                if (at < 16)
                {
                    // A position below 0 is drawn on the start, at y 686.
                    Assert.Equal(686f - 41 * (float)System.Math.Max(at, 0), program.Shape(color).Item2);
                }
                if (before > 0 && at <= 0)
                {
                    seen.Add("back to the start");
                }
            }
            Assert.Equal(8, seen.Count);
        }

        [Fact]
        public void Reaching_fifty_ends_the_race_and_later_presses_move_nothing()
        {
            program.Open(690, 390);
            // The loop is capped at 3000 presses, so the following assert fails if no one reaches
            // 50.
            for (int press = 0; press < 3000 && program.Text("finishu") != "1"; press++)
            {
                program.Press(700, 500);
            }
            Assert.Equal("1", program.Text("finishu"));
            string winner = program.Number("redi") >= 50 ? "red2" : "blue2";
            Assert.True(program.Number(winner == "red2" ? "bluei" : "redi") < 50);
            // The winner's marker stands in the right column, at y 645.
            Assert.Equal(645f, program.Shape(winner).Item2);
            // r1 is included, so a further throw would show even if no position changed.
            string[] before = { program.Text("redi"), program.Text("bluei"), program.Text("k"), program.Text("r1") };
            program.Press(700, 500);
            Assert.Equal(before, new[] { program.Text("redi"), program.Text("bluei"), program.Text("k"), program.Text("r1") });
        }
    }
}
