/*
 * Creates the image shapes and reveals them in fixed batches, and separately sets a block of
 * numeric flags. shape() calls Shapes.AddImage once per shape and stores each returned shape name
 * in a static field of the partial class. Every show method except show1 passes those stored names
 * to Shapes.ShowShape, so these methods rely on shape() having run first. ac() has nothing to do
 * with the shapes and only writes 1 into twenty-nine activeNN fields. All members here are static
 * and share state only through the class's fields.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// Creates 106 image shapes in one pass: 20 sar, 16 shil, 4 chih, 3 tum, 5 mod, 3 suul, 3 hosh,
    /// 6 huz, 36 nur, 2 nud, 4 mah, 2 buur, and one each of zurh and davsag. Each AddImage call
    /// makes its own shape even when the file repeats, so shapes that share an image can later be
    /// shown independently. Calling this again creates a whole new set and overwrites the fields,
    /// and the earlier shapes can no longer be reached through those fields.
    /// </summary>
    internal static void shape()
    {
        // Every image loads from a fixed absolute path, so moving the image folder means editing
        // each of these lines. Within a group every field gets the same file.
        sar1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar3 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar4 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar5 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar6 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar7 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar8 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar9 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar10 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar11 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar12 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar13 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar14 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar15 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar16 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar17 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar18 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar19 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        sar20 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\sarvuu.png");
        // showsh1 to showsh4 later reveal this group of sixteen shil shapes four at a time.
        shil1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil3 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil4 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil5 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil6 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil7 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil8 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil9 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil10 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil11 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil12 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil13 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil14 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil15 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        shil16 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\shilbe.png");
        // The chih, tum, mod, suul, hosh and huz groups that follow are each revealed whole by a
        // single show method rather than in batches.
        chih1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\chih.png");
        chih2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\chih.png");
        chih3 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\chih.png");
        chih4 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\chih.png");
        tum1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\tumur.png");
        tum2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\tumur.png");
        tum3 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\tumur.png");
        mod1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\mod.png");
        mod2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\mod.png");
        mod3 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\mod.png");
        mod4 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\mod.png");
        mod5 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\mod.png");
        suul1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\suul.png");
        suul2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\suul.png");
        suul3 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\suul.png");
        hosh1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\hoshuu.png");
        hosh2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\hoshuu.png");
        hosh3 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\hoshuu.png");
        huz1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\huzuu.png");
        huz2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\huzuu.png");
        huz3 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\huzuu.png");
        huz4 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\huzuu.png");
        huz5 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\huzuu.png");
        huz6 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\huzuu.png");
        // The nur group has thirty-six shapes, the largest in this method. shownnur1 to shownnur6
        // reveal it six at a time.
        nur1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur3 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur4 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur5 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur6 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur7 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur8 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur9 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur10 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur11 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur12 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur13 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur14 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur15 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur16 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur17 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur18 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur19 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur20 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur21 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur22 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur23 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur24 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur25 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur26 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur27 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur28 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur29 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur30 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur31 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur32 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur33 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur34 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur35 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nur36 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nuruu.png");
        nud1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nud.png");
        nud2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\nud.png");
        mah1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\mah.png");
        mah2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\mah.png");
        mah3 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\mah.png");
        mah4 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\mah.png");
        buur1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\buur.png");
        buur2 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\buur.png");
        // zurh1 and davsag1 are single shapes, each the only one created from its image file.
        zurh1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\zurh.png");
        davsag1 = Shapes.AddImage("D:\\shagai\\zurag\\shagai\\davsag.png");
    }

    /// <summary>
    /// Writes 1 to twenty-nine fields whose names run from 11 to 16, 21 to 23, 31 to 33, 41 to 45,
    /// 51 to 55 and 61 to 67, which is 6+3+3+5+5+7 = 29. The method only assigns and reads nothing,
    /// so running it again returns every one of these fields to 1 whatever they held before.
    /// </summary>
    internal static void ac()
    {
        active11 = 1;
        active12 = 1;
        active13 = 1;
        active14 = 1;
        active15 = 1;
        active16 = 1;
        active21 = 1;
        active22 = 1;
        active23 = 1;
        active31 = 1;
        active32 = 1;
        active33 = 1;
        active41 = 1;
        active42 = 1;
        active43 = 1;
        active44 = 1;
        active45 = 1;
        active51 = 1;
        active52 = 1;
        active53 = 1;
        active54 = 1;
        active55 = 1;
        active61 = 1;
        active62 = 1;
        active63 = 1;
        active64 = 1;
        active65 = 1;
        active66 = 1;
        active67 = 1;
    }


    /// <summary>
    /// Reveals the three shapes named by alag, merge and uraldaan. Unlike every other show method
    /// here, it uses no field that shape() assigns.
    /// </summary>
    internal static void show1()
    {
        Shapes.ShowShape(alag);
        Shapes.ShowShape(merge);
        Shapes.ShowShape(uraldaan);
    }

    /// <summary>
    /// Reveals the first batch of five sar shapes. shows1 to shows4 split the twenty sar shapes so
    /// that batch n covers sar(5n−4) through sar(5n). For example, shows3 gives 5·3−4 = 11 through
    /// 15, which matches its body. The four batches together cover all twenty shapes without
    /// overlap.
    /// </summary>
    internal static void shows1()
    {
        Shapes.ShowShape(sar1);
        Shapes.ShowShape(sar2);
        Shapes.ShowShape(sar3);
        Shapes.ShowShape(sar4);
        Shapes.ShowShape(sar5);
    }

    /// <summary>
    /// The second sar batch, 6 through 10.
    /// </summary>
    internal static void shows2()
    {
        Shapes.ShowShape(sar6);
        Shapes.ShowShape(sar7);
        Shapes.ShowShape(sar8);
        Shapes.ShowShape(sar9);
        Shapes.ShowShape(sar10);
    }

    /// <summary>
    /// The third sar batch, 11 through 15.
    /// </summary>
    internal static void shows3()
    {
        Shapes.ShowShape(sar11);
        Shapes.ShowShape(sar12);
        Shapes.ShowShape(sar13);
        Shapes.ShowShape(sar14);
        Shapes.ShowShape(sar15);
    }

    /// <summary>
    /// The last sar batch, 16 through 20, ending at the last sar field that shape() assigns.
    /// </summary>
    internal static void shows4()
    {
        Shapes.ShowShape(sar16);
        Shapes.ShowShape(sar17);
        Shapes.ShowShape(sar18);
        Shapes.ShowShape(sar19);
        Shapes.ShowShape(sar20);
    }

    /// <summary>
    /// showsh1 to showsh4 reveal the shil shapes in batches of four, where batch n covers
    /// shil(4n−3) to shil(4n). showsh2 therefore covers 5 to 8, and the four methods together cover
    /// all sixteen.
    /// </summary>
    internal static void showsh1()
    {
        Shapes.ShowShape(shil1);
        Shapes.ShowShape(shil2);
        Shapes.ShowShape(shil3);
        Shapes.ShowShape(shil4);
    }

    internal static void showsh2()
    {
        Shapes.ShowShape(shil5);
        Shapes.ShowShape(shil6);
        Shapes.ShowShape(shil7);
        Shapes.ShowShape(shil8);
    }

    internal static void showsh3()
    {
        Shapes.ShowShape(shil9);
        Shapes.ShowShape(shil10);
        Shapes.ShowShape(shil11);
        Shapes.ShowShape(shil12);
    }

    internal static void showsh4()
    {
        Shapes.ShowShape(shil13);
        Shapes.ShowShape(shil14);
        Shapes.ShowShape(shil15);
        Shapes.ShowShape(shil16);
    }

    /// <summary>
    /// Reveals all four chih shapes at once, with no batching.
    /// </summary>
    internal static void showch1()
    {
        Shapes.ShowShape(chih1);
        Shapes.ShowShape(chih2);
        Shapes.ShowShape(chih3);
        Shapes.ShowShape(chih4);
    }

    /// <summary>
    /// Reveals all three tum shapes in one call.
    /// </summary>
    internal static void showt1()
    {
        Shapes.ShowShape(tum1);
        Shapes.ShowShape(tum2);
        Shapes.ShowShape(tum3);
    }

    /// <summary>
    /// Reveals all five mod shapes in one call.
    /// </summary>
    internal static void showmo1()
    {
        Shapes.ShowShape(mod1);
        Shapes.ShowShape(mod2);
        Shapes.ShowShape(mod3);
        Shapes.ShowShape(mod4);
        Shapes.ShowShape(mod5);
    }

    /// <summary>
    /// Reveals all three suul shapes in one call.
    /// </summary>
    internal static void showsu1()
    {
        Shapes.ShowShape(suul1);
        Shapes.ShowShape(suul2);
        Shapes.ShowShape(suul3);
    }

    /// <summary>
    /// Reveals all three hosh shapes in one call.
    /// </summary>
    internal static void showho1()
    {
        Shapes.ShowShape(hosh1);
        Shapes.ShowShape(hosh2);
        Shapes.ShowShape(hosh3);
    }

    /// <summary>
    /// Reveals all six huz shapes in one call.
    /// </summary>
    internal static void showhuz1()
    {
        Shapes.ShowShape(huz1);
        Shapes.ShowShape(huz2);
        Shapes.ShowShape(huz3);
        Shapes.ShowShape(huz4);
        Shapes.ShowShape(huz5);
        Shapes.ShowShape(huz6);
    }
    /// <summary>
    /// This is the first of six nur batches. shownnurN covers nur(6N−5) to nur(6N), so shownnur4
    /// reveals 19 through 24 and shownnur6 ends at 36, the last nur that shape() creates.
    /// </summary>
    internal static void shownnur1()
    {
       Shapes.ShowShape(nur1);
        Shapes.ShowShape(nur2);
        Shapes.ShowShape(nur3);
        Shapes.ShowShape(nur4);
        Shapes.ShowShape(nur5);
        Shapes.ShowShape(nur6);
    }
    /// <summary>
    /// The second nur batch, 7 through 12.
    /// </summary>
    internal static void shownnur2()
    {
      Shapes.ShowShape(nur7);
        Shapes.ShowShape(nur8);
        Shapes.ShowShape(nur9);
        Shapes.ShowShape(nur10);
        Shapes.ShowShape(nur11);
        Shapes.ShowShape(nur12);
    }
    /// <summary>
    /// The third nur batch, 13 through 18.
    /// </summary>
    internal static void shownnur3()
    {
      Shapes.ShowShape(nur13);
        Shapes.ShowShape(nur14);
        Shapes.ShowShape(nur15);
        Shapes.ShowShape(nur16);
        Shapes.ShowShape(nur17);
        Shapes.ShowShape(nur18);
    }
    internal static void shownnur4()
    {
        Shapes.ShowShape(nur19);
        Shapes.ShowShape(nur20);
        Shapes.ShowShape(nur21);
        Shapes.ShowShape(nur22);
        Shapes.ShowShape(nur23);
        Shapes.ShowShape(nur24);
    }
    /// <summary>
    /// The fifth nur batch, 25 through 30.
    /// </summary>
    internal static void shownnur5()
    {
        Shapes.ShowShape(nur25);
        Shapes.ShowShape(nur26);
        Shapes.ShowShape(nur27);
        Shapes.ShowShape(nur28);
        Shapes.ShowShape(nur29);
        Shapes.ShowShape(nur30);
    }
    internal static void shownnur6()
    {
        Shapes.ShowShape(nur31);
       Shapes.ShowShape(nur32);
        Shapes.ShowShape(nur33);
        Shapes.ShowShape(nur34);
        Shapes.ShowShape(nur35);
        Shapes.ShowShape(nur36);
    }

    /// <summary>
    /// Reveals both nud shapes.
    /// </summary>
    internal static void shownu1()
    {
        Shapes.ShowShape(nud1);
        Shapes.ShowShape(nud2);
    }

    /// <summary>
    /// Reveals only mah1. The mah shapes are shown one per method rather than as a group.
    /// </summary>
    internal static void showma1()
    {
        Shapes.ShowShape(mah1);
    }
    /// <summary>
    /// Reveals only mah2, independently of showma1, so a caller can show either mah shape without
    /// the other.
    /// </summary>
    internal static void showma2()
    {
        Shapes.ShowShape(mah2);
    }
}
