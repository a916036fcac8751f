/*
 * Exposes one row of the responsible-party view as an entity object. Each scalar property reads
 * its column from the underlying DataRow, and each relation property turns a stored key column
 * into a related entity. The constructor registers seven relations with the entity map. Account is
 * kept as a typed AccountRelation; the other six are registered by name only. Scalar columns have
 * getters only, while the relation properties also have setters that write their key column
 * through SetRelatedObject. Many row reads run inside the context's EntityObjectLock read lock,
 * keyed by the table name. IsDBNullValue and GetProperty let generic code query columns by
 * property name, and IsComplete reports whether the required columns hold values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class ViewResponsiblePartyBase : EntityObject<ViewResponsibleParty>
	{
		/// <summary>
		/// Typed relation object for Account. It is created once in the constructor, and the
		/// Account property returns it as is.
		/// </summary>
		private readonly AccountRelation _Account;

        public ViewResponsiblePartyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			{bool isC_ = this.IsCreated;}
            // The relation object has to exist before the typed AddRelation call below receives
            // it. Rule.None is passed as both the update rule and the delete rule.
            _Account = new AccountRelation(this, "Account", Rule.None, Rule.None);
			AddRelation<Account>("Account", base.EntityMap.GetRelationInfo("Account"), _Account);
			// The remaining relations are registered by name with only their entity-map info and
			// no relation object. Their getters below resolve the related entity from a key column
			// instead.
			AddRelation("Ethnicity", base.EntityMap.GetRelationInfo("Ethnicity"));
			AddRelation("Gender", base.EntityMap.GetRelationInfo("Gender"));
			AddRelation("MaritalStatus", base.EntityMap.GetRelationInfo("MaritalStatus"));
			AddRelation("Race", base.EntityMap.GetRelationInfo("Race"));
			AddRelation("Person", base.EntityMap.GetRelationInfo("Person"));
			AddRelation("Corporation", base.EntityMap.GetRelationInfo("Corporation"));
		}
		/// <summary>
		/// Guid key columns are read with GetRowValue&lt;Guid&gt; and have no nullable twin
		/// property. To tell whether such a column actually holds a value, ask IsDBNullValue with
		/// the same name.
		/// </summary>
		public virtual Guid AccountResponsiblePartyUid{ get { return GetRowValue<Guid>("AccountResponsiblePartyUid"); } }

		public virtual Guid PersonUid{ get { return GetRowValue<Guid>("PersonUid"); } }

		public virtual Guid CorporationUid{ get { return GetRowValue<Guid>("CorporationUid"); } }

		public virtual Guid ResponsiblePartyUid{ get { return GetRowValue<Guid>("ResponsiblePartyUid"); } }

		public virtual string ExternalID{ get { return GetRowValue<string>("ExternalID"); } }

		public virtual decimal PersonBalanceAll{ get { return GetRowValue<decimal>("PersonBalanceAll"); } }

		/// <summary>
		/// Nullable view of PersonBalanceAll, evaluated inside the table's read lock. It returns
		/// null when the column is DBNull and the typed getter's value otherwise. For example, a
		/// stored 12.50 comes back as 12.50m, and an empty column comes back as null rather than a
		/// default.
		/// </summary>
		public virtual decimal? PersonBalanceAllNull{ get { return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(this.emap.TableName, () => { object o = base.Row["PersonBalanceAll"]; if (o == DBNull.Value) return null; return PersonBalanceAll; }); } }

		/// <summary>
		/// PayerCreditBalance, Type and Inactive pass true as the second GetRowValue argument.
		/// Together with AccountResponsiblePartyUid, these are the columns that IsComplete requires
		/// to be filled.
		/// </summary>
		public virtual decimal PayerCreditBalance{ get { return GetRowValue<decimal>("PayerCreditBalance", true); } }

		public virtual string Prefix{ get { return GetRowValue<string>("Prefix"); } }

		public virtual string FirstName{ get { return GetRowValue<string>("FirstName"); } }

		public virtual string MiddleName{ get { return GetRowValue<string>("MiddleName"); } }

		public virtual string Suffix{ get { return GetRowValue<string>("Suffix"); } }

		public virtual string LastName{ get { return GetRowValue<string>("LastName"); } }

		public virtual string Name{ get { return GetRowValue<string>("Name"); } }

		public virtual string PhoneNumber{ get { return GetRowValue<string>("PhoneNumber"); } }

		public virtual string PhoneNumberScrubbed{ get { return GetRowValue<string>("PhoneNumberScrubbed"); } }

		public virtual string Email1{ get { return GetRowValue<string>("Email1"); } }

		public virtual Guid GenderUid{ get { return GetRowValue<Guid>("GenderUid"); } }

		public virtual Guid RaceUid{ get { return GetRowValue<Guid>("RaceUid"); } }

		public virtual Guid EthnicityUid{ get { return GetRowValue<Guid>("EthnicityUid"); } }

		public virtual NeoDate Birthdate{ get { return GetRowValue<NeoDate>("Birthdate"); } }

		public virtual NeoDate Deathdate{ get { return GetRowValue<NeoDate>("Deathdate"); } }

		public virtual string SocialSecurityNumber{ get { return GetRowValue<string>("SocialSecurityNumber"); } }

		public virtual string DriverLicenseState{ get { return GetRowValue<string>("DriverLicenseState"); } }

		public virtual string DriverLicenseNumber{ get { return GetRowValue<string>("DriverLicenseNumber"); } }

		public virtual Guid MaritalStatusUid{ get { return GetRowValue<Guid>("MaritalStatusUid"); } }

		public virtual string Type{ get { return GetRowValue<string>("Type", true); } }

		public virtual bool Inactive{ get { return GetRowValue<bool>("Inactive", true); } }

		public virtual string Address1{ get { return GetRowValue<string>("Address1"); } }

		public virtual string Address2{ get { return GetRowValue<string>("Address2"); } }

		public virtual string City{ get { return GetRowValue<string>("City"); } }

		public virtual string State{ get { return GetRowValue<string>("State"); } }

		public virtual string Zip{ get { return GetRowValue<string>("Zip"); } }

		public virtual string AkaFirstName{ get { return GetRowValue<string>("AkaFirstName"); } }

		public virtual string AkaLastName{ get { return GetRowValue<string>("AkaLastName"); } }

		public virtual string AkaName{ get { return GetRowValue<string>("AkaName"); } }

		public virtual string CollectionStatusName{ get { return GetRowValue<string>("CollectionStatusName"); } }

		public virtual bool CollectionAlerted{ get { return GetRowValue<bool>("CollectionAlerted"); } }

		/// <summary>
		/// Same pattern as PersonBalanceAllNull: null when the column is DBNull, otherwise the
		/// CollectionAlerted flag read through its typed getter.
		/// </summary>
		public virtual bool? CollectionAlertedNull{ get { return Context.EntityObjectLock.PerformUsingReadLock<bool?>(this.emap.TableName, () => { object o = base.Row["CollectionAlerted"]; if (o == DBNull.Value) return null; return CollectionAlerted; }); } }

		/// <summary>
		/// The getter reads EthnicityUid under the read lock, then resolves it outside the lock
		/// through GetRelatedObject with the entity name ListEthnicity. A DBNull key yields null
		/// without any lookup. The setter passes the related object to SetRelatedObject with
		/// EthnicityUid as both column names.
		/// </summary>
		public virtual ListEthnicity Ethnicity
		{
			get
			{
				object eok = Context.EntityObjectLock.PerformUsingReadLock<object>(this.emap.TableName, () => base.Row["EthnicityUid"]);
				if (eok != DBNull.Value)
					return (ListEthnicity)GetRelatedObject("ListEthnicity", eok);
				return null;
			}
			set { SetRelatedObject(value, "EthnicityUid", "EthnicityUid"); }
		}

		/// <summary>
		/// Does the whole lookup inside the read lock and loads the entity with
		/// Context.GetObjectFromTable under LoadRules.Preferred, instead of using GetRelatedObject.
		/// Its setter matches Ethnicity's, so assigning through either property writes the same
		/// EthnicityUid column.
		/// </summary>
		public virtual ListEthnicity EthnicityPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListEthnicity>(this.emap.TableName, () => { object v = base.Row["EthnicityUid"]; if (v != DBNull.Value) return Context.GetObjectFromTable<ListEthnicity>(v, ObjectContext.LoadRules.Preferred); return null; });
			}
			set { SetRelatedObject(value, "EthnicityUid", "EthnicityUid"); }
		}

		/// <summary>
		/// Same read-key-then-GetRelatedObject steps as Ethnicity, keyed by GenderUid and resolved
		/// as ListGender; an empty key gives null.
		/// </summary>
		public virtual ListGender Gender
		{
			get
			{
				object eok = Context.EntityObjectLock.PerformUsingReadLock<object>(this.emap.TableName, () => base.Row["GenderUid"]);
				if (eok != DBNull.Value)
					return (ListGender)GetRelatedObject("ListGender", eok);
				return null;
			}
			set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
		}

		/// <summary>
		/// Preferred-load counterpart of Gender. The key read and the GetObjectFromTable lookup
		/// both happen inside one read lock.
		/// </summary>
		public virtual ListGender GenderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListGender>(this.emap.TableName, () => { object v = base.Row["GenderUid"]; if (v != DBNull.Value) return Context.GetObjectFromTable<ListGender>(v, ObjectContext.LoadRules.Preferred); return null; });
			}
			set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
		}

		/// <summary>
		/// Resolves MaritalStatusUid as ListMaritalStatus through GetRelatedObject after reading
		/// the key under the lock; a DBNull key gives null.
		/// </summary>
		public virtual ListMaritalStatus MaritalStatus
		{
			get
			{
				object eok = Context.EntityObjectLock.PerformUsingReadLock<object>(this.emap.TableName, () => base.Row["MaritalStatusUid"]);
				if (eok != DBNull.Value)
					return (ListMaritalStatus)GetRelatedObject("ListMaritalStatus", eok);
				return null;
			}
			set { SetRelatedObject(value, "MaritalStatusUid", "MaritalStatusUid"); }
		}

		/// <summary>
		/// Preferred-load counterpart of MaritalStatus. Its setter writes the same MaritalStatusUid
		/// column.
		/// </summary>
		public virtual ListMaritalStatus MaritalStatusPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListMaritalStatus>(this.emap.TableName, () => { object v = base.Row["MaritalStatusUid"]; if (v != DBNull.Value) return Context.GetObjectFromTable<ListMaritalStatus>(v, ObjectContext.LoadRules.Preferred); return null; });
			}
			set { SetRelatedObject(value, "MaritalStatusUid", "MaritalStatusUid"); }
		}

		/// <summary>
		/// Resolves RaceUid as ListRace. Only the key read is locked; the related-object lookup
		/// runs after the lock is released.
		/// </summary>
		public virtual ListRace Race
		{
			get
			{
				object eok = Context.EntityObjectLock.PerformUsingReadLock<object>(this.emap.TableName, () => base.Row["RaceUid"]);
				if (eok != DBNull.Value)
					return (ListRace)GetRelatedObject("ListRace", eok);
				return null;
			}
			set { SetRelatedObject(value, "RaceUid", "RaceUid"); }
		}

		/// <summary>
		/// Preferred-load counterpart of Race, with the lookup done inside the read lock.
		/// </summary>
		public virtual ListRace RacePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListRace>(this.emap.TableName, () => { object v = base.Row["RaceUid"]; if (v != DBNull.Value) return Context.GetObjectFromTable<ListRace>(v, ObjectContext.LoadRules.Preferred); return null; });
			}
			set { SetRelatedObject(value, "RaceUid", "RaceUid"); }
		}

		/// <summary>
		/// Resolves PersonUid through GetRelatedObject with the entity name Person. An empty
		/// PersonUid gives null, so a row tied to a corporation can return null here.
		/// </summary>
		public virtual Person Person
		{
			get
			{
				object eok = Context.EntityObjectLock.PerformUsingReadLock<object>(this.emap.TableName, () => base.Row["PersonUid"]);
				if (eok != DBNull.Value)
					return (Person)GetRelatedObject("Person", eok);
				return null;
			}
			set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
		}

		/// <summary>
		/// Preferred-load counterpart of Person. Both Person setters write PersonUid the same way.
		/// </summary>
		public virtual Person PersonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Person>(this.emap.TableName, () => { object v = base.Row["PersonUid"]; if (v != DBNull.Value) return Context.GetObjectFromTable<Person>(v, ObjectContext.LoadRules.Preferred); return null; });
			}
			set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
		}

		/// <summary>
		/// Resolves CorporationUid through GetRelatedObject with the entity name Corporation; a
		/// DBNull key gives null.
		/// </summary>
		public virtual Corporation Corporation
		{
			get
			{
				object eok = Context.EntityObjectLock.PerformUsingReadLock<object>(this.emap.TableName, () => base.Row["CorporationUid"]);
				if (eok != DBNull.Value)
					return (Corporation)GetRelatedObject("Corporation", eok);
				return null;
			}
			set { SetRelatedObject(value, "CorporationUid", "CorporationUid"); }
		}

		/// <summary>
		/// Preferred-load counterpart of Corporation, with key read and lookup under one read lock.
		/// </summary>
		public virtual Corporation CorporationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Corporation>(this.emap.TableName, () => { object v = base.Row["CorporationUid"]; if (v != DBNull.Value) return Context.GetObjectFromTable<Corporation>(v, ObjectContext.LoadRules.Preferred); return null; });
			}
			set { SetRelatedObject(value, "CorporationUid", "CorporationUid"); }
		}

		/// <summary>
		/// Every call returns the same relation instance built in the constructor.
		/// </summary>
		public AccountRelation Account
		{
			get { return _Account; }
		}

		/// <summary>
		/// Answers, under the table's read lock, whether the column behind a property name is
		/// DBNull. Only scalar column names are listed. Relation names and any unknown name return
		/// false instead of reaching the base class. For example, IsDBNullValue("Gender") is false
		/// even when GenderUid is empty.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(this.emap.TableName, () => { switch (propName) {
			case "AccountResponsiblePartyUid":
					return Row["AccountResponsiblePartyUid"] == DBNull.Value;
			case "PersonUid":
					return Row["PersonUid"] == DBNull.Value;
			case "CorporationUid":
					return Row["CorporationUid"] == DBNull.Value;
			case "ResponsiblePartyUid":
					return Row["ResponsiblePartyUid"] == DBNull.Value;
			case "ExternalID":
					return Row["ExternalID"] == DBNull.Value;
			case "PersonBalanceAll":
					return Row["PersonBalanceAll"] == DBNull.Value;
			case "PayerCreditBalance":
					return Row["PayerCreditBalance"] == DBNull.Value;
			case "Prefix":
					return Row["Prefix"] == DBNull.Value;
			case "FirstName":
					return Row["FirstName"] == DBNull.Value;
			case "MiddleName":
					return Row["MiddleName"] == DBNull.Value;
			case "Suffix":
					return Row["Suffix"] == DBNull.Value;
			case "LastName":
					return Row["LastName"] == DBNull.Value;
			case "Name":
					return Row["Name"] == DBNull.Value;
			case "PhoneNumber":
					return Row["PhoneNumber"] == DBNull.Value;
			case "PhoneNumberScrubbed":
					return Row["PhoneNumberScrubbed"] == DBNull.Value;
			case "Email1":
					return Row["Email1"] == DBNull.Value;
			case "GenderUid":
					return Row["GenderUid"] == DBNull.Value;
			case "RaceUid":
					return Row["RaceUid"] == DBNull.Value;
			case "EthnicityUid":
					return Row["EthnicityUid"] == DBNull.Value;
			case "Birthdate":
					return Row["Birthdate"] == DBNull.Value;
			case "Deathdate":
					return Row["Deathdate"] == DBNull.Value;
			case "SocialSecurityNumber":
					return Row["SocialSecurityNumber"] == DBNull.Value;
			case "DriverLicenseState":
					return Row["DriverLicenseState"] == DBNull.Value;
			case "DriverLicenseNumber":
					return Row["DriverLicenseNumber"] == DBNull.Value;
			case "MaritalStatusUid":
					return Row["MaritalStatusUid"] == DBNull.Value;
			case "Type":
					return Row["Type"] == DBNull.Value;
			case "Inactive":
					return Row["Inactive"] == DBNull.Value;
			case "Address1":
					return Row["Address1"] == DBNull.Value;
			case "Address2":
					return Row["Address2"] == DBNull.Value;
			case "City":
					return Row["City"] == DBNull.Value;
			case "State":
					return Row["State"] == DBNull.Value;
			case "Zip":
					return Row["Zip"] == DBNull.Value;
			case "AkaFirstName":
					return Row["AkaFirstName"] == DBNull.Value;
			case "AkaLastName":
					return Row["AkaLastName"] == DBNull.Value;
			case "AkaName":
					return Row["AkaName"] == DBNull.Value;
			case "CollectionStatusName":
					return Row["CollectionStatusName"] == DBNull.Value;
			case "CollectionAlerted":
					return Row["CollectionAlerted"] == DBNull.Value;
			default:
					return false;
			} });
		}

		/// <summary>
		/// True only when AccountResponsiblePartyUid, PayerCreditBalance, Type and Inactive all
		/// hold values. A row whose Type is DBNull is incomplete even if every other column is
		/// filled.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["AccountResponsiblePartyUid"] != DBNull.Value && Row["PayerCreditBalance"] != DBNull.Value && Row["Type"] != DBNull.Value && Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns a property's value by name, boxed as object. Most columns are checked for DBNull
		/// first and give null when empty. Relation names return the related entity or null. Any
		/// name not listed falls through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid columns skip the DBNull test. An empty key column therefore yields whatever
				// GetRowValue<Guid> returns rather than null.
				case "AccountResponsiblePartyUid":
						return AccountResponsiblePartyUid;
				case "PersonUid":
						return PersonUid;
				case "CorporationUid":
						return CorporationUid;
				case "ResponsiblePartyUid":
						return ResponsiblePartyUid;
				case "ExternalID":
						if (Row["ExternalID"] == DBNull.Value) return null; else return ExternalID;
				case "PersonBalanceAll":
						if (Row["PersonBalanceAll"] == DBNull.Value) return null; else return PersonBalanceAll;
				case "PayerCreditBalance":
						if (Row["PayerCreditBalance"] == DBNull.Value) return null; else return PayerCreditBalance;
				case "Prefix":
						if (Row["Prefix"] == DBNull.Value) return null; else return Prefix;
				case "FirstName":
						if (Row["FirstName"] == DBNull.Value) return null; else return FirstName;
				case "MiddleName":
						if (Row["MiddleName"] == DBNull.Value) return null; else return MiddleName;
				case "Suffix":
						if (Row["Suffix"] == DBNull.Value) return null; else return Suffix;
				case "LastName":
						if (Row["LastName"] == DBNull.Value) return null; else return LastName;
				case "Name":
						if (Row["Name"] == DBNull.Value) return null; else return Name;
				case "PhoneNumber":
						if (Row["PhoneNumber"] == DBNull.Value) return null; else return PhoneNumber;
				case "PhoneNumberScrubbed":
						if (Row["PhoneNumberScrubbed"] == DBNull.Value) return null; else return PhoneNumberScrubbed;
				case "Email1":
						if (Row["Email1"] == DBNull.Value) return null; else return Email1;
				case "GenderUid":
						return GenderUid;
				case "RaceUid":
						return RaceUid;
				case "EthnicityUid":
						return EthnicityUid;
				case "Birthdate":
						if (Row["Birthdate"] == DBNull.Value) return null; else return Birthdate;
				case "Deathdate":
						if (Row["Deathdate"] == DBNull.Value) return null; else return Deathdate;
				case "SocialSecurityNumber":
						if (Row["SocialSecurityNumber"] == DBNull.Value) return null; else return SocialSecurityNumber;
				case "DriverLicenseState":
						if (Row["DriverLicenseState"] == DBNull.Value) return null; else return DriverLicenseState;
				case "DriverLicenseNumber":
						if (Row["DriverLicenseNumber"] == DBNull.Value) return null; else return DriverLicenseNumber;
				case "MaritalStatusUid":
						return MaritalStatusUid;
				case "Type":
						if (Row["Type"] == DBNull.Value) return null; else return Type;
				case "Inactive":
						if (Row["Inactive"] == DBNull.Value) return null; else return Inactive;
				case "Address1":
						if (Row["Address1"] == DBNull.Value) return null; else return Address1;
				case "Address2":
						if (Row["Address2"] == DBNull.Value) return null; else return Address2;
				case "City":
						if (Row["City"] == DBNull.Value) return null; else return City;
				case "State":
						if (Row["State"] == DBNull.Value) return null; else return State;
				case "Zip":
						if (Row["Zip"] == DBNull.Value) return null; else return Zip;
				case "AkaFirstName":
						if (Row["AkaFirstName"] == DBNull.Value) return null; else return AkaFirstName;
				case "AkaLastName":
						if (Row["AkaLastName"] == DBNull.Value) return null; else return AkaLastName;
				case "AkaName":
						if (Row["AkaName"] == DBNull.Value) return null; else return AkaName;
				case "CollectionStatusName":
						if (Row["CollectionStatusName"] == DBNull.Value) return null; else return CollectionStatusName;
				case "CollectionAlerted":
						if (Row["CollectionAlerted"] == DBNull.Value) return null; else return CollectionAlerted;
				// Relation names use the plain getters, not the Preferred variants.
				case "Ethnicity":
					return Ethnicity;
				case "Gender":
					return Gender;
				case "MaritalStatus":
					return MaritalStatus;
				case "Race":
					return Race;
				case "Person":
					return Person;
				case "Corporation":
					return Corporation;
			}
			// Reached only for names that no case above handles.
			return base.GetProperty(propName);
		}
	}
}
