/*
 * Wraps one DataRow of the ListContractTypeCode table as a typed entity whose properties read and
 * write columns through GetRowValue and SetRowValue. When the object is newly created, the
 * constructor fills default values into the key, Inactive, UserDefined and LastModifiedDate
 * columns under the context's write lock for this table, then registers three child relations.
 * GetProperty and SetProperty map string property names onto the typed properties. On read, DBNull
 * becomes null for most columns. On write, null becomes DBNull for most columns, but Guid.Empty
 * for the two Guid columns. LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListContractTypeCodeBase
	/// <summary>
	/// cyviRix.Prm.BusinessObject.ListContractTypeCode business object base type. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListContractTypeCodeBase : EntityObject<ListContractTypeCode>
	{
		#region private relation variables
		/// <summary>
		/// Each relation object is created once in the constructor and handed out unchanged by the
		/// matching relation property below.
		/// </summary>
		private readonly GarvivexRelApprovalSettingRelation _GarvivexRelApprovalSettingContractTypeCode;
		private readonly FeeScheduleFeeRelation _FeeScheduleFeeContractTypeCode;
		private readonly SuperbillProcedureRelation _SuperbillProcedureContractTypeCode;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// ListContractTypeCodeBase constructor.
		/// </summary>
		public ListContractTypeCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to newly created objects, and each one fills a column only while
			// it still holds DBNull, so values already present in the row are kept.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
				{
					if (Row["ContractTypeCodeUid"] == DBNull.Value) 
						Row["ContractTypeCodeUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) 
						Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value) 
						Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value) 
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			
			// Every relation uses Rule.None for both update and delete. It is registered under the
			// same name used to fetch its RelationInfo from the entity map, so the two strings
			// must stay identical.
			_GarvivexRelApprovalSettingContractTypeCode = new GarvivexRelApprovalSettingRelation((IEntityObject) this, "GarvivexRelApprovalSettingContractTypeCode", Rule.None, Rule.None);
			AddRelation<GarvivexRelApprovalSetting>("GarvivexRelApprovalSettingContractTypeCode", EntityMap.GetRelationInfo("GarvivexRelApprovalSettingContractTypeCode"), _GarvivexRelApprovalSettingContractTypeCode);
			_FeeScheduleFeeContractTypeCode = new FeeScheduleFeeRelation((IEntityObject) this, "FeeScheduleFeeContractTypeCode", Rule.None, Rule.None);
			AddRelation<FeeScheduleFee>("FeeScheduleFeeContractTypeCode", EntityMap.GetRelationInfo("FeeScheduleFeeContractTypeCode"), _FeeScheduleFeeContractTypeCode);
			_SuperbillProcedureContractTypeCode = new SuperbillProcedureRelation((IEntityObject) this, "SuperbillProcedureContractTypeCode", Rule.None, Rule.None);
			AddRelation<SuperbillProcedure>("SuperbillProcedureContractTypeCode", EntityMap.GetRelationInfo("SuperbillProcedureContractTypeCode"), _SuperbillProcedureContractTypeCode);
		}
		#endregion
		
		#region Properties
		public virtual System.Guid ContractTypeCodeUid
		{
			get { return GetRowValue<System.Guid>("ContractTypeCodeUid", false); }
			set { SetRowValue<System.Guid>("ContractTypeCodeUid", value, true); }
		}

		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}

		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}

		public virtual System.String ANSICode
		{
			get { return GetRowValue<System.String>("ANSICode", false); }
			set { SetRowValue<System.String>("ANSICode", value, false); }
		}

		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}

		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get { 
				// DateTime.MinValue is returned unconverted, so an unset date is not moved by the
				// local offset. Otherwise a stored 12:00 UTC reads back as 14:00 on a machine at
				// UTC+2.
				System.DateTime modifiedDateValue = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				return modifiedDateValue == System.DateTime.MinValue ? modifiedDateValue : modifiedDateValue.ToLocalTime();
			}
			set {
				// Before storing, the value is converted to UTC unless it is MinValue. In .NET,
				// ToUniversalTime treats a value of unspecified kind as local, so 14:00 set at
				// UTC+2 is stored as 12:00.
				System.DateTime modifiedDateValue = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); 
				SetRowValue<System.DateTime>("LastModifiedDate", modifiedDateValue == System.DateTime.MinValue ? modifiedDateValue : modifiedDateValue.ToUniversalTime(), true); 
			}
		}

		#endregion
		#region Relation Properties
		public GarvivexRelApprovalSettingRelation GarvivexRelApprovalSettingContractTypeCode 
		{ 
			get { return _GarvivexRelApprovalSettingContractTypeCode; } 
		}

		public FeeScheduleFeeRelation FeeScheduleFeeContractTypeCode 
		{ 
			get { return _FeeScheduleFeeContractTypeCode; } 
		}

		public SuperbillProcedureRelation SuperbillProcedureContractTypeCode 
		{ 
			get { return _SuperbillProcedureContractTypeCode; } 
		}
		#endregion
		/// <summary>
		/// Returns whether or not the property is empty. Note: calling this property will fill the property from the database
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>whether or not the property is empty</returns>
		public override bool IsDBNullValue(String propName)
		{
			// The row is read under the context's read lock for this table. A name that is not one
			// of the nine columns returns false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
					switch (propName)
					{
						case "ContractTypeCodeUid": return Row["ContractTypeCodeUid"] == DBNull.Value;
						case "ExternalID": return Row["ExternalID"] == DBNull.Value;
						case "Inactive": return Row["Inactive"] == DBNull.Value;
						case "Name": return Row["Name"] == DBNull.Value;
						case "ANSICode": return Row["ANSICode"] == DBNull.Value;
						case "Notes": return Row["Notes"] == DBNull.Value;
						case "UserDefined": return Row["UserDefined"] == DBNull.Value;
						case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
						default: return false;
					}
				});
		}

		/// <summary>
		/// Returns whether or not all columns which cannot be empty have a value set in the object. Note: calling this property will fill the property from the database
		/// </summary>
		public override bool IsComplete
		{
			get { 
							// Only the key, Inactive, Name and UserDefined are checked.
							// LastModifiedDate is not part of the test, and a DBNull in any of the
							// four makes the result false.
							return Row["ContractTypeCodeUid"] != DBNull.Value 
				    						&& Row["Inactive"] != DBNull.Value 
				    						&& Row["Name"] != DBNull.Value 
														&& Row["UserDefined"] != DBNull.Value;
			}
		}

        /// <summary>
		/// Returns a value for the specified property.
		/// </summary>
        public override object GetProperty(string propName)
        {
			switch ( propName ) 
			{
				// The key and LastModifiedByUid go straight to their typed getters without a
				// DBNull check. Every other column returns null when the row holds DBNull.
				case "ContractTypeCodeUid": return ContractTypeCodeUid;
				case "ExternalID": if (Row["ExternalID"] == DBNull.Value) return null; return ExternalID;
				case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; return Inactive;
				case "Name": if (Row["Name"] == DBNull.Value) return null; return Name;
				case "ANSICode": if (Row["ANSICode"] == DBNull.Value) return null; return ANSICode;
				case "Notes": if (Row["Notes"] == DBNull.Value) return null; return Notes;
				case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; return UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate;
				// Names not listed here are resolved by the base class.
				default: return base.GetProperty(propName);
			}
        }

		/// <summary>
        /// Sets the value of the specifed property to the specified value in the current locale. 
        /// Values are automatically converted.
        /// 
        /// Do not set properties by calling SetProperty from application code.
        /// Use the strongly-typed properties instead.
        /// 
        /// Calling SetProperty with a null value will result in an ApplicationException.
        /// To set the value DBNull.Value, use the SetDBNull(...) method instead.
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <param name="value">value of the property</param>
        public override void SetProperty(string propName, object value)
        {
			switch (propName)
			{
				// A null key is stored as Guid.Empty rather than DBNull. Any other value must be
				// convertible to Guid by Convert.ChangeType.
				case "ContractTypeCodeUid": ContractTypeCodeUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				case "ExternalID": 
					// A null value writes DBNull directly into the row under the write lock,
					// bypassing the typed setter. A non-null value is converted to the column's
					// type and assigned through that setter.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["ExternalID"] = DBNull.Value); 
						break;
					}

					ExternalID = (String) Convert.ChangeType(value, typeof(String)); 
					break;
				case "Inactive": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["Inactive"] = DBNull.Value); 
						break;
					}

					Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean)); 
					break;
				case "Name": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["Name"] = DBNull.Value); 
						break;
					}

					Name = (String) Convert.ChangeType(value, typeof(String)); 
					break;
				case "ANSICode": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["ANSICode"] = DBNull.Value); 
						break;
					}

					ANSICode = (String) Convert.ChangeType(value, typeof(String)); 
					break;
				case "Notes": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["Notes"] = DBNull.Value); 
						break;
					}

					Notes = (String) Convert.ChangeType(value, typeof(String)); 
					break;
				case "UserDefined": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["UserDefined"] = DBNull.Value); 
						break;
					}

					// Convert.ChangeType turns a string "3" into 3. A number outside the Int16
					// range, such as 40000, throws OverflowException.
					UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16)); 
					break;
				// As with the key, null is stored as Guid.Empty rather than DBNull.
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
					case "LastModifiedDate": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["LastModifiedDate"] = DBNull.Value); 
						break;
					}

					// Assigning through the typed property means the value is converted to UTC
					// before it reaches the row.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					break;
				// Unknown property names are passed on to the base implementation.
				default: base.SetProperty(propName, value); break;
			}
        }
	}
	#endregion
}
