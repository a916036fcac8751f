/*
 * A note attached to a message, exposed through IEntityNote. Uid is the note's own key, ParentUid
 * reads and writes MessageUid, and HTML rendering is handed to FieldUtilities.NoteHTML with the
 * caller's edit event and row attributes.
 */
namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

/// <summary>
/// MessageNote Entity Object Class
/// </summary>
public class MessageNote : MessageNoteBase, cyviRix.Prm.BusinessObject.Interfaces.IEntityNote
{
    #region Constructors
    protected internal MessageNote(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
    {

    }
    #endregion Constructors

    public override bool IsComplete
    {
        get
        {
            // Only a null Note fails this extra check; an empty string still counts as complete.
            return base.IsComplete && this.Note != null;
        }
    }
    #region IEntityNote Members

    public Guid Uid
    {
        get { return MessageNoteUid ; }
    }

    public Guid ParentUid
    {
        get
        {
            return MessageUid;
        }
        set
        {
            MessageUid = value;
        }
    }

    /// <summary>
    /// returns the html for the note object in the innerhtml
    /// </summary>
    /// <returns></returns>
    public string GetNoteHTML(string editEvent, string rowattributes)
    {
        return FieldUtilities.NoteHTML(this, editEvent, rowattributes);
    }

    #endregion
}
}
