/*
 * Wraps one DataRow of the ListScrubItem table as a typed entity: each property reads or writes
 * its own column through the base row helpers, and GetProperty and SetProperty route string
 * property names to those same accessors. A new row is given defaults under the context's write
 * lock for the table, and the direct null checks and DBNull writes also take that table's read or
 * write lock. A scrub-profile relation object is created once in the constructor and exposed
 * through a read-only property.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListScrubItemBase : EntityObject<ListScrubItem>
	{
		/// <summary>
		/// The relation object is built once per entity and registered through AddRelation with the
		/// map's RelationInfo of the same name, so the registered relation and the property return
		/// one instance.
		/// </summary>
		private readonly RelScrubItemScrubProfileRelation _RelScrubItemScrubProfileScrubItem;		public ListScrubItemBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Only a newly created entity gets defaults, and only columns still DBNull are filled,
			// so values already in the row are kept; a fresh row ends up with a new Guid key,
			// ScrubType 0, Inactive false, UserDefined 1 and the current UTC time.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() =>
				{
					if (Row["ScrubItemUid"] == DBNull.Value) Row["ScrubItemUid"] = Guid.NewGuid(); 
					if (Row["ScrubType"] == DBNull.Value) Row["ScrubType"] = 0;
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					});
			_RelScrubItemScrubProfileScrubItem = new RelScrubItemScrubProfileRelation(this, "RelScrubItemScrubProfileScrubItem", Rule.None, Rule.None);			AddRelation("RelScrubItemScrubProfileScrubItem", EntityMap.GetRelationInfo("RelScrubItemScrubProfileScrubItem"), _RelScrubItemScrubProfileScrubItem);
		}

		public virtual System.Guid ScrubItemUid
		{
			get
			{
				return GetRowValue<System.Guid>("ScrubItemUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("ScrubItemUid",value,true);
			}
		}
		public virtual string ScrubDescription
		{
			get
			{
				return GetRowValue<string>("ScrubDescription",true);
			}
			set
			{
				SetRowValue<string>("ScrubDescription",value,true);
			}
		}
		public virtual short ScrubType
		{
			get
			{
				return GetRowValue<short>("ScrubType",true);
			}
			set
			{
				SetRowValue<short>("ScrubType",value,true);
			}
		}
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive",true);
			}
			set
			{
				SetRowValue<bool>("Inactive",value,true);
			}
		}
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined",true);
			}
			set
			{
				SetRowValue<short>("UserDefined",value,true);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid",value,false);
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The column holds UTC; reading converts it to local time, while DateTime.MinValue
				// is returned unchanged.
				var ret = GetRowValue<System.DateTime>("LastModifiedDate",true);
				return ret == DateTime.MinValue ? ret : ret.ToLocalTime();
			}
			set
			{
				// Stores UTC: with the local zone at UTC+2, setting 10:00 local stores 08:00 and
				// the getter returns 10:00 again; ToUniversalTime treats a value of unspecified
				// kind as local, and MinValue is stored as is.
				var temp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate",temp == DateTime.MinValue ? temp : temp.ToUniversalTime(),true);
			}
		}
	
		public RelScrubItemScrubProfileRelation RelScrubItemScrubProfileScrubItem
		{
			get { return _RelScrubItemScrubProfileScrubItem; }
		}

		/// <summary>
		/// Checks the raw column under the table's read lock; a name outside these seven columns
		/// returns false rather than going to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{ 
				switch (propName)
				{
					case "ScrubItemUid": return Row["ScrubItemUid"] == DBNull.Value;
					case "ScrubDescription": return Row["ScrubDescription"] == DBNull.Value;
					case "ScrubType": return Row["ScrubType"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default: return false;
				}
			} );
		}

		/// <summary>
		/// Complete means the key, ScrubDescription, ScrubType, Inactive and UserDefined are all
		/// non-null; LastModifiedByUid and LastModifiedDate may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get { return Row["ScrubItemUid"] != DBNull.Value && Row["ScrubDescription"] != DBNull.Value && Row["ScrubType"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; }
		}

		/// <summary>
		/// Nullable columns come back as null rather than a default when DBNull; the two Guid
		/// properties are read through their typed getters with no DBNull check, and unknown names
		/// go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ScrubItemUid": return ScrubItemUid;
				case "ScrubDescription": return Row["ScrubDescription"] == DBNull.Value ? null : ScrubDescription;
				case "ScrubType": return Row["ScrubType"] == DBNull.Value ? null : (object)ScrubType;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For most columns a null value writes DBNull straight into the row under the write lock,
		/// bypassing the typed setter; otherwise Convert.ChangeType converts the value, so "3"
		/// becomes short 3, while a number outside the short range throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ScrubItemUid":
					// A null value becomes Guid.Empty, so the two Guid properties never receive
					// DBNull through this method; a Guid is returned unchanged by
					// Convert.ChangeType, but a string is not parsed and throws
					// InvalidCastException, since Guid does not implement IConvertible.
					ScrubItemUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ScrubDescription":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScrubDescription"] = DBNull.Value);
					else
						ScrubDescription = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ScrubType":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScrubType"] = DBNull.Value);
					else
						ScrubType = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
