internal sealed partial class _SmallBasicProgram {
    internal static void shoo() {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)1d)) {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((active1 > (Microsoft.SmallBasic.Library.Primitive)0d))) {
                active1 -= (Microsoft.SmallBasic.Library.Primitive)1d;
                Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(av1);
            } else {
                showzurh1();
                active11 = (Microsoft.SmallBasic.Library.Primitive)1d;
                active1 = (Microsoft.SmallBasic.Library.Primitive)1d;
                has();
            }
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)2d)) {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((active2 > (Microsoft.SmallBasic.Library.Primitive)0d))) {
                active2 -= (Microsoft.SmallBasic.Library.Primitive)1d;
                Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(av2);
            } else {
                shownu1();
                active2 = (Microsoft.SmallBasic.Library.Primitive)1d;
                active21 = (Microsoft.SmallBasic.Library.Primitive)1d;
                has();
            }
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)3d)) {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((active3 > (Microsoft.SmallBasic.Library.Primitive)0d))) {
                active3 -= (Microsoft.SmallBasic.Library.Primitive)1d;
                Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(av3);
            } else {
                showho1();
                active3 = (Microsoft.SmallBasic.Library.Primitive)1d;
                active31 = (Microsoft.SmallBasic.Library.Primitive)1d;
                has();
            }
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)4d)) {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((active4 > (Microsoft.SmallBasic.Library.Primitive)0d))) {
                active4 -= (Microsoft.SmallBasic.Library.Primitive)1d;
                Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(av4);
            } else {
                showsh1();
                active42 = (Microsoft.SmallBasic.Library.Primitive)1d;
                active4 = (Microsoft.SmallBasic.Library.Primitive)1d;
                has();
            }
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)5d)) {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((active5 > (Microsoft.SmallBasic.Library.Primitive)0d))) {
                active5 -= (Microsoft.SmallBasic.Library.Primitive)1d;
                Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(av5);
            } else {
                shows1();
                active52 = (Microsoft.SmallBasic.Library.Primitive)1d;
                active5 = (Microsoft.SmallBasic.Library.Primitive)1d;
                has();
            }
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)6d)) {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((active6 > (Microsoft.SmallBasic.Library.Primitive)0d))) {
                active6 -= (Microsoft.SmallBasic.Library.Primitive)1d;
                Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(av6);
            } else {
                showhuz1();
                active61 = (Microsoft.SmallBasic.Library.Primitive)1d;
                active6 = (Microsoft.SmallBasic.Library.Primitive)1d;
                has();
            }
        }
    }
    internal static void onoo1() {
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"orange";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Microsoft.SmallBasic.Library.Primitive)90d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)250d);
        point1 += r0;
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"130";
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"brown";
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)50d, point1);
    }
    internal static void onoo2() {
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"orange";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Microsoft.SmallBasic.Library.Primitive)940d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)250d);
        point2 += r0;
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"130";
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"brown";
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)1000d, (Microsoft.SmallBasic.Library.Primitive)50d, point2);
    }
    internal static void has() {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive)1d == Microsoft.SmallBasic.Library.Math.Remainder(k, (Microsoft.SmallBasic.Library.Primitive)2d))) {
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"orange";
            Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Microsoft.SmallBasic.Library.Primitive)90d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)250d);
            point1 -= r0;
            Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"130";
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"brown";
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)50d, point1);
            gamer2();
        } else {
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"orange";
            Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Microsoft.SmallBasic.Library.Primitive)940d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)250d);
            point2 -= r0;
            Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"130";
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"brown";
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)1000d, (Microsoft.SmallBasic.Library.Primitive)50d, point2);
            gamer1();
        }
        endgame();
    }
    internal static void buuh1() {
        x = (Microsoft.SmallBasic.Library.Primitive)100d;
        y = (Microsoft.SmallBasic.Library.Primitive)350d;
        random1();
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"orange";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Microsoft.SmallBasic.Library.Primitive)940d, (Microsoft.SmallBasic.Library.Primitive)340d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)250d);
        shoozur();
    }
    internal static void buuh2() {
        x = (Microsoft.SmallBasic.Library.Primitive)950d;
        y = (Microsoft.SmallBasic.Library.Primitive)350d;
        random1();
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"orange";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Microsoft.SmallBasic.Library.Primitive)90d, (Microsoft.SmallBasic.Library.Primitive)340d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)250d);
        shoozur();
    }
    internal static void shoozur() {
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)4d;
        Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = (Microsoft.SmallBasic.Library.Primitive)"maroon";
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(x, y, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)100d);
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)1d)) {
            neg();
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)2d)) {
            hoyor();
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)3d)) {
            gurav();
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)4d)) {
            duruv();
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)5d)) {
            tav();
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r0 == (Microsoft.SmallBasic.Library.Primitive)6d)) {
            zurgaa();
        }
    }
    internal static void neg() {
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"saddlebrown";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse((Microsoft.SmallBasic.Library.Primitive)42.5 + x, (Microsoft.SmallBasic.Library.Primitive)42.5 + y, (Microsoft.SmallBasic.Library.Primitive)15d, (Microsoft.SmallBasic.Library.Primitive)15d);
    }
    internal static void hoyor() {
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"saddlebrown";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse((Microsoft.SmallBasic.Library.Primitive)20d + x, (Microsoft.SmallBasic.Library.Primitive)20d + y, (Microsoft.SmallBasic.Library.Primitive)15d, (Microsoft.SmallBasic.Library.Primitive)15d);
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"saddlebrown";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse((Microsoft.SmallBasic.Library.Primitive)65d + x, (Microsoft.SmallBasic.Library.Primitive)65d + y, (Microsoft.SmallBasic.Library.Primitive)15d, (Microsoft.SmallBasic.Library.Primitive)15d);
    }
    internal static void gurav() {
        neg();
        hoyor();
    }
    internal static void duruv() {
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"saddlebrown";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse((Microsoft.SmallBasic.Library.Primitive)65d + x, (Microsoft.SmallBasic.Library.Primitive)20d + y, (Microsoft.SmallBasic.Library.Primitive)15d, (Microsoft.SmallBasic.Library.Primitive)15d);
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"saddlebrown";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse((Microsoft.SmallBasic.Library.Primitive)20d + x, (Microsoft.SmallBasic.Library.Primitive)65d + y, (Microsoft.SmallBasic.Library.Primitive)15d, (Microsoft.SmallBasic.Library.Primitive)15d);
        hoyor();
    }
    internal static void tav() {
        neg();
        duruv();
    }
    internal static void zurgaa() {
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"saddlebrown";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse((Microsoft.SmallBasic.Library.Primitive)42.5 + x, (Microsoft.SmallBasic.Library.Primitive)20d + y, (Microsoft.SmallBasic.Library.Primitive)15d, (Microsoft.SmallBasic.Library.Primitive)15d);
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"saddlebrown";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse((Microsoft.SmallBasic.Library.Primitive)42.5 + x, (Microsoft.SmallBasic.Library.Primitive)65d + y, (Microsoft.SmallBasic.Library.Primitive)15d, (Microsoft.SmallBasic.Library.Primitive)15d);
        duruv();
    }
    internal static void random1() {
        r0 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)6d);
    }
    internal static void random2() {
        r1 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)4d);
        r2 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)4d);
        r3 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)4d);
        r4 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)4d);
    }
    internal static void random3() {
        ra1 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)360d);
        ra2 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)360d);
        ra3 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)360d);
        ra4 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)360d);
    }
    internal static void random4() {
        rx1 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)50d);
        ry1 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)50d);
        rx2 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)50d);
        ry2 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)50d);
        rx3 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)50d);
        ry3 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)50d);
        rx4 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)50d);
        ry4 = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)50d);
        rx1 += (Microsoft.SmallBasic.Library.Primitive)100d;
        rx2 += (Microsoft.SmallBasic.Library.Primitive)100d;
        rx3 += (Microsoft.SmallBasic.Library.Primitive)100d;
        ry3 += (Microsoft.SmallBasic.Library.Primitive)70d;
        rx4 += (Microsoft.SmallBasic.Library.Primitive)100d;
        ry4 += (Microsoft.SmallBasic.Library.Primitive)70d;
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((rx1 + rx4 > (Microsoft.SmallBasic.Library.Primitive)400d), (ry1 + ry4 > (Microsoft.SmallBasic.Library.Primitive)300d)))) {
            rx1 += (Microsoft.SmallBasic.Library.Primitive)50d;
            rx4 -= (Microsoft.SmallBasic.Library.Primitive)50d;
            ry1 += (Microsoft.SmallBasic.Library.Primitive)30d;
            ry4 -= (Microsoft.SmallBasic.Library.Primitive)30d;
        }
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((rx2 + rx3 > (Microsoft.SmallBasic.Library.Primitive)400d), (ry2 + ry3 > (Microsoft.SmallBasic.Library.Primitive)300d)))) {
            rx3 += (Microsoft.SmallBasic.Library.Primitive)50d;
            rx2 -= (Microsoft.SmallBasic.Library.Primitive)50d;
            ry3 += (Microsoft.SmallBasic.Library.Primitive)30d;
            ry2 -= (Microsoft.SmallBasic.Library.Primitive)30d;
        }
    }
    internal static void kor() {
        mx = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
        my = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
    }
    internal static void av1() {
        kor();
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"black";
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((mx > (Microsoft.SmallBasic.Library.Primitive)715d), (mx < (Microsoft.SmallBasic.Library.Primitive)740d)), (my > (Microsoft.SmallBasic.Library.Primitive)365d)), (my < (Microsoft.SmallBasic.Library.Primitive)405d)), active == (Microsoft.SmallBasic.Library.Primitive)1d), active11 == (Microsoft.SmallBasic.Library.Primitive)1d))) {
            active11 = (Microsoft.SmallBasic.Library.Primitive)0d;
            hidezurh1();
            ug();
            activeorhih = (Microsoft.SmallBasic.Library.Primitive)1d;
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((mx > (Microsoft.SmallBasic.Library.Primitive)670d), (mx < (Microsoft.SmallBasic.Library.Primitive)700d)), (my > (Microsoft.SmallBasic.Library.Primitive)508d)), (my < (Microsoft.SmallBasic.Library.Primitive)548d)), active == (Microsoft.SmallBasic.Library.Primitive)1d), active12 == (Microsoft.SmallBasic.Library.Primitive)1d))) {
            active12 = (Microsoft.SmallBasic.Library.Primitive)0d;
            hidedavsag1();
            ug();
            activeorhih = (Microsoft.SmallBasic.Library.Primitive)1d;
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((mx > (Microsoft.SmallBasic.Library.Primitive)560d), (mx < (Microsoft.SmallBasic.Library.Primitive)600d)), (my > (Microsoft.SmallBasic.Library.Primitive)260d)), (my < (Microsoft.SmallBasic.Library.Primitive)300d)), active == (Microsoft.SmallBasic.Library.Primitive)1d), active13 == (Microsoft.SmallBasic.Library.Primitive)1d))) {
            active13 = (Microsoft.SmallBasic.Library.Primitive)0d;
            hidema1();
            ug();
            activeorhih = (Microsoft.SmallBasic.Library.Primitive)1d;
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((mx > (Microsoft.SmallBasic.Library.Primitive)790d), (mx < (Microsoft.SmallBasic.Library.Primitive)830d)), (my > (Microsoft.SmallBasic.Library.Primitive)260d)), (my < (Microsoft.SmallBasic.Library.Primitive)300d)), active == (Microsoft.SmallBasic.Library.Primitive)1d), active14 == (Microsoft.SmallBasic.Library.Primitive)1d))) {
            active14 = (Microsoft.SmallBasic.Library.Primitive)0d;
            hidema2();
            ug();
            activeorhih = (Microsoft.SmallBasic.Library.Primitive)1d;
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((mx > (Microsoft.SmallBasic.Library.Primitive)790d), (mx < (Microsoft.SmallBasic.Library.Primitive)830d)), (my > (Microsoft.SmallBasic.Library.Primitive)560d)), (my < (Microsoft.SmallBasic.Library.Primitive)600d)), active == (Microsoft.SmallBasic.Library.Primitive)1d), active15 == (Microsoft.SmallBasic.Library.Primitive)1d))) {
            active15 = (Microsoft.SmallBasic.Library.Primitive)0d;
            hidema3();
            ug();
            activeorhih = (Microsoft.SmallBasic.Library.Primitive)1d;
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((mx > (Microsoft.SmallBasic.Library.Primitive)560d), (mx < (Microsoft.SmallBasic.Library.Primitive)600d)), (my > (Microsoft.SmallBasic.Library.Primitive)560d)), (my < (Microsoft.SmallBasic.Library.Primitive)600d)), active == (Microsoft.SmallBasic.Library.Primitive)1d), active16 == (Microsoft.SmallBasic.Library.Primitive)1d))) {
            active16 = (Microsoft.SmallBasic.Library.Primitive)0d;
            hidema4();
            ug();
            activeorhih = (Microsoft.SmallBasic.Library.Primitive)1d;
        }
    }
    internal static void av2() {
        kor();
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((mx > (Microsoft.SmallBasic.Library.Primitive)630d), (mx < (Microsoft.SmallBasic.Library.Primitive)670d)), (my > (Microsoft.SmallBasic.Library.Primitive)160d)), (my < (Microsoft.SmallBasic.Library.Primitive)190d)), active == (Microsoft.SmallBasic.Library.Primitive)1d), active21 == (Microsoft.SmallBasic.Library.Primitive)1d))) {
            active21 = (Microsoft.SmallBasic.Library.Primitive)0d;
            hidenu1();
            ug();
            activeorhih = (Microsoft.SmallBasic.Library.Primitive)1d;
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((mx > (Microsoft.SmallBasic.Library.Primitive)720d), (mx < (Microsoft.SmallBasic.Library.Primitive)760d)), (my > (Microsoft.SmallBasic.Library.Primitive)160d)), (my < (Microsoft.SmallBasic.Library.Primitive)190d)), active == (Microsoft.SmallBasic.Library.Primitive)1d), active21 == (Microsoft.SmallBasic.Library.Primitive)1d))) {
            active21 = (Microsoft.SmallBasic.Library.Primitive)0d;
            hidenu1();
            ug();
            activeorhih = (Microsoft.SmallBasic.Library.Primitive)1d;
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((mx > (Microsoft.SmallBasic.Library.Primitive)660d), (mx < (Microsoft.SmallBasic.Library.Primitive)710d)), (my > (Microsoft.SmallBasic.Library.Primitive)470d)), (my < (Microsoft.SmallBasic.Library.Primitive)510d)), active == (Microsoft.SmallBasic.Library.Primitive)1d), active23 == (Microsoft.SmallBasic.Library.Primitive)1d))) {
            active23 = (Microsoft.SmallBasic.Library.Primitive)0d;
            hidebuur1();
            ug();
            activeorhih = (Microsoft.SmallBasic.Library.Primitive)1d;
        }
    }
}
