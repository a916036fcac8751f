/*
 * Entity object for one RelProcedureLink row, which links a ListProcedure through ProcedureUid to
 * a second ListProcedure through LinkProcedureUid. Typed properties read and write the row through
 * the base GetRowValue and SetRowValue. Direct reads of row cells are wrapped in the context's
 * read lock for this table, and direct writes in its write lock. The constructor fills in a key
 * and a timestamp on new rows and registers both relations by name before any navigation property
 * is used. GetProperty and SetProperty route string names to the typed properties.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProcedureLinkBase : EntityObject<RelProcedureLink>
	{
		//Constructors
		public RelProcedureLinkBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			// Only newly created rows are filled in, under the write lock. Each column is set only
			// while it is still DBNull, so a key already placed in the row is kept.
			if( this.IsCreated )
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if ( base.Row["RelProcedureLinkUid"] == System.DBNull.Value ) base.Row["RelProcedureLinkUid"] = System.Guid.NewGuid();
					// Stored in UTC; the LastModifiedDate getter turns it back into local time.
					if ( base.Row["LastModifiedDate"] == System.DBNull.Value ) base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// These names must match the keys returned by RelProcedureLinkMap.GetRelationInfos.
			AddRelation("Procedure",base.EntityMap.GetRelationInfo("Procedure"));
			AddRelation("LinkProcedure",base.EntityMap.GetRelationInfo("LinkProcedure"));
		}

		//Base Properties
		public virtual System.Guid RelProcedureLinkUid 
		{ 
			get { return GetRowValue<System.Guid>("RelProcedureLinkUid",false); }
			set { SetRowValue<System.Guid>("RelProcedureLinkUid",value,true); }
		}
		public virtual System.Guid ProcedureUid 
		{ 
			get { return GetRowValue<System.Guid>("ProcedureUid",false); }
			set { SetRowValue<System.Guid>("ProcedureUid",value,false); }
		}
		public virtual System.Guid LinkProcedureUid 
		{ 
			get { return GetRowValue<System.Guid>("LinkProcedureUid",false); }
			set { SetRowValue<System.Guid>("LinkProcedureUid",value,false); }
		}
		public virtual System.Guid LastModifiedByUid 
		{ 
			get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid",value,false); }
		}
		public virtual System.DateTime LastModifiedDate 
		{ 
			get
			{
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate",true);
				// MinValue is passed through without conversion. Any other stored value is treated
				// as UTC and returned in local time, so a stored 12:00 reads as 14:00 on a machine
				// at UTC+2.
				return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// The reverse of the getter: the value is converted to UTC before it is stored,
				// and MinValue is stored as given.
				SetRowValue<System.DateTime>("LastModifiedDate",(dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime()),true);
			}
		}

		//Relations
		public virtual ListProcedure Procedure
		{
			get 
			{
				// Only the read of the key is locked; the related object is looked up after the
				// lock is released. A DBNull key means there is no related procedure, and null is
				// returned.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["ProcedureUid"] );
				if( val != System.DBNull.Value ) return (ListProcedure)GetRelatedObject("ListProcedure", val);
				return null;
			}
			set { SetRelatedObject(value,"ProcedureUid","ProcedureUid"); }
		}
		public virtual ListProcedure ProcedurePreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = base.Row["ProcedureUid"];
					// Unlike Procedure, this loads through Context.GetObjectFromTable with the
					// Preferred and ForceReload load rules, and does so while still holding the
					// read lock.
					if( val != System.DBNull.Value ) return Context.GetObjectFromTable<ListProcedure>(val,ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.ForceReload);
					return null;
				});
			}
			set { SetRelatedObject(value,"ProcedureUid","ProcedureUid"); }
		}
		public virtual ListProcedure LinkProcedure
		{
			get 
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["LinkProcedureUid"] );
				if( val != System.DBNull.Value ) return (ListProcedure)GetRelatedObject("ListProcedure", val);
				return null;
			}
			// Procedure and LinkProcedure both point at ListProcedure; only the local column
			// passed to SetRelatedObject differs.
			set { SetRelatedObject(value,"LinkProcedureUid","ProcedureUid"); }
		}
		public virtual ListProcedure LinkProcedurePreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = base.Row["LinkProcedureUid"];
					if( val != System.DBNull.Value ) return Context.GetObjectFromTable<ListProcedure>(val,ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.ForceReload);
					return null;
				});
			}
			set { SetRelatedObject(value,"LinkProcedureUid","ProcedureUid"); }
		}

		//basic overrides
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "RelProcedureLinkUid" : 
						return Row["RelProcedureLinkUid"] == System.DBNull.Value;
					case "ProcedureUid" : 
						return Row["ProcedureUid"] == System.DBNull.Value;
					case "LinkProcedureUid" : 
						return Row["LinkProcedureUid"] == System.DBNull.Value;
					case "LastModifiedByUid" : 
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate" : 
						return Row["LastModifiedDate"] == System.DBNull.Value;
				}
				// An unknown name returns false instead of throwing.
				return false;
			});
		}
		/// <summary>
		/// True once the key column holds a value, which the constructor ensures for new rows.
		/// </summary>
		public override bool IsComplete { get { return (Row["RelProcedureLinkUid"] != System.DBNull.Value); } }
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelProcedureLinkUid" : 
					return RelProcedureLinkUid;
				case "ProcedureUid" : 
					return ProcedureUid;
				case "LinkProcedureUid" : 
					return LinkProcedureUid;
				case "LastModifiedByUid" : 
					return LastModifiedByUid;
				case "LastModifiedDate" : 
					// Checks for DBNull first, so a missing date comes back as null instead of
					// going through the typed getter.
					return( Row["LastModifiedDate"] != System.DBNull.Value ? LastModifiedDate : (object)null);
				case "Procedure" : 
					return Procedure;
				case "LinkProcedure" : 
					return LinkProcedure;
				default:
					return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelProcedureLinkUid" : 
					// A null value becomes Guid.Empty, so SetProperty("ProcedureUid", null) stores
					// an empty Guid, not DBNull. Otherwise the value must already be a Guid,
					// because Convert.ChangeType does not parse a string into a Guid.
					RelProcedureLinkUid = (System.Guid)Convert.ChangeType( (value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case "ProcedureUid" : 
					ProcedureUid = (System.Guid)Convert.ChangeType( (value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case "LinkProcedureUid" : 
					LinkProcedureUid = (System.Guid)Convert.ChangeType( (value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case "LastModifiedByUid" : 
					LastModifiedByUid = (System.Guid)Convert.ChangeType( (value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case "LastModifiedDate" : 
					// Null is the only way to clear the date. It writes DBNull directly under the
					// write lock and returns, which skips the UTC conversion in the setter.
					if ( value == null )
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value );
						return;
					}
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
