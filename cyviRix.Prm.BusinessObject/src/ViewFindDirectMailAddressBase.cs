/*
 * Exposes one row of a read-only database view as typed properties, each getter reading its column
 * from the DataRow held by the base entity object through GetRowValue; no property has a setter.
 * The properties ending in Null test the raw column for DBNull inside a read lock keyed by the
 * mapped table name, and only then read the typed property, so callers can tell a missing value
 * from zero. IsDBNullValue, IsComplete and GetProperty each find columns by their string names, so
 * a renamed or added column has to be changed in its getter and in each of these switches.
 * GetProperty passes any name it does not know to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewFindDirectMailAddressBase : Neo.Framework.EntityObject<ViewFindDirectMailAddress> {
		/// <summary>
		/// Wraps a row and context that already exist; no column is read or checked here, so a bad
		/// row only shows up when a property is read.
		/// </summary>
		public ViewFindDirectMailAddressBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
		}

		
		/// <summary>
		/// This Guid is one of the seven columns IsComplete requires to be non-null.
		/// </summary>
		public virtual System.Guid DirectMailUserUid {
			get {
				System.Guid oRetVal = GetRowValue<System.Guid>("DirectMailUserUid", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String Prefix {
			get {
				System.String oRetVal = GetRowValue<System.String>("Prefix", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String FirstName {
			get {
				System.String oRetVal = GetRowValue<System.String>("FirstName", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String MiddleName {
			get {
				System.String oRetVal = GetRowValue<System.String>("MiddleName", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String LastName {
			get {
				System.String oRetVal = GetRowValue<System.String>("LastName", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String Suffix {
			get {
				System.String oRetVal = GetRowValue<System.String>("Suffix", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String AkaFirstName {
			get {
				System.String oRetVal = GetRowValue<System.String>("AkaFirstName", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String AkaLastName {
			get {
				System.String oRetVal = GetRowValue<System.String>("AkaLastName", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String MedicalServiceProviderName {
			get {
				System.String oRetVal = GetRowValue<System.String>("MedicalServiceProviderName", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String DirectMailAddress {
			get {
				System.String oRetVal = GetRowValue<System.String>("DirectMailAddress", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String Password {
			get {
				System.String oRetVal = GetRowValue<System.String>("Password", false);
				return oRetVal; 
			}

		}
		
		public virtual System.Guid ProviderUid {
			get {
				System.Guid oRetVal = GetRowValue<System.Guid>("ProviderUid", false);
				return oRetVal; 
			}

		}
		
		public virtual System.Guid MedicalServicesProviderUid {
			get {
				System.Guid oRetVal = GetRowValue<System.Guid>("MedicalServicesProviderUid", false);
				return oRetVal; 
			}

		}
		
		public virtual System.Guid TransmissionConfigurationUid {
			get {
				System.Guid oRetVal = GetRowValue<System.Guid>("TransmissionConfigurationUid", false);
				return oRetVal; 
			}

		}
		
		/// <summary>
		/// These flag columns are Int32 while IsUser, IsDefault and Inactive are Boolean, so a
		/// caller comparing flags must treat them as numbers, for example IsProvider == 1. They
		/// also pass true as GetRowValue's second argument, where the string and Guid getters pass
		/// false.
		/// </summary>
		public virtual System.Int32 IsProvider {
			get {
				System.Int32 oRetVal = GetRowValue<System.Int32>("IsProvider", true);
				return oRetVal; 
			}

		}
		
		public virtual System.Int32 IsMedicalServiceProvider {
			get {
				System.Int32 oRetVal = GetRowValue<System.Int32>("IsMedicalServiceProvider", true);
				return oRetVal; 
			}

		}
		
		public virtual System.Int32 IsOrganization {
			get {
				System.Int32 oRetVal = GetRowValue<System.Int32>("IsOrganization", true);
				return oRetVal; 
			}

		}
		
		public virtual System.Boolean IsUser {
			get {
				System.Boolean oRetVal = GetRowValue<System.Boolean>("IsUser", true);
				return oRetVal; 
			}

		}
		
		public virtual System.Boolean IsDefault {
			get {
				System.Boolean oRetVal = GetRowValue<System.Boolean>("IsDefault", true);
				return oRetVal; 
			}

		}
		
		public virtual System.Boolean Inactive {
			get {
				System.Boolean oRetVal = GetRowValue<System.Boolean>("Inactive", true);
				return oRetVal; 
			}

		}
		
		public virtual System.Int32 IntegrationPartnerInactive {
			get {
				System.Int32 oRetVal = GetRowValue<System.Int32>("IntegrationPartnerInactive", false);
				return oRetVal; 
			}

		}
		
		/// <summary>
		/// Returns null when the column holds DBNull and otherwise wraps the value from
		/// IntegrationPartnerInactive, so a DBNull column yields null here instead of an int. The
		/// DBNull test and the typed read both run inside the one delegate given to
		/// PerformUsingReadLock for this map's table name.
		/// </summary>
		public virtual System.Nullable<System.Int32> IntegrationPartnerInactiveNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
					object theValue = this.Row["IntegrationPartnerInactive"];
					if (theValue == System.DBNull.Value) {
						return default(System.Nullable<System.Int32>);
					}
					return new System.Nullable<System.Int32>(this.IntegrationPartnerInactive);
				} );
			}
		}
		
		public virtual System.Int32 ProviderLicense {
			get {
				System.Int32 oRetVal = GetRowValue<System.Int32>("ProviderLicense", false);
				return oRetVal; 
			}

		}
		
		/// <summary>
		/// Same pattern as IntegrationPartnerInactiveNull: DBNull in ProviderLicense gives null,
		/// otherwise the Int32 from ProviderLicense is wrapped.
		/// </summary>
		public virtual System.Nullable<System.Int32> ProviderLicenseNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
					object theValue = this.Row["ProviderLicense"];
					if (theValue == System.DBNull.Value) {
						return default(System.Nullable<System.Int32>);
					}
					return new System.Nullable<System.Int32>(this.ProviderLicense);
				} );
			}
		}
		
		public virtual System.Guid ServiceSiteUid {
			get {
				System.Guid oRetVal = GetRowValue<System.Guid>("ServiceSiteUid", false);
				return oRetVal; 
			}

		}
		
		public virtual System.String OrganizationName {
			get {
				System.String oRetVal = GetRowValue<System.String>("OrganizationName", false);
				return oRetVal; 
			}

		}
		
		#region Properties

		/// <summary>
		/// Each case compares the raw column with the DBNull.Value singleton inside the read lock.
		/// A name that matches no case returns false and does not throw, so a mistyped name such as
		/// "Prefx" looks like a non-null column.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
				switch (propName) {
				case "DirectMailUserUid":
					return Row["DirectMailUserUid"] == System.DBNull.Value ? true : false;
				case "Prefix":
					return Row["Prefix"] == System.DBNull.Value ? true : false;
				case "FirstName":
					return Row["FirstName"] == System.DBNull.Value ? true : false;
				case "MiddleName":
					return Row["MiddleName"] == System.DBNull.Value ? true : false;
				case "LastName":
					return Row["LastName"] == System.DBNull.Value ? true : false;
				case "Suffix":
					return Row["Suffix"] == System.DBNull.Value ? true : false;
				case "AkaFirstName":
					return Row["AkaFirstName"] == System.DBNull.Value ? true : false;
				case "AkaLastName":
					return Row["AkaLastName"] == System.DBNull.Value ? true : false;
				case "MedicalServiceProviderName":
					return Row["MedicalServiceProviderName"] == System.DBNull.Value ? true : false;
				case "DirectMailAddress":
					return Row["DirectMailAddress"] == System.DBNull.Value ? true : false;
				case "Password":
					return Row["Password"] == System.DBNull.Value ? true : false;
				case "ProviderUid":
					return Row["ProviderUid"] == System.DBNull.Value ? true : false;
				case "MedicalServicesProviderUid":
					return Row["MedicalServicesProviderUid"] == System.DBNull.Value ? true : false;
				case "TransmissionConfigurationUid":
					return Row["TransmissionConfigurationUid"] == System.DBNull.Value ? true : false;
				case "IsProvider":
					return Row["IsProvider"] == System.DBNull.Value ? true : false;
				case "IsMedicalServiceProvider":
					return Row["IsMedicalServiceProvider"] == System.DBNull.Value ? true : false;
				case "IsOrganization":
					return Row["IsOrganization"] == System.DBNull.Value ? true : false;
				case "IsUser":
					return Row["IsUser"] == System.DBNull.Value ? true : false;
				case "IsDefault":
					return Row["IsDefault"] == System.DBNull.Value ? true : false;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value ? true : false;
				case "IntegrationPartnerInactive":
					return Row["IntegrationPartnerInactive"] == System.DBNull.Value ? true : false;
				case "ProviderLicense":
					return Row["ProviderLicense"] == System.DBNull.Value ? true : false;
				case "ServiceSiteUid":
					return Row["ServiceSiteUid"] == System.DBNull.Value ? true : false;
				case "OrganizationName":
					return Row["OrganizationName"] == System.DBNull.Value ? true : false;
				}
				return false;
			} );
		}

		/// <summary>
		/// Only DirectMailUserUid and the six flag columns IsProvider, IsMedicalServiceProvider,
		/// IsOrganization, IsUser, IsDefault and Inactive have to be present; the first DBNull
		/// among them returns false. The name, address, password, the other Guid columns,
		/// IntegrationPartnerInactive, ProviderLicense and OrganizationName may all be DBNull and
		/// still count as complete.
		/// </summary>
		public override bool IsComplete {
			get {
				if (Row["DirectMailUserUid"] == System.DBNull.Value)
				{
					return false;
				}
				if (Row["IsProvider"] == System.DBNull.Value)
				{
					return false;
				}
				if (Row["IsMedicalServiceProvider"] == System.DBNull.Value)
				{
					return false;
				}
				if (Row["IsOrganization"] == System.DBNull.Value)
				{
					return false;
				}
				if (Row["IsUser"] == System.DBNull.Value)
				{
					return false;
				}
				if (Row["IsDefault"] == System.DBNull.Value)
				{
					return false;
				}
				if (Row["Inactive"] == System.DBNull.Value)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Get generic property easily by name
		/// </summary>
		public override object GetProperty(string propName) {
			// String and numeric columns are checked for DBNull first and give null in that case,
			// otherwise their typed value, boxed for value types. For example, DBNull in Prefix
			// gives null, and IsProvider holding 1 gives a boxed Int32 1. The Guid columns
			// DirectMailUserUid, ProviderUid, MedicalServicesProviderUid,
			// TransmissionConfigurationUid and ServiceSiteUid have no such check and go straight
			// to their getter.
			switch (propName) {
			case "DirectMailUserUid":
				return DirectMailUserUid; 
			case "Prefix":
				return Row["Prefix"] == System.DBNull.Value ? null : Prefix;
			case "FirstName":
				return Row["FirstName"] == System.DBNull.Value ? null : FirstName;
			case "MiddleName":
				return Row["MiddleName"] == System.DBNull.Value ? null : MiddleName;
			case "LastName":
				return Row["LastName"] == System.DBNull.Value ? null : LastName;
			case "Suffix":
				return Row["Suffix"] == System.DBNull.Value ? null : Suffix;
			case "AkaFirstName":
				return Row["AkaFirstName"] == System.DBNull.Value ? null : AkaFirstName;
			case "AkaLastName":
				return Row["AkaLastName"] == System.DBNull.Value ? null : AkaLastName;
			case "MedicalServiceProviderName":
				return Row["MedicalServiceProviderName"] == System.DBNull.Value ? null : MedicalServiceProviderName;
			case "DirectMailAddress":
				return Row["DirectMailAddress"] == System.DBNull.Value ? null : DirectMailAddress;
			case "Password":
				return Row["Password"] == System.DBNull.Value ? null : Password;
			case "ProviderUid":
				return ProviderUid; 
			case "MedicalServicesProviderUid":
				return MedicalServicesProviderUid; 
			case "TransmissionConfigurationUid":
				return TransmissionConfigurationUid; 
			case "IsProvider":
				// The object cast gives the conditional a type that null also fits, so a present
				// value comes back boxed as Int32 and DBNull comes back as null.
				return Row["IsProvider"] == System.DBNull.Value ? null : (object)IsProvider;
			case "IsMedicalServiceProvider":
				return Row["IsMedicalServiceProvider"] == System.DBNull.Value ? null : (object)IsMedicalServiceProvider;
			case "IsOrganization":
				return Row["IsOrganization"] == System.DBNull.Value ? null : (object)IsOrganization;
			case "IsUser":
				return Row["IsUser"] == System.DBNull.Value ? null : (object)IsUser;
			case "IsDefault":
				return Row["IsDefault"] == System.DBNull.Value ? null : (object)IsDefault;
			case "Inactive":
				return Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
			case "IntegrationPartnerInactive":
				return Row["IntegrationPartnerInactive"] == System.DBNull.Value ? null : (object)IntegrationPartnerInactive;
			case "ProviderLicense":
				return Row["ProviderLicense"] == System.DBNull.Value ? null : (object)ProviderLicense;
			case "ServiceSiteUid":
				return ServiceSiteUid; 
			case "OrganizationName":
				return Row["OrganizationName"] == System.DBNull.Value ? null : OrganizationName;
			}
			// Reached only for names outside this view's columns; whatever the base class returns
			// or throws for them applies here.
			return base.GetProperty(propName);
		}
		#endregion
	}
}
