/*
 * Entity object over one VisitData row. Typed properties read and write the row's five columns
 * through GetRowValue and SetRowValue, and the string-keyed GetProperty and SetProperty dispatch
 * to them. Direct Row access is wrapped in the context's read or write lock, keyed by the table
 * name. LastModifiedDate is kept in UTC in the row and shown in local time, and the constructor
 * registers the Visit relation with deletes cascading.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitDataBase : EntityObject<VisitData>
	{
		/// <summary>
		/// When IsCreated is true, a missing LastModifiedDate is filled with the current UTC time
		/// under the write lock, and an existing value is kept. The Visit relation is added for
		/// every instance, whether new or loaded.
		/// </summary>
		public VisitDataBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			AddRelation<Visit>("Visit", EntityMap.GetRelationInfo("Visit"), new ObjectRelationBase<Visit>(this, "Visit", Rule.None, Rule.Cascade));
		}

		#region Properties

		public virtual System.Guid VisitUid
        {
			get { return GetRowValue<System.Guid>("VisitUid", false); }
			set { SetRowValue<System.Guid>("VisitUid", value, true); }
		}

		public virtual System.String Data
        {
			get { return GetRowValue<System.String>("Data", false); }
			set { SetRowValue<System.String>("Data", value, false); }
		}

		public virtual System.String Comment
        {
			get { return GetRowValue<System.String>("Comment", false); }
			set { SetRowValue<System.String>("Comment", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
        {
			// MinValue passes through unconverted in both directions, so a default date stays
			// MinValue instead of shifting by the UTC offset. Example at UTC+2: setting 10:00
			// local stores 08:00, and reading it back gives 10:00, since ToLocalTime treats a
			// non-local kind as UTC.
			get { DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
			set { DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true); }
		}

		public virtual System.Guid LastModifiedByUid
        {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		public virtual Visit Visit
        {
			get
			{
				// Only the key read runs under the read lock. A DBNull key returns null without
				// any lookup.
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);
				if (fkValue != DBNull.Value) return (Visit) GetRelatedObject("Visit", fkValue);
				return null;
			}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}

		/// <summary>
		/// Uses the same key as Visit, but both the key read and the lookup through
		/// GetObjectFromTable with LoadRules.Preferred run inside the read lock.
		/// </summary>
		public virtual Visit VisitPreferred
        {
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
			    object fkValue = Row["VisitUid"];
				return (fkValue != DBNull.Value) ? Context.GetObjectFromTable<Visit>(fkValue, ObjectContext.LoadRules.Preferred) : null;
			});}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
		#endregion
		
		#region Class Overrides
		/// <summary>
		/// Checks the five columns under the read lock; any other name, including Visit, returns
		/// false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case"VisitUid":
					return (Row["VisitUid"] == DBNull.Value);
					case"Data":
					return (Row["Data"] == DBNull.Value);
					case"Comment":
					return (Row["Comment"] == DBNull.Value);
					case"LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value);
					case"LastModifiedByUid":
					return (Row["LastModifiedByUid"] == DBNull.Value);
				}
				return false;
			});
		}

		/// <summary>
		/// Completeness depends on VisitUid alone.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["VisitUid"] != DBNull.Value);
			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				#region VisitUid
				case "VisitUid":
					return VisitUid;
				#endregion
				#region Data
				case "Data":
					// DBNull becomes null for Data, Comment and LastModifiedDate. The two Guid
					// properties are returned through their getters.
					return (Row["Data"] == DBNull.Value) ? null : (string) Data ;
				#endregion
				#region Comment
				case "Comment":
					return (Row["Comment"] == DBNull.Value) ? null : (string) Comment ;
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (DateTime?) LastModifiedDate ;
				#endregion
				#region LastModifiedByUid
				case "LastModifiedByUid":
					return LastModifiedByUid;
				#endregion
				#region Visit
				case "Visit":
					return Visit;
				#endregion
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				#region VisitUid
				case "VisitUid":
					// Null becomes Guid.Empty. Convert.ChangeType passes a Guid through unchanged,
					// but any other value, including a Guid in string form, throws
					// InvalidCastException.
					VisitUid = (System.Guid) Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				#endregion
				#region Data
				case "Data":
					if (value != null) Data = (string) Convert.ChangeType(value, typeof(string));
					else Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Data"] = DBNull.Value);
					break;
				#endregion
				#region Comment
				case "Comment":
					if (value != null) Comment = (string) Convert.ChangeType(value, typeof(string));
					else Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Comment"] = DBNull.Value);
					break;
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate":
					// ToUniversalTime runs here and again in the property setter. The second call
					// leaves a Utc-kind value unchanged, so the time is shifted only once.
					if (value != null) LastModifiedDate = ((DateTime?) Convert.ChangeType(value, typeof(DateTime))).Value.ToUniversalTime();
					else Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					break;
				#endregion
				#region LastModifiedByUid
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				#endregion
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
