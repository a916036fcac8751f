using System;
using Neo.Framework;
using Neo.Core;
using cyviRix.Framework.Xml;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class will compare the provided object to be sorted and provide
    /// a unique key for the sorting process.  The object are sorted based upon
    /// a string consisting of the attachment type name an date (smallchances of collisions).
    /// </summary>
    [Serializable]
    public class PatientAttachmentListSortCompare : PropertyComparer, System.Collections.IComparer
    {
        /// <summary>
        /// When true, Compare swaps its arguments to reverse the order.
        /// </summary>
        private bool descending;
        private bool sortByDate;

        /// <summary>
        /// The base comparer is given an empty property name; ordering comes only from TagBuilder.
        /// </summary>
        public PatientAttachmentListSortCompare(bool descending, bool sortByDate) : base("", SortDirection.Ascending)
        {
            this.descending = descending;
            this.sortByDate = sortByDate;
        }

        /// <summary>
        /// This function will take the provided udf attachmentgroup and return
        /// a unique key based upon the attachmenttype and date.
        /// </summary>
        /// <returns></returns>
        private string TagBuilder(UDFAttachmentGroup item)
        {
            // A null item gives an empty key, so nulls sort before any real item ascending.
            string retVal = string.Empty;
            string attType = string.Empty;
            if (item != null)
            {
                if (!item.IsDBNullValue("AttachmentType"))
                    attType = item.AttachmentType;

                // Padding to 51 characters keeps the date at a fixed offset; for example "Lab"
                // becomes "Lab" plus 48 spaces, then "20240105". Type names longer than 51 shift
                // the date and break this alignment.
                if (attType.Length < 51)
                    attType = attType.PadRight(51, ' ');

                // Sorty by date or name.
                if (this.sortByDate)
                    retVal = item.LastModifiedDate.ToString("yyyyMMdd") + attType;
                else
                    retVal = attType + item.LastModifiedDate.ToString("yyyyMMdd");

                // Name is appended last, so it only breaks ties between equal type and day.
                if (!item.IsDBNullValue("Name"))
                    retVal += item.Name;
            }

            return retVal;
        }

        /// <summary>
        /// Comparison is case-insensitive on the built key; items must be UDFAttachmentGroup or the
        /// cast throws.
        /// </summary>
        int System.Collections.IComparer.Compare(object x, object y)
        {
            if (this.descending)
            {
                // Reverse x and y
                return new System.Collections.CaseInsensitiveComparer().Compare(
                            this.TagBuilder((UDFAttachmentGroup)y),
                            this.TagBuilder((UDFAttachmentGroup)x));
            }
            else
            {
                return new System.Collections.CaseInsensitiveComparer().Compare(
                            this.TagBuilder((UDFAttachmentGroup)x),
                            this.TagBuilder((UDFAttachmentGroup)y));
            }
        }
    }
}
