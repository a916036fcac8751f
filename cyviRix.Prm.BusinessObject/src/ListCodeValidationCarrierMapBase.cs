/*
 * Wraps one DataRow of the ListCodeValidationCarrierMap table as a typed entity. Each property
 * reads or writes its named column through GetRowValue and SetRowValue. The string-keyed
 * IsDBNullValue, GetProperty and SetProperty let generic callers reach the same columns by name.
 * The constructor fills defaults into a newly created row and registers two relation objects that
 * link this row's key to InsuranceCarrier and InsurancePlan rows. Default filling, direct DBNull
 * writes and the IsDBNullValue checks run under the context's lock for this table.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListCodeValidationCarrierMapBase : EntityObject<ListCodeValidationCarrierMap>
	{
		/// <summary>
		/// Built once in the constructor and returned unchanged by
		/// InsuranceCarrierCodeValidationCarrierMap; the relation name passed with it must match a
		/// key in the map's GetRelationInfos dictionary.
		/// </summary>
		readonly InsuranceCarrierRelation _InsuranceCarrierCodeValidationCarrierMap;
		readonly InsurancePlanRelation _InsurancePlanCodeValidationCarrierMap;
		public ListCodeValidationCarrierMapBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only when IsCreated is true, and only to columns that are still
			// DBNull, so a key or value already in the row is kept; a fresh row ends with a new
			// Guid key, Inactive false, UserDefined 1 and the current UTC time.
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["CodeValidationCarrierMapUid"] == DBNull.Value) 
						Row["CodeValidationCarrierMapUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) 
						Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value) 
						Row["UserDefined"] = 1;
					// Stored as UTC to match the Utc DateTimeBehavior the map declares for this
					// column; the getter converts it back to local time.
					if (Row["LastModifiedDate"] == DBNull.Value) 
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Both relations use Rule.None for update and delete, the same rules as the
			// RelationInfo entries and the DataRelation constraints the map sets up.
			_InsuranceCarrierCodeValidationCarrierMap = new InsuranceCarrierRelation(this, "InsuranceCarrierCodeValidationCarrierMap", Rule.None, Rule.None);
			AddRelation("InsuranceCarrierCodeValidationCarrierMap", EntityMap.GetRelationInfo("InsuranceCarrierCodeValidationCarrierMap"), _InsuranceCarrierCodeValidationCarrierMap);
			_InsurancePlanCodeValidationCarrierMap = new InsurancePlanRelation(this, "InsurancePlanCodeValidationCarrierMap", Rule.None, Rule.None);
			AddRelation("InsurancePlanCodeValidationCarrierMap", EntityMap.GetRelationInfo("InsurancePlanCodeValidationCarrierMap"), _InsurancePlanCodeValidationCarrierMap);
		}
		
      public virtual Guid CodeValidationCarrierMapUid
      {
         get { return GetRowValue<Guid>("CodeValidationCarrierMapUid",false); }  
         set { SetRowValue<Guid>("CodeValidationCarrierMapUid", value , true); } 
      }
      public virtual string Name
      {
         get { return GetRowValue<string>("Name",true); }  
         set { SetRowValue<string>("Name", value , true); } 
      }
      public virtual string LongCarrierID
      {
         get { return GetRowValue<string>("LongCarrierID",true); }  
         set { SetRowValue<string>("LongCarrierID", value , true); } 
      }
      public virtual string ShortCarrierID
      {
         get { return GetRowValue<string>("ShortCarrierID",true); }  
         set { SetRowValue<string>("ShortCarrierID", value , true); } 
      }
      public virtual bool Inactive
      {
         get { return GetRowValue<bool>("Inactive",true); }  
         set { SetRowValue<bool>("Inactive", value , true); } 
      }
      public virtual short UserDefined
      {
         get { return GetRowValue<short>("UserDefined",true); }  
         set { SetRowValue<short>("UserDefined", value , true); } 
      }
      public virtual DateTime LastModifiedDate
      {
         // The column holds UTC and the getter returns local time, so a stored 10:00 UTC reads as
         // 12:00 on a UTC+2 machine; DateTime.MinValue passes through both ways unconverted, so it
         // never shifts.
         get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate",true);  if (dt == DateTime.MinValue) return dt; else return ((DateTime)dt).ToLocalTime(); }  
         // ToUniversalTime treats a value whose Kind is Unspecified as local time, so such a value
         // is shifted by the machine's offset before it is stored.
         set { DateTime dt = (DateTime)Convert.ChangeType( value, typeof( DateTime )); SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime() , true); } 
      }
      public virtual Guid LastModifiedByUid
      {
         get { return GetRowValue<Guid>("LastModifiedByUid",false); }  
         set { SetRowValue<Guid>("LastModifiedByUid", value , false); } 
      }
		public InsuranceCarrierRelation InsuranceCarrierCodeValidationCarrierMap
		{
			get
			{
				return _InsuranceCarrierCodeValidationCarrierMap;
			}
		}

		public InsurancePlanRelation InsurancePlanCodeValidationCarrierMap
		{
			get
			{
				return _InsurancePlanCodeValidationCarrierMap;
			}
		}

		/// <summary>
		/// Only the eight mapped names are checked; any other name returns false rather than
		/// reaching the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "CodeValidationCarrierMapUid": return (Row["CodeValidationCarrierMapUid"] == DBNull.Value);
					case "Name": return (Row["Name"] == DBNull.Value);
					case "LongCarrierID": return (Row["LongCarrierID"] == DBNull.Value);
					case "ShortCarrierID": return (Row["ShortCarrierID"] == DBNull.Value);
					case "Inactive": return (Row["Inactive"] == DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
				}
				return false;
			});
		}

		/// <summary>
		/// Six columns must be non-null; LastModifiedDate and LastModifiedByUid are not checked
		/// here.
		/// </summary>
		public override bool IsComplete
		{ 
			get 
			{ return (Row["CodeValidationCarrierMapUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["LongCarrierID"] != DBNull.Value && Row["ShortCarrierID"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value); }
		}

		/// <summary>
		/// Nullable columns return null for DBNull instead of calling the typed getter, while the
		/// two Guid columns go straight to their getters; names not listed fall through to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "CodeValidationCarrierMapUid":
					return CodeValidationCarrierMapUid;
				case "Name":
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "LongCarrierID":
					if (Row["LongCarrierID"] == DBNull.Value) return null;
					return LongCarrierID;
				case "ShortCarrierID":
					if (Row["ShortCarrierID"] == DBNull.Value) return null;
					return ShortCarrierID;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value becomes Guid.Empty before conversion, so this path never writes
				// DBNull into the key column.
				case "CodeValidationCarrierMapUid": CodeValidationCarrierMapUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof( Guid )); return;
				case "Name": 
					// A null writes DBNull straight into the row under the table write lock
					// instead of going through the typed setter; the same pattern repeats for
					// every nullable column below.
					if (value == null) 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else 
						Name = (string)Convert.ChangeType(value, typeof( string ));
					return;
				case "LongCarrierID": 
					if (value == null) 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LongCarrierID"] = DBNull.Value);
					else 
						LongCarrierID = (string)Convert.ChangeType(value, typeof( string ));
					return;
				case "ShortCarrierID": 
					if (value == null) 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ShortCarrierID"] = DBNull.Value);
					else 
						ShortCarrierID = (string)Convert.ChangeType(value, typeof( string ));
					return;
				case "Inactive": 
					if (value == null) 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else 
						Inactive = (bool)Convert.ChangeType(value, typeof( bool ));
					return;
				case "UserDefined": 
					// Non-null values go through Convert.ChangeType, so the string "7" becomes the
					// short 7, while "abc" or 70000 throws before the row is touched.
					if (value == null) 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else 
						UserDefined = (short)Convert.ChangeType(value, typeof( short ));
					return;
				// A non-null value goes through the LastModifiedDate setter, so it is converted to
				// UTC before storage; a null skips that conversion and clears the column.
				case "LastModifiedDate": 
					if (value == null) 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else 
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof( DateTime ));
					return;
				// As with the key, a null becomes Guid.Empty rather than DBNull.
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof( Guid )); return;
			}
			// Unknown names are passed on to the base class unchanged.
			base.SetProperty(propName, value);
		}

	}
}
