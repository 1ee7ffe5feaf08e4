/*
 * Makes a ComboBox owner-drawn with variable item heights. preparaComboBox hooks the two static
 * handlers, which both read the shared lComboFont, so that font must be assigned before items are
 * measured or drawn.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CalraVel
{
    static class mdlComboBox
    {
        public static System.Drawing.Font lComboFont;
        public static int MAX_WIDTH = 5000;
        public static int MARGEM_D = 20;
        /// <summary>
        /// Copied from MAX_WIDTH once, at type initialisation, so later changes to MAX_WIDTH do not
        /// affect it.
        /// </summary>
        public static int MAX_DROPDOWN_WIDTH = MAX_WIDTH;
        private const int BARRA = 0;

        public static void ComboBox_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            ComboBox box1 = (ComboBox)sender;
            // Example: a DropDownWidth of 200 leaves 180 of usable width.
            int num1 = box1.DropDownWidth - MARGEM_D;
            System.Drawing.SizeF ctSize;

            ctSize = new System.Drawing.SizeF();
            // 30000 is the layout width, so long text stays on one line when measured.
            ctSize = e.Graphics.MeasureString(box1.Items[e.Index].ToString(), lComboFont, 30000);
            e.ItemHeight = System.Convert.ToInt32(ctSize.Height);
            if (ctSize.Width > num1)
            {
                if (ctSize.Width <= (MAX_DROPDOWN_WIDTH - MARGEM_D))
                {
                        // Example: text 300 wide with a current DropDownWidth of 200 widens the
                        // dropdown to 320. The widening persists, so the widest item measured so
                        // far governs.
                        box1.DropDownWidth = System.Convert.ToInt32(ctSize.Width + MARGEM_D);
                        num1 = box1.DropDownWidth;
                }
                else
                {
                        box1.DropDownWidth = MAX_DROPDOWN_WIDTH + MARGEM_D;
                        num1 = box1.DropDownWidth;
                        // Example: text 12000 wide gives a DropDownWidth of 5020, so the height is
                        // multiplied by Ceiling(12000/5020) = 3.
                        e.ItemHeight = System.Convert.ToInt32(e.ItemHeight * System.Math.Ceiling(ctSize.Width / (double)num1));
                }
            }
            e.ItemWidth = box1.DropDownWidth;
        }

        public static void ComboBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            ComboBox box1 = (ComboBox)sender;
            System.Drawing.Color teste;

            teste = new System.Drawing.Color();
            teste = System.Drawing.Color.LawnGreen;
            if ((e.Index % 2) == 0) {
                teste = System.Drawing.Color.Gray;
            }else{
                teste = System.Drawing.Color.Tan;
            }
            e.DrawBackground();
            // A negative index (no item) still gets its background cleared but no text.
            if (e.Index < 0)
                return;
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(2, (e.Bounds.Top + 2), 5, e.Bounds.Height - 4);

            // Text wraps inside the item bounds, using the extra height from MeasureItem.
            e.Graphics.DrawString(box1.Items[e.Index].ToString(), lComboFont, System.Drawing.Brushes.Black, new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
            e.DrawFocusRectangle();
        }

        public static void preparaComboBox(ComboBox aComboBox)
        {
            aComboBox.DrawMode = DrawMode.OwnerDrawVariable;
            // This is the starting width only; MeasureItem may widen it later.
            aComboBox.DropDownWidth = aComboBox.Width;
            aComboBox.DropDownHeight = 250;
            aComboBox.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(ComboBox_MeasureItem);
            aComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(ComboBox_DrawItem);
        }
    }
}
