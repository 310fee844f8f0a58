using System.Windows.Forms;
using System.Collections;
namespace BraraRex
{
public class LVSorter : System.Collections.IComparer
{
	public int Col;
	public System.Windows.Forms.SortOrder Sens;
	private IComparer ObjectCompare;
	public LVSorter()
	{
		ObjectCompare = new CaseInsensitiveComparer();
    }
	/// <summary>
	/// Compares the text of column Col in both items, ignoring case. Both items must have at least
	/// Col + 1 subitems.
	/// </summary>
	public int Compare(object x, object y)
	{
	System.Windows.Forms.ListViewItem LV1;
	System.Windows.Forms.ListViewItem LV2;
	LV1 =  (System.Windows.Forms.ListViewItem)x;
	LV2 = (System.Windows.Forms.ListViewItem)y;
	int compareResult;
	compareResult = ObjectCompare.Compare(LV1.SubItems[Col].Text, LV2.SubItems[Col].Text);
	switch (Sens) 
	{
	  case System.Windows.Forms.SortOrder.Ascending:
	    return compareResult;
	  case System.Windows.Forms.SortOrder.Descending:
	    return (-compareResult);
	  // With SortOrder.None, the rows keep the order they were read in (Tag), which Mono's sort
	  // would not keep if every pair compared equal.
	  default:
	    return ((int)LV1.Tag).CompareTo((int)LV2.Tag);
	}
 }
}
}
