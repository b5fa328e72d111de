using SB = Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram {
    internal static void redb() {
        SB.GraphicsWindow.BrushColor = (SB.Primitive)"orange";
        SB.GraphicsWindow.FillRectangle((SB.Primitive)1200d, (SB.Primitive)210d, (SB.Primitive)90d, (SB.Primitive)600d);
        SB.GraphicsWindow.FillRectangle((SB.Primitive)50d, (SB.Primitive)210d, (SB.Primitive)90d, (SB.Primitive)600d);
        SB.GraphicsWindow.BrushColor = (SB.Primitive)"red";
        if (SB.Primitive.ConvertToBoolean((temp > (SB.Primitive)3d))) {
            SB.GraphicsWindow.FillRectangle((SB.Primitive)50d, (SB.Primitive)210d, (SB.Primitive)90d, (SB.Primitive)90d);
        }
        if (SB.Primitive.ConvertToBoolean((temp > (SB.Primitive)2d))) {
            SB.GraphicsWindow.FillRectangle((SB.Primitive)50d, (SB.Primitive)310d, (SB.Primitive)90d, (SB.Primitive)90d);
        }
        if (SB.Primitive.ConvertToBoolean((temp > (SB.Primitive)1d))) {
            SB.GraphicsWindow.FillRectangle((SB.Primitive)50d, (SB.Primitive)410d, (SB.Primitive)90d, (SB.Primitive)90d);
        }
        if (SB.Primitive.ConvertToBoolean((temp > (SB.Primitive)0d))) {
            SB.GraphicsWindow.FillRectangle((SB.Primitive)50d, (SB.Primitive)510d, (SB.Primitive)90d, (SB.Primitive)90d);
        }
        SB.GraphicsWindow.BrushColor = (SB.Primitive)"orange";
        if (SB.Primitive.ConvertToBoolean(SB.Primitive.op_And((redi < (SB.Primitive)16d), ((SB.Primitive)0d < redi)))) {
            SB.Shapes.HideShape(red1);
            SB.Shapes.ShowShape(red);
            SB.Shapes.Move(red, (SB.Primitive)226d, (SB.Primitive)686d - (SB.Primitive)41d * redi);
        } else if (SB.Primitive.ConvertToBoolean(SB.Primitive.op_And(((SB.Primitive)15d < redi), (redi < (SB.Primitive)36d)))) {
            SB.Shapes.HideShape(red);
            SB.Shapes.ShowShape(red1);
            SB.Shapes.HideShape(red2);
            SB.Shapes.Move(red1, (SB.Primitive)233d + (redi - (SB.Primitive)15d) * (SB.Primitive)41d, (SB.Primitive)24d);
        } else if (SB.Primitive.ConvertToBoolean(((SB.Primitive)35d < redi))) {
            SB.Shapes.HideShape(red1);
            SB.Shapes.ShowShape(red2);
            if (SB.Primitive.ConvertToBoolean((redi < (SB.Primitive)50d))) {
                SB.Shapes.Move(red2, (SB.Primitive)1118d, (SB.Primitive)30d + (redi - (SB.Primitive)35d) * (SB.Primitive)41d);
            } else {
                SB.GraphicsWindow.FontSize = (SB.Primitive)"50";
                SB.GraphicsWindow.BrushColor = (SB.Primitive)"red";
                SB.GraphicsWindow.DrawText((SB.Primitive)500d, (SB.Primitive)300d, (SB.Primitive)"улаан түрүүлэлээ");
                finishu = (SB.Primitive)1d;
                SB.Shapes.Move(red2, (SB.Primitive)1118d, (SB.Primitive)15d * (SB.Primitive)43d);
                if (SB.Primitive.ConvertToBoolean(activesound == (SB.Primitive)1d)) {
                    SB.Sound.Play((SB.Primitive)"D:\\shagai\\sound\\1.mp3");
                }
            }
        } else {
            SB.Shapes.Move(red, (SB.Primitive)226d, (SB.Primitive)686d);
        }
        SB.Shapes.Move(mred, (SB.Primitive)450d + (SB.Primitive)10d * redi, (SB.Primitive)620d);
    }
    internal static void blueb() {
        SB.GraphicsWindow.BrushColor = (SB.Primitive)"orange";
        SB.GraphicsWindow.FillRectangle((SB.Primitive)50d, (SB.Primitive)210d, (SB.Primitive)90d, (SB.Primitive)600d);
        SB.GraphicsWindow.FillRectangle((SB.Primitive)1200d, (SB.Primitive)210d, (SB.Primitive)90d, (SB.Primitive)600d);
        SB.GraphicsWindow.BrushColor = (SB.Primitive)"blue";
        if (SB.Primitive.ConvertToBoolean((temp > (SB.Primitive)3d))) {
            SB.GraphicsWindow.FillRectangle((SB.Primitive)1200d, (SB.Primitive)210d, (SB.Primitive)90d, (SB.Primitive)90d);
        }
        if (SB.Primitive.ConvertToBoolean((temp > (SB.Primitive)2d))) {
            SB.GraphicsWindow.FillRectangle((SB.Primitive)1200d, (SB.Primitive)310d, (SB.Primitive)90d, (SB.Primitive)90d);
        }
        if (SB.Primitive.ConvertToBoolean((temp > (SB.Primitive)1d))) {
            SB.GraphicsWindow.FillRectangle((SB.Primitive)1200d, (SB.Primitive)410d, (SB.Primitive)90d, (SB.Primitive)90d);
        }
        if (SB.Primitive.ConvertToBoolean((temp > (SB.Primitive)0d))) {
            SB.GraphicsWindow.FillRectangle((SB.Primitive)1200d, (SB.Primitive)510d, (SB.Primitive)90d, (SB.Primitive)90d);
        }
        if (SB.Primitive.ConvertToBoolean(SB.Primitive.op_And((bluei < (SB.Primitive)16d), ((SB.Primitive)0d < bluei)))) {
            SB.Shapes.HideShape(blue1);
            SB.Shapes.ShowShape(blue);
            SB.Shapes.Move(blue, (SB.Primitive)274d, (SB.Primitive)686d - (SB.Primitive)41d * bluei);
        } else if (SB.Primitive.ConvertToBoolean(SB.Primitive.op_And((bluei > (SB.Primitive)15d), (bluei < (SB.Primitive)36d)))) {
            SB.Shapes.HideShape(blue);
            SB.Shapes.ShowShape(blue1);
            SB.Shapes.HideShape(blue2);
            SB.Shapes.Move(blue1, (SB.Primitive)233d + (bluei - (SB.Primitive)15d) * (SB.Primitive)41d, (SB.Primitive)72d);
        } else if (SB.Primitive.ConvertToBoolean(((SB.Primitive)35d < bluei))) {
            SB.Shapes.HideShape(blue1);
            SB.Shapes.ShowShape(blue2);
            if (SB.Primitive.ConvertToBoolean((bluei < (SB.Primitive)50d))) {
                SB.Shapes.Move(blue2, (SB.Primitive)1070d, (SB.Primitive)30d + (bluei - (SB.Primitive)35d) * (SB.Primitive)41d);
            } else {
                SB.GraphicsWindow.FontSize = (SB.Primitive)"50";
                SB.GraphicsWindow.BrushColor = (SB.Primitive)"blue";
                SB.GraphicsWindow.DrawText((SB.Primitive)500d, (SB.Primitive)300d, (SB.Primitive)"цэнхэр түрүүлэлээ");
                finishu = (SB.Primitive)1d;
                SB.Shapes.Move(blue2, (SB.Primitive)1070d, (SB.Primitive)15d * (SB.Primitive)43d);
                if (SB.Primitive.ConvertToBoolean(activesound == (SB.Primitive)1d)) {
                    SB.Sound.Play((SB.Primitive)"D:\\shagai\\sound\\1.mp3");
                }
            }
        } else {
            SB.Shapes.Move(blue, (SB.Primitive)274d, (SB.Primitive)686d);
        }
        SB.Shapes.Move(mblue, (SB.Primitive)450d + (SB.Primitive)10d * bluei, (SB.Primitive)660d);
    }
    internal static void page3() {
        hide1();
        SB.GraphicsWindow.DrawImage((SB.Primitive)"D:\\shagai\\zurag\\nemelt\\tses.png", (SB.Primitive)20d, (SB.Primitive)20d);
        SB.GraphicsWindow.PenColor = (SB.Primitive)"black";
        SB.GraphicsWindow.DrawImage((SB.Primitive)"D:\\shagai\\zurag\\huree\\33.png", (SB.Primitive)875d, (SB.Primitive)540d);
        SB.GraphicsWindow.BrushColor = (SB.Primitive)"brown";
        SB.GraphicsWindow.FontSize = (SB.Primitive)100d;
        SB.GraphicsWindow.DrawText((SB.Primitive)900d, (SB.Primitive)525d, (SB.Primitive)"мэргэлэх");
        SB.GraphicsWindow.DrawImage((SB.Primitive)"D:\\shagai\\zurag\\shagai\\merge\\h2.png", (SB.Primitive)900d, (SB.Primitive)100d);
        SB.GraphicsWindow.DrawImage((SB.Primitive)"D:\\shagai\\zurag\\shagai\\merge\\y1.png", (SB.Primitive)1121d, (SB.Primitive)100d);
        SB.GraphicsWindow.DrawImage((SB.Primitive)"D:\\shagai\\zurag\\shagai\\merge\\t1.png", (SB.Primitive)900d, (SB.Primitive)321d);
        SB.GraphicsWindow.DrawImage((SB.Primitive)"D:\\shagai\\zurag\\shagai\\merge\\m2.png", (SB.Primitive)1121d, (SB.Primitive)321d);
        SB.GraphicsWindow.DrawImage((SB.Primitive)"D:\\shagai\\zurag\\huree\\32.png", (SB.Primitive)875d, (SB.Primitive)75d);
        SB.GraphicsWindow.DrawText((SB.Primitive)200d, (SB.Primitive)200d, (SB.Primitive)"");
        SB.GraphicsWindow.MouseDown += p3dar;
    }
}
