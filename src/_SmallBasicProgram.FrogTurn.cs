/*
 * Handles the dice-and-score part of a two-player game drawn in the Small Basic graphics window.
 * random1 rolls r0 from 1 to 6, buuh1 and buuh2 draw that die on one side, and shoozur builds the
 * pip pattern from helpers that call each other. shoo uses the same r0 either to attach a
 * mouse-down handler or to show a picture and score the turn through has. has subtracts r0 from
 * the score of the player picked by the parity of k, redraws that panel, passes control to gamer1
 * or gamer2, then calls endgame. The av handlers read the mouse through kor and test fixed
 * rectangles gated by shared active flags.
 */
using Microsoft.SmallBasic.Library;
internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Each face value has its own counter that alternates between the two branches. Example for r0
    /// = 1: with active1 = 1 it drops to 0 and av1 is attached; on the next roll of 1 the else
    /// branch shows the picture, sets active1 back to 1 and scores the turn.
    /// </summary>
    internal static void shoo() {
        if (Primitive.ConvertToBoolean(r0 == 1)) {
            if (Primitive.ConvertToBoolean((active1 > 0))) {
                active1 -= 1;
                GraphicsWindow.MouseDown += av1;
            } else {
                // Setting active11 here re-enables the first hit target in av1 after a click
                // cleared it.
                showzurh1();
                active11 = 1;
                active1 = 1;
                has();
            }
        } else if (Primitive.ConvertToBoolean(r0 == 2)) {
            if (Primitive.ConvertToBoolean((active2 > 0))) {
                active2 -= 1;
                GraphicsWindow.MouseDown += av2;
            } else {
                shownu1();
                active2 = 1;
                active21 = 1;
                has();
            }
        } else if (Primitive.ConvertToBoolean(r0 == 3)) {
            if (Primitive.ConvertToBoolean((active3 > 0))) {
                active3 -= 1;
                GraphicsWindow.MouseDown += av3;
            } else {
                showho1();
                active3 = 1;
                active31 = 1;
                has();
            }
        } else if (Primitive.ConvertToBoolean(r0 == 4)) {
            if (Primitive.ConvertToBoolean((active4 > 0))) {
                active4 -= 1;
                GraphicsWindow.MouseDown += av4;
            } else {
                showsh1();
                // This face sets active42 together with active4, not a flag ending in 1 as faces
                // 1, 3 and 6 do.
                active42 = 1;
                active4 = 1;
                has();
            }
        } else if (Primitive.ConvertToBoolean(r0 == 5)) {
            if (Primitive.ConvertToBoolean((active5 > 0))) {
                active5 -= 1;
                GraphicsWindow.MouseDown += av5;
            } else {
                shows1();
                active52 = 1;
                active5 = 1;
                has();
            }
        } else if (Primitive.ConvertToBoolean(r0 == 6)) {
            if (Primitive.ConvertToBoolean((active6 > 0))) {
                active6 -= 1;
                GraphicsWindow.MouseDown += av6;
            } else {
                showhuz1();
                active61 = 1;
                active6 = 1;
                has();
            }
        }
    }
    /// <summary>
    /// Fills the left score panel in orange to erase the old number, adds r0, then writes the new
    /// total in brown at size 130. Example: point1 = 10 and r0 = 4 gives 14.
    /// </summary>
    internal static void onoo1() {
        GraphicsWindow.BrushColor = "orange";
        GraphicsWindow.FillRectangle(90, 40, 350, 250);
        point1 += r0;
        GraphicsWindow.FontSize = "130";
        GraphicsWindow.BrushColor = "brown";
        GraphicsWindow.DrawText(100, 50, point1);
    }
    /// <summary>
    /// Mirrors onoo1 for the right panel at x = 940, changing point2.
    /// </summary>
    internal static void onoo2() {
        GraphicsWindow.BrushColor = "orange";
        GraphicsWindow.FillRectangle(940, 40, 350, 250);
        point2 += r0;
        GraphicsWindow.FontSize = "130";
        GraphicsWindow.BrushColor = "brown";
        GraphicsWindow.DrawText(1000, 50, point2);
    }
    /// <summary>
    /// An odd k charges the left player: point1 loses r0 and gamer2 runs. An even k charges point2
    /// and runs gamer1. Example: k = 3, r0 = 5, point1 = 20 leaves 15. endgame runs after either
    /// branch.
    /// </summary>
    internal static void has() {
        if (Primitive.ConvertToBoolean(1 == Math.Remainder(k, 2))) {
            GraphicsWindow.BrushColor = "orange";
            GraphicsWindow.FillRectangle(90, 40, 350, 250);
            point1 -= r0;
            GraphicsWindow.FontSize = "130";
            GraphicsWindow.BrushColor = "brown";
            GraphicsWindow.DrawText(100, 50, point1);
            gamer2();
        } else {
            GraphicsWindow.BrushColor = "orange";
            GraphicsWindow.FillRectangle(940, 40, 350, 250);
            point2 -= r0;
            GraphicsWindow.FontSize = "130";
            GraphicsWindow.BrushColor = "brown";
            GraphicsWindow.DrawText(1000, 50, point2);
            gamer1();
        }
        endgame();
    }
    /// <summary>
    /// Places the die box at (100, 350) before rolling so that shoozur draws at the new spot. It
    /// also blanks the lower right area at (940, 340), where buuh2 draws its die.
    /// </summary>
    internal static void buuh1() {
        x = 100;
        y = 350;
        random1();
        GraphicsWindow.BrushColor = "orange";
        GraphicsWindow.FillRectangle(940, 340, 350, 250);
        shoozur();
    }
    /// <summary>
    /// Mirror of buuh1: the die goes on the right and the lower left area is cleared.
    /// </summary>
    internal static void buuh2() {
        x = 950;
        y = 350;
        random1();
        GraphicsWindow.BrushColor = "orange";
        GraphicsWindow.FillRectangle(90, 340, 350, 250);
        shoozur();
    }
    /// <summary>
    /// Draws the 100 by 100 outline and then the pips for r0. Values outside 1 to 6 leave only the
    /// outline. The patterns stack: 3 is 1 plus 2, 4 is 2 plus the other diagonal, 5 is 1 plus 4,
    /// and 6 is 4 plus top and bottom middle.
    /// </summary>
    internal static void shoozur() {
        GraphicsWindow.PenWidth = 4;
        GraphicsWindow.PenColor = "maroon";
        GraphicsWindow.DrawRectangle(x, y, 100, 100);
        if (Primitive.ConvertToBoolean(r0 == 1)) {
            neg();
        } else if (Primitive.ConvertToBoolean(r0 == 2)) {
            hoyor();
        } else if (Primitive.ConvertToBoolean(r0 == 3)) {
            gurav();
        } else if (Primitive.ConvertToBoolean(r0 == 4)) {
            duruv();
        } else if (Primitive.ConvertToBoolean(r0 == 5)) {
            tav();
        } else if (Primitive.ConvertToBoolean(r0 == 6)) {
            zurgaa();
        }
    }
    internal static void neg() {
        GraphicsWindow.BrushColor = "saddlebrown";
        // An offset of 42.5 centres a 15 pixel pip in the box, because 42.5 + 7.5 = 50.
        GraphicsWindow.FillEllipse(42.5 + x, 42.5 + y, 15, 15);
    }
    internal static void hoyor() {
        GraphicsWindow.BrushColor = "saddlebrown";
        // Offsets 20 and 65 place pips on the top-left to bottom-right diagonal.
        GraphicsWindow.FillEllipse(20 + x, 20 + y, 15, 15);
        GraphicsWindow.BrushColor = "saddlebrown";
        GraphicsWindow.FillEllipse(65 + x, 65 + y, 15, 15);
    }
    internal static void gurav() {
        neg();
        hoyor();
    }
    internal static void duruv() {
        GraphicsWindow.BrushColor = "saddlebrown";
        // Adds the opposite diagonal, top-right and bottom-left, so that with hoyor all four
        // corners are filled.
        GraphicsWindow.FillEllipse(65 + x, 20 + y, 15, 15);
        GraphicsWindow.BrushColor = "saddlebrown";
        GraphicsWindow.FillEllipse(20 + x, 65 + y, 15, 15);
        hoyor();
    }
    internal static void tav() {
        neg();
        duruv();
    }
    internal static void zurgaa() {
        GraphicsWindow.BrushColor = "saddlebrown";
        // Here 42.5 centres the pip horizontally, and y offsets 20 and 65 put it at top middle and
        // bottom middle.
        GraphicsWindow.FillEllipse(42.5 + x, 20 + y, 15, 15);
        GraphicsWindow.BrushColor = "saddlebrown";
        GraphicsWindow.FillEllipse(42.5 + x, 65 + y, 15, 15);
        duruv();
    }
    internal static void random1() {
        // GetRandomNumber(6) returns a whole number from 1 to 6, which matches the branches in
        // shoo and shoozur.
        r0 = Math.GetRandomNumber(6);
    }
    internal static void random2() {
        // Each of r1 to r4 is a whole number from 1 to 4.
        r1 = Math.GetRandomNumber(4);
        r2 = Math.GetRandomNumber(4);
        r3 = Math.GetRandomNumber(4);
        r4 = Math.GetRandomNumber(4);
    }
    internal static void random3() {
        // Each of ra1 to ra4 is a whole number from 1 to 360.
        ra1 = Math.GetRandomNumber(360);
        ra2 = Math.GetRandomNumber(360);
        ra3 = Math.GetRandomNumber(360);
        ra4 = Math.GetRandomNumber(360);
    }
    internal static void random4() {
        rx1 = Math.GetRandomNumber(50);
        ry1 = Math.GetRandomNumber(50);
        rx2 = Math.GetRandomNumber(50);
        ry2 = Math.GetRandomNumber(50);
        rx3 = Math.GetRandomNumber(50);
        ry3 = Math.GetRandomNumber(50);
        rx4 = Math.GetRandomNumber(50);
        ry4 = Math.GetRandomNumber(50);
        // After the offsets, each rx lies between 101 and 150, ry1 and ry2 between 1 and 50, and
        // ry3 and ry4 between 71 and 120.
        rx1 += 100;
        rx2 += 100;
        rx3 += 100;
        ry3 += 70;
        rx4 += 100;
        ry4 += 70;
        // When both sums exceed their limits, points 1 and 4 are moved apart by 50 horizontally
        // and 30 vertically, in opposite directions.
        if (Primitive.ConvertToBoolean(Primitive.op_And((rx1 + rx4 > 400), (ry1 + ry4 > 300)))) {
            rx1 += 50;
            rx4 -= 50;
            ry1 += 30;
            ry4 -= 30;
        }
        // The same spreading for points 2 and 3, with point 3 moving positively and point 2
        // negatively.
        if (Primitive.ConvertToBoolean(Primitive.op_And((rx2 + rx3 > 400), (ry2 + ry3 > 300)))) {
            rx3 += 50;
            rx2 -= 50;
            ry3 += 30;
            ry2 -= 30;
        }
    }
    internal static void kor() {
        // Copies the mouse position once so that every test in a handler uses the same point.
        mx = GraphicsWindow.MouseX;
        my = GraphicsWindow.MouseY;
    }
    /// <summary>
    /// The bounds are strict, so a click exactly on an edge misses. Only the first matching target
    /// is handled. Each target needs active == 1 and its own flag, and clearing that flag makes a
    /// repeat click do nothing. Example: a click at (720, 380) with active11 = 1 hides zurh1, then
    /// calls ug and sets activeorhih.
    /// </summary>
    internal static void av1() {
        kor();
        // The brush is set to black whether or not any target is hit.
        GraphicsWindow.BrushColor = "black";
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 715), (mx < 740)), (my > 365)), (my < 405)), active == 1), active11 == 1))) {
            active11 = 0;
            hidezurh1();
            ug();
            activeorhih = 1;
        } else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 670), (mx < 700)), (my > 508)), (my < 548)), active == 1), active12 == 1))) {
            active12 = 0;
            hidedavsag1();
            ug();
            activeorhih = 1;
        } else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 560), (mx < 600)), (my > 260)), (my < 300)), active == 1), active13 == 1))) {
            active13 = 0;
            hidema1();
            ug();
            activeorhih = 1;
        } else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 790), (mx < 830)), (my > 260)), (my < 300)), active == 1), active14 == 1))) {
            active14 = 0;
            hidema2();
            ug();
            activeorhih = 1;
        } else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 790), (mx < 830)), (my > 560)), (my < 600)), active == 1), active15 == 1))) {
            active15 = 0;
            hidema3();
            ug();
            activeorhih = 1;
        } else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 560), (mx < 600)), (my > 560)), (my < 600)), active == 1), active16 == 1))) {
            active16 = 0;
            hidema4();
            ug();
            activeorhih = 1;
        }
    }
    internal static void av2() {
        kor();
        // The first two rectangles are separate hotspots on the same row. Both require active21
        // and hide nu1, so once one fires the other stops responding. The third target depends on
        // active23.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 630), (mx < 670)), (my > 160)), (my < 190)), active == 1), active21 == 1))) {
            active21 = 0;
            hidenu1();
            ug();
            activeorhih = 1;
        } else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 720), (mx < 760)), (my > 160)), (my < 190)), active == 1), active21 == 1))) {
            active21 = 0;
            hidenu1();
            ug();
            activeorhih = 1;
        } else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 660), (mx < 710)), (my > 470)), (my < 510)), active == 1), active23 == 1))) {
            active23 = 0;
            hidebuur1();
            ug();
            activeorhih = 1;
        }
    }
}
