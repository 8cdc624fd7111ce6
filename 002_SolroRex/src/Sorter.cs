using System.Collections;
using System.Windows.Forms;

namespace SolroRex
{
    public class Sorter : IComparer
    {
        public int column = 0;
        public bool bAscending = true;

        public Sorter()
        { }
        
        public int Compare(object x, object y)
        {
            ListViewItem lX = (ListViewItem)x;
            ListViewItem lY = (ListViewItem)y;
            
            if (column == 2)//Then we will sort by the item number
            {
                int xItemNumber = ParseListItemString(lX.SubItems[column].ToString());
                int yItemNumber = ParseListItemString(lY.SubItems[column].ToString());
                if(bAscending)
                {
                    if (xItemNumber < yItemNumber)
                        return -1;
                    else if (xItemNumber == yItemNumber)
                        return 0;
                    else
                        return 1;
                }
                else
                {
                    if (xItemNumber > yItemNumber)
                        return -1;
                    else if (xItemNumber == yItemNumber)
                        return 0;
                    else
                        return 1;
                }
                


            }
            else//Else we will sort by name, date or length
            {
                string lhs = lX.SubItems[column].ToString();
                string rhs = lY.SubItems[column].ToString();
                if (bAscending)
                    return string.Compare(lhs, rhs);
                else
                    return -string.Compare(lhs, rhs);
            }
        }

        private int ParseListItemString(string x)
        {
            int countReducer = 0;
            for (int index = x.Length -1; index >=0; index--, countReducer++)
            {
                if (x[index] == '{')
                    break;
            }
            
            return int.Parse(x.Substring(x.Length - countReducer,countReducer - 1));

        }
    }
}
