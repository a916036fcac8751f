/*
 * Wraps one DataRow of RelObservationItemDisease as a typed object. Its properties read and write
 * row columns through GetRowValue and SetRowValue, and its navigation properties resolve the
 * related Disease and ObservationItem. Direct row reads and writes in this class mostly run inside
 * the context's EntityObjectLock, keyed by the map's table name. GetProperty, SetProperty and
 * IsDBNullValue give access by name for generic callers, and map DBNull to and from null for the
 * value columns.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Qualifiers;
	using Neo.Core.Util;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System;
	using System.Xml.XPath;
	using cyviRix.Prm.BusinessObject;
	[ExcludeFromCodeCoverage]
	public class RelObservationItemDiseaseBase : EntityObject<RelObservationItemDisease>
	{
		#region Constructors
		/// <summary>
		/// Defaults are filled in only for newly created rows, and only into columns that are still
		/// DBNull. The two relations are registered for every instance, whether it was created or
		/// loaded.
		/// </summary>
		public RelObservationItemDiseaseBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
			if (IsCreated )
			{
				base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				if (Row["RelObservationItemDiseaseUid"] == DBNull.Value)
					Row["RelObservationItemDiseaseUid"] = Guid.NewGuid();
				if (Row["DisplayOrder"] == DBNull.Value)
					Row["DisplayOrder"] = 0;
				if (Row["UserDefined"] == DBNull.Value)
					Row["UserDefined"] = 1;
				// The timestamp is stored in UTC. The LastModifiedDate getter converts it back to
				// local time.
				if (Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// These names must exist among the map's relation infos for this entity.
			AddRelation("Disease", base.EntityMap.GetRelationInfo("Disease"));
			AddRelation("ObservationItem", base.EntityMap.GetRelationInfo("ObservationItem"));
		}
		#endregion
		#region Properties 
		#region RelObservationItemDiseaseUid
		public virtual Guid RelObservationItemDiseaseUid
		{
			get
			{
				return GetRowValue<Guid>("RelObservationItemDiseaseUid", false);
			}
			set
			{
				SetRowValue<Guid>("RelObservationItemDiseaseUid", value, true);
			}
		}
		#endregion
		#region ObservationItemUid
		public virtual Guid ObservationItemUid
		{
			get
			{
				return GetRowValue<Guid>("ObservationItemUid", false);
			}
			set
			{
				SetRowValue<Guid>("ObservationItemUid", value, true);
			}
		}
		#endregion
		#region DiseaseUid
		public virtual Guid DiseaseUid
		{
			get
			{
				return GetRowValue<Guid>("DiseaseUid", false);
			}
			set
			{
				SetRowValue<Guid>("DiseaseUid", value, true);
			}
		}
		#endregion
		#region DisplayOrder
		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<int>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<int>("DisplayOrder", value, true);
			}
		}
		#endregion
		#region UserDefined
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}
		#endregion
		#region LastModifiedByUid
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		#endregion
		#region LastModifiedDate
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is treated as unset and returned unchanged. Any other value is
				// stored as UTC and converted to local time; for example, 12:00 UTC read on a
				// UTC+2 machine returns 14:00.
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				if (dt != DateTime.MinValue)
					return dt.ToLocalTime();
				return dt;
			}
			set
			{
				// Converts the value to UTC before storing it, except for MinValue. A value whose
				// Kind is Unspecified is treated as local time by ToUniversalTime.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		#endregion

		public virtual ListDisease Disease
		{
			get
			{
				// Only the read of the key column happens inside the read lock; the related-object
				// lookup runs after the lock is released. A DBNull key gives null, while a
				// non-null key, even Guid.Empty, is still looked up.
				object o = base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DiseaseUid"]);
				if(o != DBNull.Value)
					return (ListDisease)GetRelatedObject("ListDisease", o);
				return null;
			}
			set
			{
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}
		public virtual ListDisease DiseasePreferred
		{
			get
			{
				// Unlike Disease, this runs the whole lookup inside the read lock and loads
				// through the context with LoadRules.Preferred. Both properties share the same
				// setter.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object o = Row["DiseaseUid"];
					if(o != DBNull.Value)
						return Context.GetObjectFromTable<ListDisease>(o, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}            
			set
			{
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}
		public virtual ListObservationItem ObservationItem
		{
			get
			{
				object o = base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ObservationItemUid"]);
				if(o != DBNull.Value)
					return (ListObservationItem)GetRelatedObject("ListObservationItem", o);
				return null;
			}
			set
			{
				SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
			}
		}
		public virtual ListObservationItem ObservationItemPreferred
		{
			get
			{
				// This is the ObservationItem counterpart of DiseasePreferred: the whole lookup
				// runs under the read lock and uses LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object o = Row["ObservationItemUid"];
					if(o != DBNull.Value)
						return Context.GetObjectFromTable<ListObservationItem>(o, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}            
			set
			{
				SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
			}
		}
		#endregion
		#region FinalConstructor
		/// <summary>
		/// All checks run under the read lock. An unknown name returns false and is not passed to
		/// the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName)
				{
					case "RelObservationItemDiseaseUid":
						return Row["RelObservationItemDiseaseUid"] == DBNull.Value;
					case "ObservationItemUid":
						return Row["ObservationItemUid"] == DBNull.Value;
					case "DiseaseUid":
						return Row["DiseaseUid"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}
		#endregion

		/// <summary>
		/// Requires the key, both foreign keys, DisplayOrder and UserDefined. The two LastModified
		/// columns are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["RelObservationItemDiseaseUid"] != DBNull.Value
						&& Row["ObservationItemUid"] != DBNull.Value
						&& Row["DiseaseUid"] != DBNull.Value
						&& Row["DisplayOrder"] != DBNull.Value
						&& Row["UserDefined"] != DBNull.Value;
			}
		}
		/// <summary>
		/// The three value columns return null when the row holds DBNull instead of reading the
		/// typed getter. Disease and ObservationItem return the related objects, and any other name
		/// goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelObservationItemDiseaseUid":
					return RelObservationItemDiseaseUid;
				case "ObservationItemUid":
					return ObservationItemUid;
				case "DiseaseUid":
					return DiseaseUid;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
					case "Disease":
					return Disease;
					case "ObservationItem":
					return ObservationItem;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// For Guid properties, null becomes Guid.Empty, which is stored as a value and not as
		/// DBNull. A Guid passes through Convert.ChangeType unchanged, but anything else, such as a
		/// Guid string, throws InvalidCastException. For the three value columns, null writes
		/// DBNull directly under the write lock and skips the setters. Other values are converted,
		/// so the string "5" becomes 5 for DisplayOrder.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelObservationItemDiseaseUid":
					RelObservationItemDiseaseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					return;
				case "ObservationItemUid":
					ObservationItemUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					return;
				case "DiseaseUid":
					DiseaseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					return;
				case "DisplayOrder":
					if (value == null) { object o = base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); return; }
					DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					return;
				case "UserDefined":
					if (value == null) { object o = base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); return; }
					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					return;
				case "LastModifiedDate":
					if (value == null) { object o = base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); return; }
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
	}
}
