/*
 * Supplies fixed colors for the report charts as two static lists of eighteen RGB colors, read by
 * position so that series n takes entry n; the line chart indexes ColorList this way. In the base
 * list the same six hues appear three times, each round lighter than the one before. The second
 * list pairs each base entry with a lighter shade of the same color, no channel lower than in its
 * base. Both lists hold exactly eighteen entries, so an index of 18 or more throws.
 */
using System.Drawing;
using System.Collections.Generic;

namespace OwnDrawControl.Zenvovel.ReportControl
{
    class DefineColors
    {
        /// <summary>
        /// Each base color sits in ColorList at the index one less than its number, so color1 is
        /// entry 0.
        /// </summary>
        private static Color color1 = Color.FromArgb(60, 100, 148);
        private static Color color2 = Color.FromArgb(150, 61, 59);
        private static Color color3 = Color.FromArgb(121, 146, 68);
        private static Color color4 = Color.FromArgb(99, 77, 126);
        private static Color color5 = Color.FromArgb(57, 134, 155);
        private static Color color6 = Color.FromArgb(194, 117, 53);
        private static Color color7 = Color.FromArgb(73, 120, 177);
        private static Color color8 = Color.FromArgb(179, 74, 71);
        private static Color color9 = Color.FromArgb(145, 175, 83);
        private static Color color10 = Color.FromArgb(119, 93, 151);
        private static Color color11 = Color.FromArgb(70, 161, 185);
        private static Color color12 = Color.FromArgb(231, 140, 65);
        private static Color color13 = Color.FromArgb(126, 155, 200);
        private static Color color14 = Color.FromArgb(202, 126, 125);
        private static Color color15 = Color.FromArgb(174, 198, 131);
        private static Color color16 = Color.FromArgb(155, 137, 179);
        private static Color color17 = Color.FromArgb(124, 187, 207);
        private static Color color18 = Color.FromArgb(248, 170, 121);

        /// <summary>
        /// Each mouseMoveColorN is the lighter partner of colorN and sits at the same index in
        /// mouseMoveColorList.
        /// </summary>
        private static Color mouseMoveColor1 = Color.FromArgb(70, 113, 164);
        private static Color mouseMoveColor2 = Color.FromArgb(164, 75, 73);
        private static Color mouseMoveColor3 = Color.FromArgb(136, 163, 79);
        private static Color mouseMoveColor4 = Color.FromArgb(116, 91, 147);
        private static Color mouseMoveColor5 = Color.FromArgb(65, 149, 172);
        private static Color mouseMoveColor6 = Color.FromArgb(213, 133, 67);
        private static Color mouseMoveColor7 = Color.FromArgb(83, 134, 195);
        private static Color mouseMoveColor8 = Color.FromArgb(198, 86, 82);
        private static Color mouseMoveColor9 = Color.FromArgb(163, 197, 93);
        private static Color mouseMoveColor10 = Color.FromArgb(141, 112, 176);
        private static Color mouseMoveColor11 = Color.FromArgb(89, 177, 200);
        private static Color mouseMoveColor12 = Color.FromArgb(240, 156, 88);
        private static Color mouseMoveColor13 = Color.FromArgb(139, 169, 217);
        private static Color mouseMoveColor14 = Color.FromArgb(218, 139, 138);
        private static Color mouseMoveColor15 = Color.FromArgb(188, 213, 143);
        private static Color mouseMoveColor16 = Color.FromArgb(173, 154, 199);
        private static Color mouseMoveColor17 = Color.FromArgb(139, 207, 228);
        private static Color mouseMoveColor18 = Color.FromArgb(248, 184, 144);

        /// <summary>
        /// Static field initializers run in textual order, so both lists must stay below the color
        /// fields; declared above them, they would capture default, empty Color values. The lists
        /// are public, static and mutable, so a change made by any caller is seen by every chart.
        /// </summary>
        public static List<Color> ColorList = new List<Color> //自动生成颜色数组
           { color1,color2,color3,
             color4,color5,color6,
             color7,color8,color9,
             color10,color11,color12,
             color13,color14,color15,
             color16,color17,color18};
        public static List<Color> mouseMoveColorList = new List<Color> //自动生成颜色数组
           { mouseMoveColor1,mouseMoveColor2,mouseMoveColor3,
             mouseMoveColor4,mouseMoveColor5,mouseMoveColor6,
             mouseMoveColor7,mouseMoveColor8,mouseMoveColor9,
             mouseMoveColor10,mouseMoveColor11,mouseMoveColor12,
             mouseMoveColor13,mouseMoveColor14,mouseMoveColor15,
             mouseMoveColor16,mouseMoveColor17,mouseMoveColor18};
    }
}
