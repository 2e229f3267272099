/*
 * init checks once whether a font family named Ubuntu is installed, and applyUbuntuFont then
 * switches a control to that family, keeping its size and style. Before init runs the flag is
 * false, and fonts stay unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CalnoNix.Code.Basic
{
    public static class RALRENEX_Design
    {
        private static bool ubuntuInstalled;

        public static void init()
        {
            ubuntuInstalled = false;

            System.Drawing.Text.InstalledFontCollection ifc = new System.Drawing.Text.InstalledFontCollection();
            FontFamily[] fams =  ifc.Families;

            foreach (FontFamily f in fams)
            {
                if (Utils.SameText(f.Name, "Ubuntu"))
                {
                    ubuntuInstalled = true;
                    return;
                }
            }
        }

        public static void applyUbuntuFont(Control ctrl)
        {
            if (ubuntuInstalled)
                ctrl.Font = new Font("Ubuntu", ctrl.Font.Size, ctrl.Font.Style);
        }
    }
}
