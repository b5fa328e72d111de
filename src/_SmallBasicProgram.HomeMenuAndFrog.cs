/*
 * A Small Basic home menu that sends clicks on three tiles to three pages, a settings panel that
 * toggles sound, returns home or restarts the current page, and a two-player turn game on page 1.
 * Control moves between handlers that each method attaches to GraphicsWindow.MouseDown. The
 * handlers share global state: page records which screen is up, k counts accepted throws and its
 * parity picks whose turn it is, and active1 to active6 plus point1 and point2 decide when the
 * game ends. Each handler reads the click position from mx and my after calling kor.
 */
using Microsoft.SmallBasic.Library;
internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// Places the three menu tiles at x = 80, 490 and 900 on row y = 90. These are the left edges
    /// of dar's hit boxes, which are 400 wide and 600 tall, so the positions and the boxes must
    /// change together.
    /// </summary>
    internal static void bair1()
    {
        Shapes.Move(alag, 80, 90);
        Shapes.Move(uraldaan, 490, 90);
        Shapes.Move(merge, 900, 90);
    }

    /// <summary>
    /// Builds and shows the menu, then makes dar the click handler. The settings panel's home
    /// button also calls this, so going home sets sound back on and page back to 1.
    /// </summary>
    internal static void first()
    {
        shape1();
        hide1();
        bair1();
        show1();
        activesound = 1;
        page = 1;
        GraphicsWindow.MouseDown += dar;
    }

    /// <summary>
    /// Maps a click to a tile by strict bounds. For example, x from 80 to 480 with y from 90 to 690
    /// opens page 2 through page1. A click at (500, 300) fails the first test and passes the
    /// second, so page becomes 3 and page2 runs. A click outside all three boxes, or in the 481 to
    /// 489 gap, changes nothing.
    /// </summary>
    internal static void dar()
    {
        kor();
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(mx > 79, mx < 481), my > 89), my < 691)))
        {
            page = 2;
            hide1();
            page1();
        }
        else
        {
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(mx > 489, mx < 891), my > 89), my < 691)))
            {
                page = 3;
                hide1();
                page2();
            }
            else
            {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(mx > 899, mx < 1301), my > 89), my < 691)))
                {
                    page = 4;
                    hide1();
                    page3();
                }
            }
        }
    }

    /// <summary>
    /// Opens the settings panel. It shows whichever sound icon matches activesound, shows the home
    /// and restart buttons, and hands clicks to tsesdar.
    /// </summary>
    internal static void tses()
    {
        shapetses();
        if (Primitive.ConvertToBoolean(activesound == 1))
        {
            Shapes.ShowShape(son);
        }
        else
        {
            Shapes.ShowShape(soff);
        }
        Shapes.ShowShape(home);
        Shapes.ShowShape(restart);
        GraphicsWindow.MouseDown += tsesdar;
    }
    /// <summary>
    /// Handles the settings panel, which has three 200-by-200 buttons on y 201 to 399: sound at x
    /// 397 to 595, home at x 601 to 799 and restart at x 807 to 1005. A click anywhere else only
    /// closes the panel.
    /// </summary>
    internal static void tsesdar()
    {
        kor();
        // Swaps the visible sound icon and flips activesound between 1 and 0. ug and p1dar read
        // activesound before they play a click.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(mx > 396, mx < 596), my > 200), my < 400)))
        {
            if (Primitive.ConvertToBoolean(activesound == 1))
            {
                Shapes.HideShape(son);
                Shapes.ShowShape(soff);
                activesound = 0;
            }
            else
            {
                Shapes.HideShape(soff);
                Shapes.ShowShape(son);
                activesound = 1;
            }
            // ret calls straight back into tsesdar. If page is 2, 3 or 4, the block at the end of
            // this method attaches that page's handler after it.
            GraphicsWindow.MouseDown += ret;
        }
        else
        {
            // Going home hides every overlay, rebuilds the menu through first, clears the whole
            // window to orange and stops the looping sound file.
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(mx > 600, mx < 800), my > 200), my < 400)))
            {
                hidetses();
                hidemel();
                hideberh();
                hidemori();
                // first sets page to 1, so none of the page checks at the end of this method match
                // and dar stays the handler.
                first();
                Shapes.HideShape(mred);
                Shapes.HideShape(mblue);
                GraphicsWindow.BrushColor = "orange";
                GraphicsWindow.FillRectangle(0, 0, 1400, 800);
                Sound.Stop("D:\\shagai\\sound\\1.mp3");
            }
            else
            {
                // Restart resets the page named by page without going back to the menu.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(mx > 806, mx < 1006), my > 200), my < 400)))
                {                    
                    if (Primitive.ConvertToBoolean(page == 2))
                    {
                        // Page 2 gets the same starting counters as page1, but k is kept, so the
                        // player whose turn it was keeps the turn.
                        ac();
                        active1 = 6;
                        active2 = 2;
                        active3 = 3;
                        active4 = 5;
                        active5 = 5;
                        active6 = 7;
                        GraphicsWindow.BrushColor = "orange";
                        GraphicsWindow.FillRectangle(60, 0, 1300, 700);
                        // An odd k means player 2 throws next, so onoo1 and gamer2 run. An even k
                        // means player 1 throws next.
                        if (Primitive.ConvertToBoolean(1 == Math.Remainder(k, 2)))
                        {
                            onoo1();
                            gamer2();
                        }
                        else
                        {
                            onoo2();
                            gamer1();
                        }
                        hidetses();
                        showmel();
                        // Both scores are set to -r0 and then redrawn by onoo1 and onoo2.
                        point1 = -r0;
                        point2 = -r0;
                        onoo1();
                        onoo2();
                    }
                    else
                    {
                        if (Primitive.ConvertToBoolean(page == 3))
                        {
                            Sound.Stop("D:\\shagai\\sound\\1.mp3");
                            GraphicsWindow.BrushColor = "orange";
                            GraphicsWindow.FillRectangle(400, 200, 600, 300);
                            // Resets the page 3 counters and the red and blue state before its
                            // pieces are laid out again.
                            finishu = 0;
                            urj = 1;
                            temp = 0;
                            hidetses();
                            redi = 0;
                            bluei = 0;
                            redb();
                            blueb();
                            hideberh();                            
                            Shapes.ShowShape(blue);
                            Shapes.ShowShape(red);
                            // Lays s11 to s14 out as a 2-by-2 block 60 apart across and 100 apart
                            // down, with rotation cleared to 0. The red and blue markers go back
                            // to (226, 686) and (274, 686).
                            Shapes.Move(s11, 600, 300);
                            Shapes.Move(s12, 660, 300);
                            Shapes.Move(s13, 600, 400);
                            Shapes.Move(s14, 660, 400);
                            Shapes.Rotate(s11, 0);
                            Shapes.Rotate(s12, 0);
                            Shapes.Rotate(s13, 0);
                            Shapes.Rotate(s14, 0);
                            Shapes.ShowShape(s11);
                            Shapes.ShowShape(s12);
                            Shapes.ShowShape(s13);
                            Shapes.ShowShape(s14);
                            Shapes.HideShape(red1);
                            Shapes.HideShape(red2);
                            Shapes.HideShape(blue1);
                            Shapes.HideShape(blue2);
                            Shapes.Move(red, 226, 686);
                            Shapes.Move(blue, 274, 686);
                        }
                        else
                        {
                            if (Primitive.ConvertToBoolean(page == 4))
                            {
                                // Page 4 restarts by clearing the window and running page3 again
                                // from the start.
                                GraphicsWindow.BrushColor = "orange";
                                GraphicsWindow.FillRectangle(0, 0, 1376, 768);
                                hidetses();
                                page3();
                            }
                        }
                    }
                }
                else
                {
                    // A click outside the three buttons only closes the panel. The block below
                    // then restores the page's handler.
                    hidetses();
                }
            }
        }
        // Runs after every branch above. It closes the panel and returns clicks to the current
        // page's handler, and does nothing when page is 1.
        if (Primitive.ConvertToBoolean(page == 2))
        {
            hidetses();
            GraphicsWindow.MouseDown += p1dar;
        }
        else
        {
            if (Primitive.ConvertToBoolean(page == 3))
            {
                hidetses();
                GraphicsWindow.MouseDown += p2dar;
            }
            else
            {
                if (Primitive.ConvertToBoolean(page == 4))
                {
                    hidetses();
                    GraphicsWindow.MouseDown += p3dar;
                }
            }
        }
    }

    internal static void ret()
    {
        tsesdar();
    }

    /// <summary>
    /// Starts the page 1 game. Throw count k starts at 0 so player 1 goes first, activeorhih is set
    /// to 1 so throws are accepted, and both scores start at 0.
    /// </summary>
    internal static void page1()
    {
        melhii();
        k = 0;
        activeorhih = 1;
        active1 = 6;
        active2 = 2;
        active3 = 3;
        active4 = 5;
        active5 = 5;
        active6 = 7;
        point1 = 0;
        point2 = 0;
        GraphicsWindow.FontSize = 130;
        GraphicsWindow.BrushColor = "brown";
        // Scores are drawn at size 130, player 1's at x 100 and player 2's at x 1000.
        GraphicsWindow.DrawText(100, 50, point1);
        GraphicsWindow.DrawText(1000, 50, point2);
        gamer1();
        // Draws the settings icon at (20, 20). It matches p1dar's hit box of x and y from 21 to
        // 59.
        GraphicsWindow.DrawImage("D:\\shagai\\zurag\\nemelt\\tses.png", 20, 20);
        GraphicsWindow.MouseDown += p1dar;
    }
    
    /// <summary>
    /// Ends a throw. It clears a strip starting 10 pixels up and left of (x, y) and clears active
    /// and activeorhih, so p1dar's throw boxes stop answering until activeorhih is 1 again. It then
    /// marks the next player from the parity of k and lets endgame decide whether play goes on.
    /// </summary>
    internal static void ug()
    {
        if (Primitive.ConvertToBoolean(activesound == 1))
        {
            Sound.PlayClick();
        }
        GraphicsWindow.BrushColor = "orange";
        GraphicsWindow.FillRectangle(x - 10, y - 10, 2000, 200);
        active = 0;
        activeorhih = 0;
        if (Primitive.ConvertToBoolean(1 == Math.Remainder(k, 2)))
        {
            onoo1();
            gamer2();
        }
        else
        {
            onoo2();
            gamer1();
        }
        endgame();
    }

    /// <summary>
    /// Draws player 1's box at (100, 600) and paints over player 2's box area at (990, 590,
    /// 320x120), so only one turn box is visible at a time.
    /// </summary>
    internal static void gamer1()
    {
        GraphicsWindow.FontSize = 50;
        GraphicsWindow.DrawImage("D:\\shagai\\zurag\\huree\\11.png", 100, 600);
        GraphicsWindow.BrushColor = "brown";
        GraphicsWindow.DrawText(120, 620, "1-р тоглогч");
        GraphicsWindow.BrushColor = "orange";
        GraphicsWindow.FillRectangle(990, 590, 320, 120);
    }

    /// <summary>
    /// Mirror of gamer1: draws player 2's box at (1000, 600) and paints over player 1's box area.
    /// </summary>
    internal static void gamer2()
    {
        GraphicsWindow.FontSize = 50;
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.DrawImage("D:\\shagai\\zurag\\huree\\11.png", 1000, 600);
        GraphicsWindow.BrushColor = "brown";
        GraphicsWindow.DrawText(1020, 620, "2-р тоглогч");
        GraphicsWindow.BrushColor = "orange";
        GraphicsWindow.FillRectangle(90, 590, 320, 120);
    }

    /// <summary>
    /// The game ends when all six active counters reach 0 or when either score drops below 0. Both
    /// cases draw the same result screen and then open the settings panel.
    /// </summary>
    internal static void endgame()
    {
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(active1 == 0, active2 == 0), active3 == 0), active4 == 0), active5 == 0), active6 == 0)))
        {
            GraphicsWindow.BrushColor = "orange";
            GraphicsWindow.FillRectangle(0, 0, 1366, 786);
            GraphicsWindow.DrawImage("D:\\shagai\\zurag\\nemelt\\tses.png", 20, 20);
            GraphicsWindow.FontSize = 100;
            Program.Delay(0);
            hidemel();
            Program.Delay(100);
            GraphicsWindow.BrushColor = "#9f5e23";
            // The result compares the two scores. For example, point1 = 3 and point2 = -1 ends
            // through the negative-score branch and shows the player 1 win text. Equal scores show
            // the draw text at x 500.
            if (Primitive.ConvertToBoolean(point1 > point2))
            {
                GraphicsWindow.DrawText(200, 500, "1-р тоглогч хожлоо");
            }
            else
            {
                if (Primitive.ConvertToBoolean(point1 == point2))
                {
                    GraphicsWindow.DrawText(500, 500, "Тэнцлээ");
                }
                else
                {
                    if (Primitive.ConvertToBoolean(point1 < point2))
                    {
                        GraphicsWindow.DrawText(200, 500, "2-р тоглогч хожлоо");
                    }
                }
            }
            tses();
        }
        else
        {
            if (Primitive.ConvertToBoolean(Primitive.op_Or(point1 < 0, point2 < 0)))
            {
                GraphicsWindow.BrushColor = "orange";
                GraphicsWindow.FillRectangle(0, 0, 1366, 786);
                GraphicsWindow.DrawImage("D:\\shagai\\zurag\\nemelt\\tses.png", 20, 20);
                GraphicsWindow.FontSize = 100;
                Program.Delay(0);
                hidemel();
                Program.Delay(100);
                GraphicsWindow.BrushColor = "#9f5e23";
                if (Primitive.ConvertToBoolean(point1 > point2))
                {
                    GraphicsWindow.DrawText(200, 500, "1-р тоглогч хожлоо");
                }
                else
                {
                    if (Primitive.ConvertToBoolean(point1 == point2))
                    {
                        GraphicsWindow.DrawText(500, 500, "Тэнцлээ");
                    }
                    else
                    {
                        if (Primitive.ConvertToBoolean(point1 < point2))
                        {
                            GraphicsWindow.DrawText(200, 500, "2-р тоглогч хожлоо");
                        }
                    }
                }
                tses();
            }
            else
            {
                // If neither end condition holds, play goes on with p1dar handling clicks.
                GraphicsWindow.MouseDown += p1dar;
            }
        }
    }

    /// <summary>
    /// Accepts a throw only when activeorhih is 1 and the click lands in the current player's box:
    /// x 1001 to 1299 when k is odd, x 101 to 399 when k is even, with y 601 to 699 in both cases.
    /// </summary>
    internal static void p1dar()
    {
        kor();
        if (Primitive.ConvertToBoolean(1 == Math.Remainder(k, 2)))
        {
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(activeorhih == 1, mx > 1000), mx < 1300), my > 600), my < 700)))
            {
                GraphicsWindow.BrushColor = "orange";
                GraphicsWindow.FillRectangle(90, 590, 1700, 2000);
                random1();
                // k is raised before the choice below. Starting at k = 0, player 1's throw makes k
                // = 1 and runs buuh1. Player 2's next throw makes k = 2 and runs buuh2.
                k = k + 1;
                if (Primitive.ConvertToBoolean(1 == Math.Remainder(k, 2)))
                {
                    buuh1();
                }
                else
                {
                    buuh2();
                }
                active = 1;
                shoo();
            }
        }
        else
        {
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(activeorhih == 1, mx > 100), mx < 400), my > 600), my < 700)))
            {
                GraphicsWindow.BrushColor = "orange";
                GraphicsWindow.FillRectangle(90, 590, 1700, 2000);
                random1();
                k = k + 1;
                if (Primitive.ConvertToBoolean(1 == Math.Remainder(k, 2)))
                {
                    buuh1();
                }
                else
                {
                    buuh2();
                }
                active = 1;
                shoo();
            }
        }
        // The settings icon is checked on every click, whatever the turn, and opens the panel.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(mx > 20, mx < 60), my > 20), my < 60)))
        {
            if (Primitive.ConvertToBoolean(activesound == 1))
            {
                Sound.PlayClick();
            }
            tses();
        }
    }

    /// <summary>
    /// Sets the ten coordinate pairs before ac, shape, bair and showmel run, so any of those that
    /// read them get these values.
    /// </summary>
    internal static void melhii()
    {
        nuruux = 610;
        nuruuy = 313;
        huzuux = 666;
        huzuuy = 190;
        hoshuux = 680;
        hoshuuy = 67;
        suulx = 680;
        suuly = 559;
        modx = 583;
        mody = 393;
        ac();
        shape();
        bair();
        showmel();
    }
}
