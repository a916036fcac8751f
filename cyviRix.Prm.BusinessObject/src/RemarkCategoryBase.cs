/*
 * Wraps one row of the RemarkCategory table as an entity object, with typed properties over its
 * columns and a relation to the Remark objects linked to it. The constructor first fills defaults
 * into a newly created row under the context's write lock. It then builds the RemarkRemarkCategory
 * relation and registers it with the base class. Typed properties go through GetRowValue and
 * SetRowValue. GetProperty, SetProperty and IsDBNullValue give access by column name, turning
 * DBNull into null and null back into DBNull. LastModifiedDate is stored in UTC in the row and
 * exposed in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RemarkCategoryBase : EntityObject<RemarkCategory>
	{
		#region Constructor

		public RemarkCategoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled in only when IsCreated is true, so a row loaded from storage
			// keeps its values, including any DBNull.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is written only while the column is still DBNull, so a value
					// already present in the row is not overwritten.
					if (Row["RemarkCategoryUid"] == DBNull.Value) Row["RemarkCategoryUid"] = Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				});
			}
			// The relation object must exist before AddRelation, which registers it under the same
			// name used to look up its RelationInfo in the entity map.
			_RemarkRemarkCategory = new RemarkRelation((IEntityObject)this, "RemarkRemarkCategory", Rule.None, Rule.None);
			AddRelation<Remark>("RemarkRemarkCategory", base.EntityMap.GetRelationInfo("RemarkRemarkCategory"), (ObjectRelationBase<Remark>)_RemarkRemarkCategory);
		}

		#endregion

		#region Properties

		public virtual System.Guid RemarkCategoryUid
		{
			get { return GetRowValue<System.Guid>("RemarkCategoryUid", false); }
			set { SetRowValue<System.Guid>("RemarkCategoryUid", value, true); }
		}
		public virtual string RemarkCategory
		{
			get { return GetRowValue<string>("RemarkCategory", false); }
			set { SetRowValue<string>("RemarkCategory", value, false); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue is returned unchanged, so an empty date is not shifted by the
			// local offset. Any other stored value is converted from UTC to local time.
			get { var dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			set
			{
				var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// This mirrors the getter: MinValue is stored as is, and other values are
				// converted to UTC. A local value set here therefore reads back as the same local
				// time.
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		#endregion

		#region Relations
		/// <summary>
		/// Assigned once in the constructor and registered with the base class there, so the same
		/// instance serves every later access.
		/// </summary>
		private readonly RemarkRelation _RemarkRemarkCategory;
		public RemarkRelation RemarkRemarkCategory
		{
			get { return _RemarkRemarkCategory; }
		}
		#endregion

		#region Helper Methods

		/// <summary>
		/// Checks the raw column under the read lock. Names other than the five mapped columns
		/// return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "RemarkCategoryUid":
					return Row["RemarkCategoryUid"] == DBNull.Value;
					case "RemarkCategory":
					return Row["RemarkCategory"] == DBNull.Value;
					case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
					case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// The constructor's defaults set both of these columns on a created row, so a new object
		/// is complete without further calls. LastModifiedDate is not checked here.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return  Row["RemarkCategoryUid"] != DBNull.Value &&
						Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull, so callers can tell unset from a default value.
		/// The two Guid columns return the property value directly. Unknown names go to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RemarkCategoryUid":
					return RemarkCategoryUid;
				case "RemarkCategory":
					return Row["RemarkCategory"] == DBNull.Value ? null : this.RemarkCategory;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// For the nullable columns, null writes DBNull straight to the row under the write lock,
		/// bypassing the typed setter. For the two Guid columns, null becomes Guid.Empty. Other
		/// values pass through Convert.ChangeType. For example, the string "5" for UserDefined
		/// becomes Int16 5, and a value that cannot convert throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RemarkCategoryUid":
					RemarkCategoryUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "RemarkCategory":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["RemarkCategory"] = DBNull.Value);
					else RemarkCategory = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "UserDefined":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					return;
			}
			// Names not handled above, such as relation names, are left to the base
			// implementation.
			base.SetProperty(propName, value);
		}
		#endregion
	}
}
