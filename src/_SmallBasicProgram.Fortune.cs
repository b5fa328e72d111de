/*
 * Lays out a clickable screen. After `kor` runs, the point (mx, my) is tested against two
 * rectangles. The small one calls `tses`. The large one calls `random2`, reads r1 to r4 and draws
 * four piece images in a 2x2 grid. It tallies how many of the four values equal 1, 2, 3 or 4 into
 * h, y, t and d, then writes one text chosen by that tally. The counters, the loop index i and r1
 * to r4 are fields shared with the rest of the partial class.
 */
using Microsoft.SmallBasic.Library;
internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Click handler; the regions tested are disjoint, so at most one branch runs per call.
    /// </summary>
    internal static void p3dar() {
        kor();
        // Bounds are strict, so a point lying exactly on 20 or 60 misses this region.
        if (mx > 20 && mx < 60 && my > 20 && my < 60) {
            // Sound plays only when activesound is exactly 1; any other value stays silent.
            if (activesound == 1) {
                Sound.PlayClick();
            }
            tses();

        }
         else if (mx > 875 && mx < 1325 && my > 550 && my < 660) {
            // The region is 875 < mx < 1325 and 550 < my < 660. `random2` is called before r1 to
            // r4 are read below.
            random2();
            GraphicsWindow.BrushColor = "orange";
            // This 342x342 square spans 900 to 1242 and 100 to 442. It covers all four image
            // cells, which sit 221 pixels apart, so the previous throw's images are hidden.
            GraphicsWindow.FillRectangle((900), (100), (342), (342));
            // The counters are zeroed on every throw; without this, the tallies from earlier
            // throws would add up.
            h = 0;
            t = 0;
            y = 0;
            d = 0;

            // r1 fills the top-left cell at (900, 100). A value outside 1 to 4 adds to no counter
            // and draws nothing, so the four counters can then sum to less than 4.
            if (r1 == 1) {
                h = h + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\h2.png", (900), (100));
            }
            else if (r1 == 2) {
                y = y + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\y2.png", (900), (100));
            }
            else if (r1 == 3) {
                t = t + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\t2.png", (900), (100));
            }
            else if (r1 == 4) {
                d = d + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\m2.png", (900), (100));
            }

            // r2 fills the top-right cell at (1121, 100). Like r3, it uses the "1" image set,
            // while r1 and r4 use the "2" set.
            if (r2 == 1) {
                h = h + 1;  
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\h1.png", (1121), (100));
            }
            else if (r2 == 2) {
                y = y + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\y1.png", (1121), (100));
            }
            else if (r2 == 3) {
                t = t + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\t1.png", (1121), (100));
            }
            else if (r2 == 4) {
                d = d + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\m1.png", (1121), (100));
            }

            // r3 fills the bottom-left cell at (900, 321).
            if (r3 == 1) {
                h = h + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\h1.png", (900), (321));
            }
            else if (r3 == 2) {
                y = y + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\y1.png", (900), (321));
            }
            else if (r3 == 3) {
                t = t + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\t1.png", (900), (321));
            }
            else if (r3 == 4) {
                d = d + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\m1.png", (900), (321));
            }

            // r4 fills the bottom-right cell at (1121, 321).
            if (r4 == 1) {
                h = h + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\h2.png", (1121), (321));
            }
            else if (r4 == 2) {
                y = y + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\y2.png", (1121), (321));
            }
            else if (r4 == 3) {
                t = t + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\t2.png", (1121), (321));
            }
            else if (r4 == 4) {
                d = d + 1;
                GraphicsWindow.DrawImage(@"D:\shagai\zurag\shagai\merge\m2.png", (1121), (321));
            }

            GraphicsWindow.BrushColor = "orange";
            // Clears the text panel so that a longer message from an earlier throw does not show
            // through the new one.
            GraphicsWindow.FillRectangle((100), (100), (700), (668));
            // The same message is redrawn ten times in place, each time with a new random brush
            // colour, so only the last colour stays visible. i is a shared field, and it is left
            // at 11 afterwards.
            for (i = 1; i <= 10; i = i + 1) {
                GraphicsWindow.BrushColor = GraphicsWindow.GetRandomColor();
                // Each check below is a separate if, not an else chain. With counts summing to 4,
                // most tallies match at most one check. Some tallies match none, such as d=2 with
                // y=2, t=1 and h=1 impossible sums aside, or d=1 with h=1, t=1, y=1 excluded by
                // the first check; in those cases the cleared panel stays empty.
                if (h == 1 && y == 1 && t == 1 && d == 1) {
                    GraphicsWindow.DrawBoundText(200, 150, 600, "Тэргүүн төлөг маш сайн");
                }
                if (h == 4) {
                    GraphicsWindow.DrawBoundText(200, 150, 600, "Алсдаа үйлс саадгүй бүтнэ");
                }
                if (d == 4) {
                    GraphicsWindow.DrawBoundText(200, 150, 600, "Хурдан саадгүй");
                }
                if (t == 4) {
                    GraphicsWindow.DrawBoundText(200, 150, 600, "Бусдын хорт уршигтай");
                }
                if (y == 4) {
                    GraphicsWindow.DrawBoundText(200, 150, 600, "Урт удаан өлзийтэй");
                }
                // With three d pieces, only one piece is left, so exactly one of these inner
                // checks can match.
                if (d == 3) {
                    if (y == 1) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Тэгш сайн");
                    }
                    if (t == 1) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Маш сайн");
                    }
                    if (h == 1) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Хурдан ирнэ, очино");
                    }
                }
                // Example: r1=4, r2=4, r3=2, r4=1 gives d=2, y=1, h=1, t=0. That reaches the y ==
                // 1 block and draws its h == 1 message. The t == 1 && h == 1 check below fails
                // because t is 0.
                if (d == 2) {
                    if (y == 2) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Үйлс бүтэмж мөргөлдөөн тэй");
                    }
                    if (t == 2) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Үйлс бүтэмжтэй хэдий ч тэмцэлтэй");
                    }
                    if (h == 2) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Ажил үйлс бүтэмжтэй");
                    }
                    // With d=2, the remaining two pieces split as y+t or y+h in this block. The
                    // t+h pair is handled by the separate check that follows.
                    if (y == 1){
                        if (t == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Алсын үйлс түргэн бүтнэ");
                        }
                        if (h == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Өлзийтэй сайн");
                        }
                    }
                    if(t == 1 && h == 1) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Баяртай сайн");
                    }
                }
                // With one d piece, the other three are either three of a kind or a 2+1 split. The
                // nested checks pick the pair first, then the single piece.
                if (d == 1) {
                    if (h == 3) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Өөрийн талд бат");
                    }
                    if (t == 3) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Цагаан хэл ам хүрнэ");
                    }
                    if (y == 3) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Цагаан хэл амтай");
                    }
                    if (h == 2) {
                        if (t == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Эсрэг талын саванд бууна");
                        }
                        if (y == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Хэрэг явдал саадгүй");
                        }
                    }
                    if (t == 2) {
                        if (y == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Хэл ам сайн талдаа, баяртай");
                        }
                        if (h == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Эд, эсвэл хэл ам ирнэ");
                        }
                    }
                    if (y == 2) {
                       
                        if (t == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Эсэн мэнд удаан жаргана");
                        }
                        if (h == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Хэрэг явдал анхны удаа саадгүй");
                        }
                    }
                }
                // With no d pieces, the four pieces form a 3+1, 2+2 or 2+1+1 split over h, t and
                // y.
                if (d == 0) {
                    if (h == 3) {
                        if (t == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Гадны нөлөөгүй");
                        }
                        if (y == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Үйлс бүтэмж сайн");
                        }
                    }
                    if (t == 3) {
                        if (h == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Яваандаа горьдлого муу");
                        }
                        if (y == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Гадны хүмүүс давуу");
                        }
                    }
                    if (y == 3) {
                        if (t == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Үйлс бүтэмж муу");
                        }
                        if (h == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Бусдын талд");
                        }
                    }
                    if (h == 2) {
                        if (t == 2) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Өөрийн талд боловч эргэлзээтэй");
                        }
                        if (y == 2) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Хэрэг бүтэх болно");
                        }

                        // Fires for h=2 together with t=1 and y=1, the only 2+1+1 split that has h
                        // as the pair.
                        if (t == 1 && y == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Үйлс бүтэмж хангалттай бус");
                        }
                    }
                    if (h == 1) {
                        if (t == 2 && y == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Бүтэх эсэх эргэлзээтэй");
                        }
                        if (y == 2 && t == 1) {
                            GraphicsWindow.DrawBoundText(200, 150, 600, "Бусдын талбарт болно");
                        }
                    }
                    // Covers the remaining 2+2 split between t and y; h is necessarily 0 here.
                    if (t == 2 && y == 2) {
                        GraphicsWindow.DrawBoundText(200, 150, 600, "Хэрэг саадгүй");
                    }
                }
            }
        }
    }
}
