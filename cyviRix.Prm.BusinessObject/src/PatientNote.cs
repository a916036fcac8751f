/*
 * Patient note entity for the IEntityNote interface. Uid is the note key, ParentUid reads and
 * writes PatientUid, and GetNoteHTML passes this note and both strings to FieldUtilities.NoteHTML.
 */
using System;
using System.Data;

using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientNote : PatientNoteBase, IEntityNote
    {
        public PatientNote(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public Guid Uid
        {
            get
            {
                return this.PatientNoteUid;
            }
        }

        /// <summary>
        /// Setting ParentUid moves the note to another patient.
        /// </summary>
        public Guid ParentUid
        {
            get
            {
                return this.PatientUid;
            }
            set
            {
                this.PatientUid = value;
            }
        }

        public string GetNoteHTML(string editEvent, string rowattributes)
        {
            return FieldUtilities.NoteHTML(this, editEvent, rowattributes);
        }
    }
}
