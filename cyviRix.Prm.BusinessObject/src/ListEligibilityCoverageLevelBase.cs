/*
 * Wraps one DataRow as a ListEligibilityCoverageLevel entity, with typed properties and name-based
 * GetProperty and SetProperty. For new rows the constructor fills default values, then it wires up
 * the PersonInsurancePlan relation. Typed properties read and write through GetRowValue and
 * SetRowValue. The name-based methods map each column name onto those properties, returning null
 * for DBNull and writing DBNull for null. Default filling, DBNull writes and IsDBNullValue run
 * inside Context.EntityObjectLock, keyed by emap.TableName.
 */
using System;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEligibilityCoverageLevelBase : EntityObject<ListEligibilityCoverageLevel>
	{
		#region Relations
        #region Relation PersonInsurancePlanEligibilityCoverageLevel
        /// <summary>
        /// Created once in the constructor, after the defaults are written, and exposed unchanged
        /// by the PersonInsurancePlanEligibilityCoverageLevel property.
        /// </summary>
        private readonly PersonInsurancePlanRelation _PersonInsurancePlanEligibilityCoverageLevel;


		/// <summary>
		/// One to Many (optional) Relationship ListEligibilityCoverageLevel to PersonInsurancePlan
		/// (update rule = None, delete rule = SetNull). 
		/// </summary>
		/// <value>The person insurance plan that is related to this ListEligibilityCoverageLevelBase object.</value>
		/// <returns>The <see cref="PersonInsurancePlanRelation"/> object.</returns>
		public PersonInsurancePlanRelation PersonInsurancePlanEligibilityCoverageLevel
		{
			get
			{
				return this._PersonInsurancePlanEligibilityCoverageLevel;
			}
		}
        #endregion
		#endregion

		/// <summary>
		/// Only when IsCreated is true, and under the table's write lock, each column still at
		/// DBNull gets a default. The key gets a new Guid, Inactive gets false, LastModifiedDate
		/// gets the current UTC time and UserDefined gets 1. Values already present are kept, so a
		/// key set before construction survives. When IsCreated is false the row is left untouched.
		/// </summary>
		public ListEligibilityCoverageLevelBase(System.Data.DataRow dataRow, Neo.Core.ObjectContext context) : base(dataRow, context)
		{
			if (IsCreated) 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { 
					if (Row["EligibilityCoverageLevelUid"] == DBNull.Value) 
						Row["EligibilityCoverageLevelUid"] = Guid.NewGuid(); 
					if (Row["Inactive"] == DBNull.Value) 
						Row["Inactive"] = false; 
					if (Row["LastModifiedDate"] == DBNull.Value) 
						Row["LastModifiedDate"] = DateTime.UtcNow; 
					if (Row["UserDefined"] == DBNull.Value) 
						Row["UserDefined"] = ((short)(1)); 
				});
			}
            #region Relations
            // The name string must equal the key emap.GetRelationInfo looks up and the name passed
            // to AddRelation; the rules given are update None and delete SetNull.
            this._PersonInsurancePlanEligibilityCoverageLevel = new PersonInsurancePlanRelation(this, "PersonInsurancePlanEligibilityCoverageLevel", System.Data.Rule.None, System.Data.Rule.SetNull);
            this.AddRelation("PersonInsurancePlanEligibilityCoverageLevel", emap.GetRelationInfo("PersonInsurancePlanEligibilityCoverageLevel"), this._PersonInsurancePlanEligibilityCoverageLevel);
            #endregion
		}

		#region Field PropertyAccessors
		
		/// <summary>
		/// Does not support null values.
		/// </summary>
		public virtual System.Guid EligibilityCoverageLevelUid 
		{ 
			get { return GetRowValue<System.Guid>("EligibilityCoverageLevelUid",false); } 
			set { SetRowValue<System.Guid>("EligibilityCoverageLevelUid", value, true); } 
		}
		public virtual string ExternalID 
		{ 
			get { return GetRowValue<string>("ExternalID",false); } 
			set { SetRowValue<string>("ExternalID", value, false); } 
		}
		
		/// <summary>
		/// Does not support null values.
		/// </summary>
		public virtual bool Inactive 
		{ 
			get { return GetRowValue<bool>("Inactive",true); } 
			set { SetRowValue<bool>("Inactive", value, true); } 
		}
		
		/// <summary>
		/// Does not support null values.
		/// </summary>
		public virtual string Name 
		{ 
			get { return GetRowValue<string>("Name",true); } 
			set { SetRowValue<string>("Name", value, true); } 
		}
		public virtual string ANSICode 
		{ 
			get { return GetRowValue<string>("ANSICode",false); } 
			set { SetRowValue<string>("ANSICode", value, false); } 
		}
		public virtual string Notes 
		{ 
			get { return GetRowValue<string>("Notes",false); } 
			set { SetRowValue<string>("Notes", value, false); } 
		}
		public virtual System.Guid LastModifiedByUid 
		{ 
			get { return GetRowValue<System.Guid>("LastModifiedByUid",false); } 
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } 
		}
		
		/// <summary>
		/// Tries to convert the stored UTC time to a local time.
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{ 
			// DateTime.MinValue is returned unchanged, so an unset value stays MinValue in every
			// time zone. Any other value is treated as stored UTC and converted to local time; for
			// example, 12:00 UTC reads as 14:00 in a UTC+2 zone.
			get 
			{ 
				System.DateTime utc = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				if (utc == System.DateTime.MinValue) 
				{ 
					return utc; 
				} 
				else 
				{ 
					return utc.ToLocalTime(); 
				} 
			} 
			// MinValue is stored as is, and other values go through ToUniversalTime, so 14:00
			// local in UTC+2 is stored as 12:00. A value whose Kind is Utc is not shifted, and
			// Unspecified is treated as local.
			set 
			{ 
				System.DateTime normalized = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", normalized == System.DateTime.MinValue ? normalized : normalized.ToUniversalTime(), true);
			} 
		}
		
		/// <summary>
		/// Does not support null values.
		/// </summary>
		public virtual short UserDefined 
		{ 
			get { return GetRowValue<short>("UserDefined",true); } 
			set { SetRowValue<short>("UserDefined", value, true); } 
		}
		#endregion Field PropertyAccessors

		#region DBAccess
		#region NullChecking
		/// <summary>
		/// Compares propName with each of the nine column names in turn under the table's read
		/// lock; an unknown name returns false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return propName == "EligibilityCoverageLevelUid" ? Row["EligibilityCoverageLevelUid"] == DBNull.Value : propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : propName == "Inactive" ? Row["Inactive"] == DBNull.Value : propName == "Name" ? Row["Name"] == DBNull.Value : propName == "ANSICode" ? Row["ANSICode"] == DBNull.Value : propName == "Notes" ? Row["Notes"] == DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : false; });
		}
		#endregion NullChecking
		
		/// <summary>
		/// Only four columns count: the key, Inactive, Name and UserDefined. The constructor
		/// defaults three of them on a new object, so it becomes complete once Name is set.
		/// LastModifiedDate and the optional columns are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get { return Row["EligibilityCoverageLevelUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; }
		}
		#endregion DBAccess

		#region Dynamic PropertyAccessors
		/// <summary>
		/// Nullable columns are checked for DBNull first and return null, so the typed getter never
		/// reads a DBNull. The two Guid columns go straight to their getters without that check,
		/// and unknown names fall back to the base entity.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "EligibilityCoverageLevelUid":
					return EligibilityCoverageLevelUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) { return null; }
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) { return null; }
					return Inactive;
				case "Name":
					if (Row["Name"] == DBNull.Value) { return null; }
					return Name;
				case "ANSICode":
					if (Row["ANSICode"] == DBNull.Value) { return null; }
					return ANSICode;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) { return null; }
					return Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) { return null; }
					return LastModifiedDate;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) { return null; }
					return UserDefined;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock, skipping the
		/// typed setter; the two Guid columns take Guid.Empty for null instead. Non-null values
		/// pass through Convert.ChangeType. For example, the string "1" for UserDefined becomes
		/// (short)1, and "true" for Inactive becomes true.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "EligibilityCoverageLevelUid":
					// Guid does not implement IConvertible, so ChangeType succeeds only when value
					// is already a Guid; a Guid given as a string throws InvalidCastException.
					EligibilityCoverageLevelUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					// The assignment expression is returned so the delegate fits the
					// object-returning generic lock overload; break then leaves the switch before
					// the typed setter can run.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["ExternalID"] = DBNull.Value; }); break; }
					ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; }); break; }
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Name"] = DBNull.Value; }); break; }
					Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ANSICode":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["ANSICode"] = DBNull.Value; }); break; }
					ANSICode = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Notes"] = DBNull.Value; }); break; }
					Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; }); break; }
					// Goes through the LastModifiedDate setter, so the value is converted to UTC
					// before it is stored.
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "UserDefined":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; }); break; }
					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion Dynamic PropertyAccessors
	}
}
