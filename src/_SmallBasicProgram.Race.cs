internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// zam loads eight image shapes into the shared fields red, red1, red2, blue, blue1, blue2,
    /// mred and mblue, then lays out the board. It places s11–s14 on a two-by-two grid and shows
    /// them, and hides red1, red2, blue1 and blue2 so only red and blue stay visible. It then draws
    /// a line with an image at each end, sets mred and mblue at its left end, and tiles three
    /// border strips with images spaced 41 pixels apart.
    /// </summary>
    internal static void zam() {
        red = Microsoft.SmallBasic.Library.Shapes.AddImage(@"D:\shagai\zurag\shagai\mori\red.png");
        red1 = Microsoft.SmallBasic.Library.Shapes.AddImage(@"D:\shagai\zurag\shagai\mori\red1.png");
        red2 = Microsoft.SmallBasic.Library.Shapes.AddImage(@"D:\shagai\zurag\shagai\mori\red2.png");
        blue = Microsoft.SmallBasic.Library.Shapes.AddImage(@"D:\shagai\zurag\shagai\mori\blue.png");
        blue1 = Microsoft.SmallBasic.Library.Shapes.AddImage(@"D:\shagai\zurag\shagai\mori\blue1.png");
        blue2 = Microsoft.SmallBasic.Library.Shapes.AddImage(@"D:\shagai\zurag\shagai\mori\blue2.png");
        mred = Microsoft.SmallBasic.Library.Shapes.AddImage(@"D:\shagai\zurag\shagai\mori\mred.png");
        mblue = Microsoft.SmallBasic.Library.Shapes.AddImage(@"D:\shagai\zurag\shagai\mori\mblue.png");
        // shapeberh and hideberh run before the Move and ShowShape calls on s11–s14 below, so
        // those calls act on whatever state the two helpers leave.
        shapeberh();
        hideberh();
        // The grid columns are x 600 and 660 and the rows are y 300 and 400; buuh uses the points
        // (600,300) and (600,400) as the bases for its first and third slots.
        Microsoft.SmallBasic.Library.Shapes.Move(s11, 600d, 300d);
        Microsoft.SmallBasic.Library.Shapes.Move(s12, 660d, 300d);
        Microsoft.SmallBasic.Library.Shapes.Move(s13, 600d, 400d);
        Microsoft.SmallBasic.Library.Shapes.Move(s14, 660d, 400d);
        Microsoft.SmallBasic.Library.Shapes.ShowShape(s11);
        Microsoft.SmallBasic.Library.Shapes.ShowShape(s12);
        Microsoft.SmallBasic.Library.Shapes.ShowShape(s13);
        Microsoft.SmallBasic.Library.Shapes.ShowShape(s14);
        Microsoft.SmallBasic.Library.Shapes.HideShape(red1);
        Microsoft.SmallBasic.Library.Shapes.HideShape(red2);
        Microsoft.SmallBasic.Library.Shapes.HideShape(blue1);
        Microsoft.SmallBasic.Library.Shapes.HideShape(blue2);
        // red and blue sit 48 pixels apart on the same row, y 686.
        Microsoft.SmallBasic.Library.Shapes.Move(red, 226d, 686d);
        Microsoft.SmallBasic.Library.Shapes.Move(blue, 274d, 686d);
        // The images at x 430 and x 936 flank the ends of this line, which runs from x 450 to x
        // 950. mred starts at x 450, 40 pixels above the line, and mblue starts at x 450 on the
        // line itself.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(450d, 660d, 950d, 660d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(@"D:\shagai\zurag\nemelt\tug.png", 430d, 620d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(@"D:\shagai\zurag\nemelt\tug.png", 936d, 620d);
        Microsoft.SmallBasic.Library.Shapes.Move(mred, 450d, 620d);
        Microsoft.SmallBasic.Library.Shapes.Move(mblue, 450d, 660d);
        // x, y and i are shared fields used here only as scratch values; p2dar later resets y and
        // uses it as a counter. This is the left column: x is 250 and y is 30 + i*41 for i from 1
        // to 15, giving tiles at y 71, 112, …, 645.
        x = 250d;
        y = 30d;
        i = 1d;
        while ((i <= 15d)) {
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\mori\zam.png", x, (y + (i * 41d)));
            i = (i + 1d);
        }
        // This is the top row at y 48: x is 233 + i*41 for i from 1 to 20, running from 274 to
        // 1053.
        x = 233d;
        y = 48d;
        i = 1d;
        while ((i <= 20d)) {
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\mori\zam1.png", (x + (i * 41d)), y);
            i = (i + 1d);
        }
        // The right column uses the same y values as the left column (71 to 645), at x 1094, one
        // 41-pixel step past the last top-row tile at 1053.
        x = 1094d;
        y = 30d;
        i = 1d;
        while ((i <= 15d)) {
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\mori\zam2.png", x, (y + (i * 41d)));
            i = (i + 1d);
        }
    }
    /// <summary>
    /// p2dar handles one click. After kor runs, it tests mx and my against a square whose sides lie
    /// between 20 and 60. A click inside calls tses. A click elsewhere, while finishu is 0, rolls
    /// through buuh, scores the four results r1–r4, and adds the score to one side chosen by the
    /// parity of k.
    /// </summary>
    internal static void p2dar() {
        kor();
        // The comparisons are strict, so a click exactly on 20 or 60 falls through to the else
        // branch.
        if ((((Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((mx > 20d)) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((mx < 60d))) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((my > 20d))) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((my < 60d)))) {
            if ((activesound == 1d)) {
                Microsoft.SmallBasic.Library.Sound.PlayClick();
            }
            tses();
        }
        else {
            // When finishu is not 0, clicks outside the square do nothing.
            if ((finishu == 0d)) {
                temp = 0d;
                // The tally below reads r1–r4 after buuh has called random3, random4 and random2
                // and drawn the pieces, so the score matches what is shown. Here y is reused as a
                // count, not a coordinate.
                buuh();
                // Each result is counted by value: 2 goes to h, 1 goes to y, 4 goes to t and 3
                // goes to d. A value outside 1–4 is counted nowhere, so the four counts can add up
                // to less than 4.
                h = 0d;
                t = 0d;
                y = 0d;
                d = 0d;
                if ((r1 == 2d)) {
                    h = (h + 1d);
                }
                else {
                    if ((r1 == 1d)) {
                        y = (y + 1d);
                    }
                    else {
                        if ((r1 == 4d)) {
                            t = (t + 1d);
                        }
                        else {
                            if ((r1 == 3d)) {
                                d = (d + 1d);
                            }
                        }
                    }
                }
                // r2, r3 and r4 are counted with the same mapping as r1.
                if ((r2 == 2d)) {
                    h = (h + 1d);
                }
                else {
                    if ((r2 == 1d)) {
                        y = (y + 1d);
                    }
                    else {
                        if ((r2 == 4d)) {
                            t = (t + 1d);
                        }
                        else {
                            if ((r2 == 3d)) {
                                d = (d + 1d);
                            }
                        }
                    }
                }
                if ((r3 == 2d)) {
                    h = (h + 1d);
                }
                else {
                    if ((r3 == 1d)) {
                        y = (y + 1d);
                    }
                    else {
                        if ((r3 == 4d)) {
                            t = (t + 1d);
                        }
                        else {
                            if ((r3 == 3d)) {
                                d = (d + 1d);
                            }
                        }
                    }
                }
                if ((r4 == 2d)) {
                    h = (h + 1d);
                }
                else {
                    if ((r4 == 1d)) {
                        y = (y + 1d);
                    }
                    else {
                        if ((r4 == 4d)) {
                            t = (t + 1d);
                        }
                        else {
                            if ((r4 == 3d)) {
                                d = (d + 1d);
                            }
                        }
                    }
                }
                // The base move equals the number of 3s; for example, results 3,3,1,4 give d = 2
                // and temp = 2.
                temp = d;
                // Four 3s give 4 + 2 = 6.
                if ((d == 4d)) {
                    temp = (temp + 2d);
                    Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(@"Та хоёр нүүдэл хожлоо", @"Дөрвөн морь");
                }
                // Four 4s mean d is 0, so temp becomes 0 - 3 = -3, a move backwards.
                if ((t == 4d)) {
                    Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(@"Та гурваар ухарлаа", @"Дөрвөн тэмээ");
                    temp = (temp - 3d);
                }
                // One result of each value replaces the base of 1 (from d = 1) with 4.
                if ((((Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((d == 1d)) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((t == 1d))) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((y == 1d))) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((h == 1d)))) {
                    temp = 4d;
                }
                // An even k scores for red (redi, then redb) and an odd k scores for blue. k is
                // incremented on every roll and decremented again for one of each, four 2s or four
                // 1s, so the same side rolls next; these three cases exclude each other, so k
                // drops by at most one.
                if ((0d == Microsoft.SmallBasic.Library.Math.Remainder(k, 2d))) {
                    k = (k + 1d);
                    // temp is multiplied by the urj left by the previous roll before the special
                    // cases are checked, and urj then returns to 1. Setting urj to 2 therefore
                    // doubles only the next roll. For example, one of each scores 4, and a
                    // following roll of two 3s scores 2*2 = 4.
                    temp = (temp * urj);
                    urj = 1d;
                    if ((((Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((d == 1d)) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((t == 1d))) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((y == 1d))) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((h == 1d)))) {
                        k = (k - 1d);
                        urj = 2d;
                        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(@"Ахин орхиод авсан оноогоо үржүүлээрэй", @"Азын дөрвөн бэрх");
                    }
                    if ((h == 4d)) {
                        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(@"Ахин орхих", @"Дөрвөн хонь");
                        k = (k - 1d);
                    }
                    // The -1 for four 1s is applied after the multiplication, so it is never
                    // doubled: with urj at 2, temp is 0*2 - 1 = -1.
                    if ((y == 4d)) {
                        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(@"Та нэгээр ухарлаа ахин орхин уу", @"Дөрвөн ямаа");
                        temp = (temp - 1d);
                        k = (k - 1d);
                    }
                    // redi gains the signed move, which may be negative, before redb runs.
                    redi = (redi + temp);
                    redb();
                }
                else {
                    // This mirrors the red branch for blue; the message and the k/urj updates
                    // appear in a different order, but the resulting values are the same.
                    k = (k + 1d);
                    temp = (temp * urj);
                    urj = 1d;
                    if ((((Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((d == 1d)) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((t == 1d))) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((y == 1d))) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((h == 1d)))) {
                        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(@"Ахин орхиод авсан оноогоо үржүүлээрэй", @"Азын дөрвөн бэрх");
                        k = (k - 1d);
                        urj = 2d;
                    }
                    if ((h == 4d)) {
                        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(@"Ахин орхих", @"Дөрвөн хонь");
                        k = (k - 1d);
                    }
                    if ((y == 4d)) {
                        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(@"Та нэгээр ухарлаа ахин орхин уу", @"Дөрвөн ямаа");
                        temp = (temp - 1d);
                        k = (k - 1d);
                    }
                    // bluei gains the signed move before blueb runs.
                    bluei = (bluei + temp);
                    blueb();
                }
            }
        }
    }
    /// <summary>
    /// buuh plays the optional click, calls random3, random4 and random2, then hideberh, and then
    /// shows one of four shapes per slot, chosen by r1–r4. Each slot has its own base point and
    /// moves away from it by its rx/ry offsets: slot 1 moves up-left from (600,300), slot 2
    /// up-right from (680,300), slot 3 down-left from (600,400), and slot 4 down-right from
    /// (680,400).
    /// </summary>
    internal static void buuh() {
        if ((activesound == 1d)) {
            Microsoft.SmallBasic.Library.Sound.PlayClick();
        }
        random3();
        random4();
        random2();
        hideberh();
        // i is the shared field also used as a loop counter in zam; here it is fixed at 1, so each
        // offset and angle equals rx, ry or ra unchanged.
        i = 1d;
        // For example, r1 = 1 with rx1 = 10, ry1 = 5 and ra1 = 30 puts s11 at (590, 295), rotated
        // 30. If r1 is outside 1–4, no shape is shown for slot 1 by this method.
        if ((r1 == 1d)) {
            Microsoft.SmallBasic.Library.Shapes.Move(s11, (600d - (rx1 * i)), (300d - (ry1 * i)));
            Microsoft.SmallBasic.Library.Shapes.Rotate(s11, (ra1 * i));
            Microsoft.SmallBasic.Library.Shapes.ShowShape(s11);
        }
        else {
            if ((r1 == 2d)) {
                Microsoft.SmallBasic.Library.Shapes.Move(s12, (600d - (rx1 * i)), (300d - (ry1 * i)));
                Microsoft.SmallBasic.Library.Shapes.Rotate(s12, (ra1 * i));
                Microsoft.SmallBasic.Library.Shapes.ShowShape(s12);
            }
            else {
                if ((r1 == 3d)) {
                    Microsoft.SmallBasic.Library.Shapes.Move(s13, (600d - (rx1 * i)), (300d - (ry1 * i)));
                    Microsoft.SmallBasic.Library.Shapes.Rotate(s13, (ra1 * i));
                    Microsoft.SmallBasic.Library.Shapes.ShowShape(s13);
                }
                else {
                    if ((r1 == 4d)) {
                        Microsoft.SmallBasic.Library.Shapes.Move(s14, (600d - (rx1 * i)), (300d - (ry1 * i)));
                        Microsoft.SmallBasic.Library.Shapes.Rotate(s14, (ra1 * i));
                        Microsoft.SmallBasic.Library.Shapes.ShowShape(s14);
                    }
                }
            }
        }
        // Slot 2 adds rx2 to x and subtracts ry2 from y, picking s21–s24 by r2.
        if ((r2 == 1d)) {
            Microsoft.SmallBasic.Library.Shapes.Move(s21, (680d + (rx2 * i)), (300d - (ry2 * i)));
            Microsoft.SmallBasic.Library.Shapes.Rotate(s21, (ra2 * i));
            Microsoft.SmallBasic.Library.Shapes.ShowShape(s21);
        }
        else {
            if ((r2 == 2d)) {
                Microsoft.SmallBasic.Library.Shapes.Move(s22, (680d + (rx2 * i)), (300d - (ry2 * i)));
                Microsoft.SmallBasic.Library.Shapes.Rotate(s22, (ra2 * i));
                Microsoft.SmallBasic.Library.Shapes.ShowShape(s22);
            }
            else {
                if ((r2 == 3d)) {
                    Microsoft.SmallBasic.Library.Shapes.Move(s23, (680d + (rx2 * i)), (300d - (ry2 * i)));
                    Microsoft.SmallBasic.Library.Shapes.Rotate(s23, (ra2 * i));
                    Microsoft.SmallBasic.Library.Shapes.ShowShape(s23);
                }
                else {
                    if ((r2 == 4d)) {
                        Microsoft.SmallBasic.Library.Shapes.Move(s24, (680d + (rx2 * i)), (300d - (ry2 * i)));
                        Microsoft.SmallBasic.Library.Shapes.Rotate(s24, (ra2 * i));
                        Microsoft.SmallBasic.Library.Shapes.ShowShape(s24);
                    }
                }
            }
        }
        // Slot 3 subtracts rx3 from x and adds ry3 to y, picking s31–s34 by r3.
        if ((r3 == 1d)) {
            Microsoft.SmallBasic.Library.Shapes.Move(s31, (600d - (rx3 * i)), ((ry3 * i) + 400d));
            Microsoft.SmallBasic.Library.Shapes.Rotate(s31, (ra3 * i));
            Microsoft.SmallBasic.Library.Shapes.ShowShape(s31);
        }
        else {
            if ((r3 == 2d)) {
                Microsoft.SmallBasic.Library.Shapes.Move(s32, (600d - (rx3 * i)), ((ry3 * i) + 400d));
                Microsoft.SmallBasic.Library.Shapes.Rotate(s32, (ra3 * i));
                Microsoft.SmallBasic.Library.Shapes.ShowShape(s32);
            }
            else {
                if ((r3 == 3d)) {
                    Microsoft.SmallBasic.Library.Shapes.Move(s33, (600d - (rx3 * i)), ((ry3 * i) + 400d));
                    Microsoft.SmallBasic.Library.Shapes.Rotate(s33, (ra3 * i));
                    Microsoft.SmallBasic.Library.Shapes.ShowShape(s33);
                }
                else {
                    if ((r3 == 4d)) {
                        Microsoft.SmallBasic.Library.Shapes.Move(s34, (600d - (rx3 * i)), ((ry3 * i) + 400d));
                        Microsoft.SmallBasic.Library.Shapes.Rotate(s34, (ra3 * i));
                        Microsoft.SmallBasic.Library.Shapes.ShowShape(s34);
                    }
                }
            }
        }
        // Slot 4 adds both rx4 and ry4, picking s41–s44 by r4.
        if ((r4 == 1d)) {
            Microsoft.SmallBasic.Library.Shapes.Move(s41, ((rx4 * i) + 680d), ((ry4 * i) + 400d));
            Microsoft.SmallBasic.Library.Shapes.Rotate(s41, (ra4 * i));
            Microsoft.SmallBasic.Library.Shapes.ShowShape(s41);
        }
        else {
            if ((r4 == 2d)) {
                Microsoft.SmallBasic.Library.Shapes.Move(s42, ((rx4 * i) + 680d), ((ry4 * i) + 400d));
                Microsoft.SmallBasic.Library.Shapes.Rotate(s42, (ra4 * i));
                Microsoft.SmallBasic.Library.Shapes.ShowShape(s42);
            }
            else {
                if ((r4 == 3d)) {
                    Microsoft.SmallBasic.Library.Shapes.Move(s43, ((rx4 * i) + 680d), ((ry4 * i) + 400d));
                    Microsoft.SmallBasic.Library.Shapes.Rotate(s43, (ra4 * i));
                    Microsoft.SmallBasic.Library.Shapes.ShowShape(s43);
                }
                else {
                    if ((r4 == 4d)) {
                        Microsoft.SmallBasic.Library.Shapes.Move(s44, ((rx4 * i) + 680d), ((ry4 * i) + 400d));
                        Microsoft.SmallBasic.Library.Shapes.Rotate(s44, (ra4 * i));
                        Microsoft.SmallBasic.Library.Shapes.ShowShape(s44);
                    }
                }
            }
        }
    }
}
