/*
 * Wraps one table row as an HL7MappedField entity, with typed properties over its columns, two
 * foreign-key relations and string-keyed get, set and null checks. The constructor fills defaults
 * into a newly created row under the table's write lock, then registers the two relations that the
 * related-object getters resolve through. Typed properties read and write through GetRowValue and
 * SetRowValue. GetProperty and SetProperty route names to those properties: they map DBNull to
 * null and null back to DBNull, except for Guid columns, where a null set becomes Guid.Empty.
 * LastModifiedDate is stored in UTC and shown in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Linq.Expressions;
	using Neo.Framework;
	using Neo.Core;
	using Neo;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7MappedFieldBase : EntityObject<HL7MappedField>
	{
		public HL7MappedFieldBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults apply only when IsCreated is true, so rows loaded from storage keep their
			// DBNull columns. Only columns that are still DBNull are filled, so any value already
			// in the row is kept.
			if (this.IsCreated) {
				// The fills run under the write lock keyed by the table name, the same key the
				// relation getters and IsDBNullValue use for their read locks.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { 
					if (Row["HL7MappedFieldUid"] == System.DBNull.Value)
						Row["HL7MappedFieldUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					if (Row["DisplayOrder"] == System.DBNull.Value)
						Row["DisplayOrder"] = 0;
					if (Row["UseForMatching"] == System.DBNull.Value)
						Row["UseForMatching"] = false;
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;
					// The default is taken in UTC, which matches the LastModifiedDate getter; the
					// getter treats the stored value as UTC and converts it to local time.
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Each relation is registered under a name, with its info taken from the entity map.
			// The relation getters below then resolve related objects through these registrations.
			AddRelation("HL7MappedSegment", base.EntityMap.GetRelationInfo("HL7MappedSegment"));
			AddRelation("FindTable", base.EntityMap.GetRelationInfo("FindTable"));
		}

		public virtual System.Guid HL7MappedFieldUid
		{
			get { return GetRowValue<System.Guid>("HL7MappedFieldUid", false); }
			set { SetRowValue<System.Guid>("HL7MappedFieldUid", value, true); }
		}

		public virtual System.Guid HL7MappedSegmentUid
		{
			get { return GetRowValue<System.Guid>("HL7MappedSegmentUid", false); }
			set { SetRowValue<System.Guid>("HL7MappedSegmentUid", value, true); }
		}

		public virtual string BusinessObject
		{
			get { return GetRowValue<string>("BusinessObject", false); }
			set { SetRowValue<string>("BusinessObject", value, false); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		public virtual string DefaultXPath
		{
			get { return GetRowValue<string>("DefaultXPath", false); }
			set { SetRowValue<string>("DefaultXPath", value, false); }
		}

		public virtual string FormatString
		{
			get { return GetRowValue<string>("FormatString", false); }
			set { SetRowValue<string>("FormatString", value, false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		public virtual System.Guid FindTableUid
		{
			get { return GetRowValue<System.Guid>("FindTableUid", false); }
			set { SetRowValue<System.Guid>("FindTableUid", value, false); }
		}

		public virtual bool UseForMatching
		{
			get { return GetRowValue<bool>("UseForMatching", true); }
			set { SetRowValue<bool>("UseForMatching", value, true); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get { 
				System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned unconverted, so an empty date is not moved by the
				// local offset. Otherwise, a stored 12:00 UTC is read as 14:00 on a machine at
				// UTC+2.
				return (result == System.DateTime.MinValue ? result : result.ToLocalTime());
			}
			set {
				System.DateTime val = (System.DateTime)Convert.ChangeType((object)value, typeof(System.DateTime));
				// The value is stored as universal time, and MinValue is again left as it is. A
				// Local or Unspecified value of 14:00 at UTC+2 is stored as 12:00.
				SetRowValue<System.DateTime>("LastModifiedDate", (val == System.DateTime.MinValue ? val : val.ToUniversalTime()), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual HL7MappedSegment HL7MappedSegment
		{
			get { 
				// Only the raw key is read under the read lock; the related object is resolved
				// after the lock is released. A DBNull key yields null without any lookup.
				object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
				return Row["HL7MappedSegmentUid"]; });
				return (objValue == System.DBNull.Value ? (HL7MappedSegment)null : (HL7MappedSegment)(object)GetRelatedObject("HL7MappedSegment", objValue)); 
			}
			set { 
				// The same key column is written whether the segment is assigned through this
				// property or through HL7MappedSegmentPreferred.
				SetRelatedObject(value, "HL7MappedSegmentUid", "HL7MappedSegmentUid");
			}
		}

		public virtual HL7MappedSegment HL7MappedSegmentPreferred
		{
			get { 
				// Unlike HL7MappedSegment, the whole lookup runs inside the read lock. It loads
				// through the context with LoadRules.Preferred rather than through the registered
				// relation.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
					object objValue = Row["HL7MappedSegmentUid"];
					return (objValue == System.DBNull.Value ? (HL7MappedSegment)null : (HL7MappedSegment)Context.GetObjectFromTable<HL7MappedSegment>(objValue, ObjectContext.LoadRules.Preferred));
				});
			}
			set { 
				SetRelatedObject(value, "HL7MappedSegmentUid", "HL7MappedSegmentUid");
			}
		}

		public virtual ListFindTable FindTable
		{
			get { 
				object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
				return Row["FindTableUid"]; });
				// A DBNull FindTableUid yields null; any other key is resolved through
				// GetRelatedObject.
				return (objValue == System.DBNull.Value ? (ListFindTable)null : (ListFindTable)(object)GetRelatedObject("ListFindTable", objValue)); 
			}
			set { 
				SetRelatedObject(value, "FindTableUid", "FindTableUid");
			}
		}

		public virtual ListFindTable FindTablePreferred
		{
			get { 
				// The lookup runs inside the read lock and loads through the context with
				// LoadRules.Preferred, just as HL7MappedSegmentPreferred does.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
					object objValue = Row["FindTableUid"];
					return (objValue == System.DBNull.Value ? (ListFindTable)null : (ListFindTable)Context.GetObjectFromTable<ListFindTable>(objValue, ObjectContext.LoadRules.Preferred));
				});
			}
			set { 
				SetRelatedObject(value, "FindTableUid", "FindTableUid");
			}
		}

		/// <summary>
		/// All checks run under the table's read lock. A name that matches none of the cases
		/// returns false and is not passed to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			switch(propName)
			{
				case "HL7MappedFieldUid":
					return Row["HL7MappedFieldUid"] == System.DBNull.Value;
				case "HL7MappedSegmentUid":
					return Row["HL7MappedSegmentUid"] == System.DBNull.Value;
				case "BusinessObject":
					return Row["BusinessObject"] == System.DBNull.Value;
				case "Name":
					return Row["Name"] == System.DBNull.Value;
				case "DefaultXPath":
					return Row["DefaultXPath"] == System.DBNull.Value;
				case "FormatString":
					return Row["FormatString"] == System.DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value;
				case "DisplayOrder":
					return Row["DisplayOrder"] == System.DBNull.Value;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value;
				case "FindTableUid":
					return Row["FindTableUid"] == System.DBNull.Value;
				case "UseForMatching":
					return Row["UseForMatching"] == System.DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == System.DBNull.Value;
			}
			return false; });
		}

		public override bool IsComplete
		{
			get {
				// Only these seven columns must be non-DBNull. After the constructor's defaults, a
				// new row still needs HL7MappedSegmentUid and Name before it counts as complete;
				// the other columns may stay DBNull.
				return Row["HL7MappedFieldUid"] != System.DBNull.Value &&
				Row["HL7MappedSegmentUid"] != System.DBNull.Value &&
				Row["Name"] != System.DBNull.Value &&
				Row["Inactive"] != System.DBNull.Value &&
				Row["DisplayOrder"] != System.DBNull.Value &&
				Row["UseForMatching"] != System.DBNull.Value &&
				Row["UserDefined"] != System.DBNull.Value && true;
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull before the typed getter is called. The Guid
		/// columns go straight to their getters with no DBNull check. Unknown names, apart from the
		/// two relation names, fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "HL7MappedFieldUid":
					return this.HL7MappedFieldUid as object;
				case "HL7MappedSegmentUid":
					return this.HL7MappedSegmentUid as object;
				case "BusinessObject":
					return (Row["BusinessObject"] == System.DBNull.Value ? null : this.BusinessObject as object);
				case "Name":
					return (Row["Name"] == System.DBNull.Value ? null : this.Name as object);
				case "DefaultXPath":
					return (Row["DefaultXPath"] == System.DBNull.Value ? null : this.DefaultXPath as object);
				case "FormatString":
					return (Row["FormatString"] == System.DBNull.Value ? null : this.FormatString as object);
				case "Inactive":
					return (Row["Inactive"] == System.DBNull.Value ? null : this.Inactive as object);
				case "DisplayOrder":
					return (Row["DisplayOrder"] == System.DBNull.Value ? null : this.DisplayOrder as object);
				case "Notes":
					return (Row["Notes"] == System.DBNull.Value ? null : this.Notes as object);
				case "FindTableUid":
					return this.FindTableUid as object;
				case "UseForMatching":
					return (Row["UseForMatching"] == System.DBNull.Value ? null : this.UseForMatching as object);
				case "UserDefined":
					return (Row["UserDefined"] == System.DBNull.Value ? null : this.UserDefined as object);
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == System.DBNull.Value ? null : this.LastModifiedDate as object);
				case "LastModifiedByUid":
					return this.LastModifiedByUid as object;
				case "HL7MappedSegment":
					return this.HL7MappedSegment;
				case "FindTable":
					return this.FindTable;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "HL7MappedFieldUid":
					// A null value becomes Guid.Empty and goes through the typed setter, so this
					// path never writes DBNull to a Guid column. A string that Convert.ChangeType
					// cannot turn into a Guid throws.
					this.HL7MappedFieldUid = (System.Guid)Convert.ChangeType((value == null ? (object)System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "HL7MappedSegmentUid":
					this.HL7MappedSegmentUid = (System.Guid)Convert.ChangeType((value == null ? (object)System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "BusinessObject":
					// A null value writes DBNull straight into the row under the write lock and
					// skips the typed setter. The same pattern repeats for every nullable column
					// below.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["BusinessObject"] = System.DBNull.Value; } );
					else
						this.BusinessObject = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = System.DBNull.Value; } );
					else
						this.Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DefaultXPath":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DefaultXPath"] = System.DBNull.Value; } );
					else
						this.DefaultXPath = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "FormatString":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["FormatString"] = System.DBNull.Value; } );
					else
						this.FormatString = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; } );
					else
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "DisplayOrder":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayOrder"] = System.DBNull.Value; } );
					else
						this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = System.DBNull.Value; } );
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "FindTableUid":
					this.FindTableUid = (System.Guid)Convert.ChangeType((value == null ? (object)System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "UseForMatching":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UseForMatching"] = System.DBNull.Value; } );
					else
						this.UseForMatching = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; } );
					else
						this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; } );
					else
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? (object)System.Guid.Empty : value), typeof(System.Guid));
					break;
				default:
					// Names not handled here, including the two relation names, are left to the
					// base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
