/*
 * Keeps a table of control names with their tab indexes for one form. The Form setter resets the
 * table and passes each control of the form's top-level Controls collection to Add.
 * AdiocionaOrdenado inserts into the table in ascending TabIndex order, using lIntCount as the
 * index of the new slot. The indexer returns the name stored at a given position.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BBase
{
    [ProgId("clsNextControl_NET.clsNextControl")]
    public partial class clsNextControl
    {
        private struct DadoDoControle
        {
            public string Nome;
            public short TabIndex;
        }


        private System.Windows.Forms.Form lForm;
        private short lIntCount;

        private DadoDoControle[] tpControl;
        public object Form
        {
            set
            {
                // Any value that is not a Form throws here on the cast.
                lForm = (System.Windows.Forms.Form)value;
                Clear();
                int Index;
                // Only direct children are walked; controls nested inside containers are not
                // visited.
                var loopTo = (short)(lForm.Controls.Count - 1);
                for (Index = 0; Index <= loopTo; Index++)
                {
                    Control aControl = lForm.Controls[Index];
                    Add(ref aControl);
                }
            }
        }
        public short Count
        {
            get
            {
                return lIntCount;
            }
        }

        [System.Runtime.CompilerServices.IndexerName("Controle")]
        public string this[short index]
        {
            get
            {
                return tpControl[index].Nome;
            }
        }
        /// <summary>
        /// Grows the array by one and inserts the control in tab order; an append is taken as a
        /// shortcut when its TabIndex is not below the last one.
        /// </summary>
        private void AdiocionaOrdenado(ref Control aControl)
        {

            // CopyArray keeps the existing entries; the new last slot, at index lIntCount, is the
            // free one the shift moves into.
            tpControl = (DadoDoControle[])Utils.CopyArray(tpControl, new DadoDoControle[lIntCount + 1]);

            short i, j = 0;
            if (lIntCount == 0)
            {
                j = lIntCount;
            }
            else if (aControl.TabIndex >= tpControl[lIntCount - 1].TabIndex)
            {
                j = lIntCount;
            }
            else
            {

                var loopTo = (short)(lIntCount - 1);
                for (i = 0; i <= loopTo; i++)
                {
                    // Equal tab indexes never match the strict less-than; such a control goes after
                    // its equals.
                    if (aControl.TabIndex < tpControl[i].TabIndex)
                    {
                        j = i;
                        var loopTo1 = (short)(i + 1);
                        // Moves entries i to lIntCount - 1 up by one, from the top down so none is
                        // overwritten before it is copied. For example, with tab indexes 0, 2 and
                        // 5 and a new control at 3, i is 2, slot 3 takes the 5 and slot 2 gets the
                        // 3.
                        for (int k = lIntCount; k >= loopTo1; k += -1)
                        {
                            tpControl[k].Nome = tpControl[k - 1].Nome;
                            tpControl[k].TabIndex = tpControl[k - 1].TabIndex;
                        }
                        break;
                    }
                }
            }
            tpControl[j].Nome = aControl.Name;
            tpControl[j].TabIndex = (short)aControl.TabIndex;
            // Leaves the Visual Basic error state clear on return.
            Information.Err().Clear();
        }
        private void Clear()
        {
            lIntCount = 0;
            // One empty slot, so the first insertion's CopyArray to length lIntCount + 1 = 1 keeps
            // the size.
            tpControl = new DadoDoControle[1];
        }

    }

}
