/*
 * Typed entity over one ListTileType data row, offering typed properties, access by property name
 * to its six columns, and a relation to the ListTileConfiguration rows that refer to it. The
 * constructor fills defaults into a newly created row and registers that relation. After that,
 * every accessor reads or writes the same row, several of them under the context's read or write
 * lock keyed by the table name. LastModifiedDate is kept in UTC in the row and returned in local
 * time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListTileTypeBase : EntityObject<ListTileType>
	{
		/// <summary>
		/// Created once in the constructor; the same instance is registered with AddRelation and
		/// returned by ListTileConfigurationTileType.
		/// </summary>
		private readonly ListTileConfigurationRelation _ListTileConfigurationTileType;
		public ListTileTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to a newly created row and only to columns still DBNull, so
			// values already in the row are kept; one write lock covers all four checks and
			// writes.
			if( IsCreated ) {
			  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
			  if( Row["TileTypeUid"] == System.DBNull.Value ) {
            Row["TileTypeUid"] = Guid.NewGuid();
          }
          if( Row["Inactive"] == System.DBNull.Value ) {
            Row["Inactive"] = (bool)false;
          }
          if( Row["UserDefined"] == System.DBNull.Value ) {
            Row["UserDefined"] = (short)1;
          }
          if( Row["LastModifiedDate"] == System.DBNull.Value ) {
            // Stored as UTC, which is what the LastModifiedDate getter expects when it converts to
            // local time.
            Row["LastModifiedDate"] = DateTime.UtcNow;
          }
			  });
			}
			_ListTileConfigurationTileType = new ListTileConfigurationRelation(this, "ListTileConfigurationTileType", Rule.None, Rule.None);
			// Looks up the relation info under the same name used above, so the entity map has to
			// define ListTileConfigurationTileType.
			AddRelation<ListTileConfiguration>("ListTileConfigurationTileType", EntityMap.GetRelationInfo("ListTileConfigurationTileType"), _ListTileConfigurationTileType);
		}

		public virtual System.Guid TileTypeUid{
			get { return GetRowValue<Guid>("TileTypeUid", false); }
			set { SetRowValue<Guid>("TileTypeUid", value, true); }
		}

		public virtual System.String Name{
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }
		}

		public virtual System.Boolean Inactive{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}

		public virtual System.Int16 UserDefined{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}

		public virtual System.Guid LastModifiedByUid{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// DateTime.MinValue passes through both ways unconverted, so it is never shifted by the
		/// zone offset. Example: in a UTC+2 zone, setting 10:00 local stores 08:00 and reading
		/// returns 10:00 again; ToUniversalTime treats a value of Kind Unspecified as local.
		/// </summary>
		public virtual System.DateTime LastModifiedDate{
			get { 
				var currValue =  GetRowValue<DateTime>("LastModifiedDate", true);
				if( currValue == DateTime.MinValue ) return currValue;
				return ((DateTime)currValue).ToLocalTime();
			}
			set { 
				DateTime modValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", modValue == DateTime.MinValue ? modValue : modValue.ToUniversalTime(), true);
			}
		}

		public ListTileConfigurationRelation ListTileConfigurationTileType {
			get{ return _ListTileConfigurationTileType; }
		}

		
		/// <summary>
		/// Answers under a read lock on the table; an unknown name gives false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
		  {
        switch(propName)
        {
          case "TileTypeUid":
            return Row["TileTypeUid"] == System.DBNull.Value;
          case "Name":
            return Row["Name"] == System.DBNull.Value;
          case "Inactive":
            return Row["Inactive"] == System.DBNull.Value;
          case "UserDefined":
            return Row["UserDefined"] == System.DBNull.Value;
          case "LastModifiedByUid":
            return Row["LastModifiedByUid"] == System.DBNull.Value;
          case "LastModifiedDate":
            return Row["LastModifiedDate"] == System.DBNull.Value;
          default:
            return false;
        }
      });
		}
		/// <summary>
		/// Requires TileTypeUid, Name, Inactive and UserDefined; LastModifiedByUid and
		/// LastModifiedDate may still be DBNull in a complete row.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
       return
          Row["TileTypeUid"] != System.DBNull.Value   
          && Row["Name"] != System.DBNull.Value   
          && Row["Inactive"] != System.DBNull.Value   
          && Row["UserDefined"] != System.DBNull.Value;
			}
		}
		
		/// <summary>
		/// Returns null for a DBNull Name, Inactive, UserDefined or LastModifiedDate instead of a
		/// typed default; the two Guid columns are read through their properties with no such
		/// check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "TileTypeUid":
					return TileTypeUid;
				case "Name":
          if( Row["Name"] == System.DBNull.Value )
            return null;
					return Name;
				case "Inactive":
          if( Row["Inactive"] == System.DBNull.Value )
            return null;
					return Inactive;
				case "UserDefined":
          if( Row["UserDefined"] == System.DBNull.Value )
            return null;
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
          if( Row["LastModifiedDate"] == System.DBNull.Value )
            return null;
					return LastModifiedDate;
				default: 
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// A null value writes DBNull straight to the row under a write lock, bypassing the typed
		/// setter, except for the two Guid columns, where null becomes Guid.Empty. Other values go
		/// through Convert.ChangeType, so the string "1" sets UserDefined to 1, while a Guid column
		/// accepts only a Guid and anything else throws InvalidCastException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "TileTypeUid":
					TileTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));;
					break;
				case "Name":
          if( value == null ) 
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
          }
          else
					 Name = (String)Convert.ChangeType(value, typeof(String));
          break;
				case "Inactive":
          if( value == null ) 
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
          }
          else
					 Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
          break;
				case "UserDefined":
          if( value == null ) 
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
          }
          else
					 UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
          break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));;
					break;
				case "LastModifiedDate":
          if( value == null ) 
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
          }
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
