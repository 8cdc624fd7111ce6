using System;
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
            
            if (column == 2)//Then we will sort by the bytes the size stands for
            {
                decimal xBytes = Size(lX.SubItems[column].Text);
                decimal yBytes = Size(lY.SubItems[column].Text);
                if(bAscending)
                {
                    if (xBytes < yBytes)
                        return -1;
                    else if (xBytes == yBytes)
                        return 0;
                    else
                        return 1;
                }
                else
                {
                    if (xBytes > yBytes)
                        return -1;
                    else if (xBytes == yBytes)
                        return 0;
                    else
                        return 1;
                }
                


            }
            else//Else we will sort by the text
            {
                string lhs = lX.SubItems[column].Text;
                string rhs = lY.SubItems[column].Text;
                if (bAscending)
                    return string.Compare(lhs, rhs);
                else
                    return -string.Compare(lhs, rhs);
            }
        }

        // The number of bytes that a size written by DownloadHistory.FormatBytes, such as "390.74 KB", stands for;
        // none while a download's size is not known yet.
        private static decimal Size(string text)
        {
            if (text == "")
            {
                return 0;
            }
            string[] parts = text.Split(' ');
            return decimal.Parse(parts[0]) * (decimal)Math.Pow(1024, Array.IndexOf(new[] { "Bytes", "KB", "MB", "GB" }, parts[1]));
        }
    }
}
