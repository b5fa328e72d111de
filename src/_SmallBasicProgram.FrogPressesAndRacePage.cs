/*
 * Handles mouse clicks by testing the point (mx, my) against fixed rectangles, and also sets up a
 * page and draws a grid. Each av method first calls kor(), then walks an else-if chain in which a
 * rectangle counts only while active is 1 and that target's own flag is 1. The first hit clears
 * that flag, calls its hide routine, then ug(), and sets activeorhih to 1. All methods share the
 * static fields of the partial class, so a cleared flag stays cleared across later calls. ar
 * traces a turtle grid, and page2 resets shared values before attaching p2dar to mouse presses.
 */
using Microsoft.SmallBasic.Library;

/// <summary>
/// Represents the SmallBasic program.
/// </summary>
internal sealed partial class _SmallBasicProgram
{
  /// <summary>
  /// Tests up to four rectangles in order and acts on at most one. A hit on a target whose flag is
  /// already 0 falls through to the next test, and a point outside every rectangle changes nothing
  /// here after kor().
  /// </summary>
  internal static void av3()
  {
    // kor() runs on every call before any test, whether or not a rectangle is hit.
    kor();
    // The bounds are strict on all four sides, so the edges lie outside. For example, mx = 680 or
    // my = 190 fails this test even on the rectangle's border. Clearing active31 below makes later
    // clicks here skip this branch.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 680), (mx < 710)), (my > 70)), (my < 190)), (active == 1)), (active31 == 1))))
    {
      active31 = 0;
      hideho1();
      ug();
      // Every hit in these methods sets activeorhih to 1; nothing here sets it to any other value.
      activeorhih = 1;
    }
    else
    {
      if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 680), (mx < 710)), (my > 560)), (my < 780)), (active == 1)), (active32 == 1))))
      {
        active32 = 0;
        hidesu1();
        ug();
        activeorhih = 1;
      }
      else
      {
        // This rectangle and the next both check active33 and call hidet1, so either area handles
        // the same target. Once one of them fires, the other is disabled too.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 780), (mx < 860)), (my > 420)), (my < 450)), (active == 1)), (active33 == 1))))
        {
          active33 = 0;
          hidet1();
          ug();
          activeorhih = 1;
        }
        else
        {
          if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 870), (mx < 900)), (my > 440)), (my < 490)), (active == 1)), (active33 == 1))))
          {
            active33 = 0;
            hidet1();
            ug();
            activeorhih = 1;
          }
        }
      }
    }
  }

  /// <summary>
  /// Checks six rectangles in order. The first two share active41 and hidech1, and the other four
  /// each have their own flag and hide routine.
  /// </summary>
  internal static void av4()
  {
    kor();
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 640), (mx < 680)), (my > 30)), (my < 120)), (active == 1)), (active41 == 1))))
    {
      active41 = 0;
      hidech1();
      ug();
      activeorhih = 1;
    }
    else
    {
      if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 710), (mx < 750)), (my > 30)), (my < 120)), (active == 1)), (active41 == 1))))
      {
        active41 = 0;
        hidech1();
        ug();
        activeorhih = 1;
      }
      else
      {
        // The four rectangles starting here are 80-by-80 areas. They sit at two x ranges (540–620
        // and 770–850) and two y ranges (240–320 and 550–630), one area for each of the flags
        // active42 to active45.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 540), (mx < 620)), (my > 240)), (my < 320)), (active == 1)), (active42 == 1))))
        {
          active42 = 0;
          hidesh1();
          ug();
          activeorhih = 1;
        }
        else
        {
          if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 770), (mx < 850)), (my > 240)), (my < 320)), (active == 1)), (active43 == 1))))
          {
            active43 = 0;
            hidesh2();
            ug();
            activeorhih = 1;
          }
          else
          {
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 770), (mx < 850)), (my > 550)), (my < 630)), (active == 1)), (active44 == 1))))
            {
              active44 = 0;
              hidesh3();
              ug();
              activeorhih = 1;
            }
            else
            {
              if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 540), (mx < 620)), (my > 550)), (my < 630)), (active == 1)), (active45 == 1))))
              {
                active45 = 0;
                hidesh4();
                ug();
                activeorhih = 1;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// No two of these five rectangles overlap, so a point can match at most one of them and the
  /// else-if order does not change the outcome.
  /// </summary>
  internal static void av5()
  {
    kor();
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 540), (mx < 610)), (my > 410)), (my < 500)), (active == 1)), (active51 == 1))))
    {
      active51 = 0;
      hidemo1();
      ug();
      activeorhih = 1;
    }
    else
    {
      if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 500), (mx < 620)), (my > 200)), (my < 320)), (active == 1)), (active52 == 1))))
      {
        active52 = 0;
        hides1();
        ug();
        activeorhih = 1;
      }
      else
      {
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 670), (mx < 900)), (my > 200)), (my < 320)), (active == 1)), (active53 == 1))))
        {
          active53 = 0;
          hides2();
          ug();
          activeorhih = 1;
        }
        else
        {
          if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 670), (mx < 900)), (my > 550)), (my < 680)), (active == 1)), (active54 == 1))))
          {
            active54 = 0;
            hides3();
            ug();
            activeorhih = 1;
          }
          else
          {
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 500), (mx < 620)), (my > 550)), (my < 680)), (active == 1)), (active55 == 1))))
            {
              active55 = 0;
              hides4();
              ug();
              activeorhih = 1;
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Besides the first rectangle, six stacked rows share x 610–780 and differ only in y. There are
  /// gaps between rows because the bounds are strict: my = 351 matches no row, and neither does my
  /// = 395, which is neither above nor below 395.
  /// </summary>
  internal static void av6()
  {
    kor();
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 670), (mx < 720)), (my > 190)), (my < 310)), (active == 1)), (active61 == 1))))
    {
      active61 = 0;
      hidehuz1();
      ug();
      activeorhih = 1;
    }
    else
    {
      if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 610), (mx < 780)), (my > 310)), (my < 350)), (active == 1)), (active62 == 1))))
      {
        active62 = 0;
        hidennur1();
        ug();
        activeorhih = 1;
      }
      else
      {
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 610), (mx < 780)), (my > 353)), (my < 395)), (active == 1)), (active63 == 1))))
        {
          active63 = 0;
          hidennur2();
          ug();
          activeorhih = 1;
        }
        else
        {
          if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 610), (mx < 780)), (my > 395)), (my < 435)), (active == 1)), (active64 == 1))))
          {
            active64 = 0;
            hidennur3();
            ug();
            activeorhih = 1;
          }
          else
          {
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 610), (mx < 780)), (my > 440)), (my < 477)), (active == 1)), (active65 == 1))))
            {
              active65 = 0;
              hidennur4();
              ug();
              activeorhih = 1;
            }
            else
            {
              if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 610), (mx < 780)), (my > 480)), (my < 517)), (active == 1)), (active66 == 1))))
              {
                active66 = 0;
                hidennur5();
                ug();
                activeorhih = 1;
              }
              else
              {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((mx > 610), (mx < 780)), (my > 520)), (my < 560)), (active == 1)), (active67 == 1))))
                {
                  active67 = 0;
                  hidennur6();
                  ug();
                  activeorhih = 1;
                }
              }
            }
          }
        }
      }
    }
  }

  internal static void ar()
  {
    GraphicsWindow.PenColor = "red";
    GraphicsWindow.PenWidth = 1;
    i = 1;
    while (true)
    {
      if (!Primitive.ConvertToBoolean(i <= 136))
      {
        break;
      }
      if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or((i == 10), (i == 20)), (i == 30)), (i == 40)), (i == 50)), (i == 60)), (i == 70)), (i == 80)), (i == 90)), (i == 100)), (i == 110)), (i == 120)), (i == 130)), (i == 70))))
      {
        GraphicsWindow.PenColor = "black";
        GraphicsWindow.PenWidth = 0.4;
      }
      else
      {
        GraphicsWindow.PenColor = "red";
        GraphicsWindow.PenWidth = 0.1;
      }
      Turtle.Speed = "10";
      // With angle 180 pointing down, the turtle moves 800 units from the top edge. For i = 25 it
      // goes from (250, 0) to (250, 800).
      Turtle.X = (i * 10);
      Turtle.Y = 0;
      Turtle.Angle = "180";
      Turtle.Move(800);
      i = (i + 1);
    }
    i = 1;
    while (true)
    {
      if (!Primitive.ConvertToBoolean(i <= 77))
      {
        break;
      }
      // Only multiples of 10 up to 70 are listed, which matches the last row index of 77, so the
      // black rows fall at y = 100 through y = 700.
      if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or((i == 10), (i == 20)), (i == 30)), (i == 40)), (i == 50)), (i == 60)), (i == 70))))
      {
        GraphicsWindow.PenColor = "black";
        GraphicsWindow.PenWidth = 0.4;
      }
      else
      {
        GraphicsWindow.PenColor = "red";
        GraphicsWindow.PenWidth = 0.1;
      }
      Turtle.Speed = "10";
      // Angle 90 points right, so each pass runs 1370 units from (0, i*10). For i = 77 that is the
      // row at y = 770.
      Turtle.Y = (i * 10);
      Turtle.X = 0;
      Turtle.Angle = "90";
      Turtle.Move(1370);
      i = (i + 1);
    }
  }

  /// <summary>
  /// Zeroes the shared scores and counters before anything can react to a click, then draws the
  /// page image and attaches p2dar last, so the handler's first run sees the reset values.
  /// </summary>
  internal static void page2()
  {
    redi = 0;
    bluei = 0;
    activeorhih = 1;
    point1 = 0;
    point2 = 0;
    // zam() runs after the resets above and before k, finishu and urj are set below.
    zam();
    k = 0;
    finishu = 0;
    urj = 1;
    // The image is read from a fixed absolute path and drawn with its top-left corner at (20, 20).
    GraphicsWindow.DrawImage(@"D:\shagai\zurag\nemelt\tses.png", 20, 20);
    // += adds p2dar alongside any handlers already attached to MouseDown rather than replacing
    // them.
    GraphicsWindow.MouseDown += p2dar;
  }
}
