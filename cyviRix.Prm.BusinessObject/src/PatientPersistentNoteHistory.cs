using System;
using System.Data;

using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Implements IPatientHistoryItem. Members that the table lacks return fixed values.
    /// </summary>
    public class PatientPersistentNoteHistory : PatientPersistentNoteHistoryBase, IPatientHistoryItem
    {
        protected internal PatientPersistentNoteHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public Guid PK
        {
            get
            {
                return PatientPersistentNoteHistoryUid;
            }
        }

        public Guid VisitUid
        {
            get
            {
                //PatientPersistentNote table doesn't have/need these property, implemented here
                //because of IPatientHistoryItem - see Visit Rule for why this is here.
                return Guid.Empty;
            }
            set
            {
                //No Need to implement this because its always null on LinqToSql table.
            }
        }    
   
        public string Notes
        {
            get
            {
                //No Need to implement this because its not on linq table.
                return string.Empty;
            }
            set
            {
                //No Need to implement this because its not on linq table.
            }
        } 

        /// <summary>
        /// Setting RTF also rewrites the HTML, so the two forms stay in step.
        /// </summary>
        public new string NotesRTF
        {
            get
            {
                return base.NotesRTF;
            }
            set
            {
                base.NotesRTF = value;
                base.NotesHTML = StringConverts.ConvertRtfToHtml(value);
            }
        } 

        /// <summary>
        /// Setting HTML also rewrites the RTF. Each setter writes through base, so they never call
        /// each other.
        /// </summary>
        public new string NotesHTML
        {
            get
            {
                return base.NotesHTML;
            }
            set
            {
                base.NotesHTML = value;
                base.NotesRTF = StringConverts.ConvertHtmlToRtf(value);
            }
        } 
    }
}
