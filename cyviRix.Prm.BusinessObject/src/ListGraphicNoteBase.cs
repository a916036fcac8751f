namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Collections;
  using System.Data;
  using Neo.Core;
  using Neo.Framework;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Public EntityObjet : do not delete this comment.
  /// Public EntityObjet partial : do not delete this comment.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListGraphicNoteBase : EntityObject<ListGraphicNote>
  {
    private readonly AttachmentRelation _AttachmentGraphicNote;
    private readonly RelProviderGraphicNoteCCHpiRelation _RelProviderGraphicNoteCCHpiGraphicNote;
    private readonly RelProviderGraphicNoteRosPERelation _RelProviderGraphicNoteRosPEGraphicNote;
    private readonly VisitGraphicNotesRelation _VisitGraphicNotesBackGroundImage;

    /// <summary>
    /// Wraps one row of the graphic note table and registers its four relations, whether the row
    /// comes from storage or is newly created.
    /// </summary>
    public ListGraphicNoteBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      // Defaults are filled only for rows created in this context, and only for columns still
      // DBNull, so values set before construction are kept and fetched rows are never altered.
      if (IsCreated)
      {
        // The row edits run under the table's write lock because rows of the same table are shared
        // through the context's lock.
        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
            delegate()
            {
              // GraphicNoteUid, DefaultIncludeInSummary, Inactive and UserDefined are all checked
              // by IsComplete, so these defaults let a new row pass that check with only Name
              // still to be set.
              if (Row["GraphicNoteUid"] == DBNull.Value)
                Row["GraphicNoteUid"] = Guid.NewGuid(); // Let's create a GUID for this row.
              if (Row["DefaultIncludeInSummary"] == DBNull.Value)
                Row["DefaultIncludeInSummary"] = false;
              if (Row["Inactive"] == DBNull.Value)
                Row["Inactive"] = false;
              // Stored in UTC, matching the LastModifiedDate setter, which converts to UTC before
              // writing.
              if (Row["LastModifiedDate"] == DBNull.Value)
                Row["LastModifiedDate"] = DateTime.UtcNow;
              // A new row counts as user defined unless the caller has already set this column.
              if (Row["UserDefined"] == DBNull.Value)
                Row["UserDefined"] = 1;
            }
        );
      }

      //Initialize all relations:
      _AttachmentGraphicNote = new AttachmentRelation(this, "AttachmentGraphicNote", Rule.None, Rule.None);
      // Attachments use Rule.None for both update and delete, so deleting a graphic note leaves
      // its attachments in place.
      AddRelation<Attachment>("AttachmentGraphicNote", EntityMap.GetRelationInfo("AttachmentGraphicNote"), _AttachmentGraphicNote);
      // The provider complaint/history links use Rule.Cascade on delete, so deleting a graphic
      // note also deletes these link rows.
      _RelProviderGraphicNoteCCHpiGraphicNote = new RelProviderGraphicNoteCCHpiRelation(this, "RelProviderGraphicNoteCCHpiGraphicNote", Rule.None, Rule.Cascade);
      AddRelation<RelProviderGraphicNoteCCHpi>("RelProviderGraphicNoteCCHpiGraphicNote", EntityMap.GetRelationInfo("RelProviderGraphicNoteCCHpiGraphicNote"), _RelProviderGraphicNoteCCHpiGraphicNote);
      // The review of systems/exam links also cascade on delete, as the complaint links do.
      _RelProviderGraphicNoteRosPEGraphicNote = new RelProviderGraphicNoteRosPERelation(this, "RelProviderGraphicNoteRosPEGraphicNote", Rule.None, Rule.Cascade);
      AddRelation<RelProviderGraphicNoteRosPE>("RelProviderGraphicNoteRosPEGraphicNote", EntityMap.GetRelationInfo("RelProviderGraphicNoteRosPEGraphicNote"), _RelProviderGraphicNoteRosPEGraphicNote);
      // Visit drawings that use this note as a background use Rule.None, so deleting the note does
      // not delete visit records.
      _VisitGraphicNotesBackGroundImage = new VisitGraphicNotesRelation(this, "VisitGraphicNotesBackGroundImage", Rule.None, Rule.None);
      AddRelation<VisitGraphicNotes>("VisitGraphicNotesBackGroundImage", EntityMap.GetRelationInfo("VisitGraphicNotesBackGroundImage"), _VisitGraphicNotesBackGroundImage);

    }


    #region Public Properties

    public virtual System.Guid GraphicNoteUid
    {
      get
      {
        // The second argument is false here, the same as for optional columns; Name, Inactive,
        // DefaultIncludeInSummary, LastModifiedDate and UserDefined pass true.
        return GetRowValue<System.Guid>("GraphicNoteUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("GraphicNoteUid", value, true);
      }
    }

    public virtual byte[] AttachmentContent
    {
      get
      {
        return GetRowValue<byte[]>("AttachmentContent", false);
      }
      set
      {
        SetRowValue<byte[]>("AttachmentContent", value, false);
      }
    }

    public virtual System.String AttachmentContentType
    {
      get
      {
        return GetRowValue<System.String>("AttachmentContentType", false);
      }
      set
      {
        SetRowValue<System.String>("AttachmentContentType", value, false);
      }
    }

    /// <summary>
    /// Reading a DBNull size through this typed property relies on GetRowValue's null handling; use
    /// AttachmentContentSizeNull when the column may be empty.
    /// </summary>
    public virtual int AttachmentContentSize
    {
      get
      {
        return GetRowValue<int>("AttachmentContentSize", false);
      }
      set
      {
        SetRowValue<int>("AttachmentContentSize", value, false);
      }
    }

    /// <summary>
    /// Maps DBNull to a null Nullable&lt;int&gt; so callers can tell "no size stored" from a size
    /// of 0.
    /// </summary>
    public virtual Nullable<int> AttachmentContentSizeNull
    {
      get
      {
        // Reads the raw column and the typed value in one read lock, so a concurrent writer cannot
        // null the column between the check and the read.
        return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
                new Func<Nullable<int>>(delegate()
                {
                  object val;
                  val = Row["AttachmentContentSize"];
                  if (val == DBNull.Value)
                    return (Nullable<int>)null;
                  else
                    return (Nullable<int>)AttachmentContentSize;
                }));
      }
      set
      {
        // Assigning null stores DBNull; any other value goes through the typed setter so the same
        // write path is used.
        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                new Action(delegate()
                {
                  if (value == null)
                    Row["AttachmentContentSize"] = DBNull.Value;
                  else
                    AttachmentContentSize = value.Value;
                }));
      }
    }

    public virtual byte[] ThumbnailAttachmentContent
    {
      get
      {
        return GetRowValue<byte[]>("ThumbnailAttachmentContent", false);
      }
      set
      {
        SetRowValue<byte[]>("ThumbnailAttachmentContent", value, false);
      }
    }

    public virtual System.String ThumbnailAttachmentContentType
    {
      get
      {
        return GetRowValue<System.String>("ThumbnailAttachmentContentType", false);
      }
      set
      {
        SetRowValue<System.String>("ThumbnailAttachmentContentType", value, false);
      }
    }

    public virtual System.Boolean DefaultIncludeInSummary
    {
      get
      {
        return GetRowValue<System.Boolean>("DefaultIncludeInSummary", true);
      }
      set
      {
        SetRowValue<System.Boolean>("DefaultIncludeInSummary", value, true);
      }
    }

    public virtual System.String FilePath
    {
      get
      {
        return GetRowValue<System.String>("FilePath", false);
      }
      set
      {
        SetRowValue<System.String>("FilePath", value, false);
      }
    }

    public virtual System.String FileName
    {
      get
      {
        return GetRowValue<System.String>("FileName", false);
      }
      set
      {
        SetRowValue<System.String>("FileName", value, false);
      }
    }

    public virtual System.String FileExtension
    {
      get
      {
        return GetRowValue<System.String>("FileExtension", false);
      }
      set
      {
        SetRowValue<System.String>("FileExtension", value, false);
      }
    }

    /// <summary>
    /// FileDate is stored in UTC and handed out in local time; DateTime.MinValue is passed through
    /// both ways unchanged as the "no date" marker.
    /// </summary>
    public virtual System.DateTime FileDate
    {
      get
      {
        DateTime dt = GetRowValue<System.DateTime>("FileDate", false);
        // Skipping MinValue avoids a shift that could move it below the representable range in
        // zones east of UTC.
        if (dt != DateTime.MinValue) dt = dt.ToLocalTime();
        return dt;
      }
      set
      {
        // Example: a local 10:00 value in a UTC+2 zone is stored as 08:00 UTC and read back as
        // 10:00 local.
        DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<System.DateTime>("FileDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), false);
      }
    }

    /// <summary>
    /// Gives DBNull as null; otherwise returns FileDate already turned to local time.
    /// </summary>
    public virtual Nullable<System.DateTime> FileDateNull
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
                new Func<Nullable<System.DateTime>>(delegate()
                {
                  object val;
                  val = Row["FileDate"];
                  if (val == DBNull.Value)
                    return (Nullable<System.DateTime>)null;
                  else
                    return (Nullable<System.DateTime>)FileDate;
                }));
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                new Action(delegate()
                {
                  // Null clears the column; other values pass through FileDate, so the UTC
                  // conversion still happens.
                  if (value == null)
                    Row["FileDate"] = DBNull.Value;
                  else
                    FileDate = value.Value;
                }));
      }
    }

    public virtual System.String ExternalID
    {
      get
      {
        return GetRowValue<System.String>("ExternalID", false);
      }
      set
      {
        SetRowValue<System.String>("ExternalID", value, false);
      }
    }

    public virtual System.String Name
    {
      get
      {
        return GetRowValue<System.String>("Name", true);
      }
      set
      {
        SetRowValue<System.String>("Name", value, true);
      }
    }

    public virtual System.String Notes
    {
      get
      {
        return GetRowValue<System.String>("Notes", false);
      }
      set
      {
        SetRowValue<System.String>("Notes", value, false);
      }
    }

    public virtual System.Boolean Inactive
    {
      get
      {
        return GetRowValue<System.Boolean>("Inactive", true);
      }
      set
      {
        SetRowValue<System.Boolean>("Inactive", value, true);
      }
    }

    /// <summary>
    /// Same UTC storage and local reading as FileDate, but the column is required (true flag) and a
    /// new row defaults it to the current UTC time.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
        if (dt != DateTime.MinValue) dt = dt.ToLocalTime();
        return dt;
      }
      set
      {
        // MinValue is written unchanged so it keeps meaning "no date" instead of being shifted by
        // the UTC offset.
        DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
      }
    }

    public virtual System.Guid LastModifiedByUid
    {
      get
      {
        return GetRowValue<System.Guid>("LastModifiedByUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("LastModifiedByUid", value, false);
      }
    }

    /// <summary>
    /// Short integer flag column; a new row defaults it to 1 in the constructor.
    /// </summary>
    public virtual System.Int16 UserDefined
    {
      get
      {
        return GetRowValue<System.Int16>("UserDefined", true);
      }
      set
      {
        SetRowValue<System.Int16>("UserDefined", value, true);
      }
    }

    public AttachmentRelation AttachmentGraphicNote
    {
      get
      {
        return _AttachmentGraphicNote;
      }
    }

    public RelProviderGraphicNoteCCHpiRelation RelProviderGraphicNoteCCHpiGraphicNote
    {
      get
      {
        return _RelProviderGraphicNoteCCHpiGraphicNote;
      }
    }

    public RelProviderGraphicNoteRosPERelation RelProviderGraphicNoteRosPEGraphicNote
    {
      get
      {
        return _RelProviderGraphicNoteRosPEGraphicNote;
      }
    }

    public VisitGraphicNotesRelation VisitGraphicNotesBackGroundImage
    {
      get
      {
        return _VisitGraphicNotesBackGroundImage;
      }
    }

    #endregion

    #region EntityObject overrides

    /// <summary>
    /// Checks a column for DBNull under the table read lock; a name not in the list gives false
    /// rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName,
                delegate()
                {
                  switch (propName)
                  {
                    case "GraphicNoteUid":
                      return Row["GraphicNoteUid"] == DBNull.Value;
                    case "AttachmentContent":
                      return Row["AttachmentContent"] == DBNull.Value;
                    case "AttachmentContentType":
                      return Row["AttachmentContentType"] == DBNull.Value;
                    case "AttachmentContentSize":
                      return Row["AttachmentContentSize"] == DBNull.Value;
                    case "ThumbnailAttachmentContent":
                      return Row["ThumbnailAttachmentContent"] == DBNull.Value;
                    case "ThumbnailAttachmentContentType":
                      return Row["ThumbnailAttachmentContentType"] == DBNull.Value;
                    case "DefaultIncludeInSummary":
                      return Row["DefaultIncludeInSummary"] == DBNull.Value;
                    case "FilePath":
                      return Row["FilePath"] == DBNull.Value;
                    case "FileName":
                      return Row["FileName"] == DBNull.Value;
                    case "FileExtension":
                      return Row["FileExtension"] == DBNull.Value;
                    case "FileDate":
                      return Row["FileDate"] == DBNull.Value;
                    case "ExternalID":
                      return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                      return Row["Name"] == DBNull.Value;
                    case "Notes":
                      return Row["Notes"] == DBNull.Value;
                    case "Inactive":
                      return Row["Inactive"] == DBNull.Value;
                    case "LastModifiedDate":
                      return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                      return Row["LastModifiedByUid"] == DBNull.Value;
                    case "UserDefined":
                      return Row["UserDefined"] == DBNull.Value;
                    default:
                      return false;
                  }
                });
    }

    /// <summary>
    /// A row is complete only when these five columns are set; all except Name get defaults on
    /// creation, so a new note is incomplete until Name is given.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // Reads the row without taking the table lock, unlike IsDBNullValue.
        return Row["GraphicNoteUid"] != DBNull.Value
            && Row["DefaultIncludeInSummary"] != DBNull.Value
            && Row["Name"] != DBNull.Value
            && Row["Inactive"] != DBNull.Value
            && Row["UserDefined"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Gives each column by name for generic binding; a DBNull column gives null instead of a typed
    /// default such as 0, false or Guid.Empty.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        // GraphicNoteUid has no DBNull check, so it always gives a Guid value.
        case "GraphicNoteUid":
          return this.GraphicNoteUid;
        case "AttachmentContent":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["AttachmentContent"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.AttachmentContent;
        case "AttachmentContentType":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["AttachmentContentType"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.AttachmentContentType;
        case "AttachmentContentSize":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["AttachmentContentSize"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.AttachmentContentSize;
        case "ThumbnailAttachmentContent":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["ThumbnailAttachmentContent"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.ThumbnailAttachmentContent;
        case "ThumbnailAttachmentContentType":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["ThumbnailAttachmentContentType"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.ThumbnailAttachmentContentType;
        case "DefaultIncludeInSummary":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["DefaultIncludeInSummary"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.DefaultIncludeInSummary;
        case "FilePath":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["FilePath"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.FilePath;
        case "FileName":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["FileName"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.FileName;
        case "FileExtension":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["FileExtension"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.FileExtension;
        // Gives the local time from the FileDate property, not the stored UTC value.
        case "FileDate":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["FileDate"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.FileDate;
        case "ExternalID":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["ExternalID"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.ExternalID;
        case "Name":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["Name"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.Name;
        case "Notes":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["Notes"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.Notes;
        case "Inactive":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["Inactive"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.Inactive;
        case "LastModifiedDate":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["LastModifiedDate"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.LastModifiedDate;
        // LastModifiedByUid has no DBNull check, unlike the other optional columns.
        case "LastModifiedByUid":
          return this.LastModifiedByUid;
        case "UserDefined":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (Row["UserDefined"] == DBNull.Value) return null;
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          return this.UserDefined;
        default:
          // Names that are not columns of this table go to the base class.
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Sets a column by name from an untyped value; for most columns null clears the column to
    /// DBNull under the write lock, and others go through Convert.ChangeType to the column type.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        // A null Guid becomes Guid.Empty, not DBNull, so this key column is never cleared here.
        case "GraphicNoteUid":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          this.GraphicNoteUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "AttachmentContent":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            // The lambda returns the assigned value only to fit the delegate shape that gives a
            // result.
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["AttachmentContent"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.AttachmentContent = (byte[])Convert.ChangeType(value, typeof(byte[]));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "AttachmentContentType":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["AttachmentContentType"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.AttachmentContentType = (System.String)Convert.ChangeType(value, typeof(System.String));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "AttachmentContentSize":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["AttachmentContentSize"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.AttachmentContentSize = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "ThumbnailAttachmentContent":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["ThumbnailAttachmentContent"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.ThumbnailAttachmentContent = (byte[])Convert.ChangeType(value, typeof(byte[]));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "ThumbnailAttachmentContentType":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["ThumbnailAttachmentContentType"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.ThumbnailAttachmentContentType = (System.String)Convert.ChangeType(value, typeof(System.String));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "DefaultIncludeInSummary":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["DefaultIncludeInSummary"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.DefaultIncludeInSummary = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "FilePath":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["FilePath"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.FilePath = (System.String)Convert.ChangeType(value, typeof(System.String));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "FileName":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["FileName"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.FileName = (System.String)Convert.ChangeType(value, typeof(System.String));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "FileExtension":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["FileExtension"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.FileExtension = (System.String)Convert.ChangeType(value, typeof(System.String));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "FileDate":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["FileDate"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.FileDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "ExternalID":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["ExternalID"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "Name":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["Name"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "Notes":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["Notes"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "Inactive":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["Inactive"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "LastModifiedDate":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["LastModifiedDate"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "LastModifiedByUid":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        case "UserDefined":
          // $CUSTOMCODE - INSERT CODE ABOVE THIS COMMENT
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName,
                    delegate()
                    {
                      return Row["UserDefined"] = DBNull.Value;
                    });
            break;
          }
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
          // $CUSTOMCODE - INSERT CODE BELOW THIS COMMENT
          break;
        default:
          // Names that are not columns of this table go to the base class.
          base.SetProperty(propName, value);
          break;
      }
    }

    #endregion

  } //end of class

  /// <summary>
  /// Class for the Entity Object Relation.
  /// Public EntityObjet : do not delete this comment.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListGraphicNoteRelation : ObjectRelationBase<ListGraphicNote>
  {

    /// <summary>
    /// Typed relation collection of graphic notes for a parent entity; the rules are left to the
    /// base defaults.
    /// </summary>
    public ListGraphicNoteRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    /// <summary>
    /// The update and delete rules set what happens to related graphic notes when the parent
    /// changes or is deleted.
    /// </summary>
    public ListGraphicNoteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Gives a new read-only copy, so changes to the relation afterwards do not show in the
    /// returned list.
    /// </summary>
    public IEntityObjectList<ListGraphicNote> GetReadOnlyList()
    {
      IEntityObjectList<ListGraphicNote> aReadOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ListGraphicNote>();
      this.CopyToListAndMakeReadOnly(aReadOnlyList);
      return aReadOnlyList;
    }

    /// <summary>
    /// Gives a sorted copy by one property; the relation itself keeps its order.
    /// </summary>
    public IEntityObjectList<ListGraphicNote> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ListGraphicNote> aSortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListGraphicNote>();
      this.CopyToListAndSort(aSortedList, propName, dir);
      return aSortedList;
    }

    /// <summary>
    /// Sorts by several properties in turn, all in the same direction.
    /// </summary>
    public IEntityObjectList<ListGraphicNote> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListGraphicNote> aSortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListGraphicNote>();
      this.CopyToListAndSort(aSortedList, propertyNames, dir);
      return aSortedList;
    }

    /// <summary>
    /// Sorts the copy with a caller-supplied comparer instead of property names.
    /// </summary>
    public IEntityObjectList<ListGraphicNote> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ListGraphicNote> aSortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListGraphicNote>();
      this.CopyToListAndSort(aSortedList, comparer);
      return aSortedList;
    }

    /// <summary>
    /// Find one or more ListGraphicNotes based on the defined relationship.
    /// </summary>
    /// <param name="qualifierFormat">A format string where parameters are defined as {0}, {1}, {2}, {3}, {4}.</param>
    /// <param name="parameters">An object array of parameters.  Value is inserted into the format string.</param>
    /// <returns><code>IEntityObjectList&lt;ListGraphicNote></code></returns>
    public new IEntityObjectList<ListGraphicNote> Find(string qualifierFormat, params object[] parameters)
    {
      // Hides the base Find only to give the result as a typed list; the search is the base one.
      return (IEntityObjectList<ListGraphicNote>)base.Find(qualifierFormat, parameters);
    }
  } //end of class

  /// <summary>
  /// Class for the Entity Object Factory.
  /// Public EntityObjet : do not delete this comment.
  /// </summary>
  /// <seealso cref="Neo.Framework.ObjectFactoryTable{cyviRix.Prm.BusinessObject.ListGraphicNote}" />
  [ExcludeFromCodeCoverage]
  public class ListGraphicNoteFactory : ObjectFactoryTable<ListGraphicNote>
  {
    /// <summary>Create an Object Factory.</summary>
    /// <param name="context">Object Context.</param>
    public ListGraphicNoteFactory(ObjectContext context) : base(context) { }

    /// <summary>
    /// Create the Entity Object ListGraphicNote.
    /// </summary>
    /// <param name="pkvalue">The Primary Key of the entity object.</param>
    /// <returns><code>ListGraphicNote</code></returns>
    /// <example><code>
    /// FactoryName = Factories.ListGraphicNoteFactory;
    /// EntityRelationName = [Your-Enity-Type].[Your-Relationship-Name];
    /// EntityObjectName = [Your-Relationship].CreateObject('pkvalue');
    /// </code></example>
    public ListGraphicNote CreateObject(Guid pkvalue)
    {
      // The key is passed in, not generated; the constructor fills GraphicNoteUid only when that
      // column is still DBNull.
      return base.CreateObject(pkvalue);
    }

    /// <summary>
    /// Create or refetch an entity object based on the Primary Key of the table.
    /// </summary>
    /// <param name="arg0"></param>
    /// <returns><code>ListGraphicNote</code></returns>
    /// <example><code>
    /// FactoryName = Factories.ListGraphicNoteFactory;
    /// EntityRelationName = [Your-Enity-Type].[Your-Relationship-Name];
    /// EntityObjectName = [Your-Relationship].ReplaceObject('UniqueID');
    /// </code></example>
    public ListGraphicNote ReplaceObject(Guid arg0)
    {
      // Calls ReloadObject, so the object with this key is fetched again from storage rather than
      // taken from the context.
      return base.ReloadObject(arg0);
    }

    /// <summary>
    /// Find an entity object based on the Primary Key of the table.
    /// </summary>
    /// <param name="arg0"></param>
    /// <returns><code>ListGraphicNote</code></returns>
    /// <example><code>
    /// FactoryName = Factories.ListGraphicNoteFactory;
    /// EntityRelationName = [Your-Enity-Type].[Your-Relationship-Name];
    /// EntityObjectName = [Your-Relationship].FindObject('PrimaryKeyValue');
    /// </code></example>
    public new ListGraphicNote FindObject(Guid arg0)
    {
      return base.FindObject(arg0);
    }

    /// <summary>
    /// Find one or more ListGraphicNotes using a Qualifier.
    /// </summary>
    /// <param name="q">The qualifier used to find an entity object.</param>
    /// <returns><code>IEntityObjectList&lt;ListGraphicNote></code></returns>
    /// <example><code>
    /// FactoryName = Factories.ListGraphicNoteFactory
    /// EntityObjectList = [Your-Relationship].Find(Qualifier q);
    /// </code></example>
    public IEntityObjectList<ListGraphicNote> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Find one or more ListGraphicNotes based on a Qualifier format.
    /// </summary>
    /// <param name="qualifierFormat">A format string where parameters are defined as {0}, {1}, {2}, {3}, {4}.</param>
    /// <param name="parameters">An object array of parameters.  Value is inserted into the format string.</param>
    /// <returns><code>IEntityObjectList&lt;ListGraphicNote></code></returns>
    /// <example><code>FactoryName = Factories.ListGraphicNoteFactory;
    /// EntityObjectList = [Your-Relationship].Find("{0}={1}", "PrimaryKey", "Value");
    /// </code></example>
    public new IEntityObjectList<ListGraphicNote> Find(string qualifierFormat, params object[] parameters)
    {
      // Parameters fill {0}, {1}, and so on in the format, so values are passed apart from the
      // qualifier text.
      Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Find one or more ListGraphicNotes based on a shortcut name.
    /// For the ORACLE Managed provider this calls the package procedure
    /// called 'FilterByCCIs'.
    /// </summary>
    /// <param name="sSPName">Name of the shortcut usually the package procedure name.</param>
    /// <param name="args">Arguments to be passed to the shortcut method.</param>
    /// <returns><code>IEntityObjectList&lt;ListGraphicNote></code></returns>
    /// <example><code>IEntityObjectList&lt;ListGraphicNote> list = Factories.ListGraphicNoteFactory.FetchEntityList("FetchByCCIs", param1, param2);</code></example>
    public IEntityObjectList<ListGraphicNote> FetchEntityList(string sSPName, params object[] args)
    {
      // The shortcut name is passed on as given; the cast needs the base result to be a list of
      // this entity.
      return (IEntityObjectList<ListGraphicNote>)base.FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Find all ListGraphicNotes based on the defined relationship.
    /// </summary>
    /// <returns><code>IEntityObjectList&lt;ListGraphicNote></code></returns>
    /// <example><code>
    /// FactoryName = Factories.ListGraphicNoteFactory;
    /// EntityRelationName = [Your-Enity-Type].[Your-Relationship-Name];
    /// EntityObjectName = [Your-Relationship].FindAll();
    /// </code></example>
    public new IEntityObjectList<ListGraphicNote> FindAllObjects()
    {
      return (IEntityObjectList<ListGraphicNote>)base.FindAllObjects();
    }

    /// <summary>
    /// Refetch the entity objects.
    /// </summary>
    /// <param name="sSPName">Name of the shortcut usually the package procedure name.</param>
    /// <param name="args">Arguments to be passed to the shortcut method.</param>
    /// <returns><code>IEntityObjectList&lt;ListGraphicNote></code></returns>
    /// <example><code>IEntityObjectList&lt;ListGraphicNote> list = Factories.ListGraphicNoteFactory.ReplaceEntityList("FetchByCCIs", param1, param2);</code></example>
    public IEntityObjectList<ListGraphicNote> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the context rather than the factory base, so the fetched list replaces the
      // copies the context already holds.
      return (IEntityObjectList<ListGraphicNote>)Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Find number of ListGraphicNotes limited to the number specified.
    /// </summary>
    /// <param name="limit">Max number of entity objects to fetch.</param>
    /// <param name="qualifierFormat">A format string where parameters are defined as {0}, {1}, {2}, {3}, {4}.</param>
    /// <param name="parameters">An object array of parameters.  Value is inserted into the format string.</param>
    /// <returns><code>IEntityObjectList&lt;ListGraphicNote></code></returns>
    /// <example><code>FactoryName = Factories.ListGraphicNoteFactory;
    /// EntityObjectList = [Your-Relationship].FindWithLimit("{0}={1}", "PrimaryKey", "Value");
    /// </code></example>
    public new IEntityObjectList<ListGraphicNote> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      // The limit is applied after the qualifier is built; the number of results never goes above
      // it.
      Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListGraphicNote>)base.FindWithLimit(limit, q);
    }
  } // end of class
} // end of namespace
