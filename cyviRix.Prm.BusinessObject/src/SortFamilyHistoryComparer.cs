using System;
using System.Collections;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Orders family history entries by degree of relation name, then relationship name, each
    /// padded to 50 characters so the two keys compare as fixed-width columns.
    /// </summary>
    public class SortFamilyHistoryComparer : IComparer
    {
        public SortFamilyHistoryComparer()
        {
        }

        ///<summary>
        ///Compares
        ///</summary>
        ///
        ///<returns>
        ///A 32-bit signed integer that indicates the relative values of x and y, as shown in the following table.Less than zerox is less than y.Zerox equals y.Greater than zerox is greater than y.
        ///</returns>
        ///
        ///<param name="x">The first PatientFamilyHistory to compare.</param><param name="y">The second PatientFamilyHistory to compare.</param>
        public int Compare(object x, object y)
        {
            PatientFamilyHistory p1 = x as PatientFamilyHistory;
            PatientFamilyHistory p2 = y as PatientFamilyHistory;

            int result = 0;
            System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
            System.Text.StringBuilder sb2 = new System.Text.StringBuilder();

            // Entries with no degree of relation get a run of 'z' as their key so they sort after
            // named degrees.
            if (p1.HxRelationship.DegreeRelatedUid == System.Guid.Empty)
                sb1.Append("zzzzzzzzzzzz".PadRight(50));
            else
                sb1.Append(p1.HxRelationship.DegreeRelated.Name.PadRight(50));

            if (p2.HxRelationship.DegreeRelatedUid == System.Guid.Empty)
                sb2.Append("zzzzzzzzzzzz".PadRight(50));
            else
                sb2.Append(p2.HxRelationship.DegreeRelated.Name.PadRight(50));


            // Padding the first key to 50 keeps a longer degree name from spilling into the
            // relationship name part of the comparison.
            sb1.Append(p1.HxRelationship.Name.PadRight(50));
            sb2.Append(p2.HxRelationship.Name.PadRight(50));

            // Culture-sensitive comparison of the combined keys.
            result = String.Compare(sb1.ToString(), sb2.ToString());

            return result;
        }
    }

    public class PatientFamilyHistoryDisease : PatientFamilyHistoryDiseaseBase
    {
        protected internal PatientFamilyHistoryDisease(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #region [Handle Html Conversion of Notes]
        /// <summary>
        /// Get or Set Notes, when set notes, also set Notes HTML
        /// </summary>
        public new string Notes
        {
            get
            {
                return base.Notes;
            }
            // Setting Notes also rewrites NotesHTML, so the two stay in step whichever one is
            // assigned.
            set
            {
                base.Notes = value;
                base.NotesHTML = StringConverts.ConvertTextToHtml(value);
            }
        }

        /// <summary>
        /// Get or Set Notes HTML, when set notes html, also set Notes
        /// </summary>
        public new string NotesHTML
        {
            get
            {
                return base.NotesHTML;
            }
            // Setting NotesHTML also rewrites Notes from the converted text.
            set
            {
                base.NotesHTML = value;
                base.Notes = StringConverts.ConvertHtmlToText(value);
            }
        }
        #endregion
    }

}
