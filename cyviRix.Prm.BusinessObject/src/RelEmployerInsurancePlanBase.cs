/*
 * Gives typed access to a RelEmployerInsurancePlan row in a DataRow. Property getters and setters
 * read and write its columns, and the direct Row accesses in the constructor, link getters,
 * IsDBNullValue and SetProperty run under the context's EntityObjectLock, keyed by the map's table
 * name. The constructor fills in the key and timestamp for newly created rows and registers three
 * parent relations. Link properties resolve foreign-key Guids to Employer, InsurancePayerContact
 * and InsurancePlan objects, either through GetRelatedObject or, in the Preferred variants, by
 * loading from the context with the Preferred load rule. GetProperty and SetProperty map names
 * onto these properties, and SetProperty turns null into DBNull for dates or Guid.Empty for Guids.
 * LastModifiedDate is stored in UTC and exposed in local time.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Reflection;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	

	/// <summary>
	/// Base class for Employer Insurance Plan object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", MessageId = "Base")]
	public class RelEmployerInsurancePlanBase : EntityObject<RelEmployerInsurancePlan> {
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aRow">a row</param>
		/// <param name="aContext">an object context</param>
		public RelEmployerInsurancePlanBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Runs only for newly created rows. Under the write lock it sets a new Guid key and
			// the current UTC time, but only where the column is still DBNull, so values the
			// caller already placed in the row are kept.
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["RelEmployerInsurancePlanUid"] == DBNull.Value) Row["RelEmployerInsurancePlanUid"] = System.Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;				});
			}
			// Registers the three links under the names that the entity map uses for its relation
			// info.
			AddRelation("Corporation", EntityMap.GetRelationInfo("Corporation"));
			AddRelation("InsurancePayerContact", EntityMap.GetRelationInfo("InsurancePayerContact"));
			AddRelation("InsurancePlan", EntityMap.GetRelationInfo("InsurancePlan"));
		}


		#region Properties

		/// <summary>
		/// Gets/Sets the RelEmployerInsurancePlanUid value.
		/// </summary>
		public virtual System.Guid RelEmployerInsurancePlanUid {
			get { return GetRowValue<System.Guid>("RelEmployerInsurancePlanUid", false); }
			set { SetRowValue<System.Guid>("RelEmployerInsurancePlanUid", value, true); }
		}
		
		/// <summary>
		/// No Description Available
		/// </summary>
		public virtual System.Guid CorporationUid {
			get { return GetRowValue<System.Guid>("CorporationUid", false); }
			set { SetRowValue<System.Guid>("CorporationUid", value, false); }
		}
		
		/// <summary>
		/// No Description Available
		/// </summary>
		public virtual System.Guid InsurancePlanUid {
			get { return GetRowValue<System.Guid>("InsurancePlanUid", false); }
			set { SetRowValue<System.Guid>("InsurancePlanUid", value, false); }
		}
		
		/// <summary>
		/// No Description Available
		/// </summary>
		public virtual System.Guid InsurancePayerContactUid {
			get { return GetRowValue<System.Guid>("InsurancePayerContactUid", false); }
			set { SetRowValue<System.Guid>("InsurancePayerContactUid", value, false); }
		}

		/// <summary>
		/// No Description Available
		/// </summary>
		public virtual NeoDate EffectiveDate {
			// The setter stores the DateTime inside the NeoDate. Clearing the column to DBNull is
			// only possible through SetProperty with a null value.
			get { return GetRowValue<NeoDate>("EffectiveDate", false); }
			set { SetRowValue<NeoDate>("EffectiveDate", value.DateTime, false); }
		}

		/// <summary>
		/// No Description Available
		/// </summary>
		public virtual NeoDate ExpirationDate {
			get { return GetRowValue<NeoDate>("ExpirationDate", false); }
			set { SetRowValue<NeoDate>("ExpirationDate", value.DateTime, false); }
		}
		
		/// <summary>
		/// No Description Available
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// No Description Available
		/// </summary>
		public virtual DateTime LastModifiedDate {
			// DateTime.MinValue passes through unchanged in both directions, so an unset value is
			// not shifted by a time zone. For example, on a UTC+2 machine a stored 14:00 UTC is
			// returned as 16:00, and setting 16:00 local stores 14:00.
			get { DateTime result = GetRowValue<DateTime>("LastModifiedDate", true); return (result == DateTime.MinValue ? result : result.ToLocalTime()); }
			set { DateTime result = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (result == DateTime.MinValue ? result : result.ToUniversalTime()), true); }
		}
		
		/// <summary>
		/// Gets the Employer object that the CorporationUid refers to.
		/// </summary>
		/// <value>The Employer</value>
		public virtual Employer Corporation {
			get {
				// Reads the foreign key under the read lock, then resolves the object outside the
				// lock. DBNull yields null rather than a lookup.
				object fkValue = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { return Row["CorporationUid"]; } );
				return fkValue != DBNull.Value ? (Employer)GetRelatedObject("Employer", fkValue) : null;
			}
			set { SetRelatedObject(value, "CorporationUid", "CorporationUid"); }
		}

		/// <summary>
		/// Gets or sets the fully completed Employer object based on the Corporation value.
		/// </summary>
		/// <value>A completed Employer object.</value>
		public virtual Employer CorporationPreferred {
			get {
				// The Preferred variant does the whole lookup inside the read lock and loads
				// through the context with LoadRules.Preferred. Its setter writes the same foreign
				// key column as the plain property.
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
					object fkValue = Row["CorporationUid"];
					return fkValue != DBNull.Value
						   ? Context.GetObjectFromTable<Employer>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred)
						   : null;
				});
			}
			set { SetRelatedObject(value, "CorporationUid", "CorporationUid"); }
		}

		/// <summary>
		/// Gets the InsurancePayerContact object that the InsurancePayerContactUid refers to.
		/// </summary>
		/// <value>The InsurancePayerContact</value>
		public virtual InsurancePayerContact InsurancePayerContact {
			get {
				object fkValue = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { return Row["InsurancePayerContactUid"]; } );
				return fkValue != DBNull.Value ? (InsurancePayerContact)GetRelatedObject("InsurancePayerContact", fkValue) : null;
			}
			set { SetRelatedObject(value, "InsurancePayerContactUid", "InsurancePayerContactUid"); }
		}

		/// <summary>
		/// Gets or sets the fully completed InsurancePayerContact object based on the InsurancePayerContact value.
		/// </summary>
		/// <value>A completed InsurancePayerContact object.</value>
		public virtual InsurancePayerContact InsurancePayerContactPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
					object fkValue = Row["InsurancePayerContactUid"];
					return fkValue != DBNull.Value
						   ? Context.GetObjectFromTable<InsurancePayerContact>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred)
						   : null;
				});
			}
			set { SetRelatedObject(value, "InsurancePayerContactUid", "InsurancePayerContactUid"); }
		}

		/// <summary>
		/// Gets the InsurancePlan object that the InsurancePlanUid refers to.
		/// </summary>
		/// <value>The InsurancePlan</value>
		public virtual InsurancePlan InsurancePlan {
			get {
				object fkValue = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { return Row["InsurancePlanUid"]; } );
				return fkValue != DBNull.Value ? (InsurancePlan)GetRelatedObject("InsurancePlan", fkValue) : null;
			}
			set { SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid"); }
		}

		/// <summary>
		/// Gets or sets the fully completed InsurancePlan object based on the InsurancePlan value.
		/// </summary>
		/// <value>A completed InsurancePlan object.</value>
		public virtual InsurancePlan InsurancePlanPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
					object fkValue = Row["InsurancePlanUid"];
					return fkValue != DBNull.Value
						   ? Context.GetObjectFromTable<InsurancePlan>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred)
						   : null;
				});
			}
			set { SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid"); }
		}

		#endregion


		#region IEntityObject overrides

		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
				// The names are tested in sequence, and each known name checks only its own
				// column. An unknown name reaches the final test, which is false because the name
				// is not LastModifiedDate. For example, "EffectiveDate" fails the first four tests
				// and returns whether Row["EffectiveDate"] is DBNull.
				return propName != "RelEmployerInsurancePlanUid" ? propName != "CorporationUid" ? propName != "InsurancePlanUid" ? propName != "InsurancePayerContactUid" ? propName != "EffectiveDate" ? propName != "ExpirationDate" ? propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value : Row["ExpirationDate"] == DBNull.Value : Row["EffectiveDate"] == DBNull.Value : Row["InsurancePayerContactUid"] == DBNull.Value : Row["InsurancePlanUid"] == DBNull.Value : Row["CorporationUid"] == DBNull.Value : Row["RelEmployerInsurancePlanUid"] == DBNull.Value;
			});
		}

		/// <summary>
		/// Tells whether the data object is complete
		/// </summary>
		/// <value>A boolean.</value>
		public override bool IsComplete {
			// The object counts as complete once its key is set, which the constructor already
			// does for created rows.
			get { return Row["RelEmployerInsurancePlanUid"] != DBNull.Value; }
		}

		/// <summary>
		/// Fetch the property value
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>value or null</returns>
	public override object GetProperty(  string propName  ) {
		// Date columns are checked for DBNull first and return null. Guid properties are returned
		// as their getters give them, the three link names return related objects, and any other
		// name goes to the base class.
		switch( propName ) {
			case "RelEmployerInsurancePlanUid": return RelEmployerInsurancePlanUid;
			case "CorporationUid": return CorporationUid;
			case "InsurancePlanUid": return InsurancePlanUid;
			case "InsurancePayerContactUid": return InsurancePayerContactUid;
			case "EffectiveDate": return Row["EffectiveDate"] == DBNull.Value ? null : (NeoDate)EffectiveDate;
			case "ExpirationDate": return Row["ExpirationDate"] == DBNull.Value ? null : (NeoDate)ExpirationDate;
			case "LastModifiedByUid": return LastModifiedByUid;
			case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (DateTime?)LastModifiedDate;
			case "Corporation": return Corporation;
			case "InsurancePayerContact": return InsurancePayerContact;
			case "InsurancePlan": return InsurancePlan;
			default : return base.GetProperty( propName );
		}
	}


		/// <summary>
		/// Sets the property value by name.
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <param name="value">the value</param>
		public override void SetProperty(  string propName, object value  ) {
			switch( propName ) {
				// A null value becomes Guid.Empty before conversion, so null clears a Guid column
				// to Guid.Empty rather than to DBNull. Any non-null value must be something
				// Convert.ChangeType can turn into a Guid.
				case "RelEmployerInsurancePlanUid": RelEmployerInsurancePlanUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "CorporationUid": CorporationUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "InsurancePlanUid": InsurancePlanUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "InsurancePayerContactUid": InsurancePayerContactUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				// A null value writes DBNull directly under the write lock. Any other value is
				// wrapped in a NeoDate and stored through the property.
				case "EffectiveDate": if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["EffectiveDate"] = DBNull.Value ); } else EffectiveDate = new NeoDate(value); break;
				case "ExpirationDate": if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["ExpirationDate"] = DBNull.Value ); } else ExpirationDate = new NeoDate(value); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				// Non-null values go through the LastModifiedDate property, so they are converted
				// to UTC before they are stored.
				case "LastModifiedDate": if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value ); } else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				default: base.SetProperty( propName, value ); break;
			}
		}

		#endregion

	}
}
