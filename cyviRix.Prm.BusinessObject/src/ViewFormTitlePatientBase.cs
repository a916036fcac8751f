/*
 * Exposes one row of patient, provider, insurance and visit data, held in a DataRow, as a
 * read-only entity: every property only has a getter, and each reads one column by name through
 * GetRowValue. The nullable companions of the numeric columns, and IsDBNullValue, look at the raw
 * row for DBNull inside the context's read lock, keyed by the entity map's table name. GetProperty
 * turns a property name string into the matching typed getter and returns null for DBNull columns.
 * IsComplete decides whether a fetched row is usable by requiring PersonUid and LastName.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Holds no state of its own: every value comes from the DataRow and ObjectContext handed to
    /// the base constructor. So what a property returns depends on whatever that row holds when it
    /// is read.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewFormTitlePatientBase : EntityObject<ViewFormTitlePatient> {
		public ViewFormTitlePatientBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            if (IsCreated) {
            }
		}
        
		/// <summary>
		/// The key column. GetProperty returns it without a DBNull check, unlike every other
		/// column, and FindObject in the factory looks objects up by a single Guid of this type.
		/// </summary>
		public virtual System.Guid PersonUid { 
			get {
				return GetRowValue<System.Guid>("PersonUid", false);
			}
		}
        
		public virtual string ExternalID { 
			get {
				return GetRowValue<string>("ExternalID", false);
			}
		}
        
		public virtual string MedicalRecordNumber { 
			get {
				return GetRowValue<string>("MedicalRecordNumber", false);
			}
		}
        
		public virtual string FirstName { 
			get {
				return GetRowValue<string>("FirstName", false);
			}
		}
        
		public virtual string MiddleName { 
			get {
				return GetRowValue<string>("MiddleName", false);
			}
		}
        
		public virtual string LastName { 
			get {
				// The only column read with true as the second argument to GetRowValue. It is also
				// one of the two columns IsComplete requires to be non-null.
				return GetRowValue<string>("LastName", true);
			}
		}
        
		public virtual string Suffix { 
			get {
				return GetRowValue<string>("Suffix", false);
			}
		}
        
		public virtual string FullName { 
			get {
				return GetRowValue<string>("FullName", false);
			}
		}
        
		public virtual string AkaFirstName { 
			get {
				return GetRowValue<string>("AkaFirstName", false);
			}
		}
        
		public virtual string AkaLastName { 
			get {
				return GetRowValue<string>("AkaLastName", false);
			}
		}
        
		public virtual string AkaFullName { 
			get {
				return GetRowValue<string>("AkaFullName", false);
			}
		}
        
		public virtual string Address1 { 
			get {
				return GetRowValue<string>("Address1", false);
			}
		}
        
		public virtual string Address2 { 
			get {
				return GetRowValue<string>("Address2", false);
			}
		}
        
		public virtual string City { 
			get {
				return GetRowValue<string>("City", false);
			}
		}
        
		public virtual string State { 
			get {
				return GetRowValue<string>("State", false);
			}
		}
        
		public virtual string Zip { 
			get {
				return GetRowValue<string>("Zip", false);
			}
		}
        
		public virtual string Email { 
			get {
				return GetRowValue<string>("Email", false);
			}
		}
        
		public virtual string Condition { 
			get {
				return GetRowValue<string>("Condition", false);
			}
		}
        
		public virtual string Language { 
			get {
				return GetRowValue<string>("Language", false);
			}
		}
        
		public virtual string Gender { 
			get {
				return GetRowValue<string>("Gender", false);
			}
		}
        
		public virtual string GenderIdentity { 
			get {
				return GetRowValue<string>("GenderIdentity", false);
			}
		}
        
		public virtual string SexualOrientation { 
			get {
				return GetRowValue<string>("SexualOrientation", false);
			}
		}
        
		public virtual string Race { 
			get {
				return GetRowValue<string>("Race", false);
			}
		}
        
		public virtual string Ethnicity { 
			get {
				return GetRowValue<string>("Ethnicity", false);
			}
		}
        
		public virtual string MaritalStatus { 
			get {
				return GetRowValue<string>("MaritalStatus", false);
			}
		}
        
		public virtual string DominantHand { 
			get {
				return GetRowValue<string>("DominantHand", false);
			}
		}
        
		/// <summary>
		/// Read as a string, not as a date type, so callers must parse it themselves if they need
		/// date arithmetic.
		/// </summary>
		public virtual string Birthdate { 
			get {
				return GetRowValue<string>("Birthdate", false);
			}
		}
        
		public virtual string SocialSecurityNumber { 
			get {
				return GetRowValue<string>("SocialSecurityNumber", false);
			}
		}
        
		public virtual string DriverLicenseNumber { 
			get {
				return GetRowValue<string>("DriverLicenseNumber", false);
			}
		}
        
		public virtual string DriverLicenseState { 
			get {
				return GetRowValue<string>("DriverLicenseState", false);
			}
		}
        
		public virtual string ProviderFirstName { 
			get {
				return GetRowValue<string>("ProviderFirstName", false);
			}
		}
        
		public virtual string ProviderMiddleName { 
			get {
				return GetRowValue<string>("ProviderMiddleName", false);
			}
		}
        
		public virtual string ProviderLastName { 
			get {
				return GetRowValue<string>("ProviderLastName", false);
			}
		}
        
		public virtual string ProviderFullName { 
			get {
				return GetRowValue<string>("ProviderFullName", false);
			}
		}
        
		/// <summary>
		/// Non-nullable int, so a DBNull in the column cannot be told apart here. Use ageNull or
		/// IsDBNullValue("age") when a missing age matters.
		/// </summary>
		public virtual int age { 
			get {
				return GetRowValue<int>("age", false);
			}
		}
        
		/// <summary>
		/// Looks at the raw column under the table's read lock, and returns null for DBNull before
		/// the typed getter runs. For example, a stored 42 yields 42, while DBNull yields null
		/// rather than whatever GetRowValue&lt;int&gt; would give for an empty column. The non-null
		/// branch delegates to age, so both properties read the same value.
		/// </summary>
		public virtual int? ageNull {
			get {
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => {
					v = Row["age"];
					if (v == DBNull.Value) {
					return null;
					}
					return age;
				});
			}
		}
        
		/// <summary>
		/// One of three decimal copay columns. Each has a decimal? companion that follows the same
		/// DBNull-to-null pattern as ageNull.
		/// </summary>
		public virtual decimal CopayPrimary { 
			get {
				return GetRowValue<decimal>("CopayPrimary", false);
			}
		}
        
		/// <summary>
		/// A DBNull copay becomes null here, so it can be told apart from a real 0.00 copay. The
		/// plain CopayPrimary getter cannot make that distinction.
		/// </summary>
		public virtual decimal? CopayPrimaryNull {
			get {
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => {
					v = Row["CopayPrimary"];
					if (v == DBNull.Value) {
					return null;
					}
					return CopayPrimary;
				});
			}
		}
        
		public virtual decimal CopaySpecialist { 
			get {
				return GetRowValue<decimal>("CopaySpecialist", false);
			}
		}
        
		/// <summary>
		/// Same read-lock and DBNull check as CopayPrimaryNull, applied to the CopaySpecialist
		/// column; a non-null value comes from the CopaySpecialist getter.
		/// </summary>
		public virtual decimal? CopaySpecialistNull {
			get {
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => {
					v = Row["CopaySpecialist"];
					if (v == DBNull.Value) {
					return null;
					}
					return CopaySpecialist;
				});
			}
		}
        
		public virtual decimal CopayOther { 
			get {
				return GetRowValue<decimal>("CopayOther", false);
			}
		}
        
		/// <summary>
		/// Same pattern again for CopayOther. The null result only means the column holds DBNull,
		/// not that the copay is zero.
		/// </summary>
		public virtual decimal? CopayOtherNull {
			get {
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => {
					v = Row["CopayOther"];
					if (v == DBNull.Value) {
					return null;
					}
					return CopayOther;
				});
			}
		}
        
		public virtual string PlanMemberID { 
			get {
				return GetRowValue<string>("PlanMemberID", false);
			}
		}
        
		public virtual string PlanGroupID { 
			get {
				return GetRowValue<string>("PlanGroupID", false);
			}
		}
        
		public virtual string InsuranceCarrier { 
			get {
				return GetRowValue<string>("InsuranceCarrier", false);
			}
		}
        
		public virtual string InsurancePlan { 
			get {
				return GetRowValue<string>("InsurancePlan", false);
			}
		}
        
		/// <summary>
		/// Uses the framework's NeoDate type. GetProperty returns it boxed, or null when the column
		/// is DBNull.
		/// </summary>
		public virtual NeoDate VisitDate { 
			get {
				return GetRowValue<NeoDate>("VisitDate", false);
			}
		}
        
		#region Nulls
		/// <summary>
		/// Answers whether a named column holds DBNull. The switch runs inside the read lock for
		/// the entity map's table, so the check sees the row in one consistent state. Each case
		/// uses the property name itself as the column name, so renaming a property means changing
		/// its case label, its column string and its getter together.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
				case "PersonUid": return Row["PersonUid"] == DBNull.Value;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value;
				case "MedicalRecordNumber": return Row["MedicalRecordNumber"] == DBNull.Value;
				case "FirstName": return Row["FirstName"] == DBNull.Value;
				case "MiddleName": return Row["MiddleName"] == DBNull.Value;
				case "LastName": return Row["LastName"] == DBNull.Value;
				case "Suffix": return Row["Suffix"] == DBNull.Value;
				case "FullName": return Row["FullName"] == DBNull.Value;
				case "AkaFirstName": return Row["AkaFirstName"] == DBNull.Value;
				case "AkaLastName": return Row["AkaLastName"] == DBNull.Value;
				case "AkaFullName": return Row["AkaFullName"] == DBNull.Value;
				case "Address1": return Row["Address1"] == DBNull.Value;
				case "Address2": return Row["Address2"] == DBNull.Value;
				case "City": return Row["City"] == DBNull.Value;
				case "State": return Row["State"] == DBNull.Value;
				case "Zip": return Row["Zip"] == DBNull.Value;
				case "Email": return Row["Email"] == DBNull.Value;
				case "Condition": return Row["Condition"] == DBNull.Value;
				case "Language": return Row["Language"] == DBNull.Value;
				case "Gender": return Row["Gender"] == DBNull.Value;
				case "GenderIdentity": return Row["GenderIdentity"] == DBNull.Value;
				case "SexualOrientation": return Row["SexualOrientation"] == DBNull.Value;
				case "Race": return Row["Race"] == DBNull.Value;
				case "Ethnicity": return Row["Ethnicity"] == DBNull.Value;
				case "MaritalStatus": return Row["MaritalStatus"] == DBNull.Value;
				case "DominantHand": return Row["DominantHand"] == DBNull.Value;
				case "Birthdate": return Row["Birthdate"] == DBNull.Value;
				case "SocialSecurityNumber": return Row["SocialSecurityNumber"] == DBNull.Value;
				case "DriverLicenseNumber": return Row["DriverLicenseNumber"] == DBNull.Value;
				case "DriverLicenseState": return Row["DriverLicenseState"] == DBNull.Value;
				case "ProviderFirstName": return Row["ProviderFirstName"] == DBNull.Value;
				case "ProviderMiddleName": return Row["ProviderMiddleName"] == DBNull.Value;
				case "ProviderLastName": return Row["ProviderLastName"] == DBNull.Value;
				case "ProviderFullName": return Row["ProviderFullName"] == DBNull.Value;
				case "age": return Row["age"] == DBNull.Value;
				case "CopayPrimary": return Row["CopayPrimary"] == DBNull.Value;
				case "CopaySpecialist": return Row["CopaySpecialist"] == DBNull.Value;
				case "CopayOther": return Row["CopayOther"] == DBNull.Value;
				case "PlanMemberID": return Row["PlanMemberID"] == DBNull.Value;
				case "PlanGroupID": return Row["PlanGroupID"] == DBNull.Value;
				case "InsuranceCarrier": return Row["InsuranceCarrier"] == DBNull.Value;
				case "InsurancePlan": return Row["InsurancePlan"] == DBNull.Value;
				case "VisitDate": return Row["VisitDate"] == DBNull.Value;
				// An unrecognised name reports false, meaning "not null", rather than throwing. A
				// misspelled property name therefore goes through silently as a present value.
				default: return false;
				}
			});
		}
		
		// IsComplete is used to test whether a data record is complete. This
		// can be used to test data fetched from a view.
		public override bool IsComplete {
			// Both key columns must be non-DBNull. For example, a row with a PersonUid but a
			// DBNull LastName is incomplete, and so is a row missing both.
			get { return Row["PersonUid"] != DBNull.Value && Row["LastName"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Lets callers read a property by its string name; the framework's sorting and qualifiers
		/// can also use it. Each known name checks the raw column for DBNull and returns null,
		/// otherwise it returns the typed getter's value boxed as object.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
			// No DBNull check here, so a DBNull key goes straight to GetRowValue<Guid> and is
			// handled however that call handles it.
			case "PersonUid":
				return this.PersonUid;
			case "ExternalID":
				if (Row["ExternalID"] == DBNull.Value) {
				return null;
				}
				return this.ExternalID;
			case "MedicalRecordNumber":
				if (Row["MedicalRecordNumber"] == DBNull.Value) {
				return null;
				}
				return this.MedicalRecordNumber;
			case "FirstName":
				if (Row["FirstName"] == DBNull.Value) {
				return null;
				}
				return this.FirstName;
			case "MiddleName":
				if (Row["MiddleName"] == DBNull.Value) {
				return null;
				}
				return this.MiddleName;
			case "LastName":
				if (Row["LastName"] == DBNull.Value) {
				return null;
				}
				return this.LastName;
			case "Suffix":
				if (Row["Suffix"] == DBNull.Value) {
				return null;
				}
				return this.Suffix;
			case "FullName":
				if (Row["FullName"] == DBNull.Value) {
				return null;
				}
				return this.FullName;
			case "AkaFirstName":
				if (Row["AkaFirstName"] == DBNull.Value) {
				return null;
				}
				return this.AkaFirstName;
			case "AkaLastName":
				if (Row["AkaLastName"] == DBNull.Value) {
				return null;
				}
				return this.AkaLastName;
			case "AkaFullName":
				if (Row["AkaFullName"] == DBNull.Value) {
				return null;
				}
				return this.AkaFullName;
			case "Address1":
				if (Row["Address1"] == DBNull.Value) {
				return null;
				}
				return this.Address1;
			case "Address2":
				if (Row["Address2"] == DBNull.Value) {
				return null;
				}
				return this.Address2;
			case "City":
				if (Row["City"] == DBNull.Value) {
				return null;
				}
				return this.City;
			case "State":
				if (Row["State"] == DBNull.Value) {
				return null;
				}
				return this.State;
			case "Zip":
				if (Row["Zip"] == DBNull.Value) {
				return null;
				}
				return this.Zip;
			case "Email":
				if (Row["Email"] == DBNull.Value) {
				return null;
				}
				return this.Email;
			case "Condition":
				if (Row["Condition"] == DBNull.Value) {
				return null;
				}
				return this.Condition;
			case "Language":
				if (Row["Language"] == DBNull.Value) {
				return null;
				}
				return this.Language;
			case "Gender":
				if (Row["Gender"] == DBNull.Value) {
				return null;
				}
				return this.Gender;
			case "GenderIdentity":
				if (Row["GenderIdentity"] == DBNull.Value) {
				return null;
				}
				return this.GenderIdentity;
			case "SexualOrientation":
				if (Row["SexualOrientation"] == DBNull.Value) {
				return null;
				}
				return this.SexualOrientation;
			case "Race":
				if (Row["Race"] == DBNull.Value) {
				return null;
				}
				return this.Race;
			case "Ethnicity":
				if (Row["Ethnicity"] == DBNull.Value) {
				return null;
				}
				return this.Ethnicity;
			case "MaritalStatus":
				if (Row["MaritalStatus"] == DBNull.Value) {
				return null;
				}
				return this.MaritalStatus;
			case "DominantHand":
				if (Row["DominantHand"] == DBNull.Value) {
				return null;
				}
				return this.DominantHand;
			case "Birthdate":
				if (Row["Birthdate"] == DBNull.Value) {
				return null;
				}
				return this.Birthdate;
			case "SocialSecurityNumber":
				if (Row["SocialSecurityNumber"] == DBNull.Value) {
				return null;
				}
				return this.SocialSecurityNumber;
			case "DriverLicenseNumber":
				if (Row["DriverLicenseNumber"] == DBNull.Value) {
				return null;
				}
				return this.DriverLicenseNumber;
			case "DriverLicenseState":
				if (Row["DriverLicenseState"] == DBNull.Value) {
				return null;
				}
				return this.DriverLicenseState;
			case "ProviderFirstName":
				if (Row["ProviderFirstName"] == DBNull.Value) {
				return null;
				}
				return this.ProviderFirstName;
			case "ProviderMiddleName":
				if (Row["ProviderMiddleName"] == DBNull.Value) {
				return null;
				}
				return this.ProviderMiddleName;
			case "ProviderLastName":
				if (Row["ProviderLastName"] == DBNull.Value) {
				return null;
				}
				return this.ProviderLastName;
			case "ProviderFullName":
				if (Row["ProviderFullName"] == DBNull.Value) {
				return null;
				}
				return this.ProviderFullName;
			// Returns the int boxed, not an int?, so callers compare against null, or against an
			// int after unboxing.
			case "age":
				if (Row["age"] == DBNull.Value) {
				return null;
				}
				return this.age;
			case "CopayPrimary":
				if (Row["CopayPrimary"] == DBNull.Value) {
				return null;
				}
				return this.CopayPrimary;
			case "CopaySpecialist":
				if (Row["CopaySpecialist"] == DBNull.Value) {
				return null;
				}
				return this.CopaySpecialist;
			case "CopayOther":
				if (Row["CopayOther"] == DBNull.Value) {
				return null;
				}
				return this.CopayOther;
			case "PlanMemberID":
				if (Row["PlanMemberID"] == DBNull.Value) {
				return null;
				}
				return this.PlanMemberID;
			case "PlanGroupID":
				if (Row["PlanGroupID"] == DBNull.Value) {
				return null;
				}
				return this.PlanGroupID;
			case "InsuranceCarrier":
				if (Row["InsuranceCarrier"] == DBNull.Value) {
				return null;
				}
				return this.InsuranceCarrier;
			case "InsurancePlan":
				if (Row["InsurancePlan"] == DBNull.Value) {
				return null;
				}
				return this.InsurancePlan;
			case "VisitDate":
				if (Row["VisitDate"] == DBNull.Value) {
				return null;
				}
				return this.VisitDate;
			}
			// Names that match no case fall through to the base class. This means properties
			// defined on ViewFormTitlePatient itself, or inherited ones, still resolve.
			return base.GetProperty(propName);
		}
		#endregion
	}
}
