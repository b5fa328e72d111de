/*
 * Draws one turn of a two-player race board. redb and blueb each repaint both side panels orange
 * and fill up to four squares on the moving player's side according to temp. They then place that
 * player's token on a three-segment track and a small marker on a bar, both driven by the step
 * count redi or bluei. A step count of 50 or more draws the win text, sets finishu to 1 and plays
 * a sound when activesound is 1. page3 calls hide1, draws the fortune-telling page's images and
 * title, and attaches p3dar to mouse clicks.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram {
    internal static void redb() {
        GraphicsWindow.BrushColor = "orange";
        // Both panels are cleared, so only the player now moving shows temp squares.
        GraphicsWindow.FillRectangle(1200, 210, 90, 600);
        GraphicsWindow.FillRectangle(50, 210, 90, 600);
        GraphicsWindow.BrushColor = "red";
        // Squares fill from the bottom up: temp 1 fills only the square at y 510, and temp 4 fills
        // all four.
        if (Primitive.ConvertToBoolean((temp > 3))) {
            GraphicsWindow.FillRectangle(50, 210, 90, 90);
        }
        if (Primitive.ConvertToBoolean((temp > 2))) {
            GraphicsWindow.FillRectangle(50, 310, 90, 90);
        }
        if (Primitive.ConvertToBoolean((temp > 1))) {
            GraphicsWindow.FillRectangle(50, 410, 90, 90);
        }
        if (Primitive.ConvertToBoolean((temp > 0))) {
            GraphicsWindow.FillRectangle(50, 510, 90, 90);
        }
        GraphicsWindow.BrushColor = "orange";
        // Steps 1 to 15 climb the left column, so step 5 puts the token at y 686 - 205 = 481.
        if (Primitive.ConvertToBoolean(Primitive.op_And((redi < 16), (0 < redi)))) {
            Shapes.HideShape(red1);
            Shapes.ShowShape(red);
            Shapes.Move(red, 226, 686 - 41 * redi);
        } else if (Primitive.ConvertToBoolean(Primitive.op_And((15 < redi), (redi < 36)))) {
            Shapes.HideShape(red);
            Shapes.ShowShape(red1);
            Shapes.HideShape(red2);
            Shapes.Move(red1, 233 + (redi - 15) * 41, 24);
        } else if (Primitive.ConvertToBoolean((35 < redi))) {
            Shapes.HideShape(red1);
            Shapes.ShowShape(red2);
            if (Primitive.ConvertToBoolean((redi < 50))) {
                Shapes.Move(red2, 1118, 30 + (redi - 35) * 41);
            } else {
                GraphicsWindow.FontSize = "50";
                GraphicsWindow.BrushColor = "red";
                GraphicsWindow.DrawText(500, 300, "улаан түрүүлэлээ");
                finishu = 1;
                Shapes.Move(red2, 1118, 15 * 43);
                if (Primitive.ConvertToBoolean(activesound == 1)) {
                    Sound.Play("D:\\shagai\\sound\\1.mp3");
                }
            }
        } else {
            // A step count of zero or less leaves the token at its start spot.
            Shapes.Move(red, 226, 686);
        }
        // The bar marker moves 10 pixels per step, so step 50 puts it at x 950.
        Shapes.Move(mred, 450 + 10 * redi, 620);
    }
    internal static void blueb() {
        GraphicsWindow.BrushColor = "orange";
        GraphicsWindow.FillRectangle(50, 210, 90, 600);
        GraphicsWindow.FillRectangle(1200, 210, 90, 600);
        GraphicsWindow.BrushColor = "blue";
        if (Primitive.ConvertToBoolean((temp > 3))) {
            GraphicsWindow.FillRectangle(1200, 210, 90, 90);
        }
        if (Primitive.ConvertToBoolean((temp > 2))) {
            GraphicsWindow.FillRectangle(1200, 310, 90, 90);
        }
        if (Primitive.ConvertToBoolean((temp > 1))) {
            GraphicsWindow.FillRectangle(1200, 410, 90, 90);
        }
        if (Primitive.ConvertToBoolean((temp > 0))) {
            GraphicsWindow.FillRectangle(1200, 510, 90, 90);
        }
        // Blue uses the same track as red, but its columns sit at x 274 and 1070 and its top row
        // at y 72.
        if (Primitive.ConvertToBoolean(Primitive.op_And((bluei < 16), (0 < bluei)))) {
            Shapes.HideShape(blue1);
            Shapes.ShowShape(blue);
            Shapes.Move(blue, 274, 686 - 41 * bluei);
        } else if (Primitive.ConvertToBoolean(Primitive.op_And((bluei > 15), (bluei < 36)))) {
            Shapes.HideShape(blue);
            Shapes.ShowShape(blue1);
            Shapes.HideShape(blue2);
            Shapes.Move(blue1, 233 + (bluei - 15) * 41, 72);
        } else if (Primitive.ConvertToBoolean((35 < bluei))) {
            Shapes.HideShape(blue1);
            Shapes.ShowShape(blue2);
            if (Primitive.ConvertToBoolean((bluei < 50))) {
                Shapes.Move(blue2, 1070, 30 + (bluei - 35) * 41);
            } else {
                GraphicsWindow.FontSize = "50";
                GraphicsWindow.BrushColor = "blue";
                GraphicsWindow.DrawText(500, 300, "цэнхэр түрүүлэлээ");
                finishu = 1;
                Shapes.Move(blue2, 1070, 15 * 43);
                if (Primitive.ConvertToBoolean(activesound == 1)) {
                    Sound.Play("D:\\shagai\\sound\\1.mp3");
                }
            }
        } else {
            Shapes.Move(blue, 274, 686);
        }
        // Blue's bar marker runs 40 pixels below red's.
        Shapes.Move(mblue, 450 + 10 * bluei, 660);
    }
    internal static void page3() {
        hide1();
        GraphicsWindow.DrawImage("D:\\shagai\\zurag\\nemelt\\tses.png", 20, 20);
        GraphicsWindow.PenColor = "black";
        GraphicsWindow.DrawImage("D:\\shagai\\zurag\\huree\\33.png", 875, 540);
        GraphicsWindow.BrushColor = "brown";
        GraphicsWindow.FontSize = 100;
        GraphicsWindow.DrawText(900, 525, "мэргэлэх");
        GraphicsWindow.DrawImage("D:\\shagai\\zurag\\shagai\\merge\\h2.png", 900, 100);
        GraphicsWindow.DrawImage("D:\\shagai\\zurag\\shagai\\merge\\y1.png", 1121, 100);
        GraphicsWindow.DrawImage("D:\\shagai\\zurag\\shagai\\merge\\t1.png", 900, 321);
        GraphicsWindow.DrawImage("D:\\shagai\\zurag\\shagai\\merge\\m2.png", 1121, 321);
        GraphicsWindow.DrawImage("D:\\shagai\\zurag\\huree\\32.png", 875, 75);
        GraphicsWindow.DrawText(200, 200, "");
        // From here p3dar receives mouse clicks on this page.
        GraphicsWindow.MouseDown += p3dar;
    }
}
