/*
 * init builds a fixed palette of opaque colors and stores each one twice, as a Color and as the
 * integer ColorTranslator.ToOle returns. Until init runs, every field holds its default value. The
 * title and alternating colors are copies of the turquoise, white and light turquoise entries.
 */
using System.Drawing;

namespace CalnoNix.Code
{
    public static class RALRENEX_Colors
    {
        public static int iLightTurquoise;
        public static Color clLightTurquoise;

        public static int iLightGrey;
        public static Color clLightGrey; 

        public static int iTurquoise;
        public static Color clTurquoise; 

        public static int iRed;
        public static Color clRed; 

        public static int iPurpur; //79,36,84
        public static Color clPurpur; 

        public static int iWhite; //255,255,255
        public static Color clWhite;

        public static int iGreen; //64, 231, 17
        public static Color clGreen;

        public static int iTitleBackround;
        public static Color clTitleBackground;

        public static int iTitleFont;
        public static Color clTitleFont;

        public static int iAlternatingBackground;
        public static Color clAlternatingBackground;

        /// <summary>
        /// Alpha 255 makes every palette color fully opaque.
        /// </summary>
        private static Color RGB(byte r, byte g, byte b)
        {
            return Color.FromArgb(255, r, g, b);
        }

        /// <summary>
        /// For a non-system color ToOle packs R, G and B into the low, middle and high bytes. For
        /// example turquoise (0,135,132) gives 0 + 135*256 + 132*65536 = 8685312.
        /// </summary>
        private static int ColorToiRGB(Color cl)
        {
            return System.Drawing.ColorTranslator.ToOle(cl);
        }

        public static void init()
        {
            clLightTurquoise = RGB(204, 231, 229);
            iLightTurquoise = ColorToiRGB(clLightTurquoise);

            clLightGrey = RGB(218, 218, 218);
            iLightGrey = ColorToiRGB(clLightGrey);

            clTurquoise = RGB(0, 135, 132);
            iTurquoise = ColorToiRGB(clTurquoise);

            clRed = RGB(231, 64, 17);
            iRed = ColorToiRGB(clRed);

            clPurpur = RGB(79, 36, 84);
            iPurpur = ColorToiRGB(clPurpur);

            clWhite = RGB(255, 255, 255);
            iWhite = ColorToiRGB(clWhite);

            clGreen = RGB(64, 231, 17);
            iGreen = ColorToiRGB(clGreen);

            // Color is a struct, so these are copies, and a later change to clTurquoise does not
            // reach clTitleBackground.
            clTitleBackground = clTurquoise;
            iTitleBackround = ColorToiRGB(clTitleBackground);

            clTitleFont = clWhite;
            iTitleFont = ColorToiRGB(clTitleFont);

            clAlternatingBackground = clLightTurquoise;
            iAlternatingBackground = ColorToiRGB(clAlternatingBackground);
        }


    }
}
