using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace CYVAREX.Src.Diagnosis
{
    ///<summary>
    /// Compares two list view rows by the text of one column: as numbers or as date times where
    /// both texts are such, otherwise as text in the given culture
    ///</summary>
    public sealed class ListViewColumnSorter : IComparer
    {
        #region Members

        private readonly CultureInfo objCulture;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor; no column is sorted until SortColumn and Order are set
        /// </summary>
        /// <param name="culture">culture for parsing and comparing the texts</param>
        public ListViewColumnSorter(CultureInfo culture)
        {
            objCulture = culture;
            SortColumn = 0;
            Order = SortOrder.None;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Index of the column to sort by
        /// </summary>
        public int SortColumn { get; set; }

        /// <summary>
        /// Sort order; None leaves the rows as they are
        /// </summary>
        public SortOrder Order { get; set; }

        #endregion

        #region IComparer Members

        /// <summary>
        /// Compares the SortColumn texts of two ListViewItems
        /// </summary>
        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
            {
                return 0;
            }
            string strFirst = ((ListViewItem)x).SubItems[SortColumn].Text;
            string strSecond = ((ListViewItem)y).SubItems[SortColumn].Text;
            double dblFirst, dblSecond;
            DateTime dtFirst, dtSecond;
            int intResult;
            if (double.TryParse(strFirst, NumberStyles.Any, objCulture, out dblFirst) && double.TryParse(strSecond, NumberStyles.Any, objCulture, out dblSecond))
            {
                intResult = dblFirst.CompareTo(dblSecond);
            }
            else if (TryParseTime(strFirst, out dtFirst) && TryParseTime(strSecond, out dtSecond))
            {
                intResult = dtFirst.CompareTo(dtSecond);
            }
            else
            {
                intResult = string.Compare(strFirst, strSecond, true, objCulture);
            }
            return Order == SortOrder.Ascending ? intResult : -intResult;
        }

        #endregion

        /// <summary>
        /// The recording time stamps have their date slashes written as dots
        /// </summary>
        private bool TryParseTime(string strText, out DateTime dtValue)
        {
            return DateTime.TryParse(strText, objCulture, DateTimeStyles.None, out dtValue) ||
                DateTime.TryParse(strText.Replace('.', '/'), objCulture, DateTimeStyles.None, out dtValue);
        }
    }
}
