/*
 * Compares two list view items by the text of one subitem through a syntactic provider, so a
 * ListView can sort by any column using that column's ordering. The parameterless constructor
 * compares column 0 and leaves the provider null.
 */
using System.Collections;
using System.Windows.Forms;
using Brabevex.Reflection;

namespace Brabevex.Client.Component.Compounds {
    
    //--------------------------------------------------------------------------
	// BrabevexListViewItemComparer
	//--------------------------------------------------------------------------
	
    public class BrabevexListViewItemComparer : IComparer {
        private int				brabevexCol;
        private	IBrabevexSintaticProvider	brabevexSintProvider;
        
		internal BrabevexListViewItemComparer() {
            brabevexCol = 0;
        }

        internal BrabevexListViewItemComparer (int column, IBrabevexSintaticProvider sintProvider) {
            brabevexCol = column;
            brabevexSintProvider = sintProvider;
        }

        public int Compare(object x, object y) {
			// The sort order is read from x's ListView. None is treated like Ascending, and
			// descending order comes from swapping the arguments.
			if ((((ListViewItem)x).ListView.Sorting == SortOrder.None) || (((ListViewItem)x).ListView.Sorting == SortOrder.Ascending))
				return brabevexSintProvider.Compare(((ListViewItem)x).SubItems[brabevexCol].Text, ((ListViewItem)y).SubItems[brabevexCol].Text);
			else
				return brabevexSintProvider.Compare(((ListViewItem)y).SubItems[brabevexCol].Text, ((ListViewItem)x).SubItems[brabevexCol].Text);
        }
    }

}
