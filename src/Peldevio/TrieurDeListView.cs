/*
 * Orders two ListView items by the text of the subitem at Colonne, using culture-aware string
 * comparison. The result is negated for Descending, and every pair compares equal when Ordre is
 * None.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Peldevio
{
	class TrieurDeListView : IComparer
	{
		private int colonne;
		private System.Windows.Forms.SortOrder ordre;
		public int Colonne
		{
			set { colonne = value; }
			get { return colonne; }
		}
		public System.Windows.Forms.SortOrder Ordre
		{
			set { ordre = value; }
			get { return ordre; }
		}
		public int Compare(Object x, Object y)
        {
            System.Windows.Forms.ListViewItem VA = (System.Windows.Forms.ListViewItem)x;
            System.Windows.Forms.ListViewItem VB = (System.Windows.Forms.ListViewItem)y;
            // Both items need a subitem at Colonne, or this lookup throws.
            int r = VA.SubItems[colonne].Text.CompareTo(VB.SubItems[colonne].Text);
            switch (ordre)
            {
                case System.Windows.Forms.SortOrder.Ascending: return r;
                case System.Windows.Forms.SortOrder.Descending: return -r;
                default: return 0;
            }
        }
	}
}
