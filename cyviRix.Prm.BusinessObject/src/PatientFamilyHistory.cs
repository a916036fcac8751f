using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Family history entry exposed through the patient history interface. Members the interface
    /// needs but this table lacks return fixed values.
    /// </summary>
    public class PatientFamilyHistory : 
        PatientFamilyHistoryBase, 
        IPatientHistory
    {
        protected internal PatientFamilyHistory(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
        }

        #region IPatientHistoryItem Methods

        /// <summary>
        /// Not implemented for this collection.
        /// </summary>
        public Guid ItemUid
        {
            // Always Guid.Empty because family history items have no separate item key.
            get { return Guid.Empty; }
        }

        /// <summary>
        /// Returns the primary key (Uid) for this item.
        /// </summary>
        public Guid Uid
        {
            get { return this.PatientFamilyHistoryUid; }
        }

        /// <summary>
        /// Gets or sets the creation time of this object.
        /// </summary>
        public DateTime OriginCreateTime 
        { 
            // Creation time is stored in RecordDateTime.
            get { return this.RecordDateTime; }
            set { this.RecordDateTime = value; }
        }
        
        /// <summary>
        /// Gets or sets the creation time of this object.
        /// </summary>
        public DateTime? OriginCreateTimeNull
        {
            get { return this.RecordDateTimeNull; }
            set { this.RecordDateTimeNull = value; }
        }

        /// <summary>
        /// Indicates whether this object has an answer or not.
        /// </summary>
        public bool HasAnswer 
        { 
            // Always false; Answer carries the name for display only.
            get { return false; }
        }

        /// <summary>
        /// Gets the answer for this object as a string.
        /// </summary>
        public string Answer
        {
            get { return Name; }
            // The setter discards the value, so Answer always reflects Name.
            set
            {
            }
        }

        /// <summary>
        /// Returns true if the patient history item is active.
        /// </summary>
        public bool IsActive
        {
            get
            {
                // Inactive once an inactive date is set or the object is marked for deletion.
                bool isActive = true;
                if (InactiveDate != null)
                {
                    isActive = false;
                }
                else if (IsDelete)
                {
                    isActive = false;
                }

                return isActive;
            }
        }

        /// <summary>
        /// Returns the question that originated this answer.
        /// </summary>
        public Guid QuestionUid
        {
            get { return Guid.Empty; }
        }

        /// <summary>
        /// Returns the history group to which this entity is assigned.
        /// </summary>
        public Guid HistoryGroupUid
        {
            get
            {
                // Every family history entry reports the same fixed history group.
                return SystemGuid.HistoryGroupNewFamilyHistory;
            }
        }

        /// <summary>
        /// Gets the answer time frame for this object.
        /// </summary>
        public TimeFrame AnswerTimeFrame
        {
            get 
            {
                // Always null, and the setter discards the value.
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Notes to go along with this item.
        /// </summary>
        public new string Notes
        {
            get
            {
                return base.Notes;
            }
            set
            {
                // Setting plain notes also regenerates the HTML copy so the two stay in step.
                base.Notes = value;
                base.NotesHTML = StringConverts.ConvertTextToHtml(value);
            }
        }

        /// <summary>
        /// Notes to go along with this item.
        /// </summary>
        public new string NotesHTML
        {
            get
            {
                return base.NotesHTML;
            }
            set
            {
                // Setting HTML notes also regenerates the plain-text copy. Whichever is set last
                // determines both.
                base.NotesHTML = value;
                base.Notes = StringConverts.ConvertHtmlToText(value);
            }
        }
        #endregion
    }
}
