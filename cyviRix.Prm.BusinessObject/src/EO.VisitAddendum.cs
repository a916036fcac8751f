/*
 * Wraps one DataRow of the VisitAddendum table as an entity whose typed properties read and write
 * columns through GetRowValue and SetRowValue. A newly created row gets defaults for its key,
 * flags and modification time inside the context's write lock for the table. Date columns are held
 * in UTC in the row and exposed in local time. IsDBNullValue, GetProperty and SetProperty give
 * name-based access to the same seven columns. They map DBNull to and from null for the nullable
 * ones and hand unknown names to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
    using System.Windows.Forms;
	using System.Data;
	using System.Xml.Serialization;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;


	[ExcludeFromCodeCoverage]
	public class VisitAddendumBase : EntityObject<VisitAddendum>
	{
		public VisitAddendumBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Initialize properties here.
			if (IsCreated)
			{
                // Defaults are written only for rows new to this context, and each column is
                // filled only while it is still DBNull, so a key or value already placed in the
                // row is kept. The write lock keyed on the table name serializes these row writes
                // with other users of that table's lock.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["VisitAddendumUid"] == DBNull.Value)
                        Row["VisitAddendumUid"] = System.Guid.NewGuid();
                    if (Row["IsFailure"] == DBNull.Value)
                        Row["IsFailure"] = (bool)false;
                    if (Row["GenerateDocument"] == DBNull.Value)
                        Row["GenerateDocument"] = (bool)false;
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
			}
		}
		
		#region Properties.
		/// <summary>
		/// Primary key of the row; VisitAddendumMap marks this column unique and makes it the
		/// DataTable primary key.
		/// </summary>
		public virtual System.Guid VisitAddendumUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitAddendumUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitAddendumUid", value, true);
			}
		}

		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitUid", value, true);
			}
		}

		/// <summary>
		/// The only column the map leaves optional, and IsComplete does not require it.
		/// </summary>
		public virtual System.Guid AttachmentGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentGroupUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("AttachmentGroupUid", value, false);
			}
		}

		public virtual bool IsFailure
		{
			get
			{
				return GetRowValue<bool>("IsFailure", true);
			}
			set
			{
				SetRowValue<bool>("IsFailure", value, true);
			}
		}

		public virtual System.DateTime AddendumDate
		{
			get
			{
                // DateTime.MinValue is passed through untouched as the unset value. Any other
                // stored UTC value is converted to local time, so a row holding 08:00 UTC reads as
                // 10:00 on a machine at UTC+2.
                System.DateTime dt = GetRowValue<System.DateTime>("AddendumDate", true);
                if (dt == System.DateTime.MinValue)
                    return dt;
                else
                    return dt.ToLocalTime();
			}
			set
			{
 				// Mirrors the getter: local input is stored as UTC, so setting 10:00 at UTC+2
 				// writes 08:00. MinValue is stored as is, so it still reads back as MinValue.
 				System.DateTime p = ((System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)));
                SetRowValue<System.DateTime>("AddendumDate", p == System.DateTime.MinValue ? p : p.ToUniversalTime(), true);
			}
		}

		public virtual bool GenerateDocument
		{
			get
			{
				return GetRowValue<bool>("GenerateDocument", true);
			}
			set
			{
				SetRowValue<bool>("GenerateDocument", value, true);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
                // Same UTC-in-row, local-out rule as AddendumDate, with MinValue left unchanged.
                System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (dt == System.DateTime.MinValue)
                    return dt;
                else
                    return dt.ToLocalTime();
			}
			set
			{
 				System.DateTime p = ((System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)));
                SetRowValue<System.DateTime>("LastModifiedDate", p == System.DateTime.MinValue ? p : p.ToUniversalTime(), true);
			}
		}
		#endregion

		public override bool IsDBNullValue(string propName)
		{
            // Checks the raw row under the table's read lock, so callers can test for DBNull
            // directly instead of going through the typed getters. Names outside the seven columns
            // report false rather than throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "VisitAddendumUid":
                        return Row["VisitAddendumUid"] == DBNull.Value;
                    case "VisitUid":
                        return Row["VisitUid"] == DBNull.Value;
                    case "AttachmentGroupUid":
                        return Row["AttachmentGroupUid"] == DBNull.Value;
                    case "IsFailure":
                        return Row["IsFailure"] == DBNull.Value;
                    case "AddendumDate":
                        return Row["AddendumDate"] == DBNull.Value;
                    case "GenerateDocument":
                        return Row["GenerateDocument"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

		/// <summary>
		/// The required columns here are the key, VisitUid, IsFailure, AddendumDate and
		/// GenerateDocument. LastModifiedDate is not tested, though the constructor fills it for
		/// new rows.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Return "false" if a required column is NULL.
				return this.Row["VisitAddendumUid"] != DBNull.Value && this.Row["VisitUid"] != DBNull.Value && this.Row["IsFailure"] != DBNull.Value && this.Row["AddendumDate"] != DBNull.Value && this.Row["GenerateDocument"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Guid columns are returned as typed values directly. The bool and date columns return
		/// null when the row holds DBNull instead of calling the typed getter.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VisitAddendumUid":
					return this.VisitAddendumUid;
				case "VisitUid":
					return this.VisitUid;
				case "AttachmentGroupUid":
					return this.AttachmentGroupUid;
				case "IsFailure":
					if (this.Row["IsFailure"] == DBNull.Value) return null;
					return this.IsFailure;
				case "AddendumDate":
					if (this.Row["AddendumDate"] == DBNull.Value) return null;
					return this.AddendumDate;
				case "GenerateDocument":
					if (this.Row["GenerateDocument"] == DBNull.Value) return null;
					return this.GenerateDocument;
				case "LastModifiedDate":
					if (this.Row["LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				default:
					return base.GetProperty (propName);
			}
		}

		/// <summary>
		/// A null value becomes Guid.Empty for the Guid columns but DBNull for the bool and date
		/// columns. Those DBNull writes go straight to the row under the write lock instead of
		/// through the typed setters.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "VisitAddendumUid":
					this.VisitAddendumUid = (System.Guid)System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "VisitUid":
					this.VisitUid = (System.Guid)System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "AttachmentGroupUid":
					this.AttachmentGroupUid = (System.Guid)System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "IsFailure":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["IsFailure"] = DBNull.Value);
					else
						this.IsFailure = (bool)System.Convert.ChangeType(value, typeof(bool));
					break;
				case "AddendumDate":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["AddendumDate"] = DBNull.Value);
					else
						this.AddendumDate = ((System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)));
					break;
				case "GenerateDocument":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["GenerateDocument"] = DBNull.Value);
					else
						this.GenerateDocument = (bool)System.Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedDate":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value);
					else
						this.LastModifiedDate = ((System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
    }
}
