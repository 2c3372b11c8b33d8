/*
 * Shows or hides memory-map byte cells on three tab pages, so that each page only displays cells
 * whose Address lies within its own inclusive min/max pair. The first set is looked up by name
 * across the whole form. The second and third sets are first renamed by position inside a nested
 * container on tab pages 1 and 2, then looked up.
 */
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.CompilerServices;



namespace GenericControls
{
    /// <summary>
	///   GenericBinaryView UI
	/// </summary>
    public partial class GenericBinaryViewThreeAsics : System.Windows.Forms.Form
    {
        // This function is called whenever the containing window needs to change the page space shown.
        public void BinaryViewMinMaxConfiguration(int minAddress1, int maxAddress1, int minAddress2, int maxAddress2, int minAddress3, int maxAddress3)
        {
            string userControlName;
            RenviBex.MemoryMapByte[] userControlAsic1 = new RenviBex.MemoryMapByte[128];
            RenviBex.MemoryMapByte[] userControlAsic2 = new RenviBex.MemoryMapByte[128];
            RenviBex.MemoryMapByte[] userControlAsic3 = new RenviBex.MemoryMapByte[128];
            // Each cell container is the first child of the first child of its tab page.
            Control control1 = tabCtrlBinaryView.TabPages[1].Controls[0].Controls[0];
            Control control2 = tabCtrlBinaryView.TabPages[2].Controls[0].Controls[0];

            for (int i = 0; i <= 127; i++)
            {
                // The index is formatted as unpadded uppercase hex, so i=10 gives "userControlAh"
                // and i=127 gives "userControl7Fh".
                userControlName = "userControl" + i.ToString("X", CultureInfo.InvariantCulture) + "h";
                Control[] controlFound = Controls.Find(userControlName, true);
                // Find throws if no control has the name, and the cast throws if the match is not
                // a MemoryMapByte.
                userControlAsic1[i] = (RenviBex.MemoryMapByte)controlFound[0];

                // Both bounds are inclusive: with min 0 and max 15, addresses 0 through 15 stay
                // visible.
                if (userControlAsic1[i].Address >= minAddress1 && userControlAsic1[i].Address <= maxAddress1)
                    userControlAsic1[i].Visible = true;
                else
                    userControlAsic1[i].Visible = false;
            }

            // The second page is handled with 64 cells, not 128.
            for (int i = 0; i <= 63; i++)
            {
                userControlName = "userControl" + i.ToString("X", CultureInfo.InvariantCulture) + "h";
                // Renaming child i before the search ties the hex name to its position.
                control1.Controls[i].Name = userControlName;
                Control[] controlFound = control1.Controls.Find(userControlName, true);
                userControlAsic2[i] = (RenviBex.MemoryMapByte)controlFound[0];

                if (userControlAsic2[i].Address >= minAddress2 && userControlAsic2[i].Address <= maxAddress2)
                    userControlAsic2[i].Visible = true;
                else
                    userControlAsic2[i].Visible = false;
            }

            for (int i = 0; i <= 127; i++)
            {
                userControlName = "userControl" + i.ToString("X", CultureInfo.InvariantCulture) + "h";
                control2.Controls[i].Name = userControlName;
                Control[] controlFound = control2.Controls.Find(userControlName, true);
                userControlAsic3[i] = (RenviBex.MemoryMapByte)controlFound[0];

                if (userControlAsic3[i].Address >= minAddress3 && userControlAsic3[i].Address <= maxAddress3)
                    userControlAsic3[i].Visible = true;
                else
                    userControlAsic3[i].Visible = false;
            }
        }
        protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, but the base Dispose always
			// runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
    }
}
