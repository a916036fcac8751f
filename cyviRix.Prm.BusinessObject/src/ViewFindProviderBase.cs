using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object represents the properties and methods of a ViewFindProvider.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ViewFindProviderBase : EntityObject<ViewFindProvider>, IHasCustomType
	{
		/// <summary>
		/// Holders for the structured column wrappers, created on first read by their getters and
		/// dropped again by ReloadProperties; while one is null, Validate leaves its column
		/// untouched.
		/// </summary>
		protected Address address1;
		protected Phone phone1;
		protected Phone phone2;
		protected Phone phone3;
		protected Phone phone4;

		/// <summary>
		/// Default constructor for the ViewFindProvider object.  Not to be used directly.  Use the factories instead.
		/// </summary>
		/// <param name="aRow">The database row that this object wraps</param>
		/// <param name="aContext">The context that this object was created from</param>
		public ViewFindProviderBase( DataRow aRow, ObjectContext aContext )
			: base( aRow, aContext )
		{
			// Create the ViewProvider relation.
			this.AddRelation<PatientCase>("ViewProvider", EntityMap.GetRelationInfo("ViewProvider"), new ObjectRelationBase<PatientCase>(this, "ViewProvider", Rule.None, Rule.None));
			// Create the ViewReferredByProvider relation.
			this.AddRelation<PatientCase>("ViewReferredByProvider", EntityMap.GetRelationInfo("ViewReferredByProvider"), new ObjectRelationBase<PatientCase>(this, "ViewReferredByProvider", Rule.None, Rule.None));
		}




		///<summary>
		/// PersonUid is the primary key property.
		/// PersonUid is readable.
		///  Type: System.Guid
		///  Length: 16
		///  Not null: True
		/// </summary>
		public virtual System.Guid PersonUid
		{
			// The key column is read with the not-null flag false even though the column is
			// declared not null, so a missing value is left to GetRowValue rather than forced
			// here.
			get { return GetRowValue<System.Guid>("PersonUid", false); }
		}

		///<summary>
		/// ExternalID is readable.
		///  MapName: External_ID
		///  Type: System.String
		///  Length: 64
		/// </summary>
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
		}

		///<summary>
		/// Prefix is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String Prefix
		{
			get { return GetRowValue<System.String>("Prefix", false); }
		}

		///<summary>
		/// FirstName is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String FirstName
		{
			get { return GetRowValue<System.String>("FirstName", false); }
		}

		///<summary>
		/// MiddleName is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String MiddleName
		{
			get { return GetRowValue<System.String>("MiddleName", false); }
		}

		///<summary>
		/// LastName is readable.
		///  Type: System.String
		///  Not null: True
		/// </summary>
		public virtual System.String LastName
		{
			// LastName, Inactive, UseTelemedicine, IsActiveUser, ConsultingProvider and
			// IsDralanoDataExchangeProvider are the not-null columns; IsComplete checks this same
			// set together with PersonUid.
			get { return GetRowValue<System.String>("LastName", true); }
		}

		///<summary>
		/// Suffix is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String Suffix
		{
			get { return GetRowValue<System.String>("Suffix", false); }
		}

		///<summary>
		/// AkaFirstName is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String AkaFirstName
		{
			get { return GetRowValue<System.String>("AkaFirstName", false); }
		}

		///<summary>
		/// AkaLastName is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String AkaLastName
		{
			get { return GetRowValue<System.String>("AkaLastName", false); }
		}

		///<summary>
		/// FormattedInternalName is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String FormattedInternalName
		{
			get { return GetRowValue<System.String>("FormattedInternalName", false); }
		}

		///<summary>
		/// Inactive is readable.
		///  Type: System.Boolean
		///  Not null: True
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
		}

		///<summary>
		/// ClinicCenterUid is readable.
		///  Type: System.Guid
		/// </summary>
		public virtual System.Guid ClinicCenterUid
		{
			// A Guid cannot hold null, so an empty column comes back as whatever GetRowValue
			// returns; callers that must tell it apart from a real value should ask
			// IsDBNullValue("ClinicCenterUid").
			get { return GetRowValue<System.Guid>("ClinicCenterUid", false); }
		}

		///<summary>
		/// ClinicCenter is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String ClinicCenter
		{
			get { return GetRowValue<System.String>("ClinicCenter", false); }
		}

		///<summary>
		/// UseTelemedicine is readable.
		///  Type: System.Boolean
		///  Not null: True
		/// </summary>
		public virtual System.Boolean UseTelemedicine
		{
			get { return GetRowValue<System.Boolean>("UseTelemedicine", true); }
		}

		///<summary>
		/// IsActiveUser is readable.
		///  Type: System.Int32
		///  Not null: True
		/// </summary>
		public virtual System.Int32 IsActiveUser
		{
			// This flag is an Int32 rather than a Boolean, so callers compare it to a number;
			// IsDralanoDataExchangeProvider below follows the same rule.
			get { return GetRowValue<System.Int32>("IsActiveUser", true); }
		}

		///<summary>
		/// SpecialtyUid is readable.
		///  Type: System.Guid
		/// </summary>
		public virtual System.Guid SpecialtyUid
		{
			get { return GetRowValue<System.Guid>("SpecialtyUid", false); }
		}

		///<summary>
		/// Specialty is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String Specialty
		{
			get { return GetRowValue<System.String>("Specialty", false); }
		}

		///<summary>
		/// ConsultingProvider is readable.
		///  Type: System.Boolean
		///  Not null: True
		/// </summary>
		public virtual System.Boolean ConsultingProvider
		{
			get { return GetRowValue<System.Boolean>("ConsultingProvider", true); }
		}

		///<summary>
		/// Address1 is readable.
		///  MapName: Address1
		///  Type: cyviRix.Prm.BusinessObject.Address
		/// </summary>
		public virtual Address Address1 
		{
			get 
			{ 
				// Built once and cached, so repeated reads return the same Address instance and
				// edits made through it persist until Validate writes them back into the row.
				if( address1 == null )
					address1 = new Address( this, "Address1" );
				return address1 ; 
			}
		}

		///<summary>
		/// Phone1 is readable.
		///  MapName: Phone1
		///  Type: cyviRix.Prm.BusinessObject.Phone
		/// </summary>
		public virtual Phone Phone1 
		{
			get 
			{ 
				// Each Phone wrapper is cached in its own field and tied to its own column name;
				// mixing up the field and the name would write one phone's data into another's
				// column.
				if( phone1 == null )
					phone1 = new Phone( this, "Phone1" );
				return phone1 ; 
			}
		}

		///<summary>
		/// Phone2 is readable.
		///  MapName: Phone2
		///  Type: cyviRix.Prm.BusinessObject.Phone
		/// </summary>
		public virtual Phone Phone2 
		{
			get 
			{ 
				if( phone2 == null )
					phone2 = new Phone( this, "Phone2" );
				return phone2 ; 
			}
		}

		///<summary>
		/// Phone3 is readable.
		///  MapName: Phone3
		///  Type: cyviRix.Prm.BusinessObject.Phone
		/// </summary>
		public virtual Phone Phone3 
		{
			get 
			{ 
				if( phone3 == null )
					phone3 = new Phone( this, "Phone3" );
				return phone3 ; 
			}
		}

		///<summary>
		/// Phone4 is readable.
		///  MapName: Phone4
		///  Type: cyviRix.Prm.BusinessObject.Phone
		/// </summary>
		public virtual Phone Phone4 
		{
			get 
			{ 
				if( phone4 == null )
					phone4 = new Phone( this, "Phone4" );
				return phone4 ; 
			}
		}

		///<summary>
		/// Notes is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
		}

		///<summary>
		/// Address1Ln1 is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String Address1Ln1
		{
			get { return GetRowValue<System.String>("Address1Ln1", false); }
		}

		///<summary>
		/// Address1Ln2 is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String Address1Ln2
		{
			get { return GetRowValue<System.String>("Address1Ln2", false); }
		}

		///<summary>
		/// City1 is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String City1
		{
			get { return GetRowValue<System.String>("City1", false); }
		}

		///<summary>
		/// State1 is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String State1
		{
			get { return GetRowValue<System.String>("State1", false); }
		}

		///<summary>
		/// Zip1 is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String Zip1
		{
			get { return GetRowValue<System.String>("Zip1", false); }
		}

		///<summary>
		/// PhoneNumber1 is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String PhoneNumber1
		{
			get { return GetRowValue<System.String>("PhoneNumber1", false); }
		}

		///<summary>
		/// PhoneTypeName1 is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String PhoneTypeName1
		{
			get { return GetRowValue<System.String>("PhoneTypeName1", false); }
		}

		///<summary>
		/// PhoneNumberScrubbed1 is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String PhoneNumberScrubbed1
		{
			get { return GetRowValue<System.String>("PhoneNumberScrubbed1", false); }
		}

		///<summary>
		/// IsDralanoDataExchangeProvider is readable.
		///  Type: System.Int32
		///  Not null: True
		/// </summary>
		public virtual System.Int32 IsDralanoDataExchangeProvider
		{
			get { return GetRowValue<System.Int32>("IsDralanoDataExchangeProvider", true); }
		}

		///<summary>
		/// DralanoDataExchangeProviderRegistrationUid is readable.
		///  Type: System.Guid
		/// </summary>
		public virtual System.Guid DralanoDataExchangeProviderRegistrationUid
		{
			get { return GetRowValue<System.Guid>("DralanoDataExchangeProviderRegistrationUid", false); }
		}

		///<summary>
		/// EmailDirect is readable.
		///  Type: System.String
		/// </summary>
		public virtual System.String EmailDirect
		{
			get { return GetRowValue<System.String>("EmailDirect", false); }
		}

		///<summary>
		/// ViewProvider
		///  Readable/Writeable.
		///  Relationship Name: ViewProvider
		///   Maximum: 1 (Foreign Key on Current)
		///   Minimum: 0 (Foreign Key on Current)
		///   To: PatientCase
		/// </summary>
		public virtual PatientCase ViewProvider
		{
			get
			{
				// Only the row read happens under the table read lock; the lock is released before
				// the related case is fetched, so the lookup itself runs unlocked.
				object id = this.Context.EntityObjectLock.PerformUsingReadLock<object>(
					emap.TableName,
					() => this.Row["PersonUid"]);
				// A null key yields no related case; otherwise the lookup is keyed by this row's
				// PersonUid.
				if (id != DBNull.Value)
				{
					return (PatientCase)this.GetRelatedObject(
						"PatientCase",
						id);
				}
				return null;
			}
			set
			{
				// The link is stored by matching this row's PersonUid to the case's ProviderUid
				// column.
				this.SetRelatedObject(value, "PersonUid", "ProviderUid" );
			}
		}
				/// <summary>
		/// ViewProvider
		///   Reads the related PatientCase using the preferred load rules.  Property is NOT read-only.
		///   Relationship Name: ViewProvider
		///   Maximum: 1 (Foreign Key on Current)
		///   Minimum: 0 (Foreign Key on Current)
		///   To: PatientCase
		/// </summary>
		public virtual PatientCase ViewProviderPreferred
		{
			get
			{
				// Unlike ViewProvider, the preferred-load fetch runs entirely inside the read
				// lock, so the key read and the object fetch see the same row state.
				return this.Context.EntityObjectLock.PerformUsingReadLock<PatientCase>(
					emap.TableName,
					() =>
					{
						object id = this.Row["PersonUid"];
						if (id != DBNull.Value)
						{
							return (PatientCase)this.Context.GetObjectFromTable<PatientCase>(
								id,
								ObjectContext.LoadRules.Preferred);
						}
						return null;
					});
			}
			set
			{
				this.SetRelatedObject(value, "PersonUid", "ProviderUid" );
			}
		}

		/// <summary>
		/// ViewReferredByProvider
		///  Readable/Writeable.
		///  Relationship Name: ViewReferredByProvider
		///   Maximum: 1 (Foreign Key on Current)
		///   Minimum: 0 (Foreign Key on Current)
		///   To: PatientCase
		/// </summary>
		public virtual PatientCase ViewReferredByProvider
		{
			get
			{
				// Reads the same PersonUid key as ViewProvider; the two relations differ only in
				// the case column used by the setter.
				object id = this.Context.EntityObjectLock.PerformUsingReadLock<object>(
					emap.TableName,
					() => this.Row["PersonUid"]);
				if (id != DBNull.Value)
				{
					return (PatientCase)this.GetRelatedObject(
						"PatientCase",
						id);
				}
				return null;
			}
			set
			{
				// Matches PersonUid to ReferredByProviderUid, so this relation marks the provider
				// as the referring one rather than the treating one.
				this.SetRelatedObject(value, "PersonUid", "ReferredByProviderUid" );
			}
		}
				/// <summary>
		/// ViewReferredByProvider
		///   Reads the related PatientCase using the preferred load rules.  Property is NOT read-only.
		///   Relationship Name: ViewReferredByProvider
		///   Maximum: 1 (Foreign Key on Current)
		///   Minimum: 0 (Foreign Key on Current)
		///   To: PatientCase
		/// </summary>
		public virtual PatientCase ViewReferredByProviderPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<PatientCase>(
					emap.TableName,
					() =>
					{
						object id = this.Row["PersonUid"];
						if (id != DBNull.Value)
						{
							return (PatientCase)this.Context.GetObjectFromTable<PatientCase>(
								id,
								ObjectContext.LoadRules.Preferred);
						}
						return null;
					});
			}
			set
			{
				this.SetRelatedObject(value, "PersonUid", "ReferredByProviderUid" );
			}
		}



		/// <summary>
		/// Returns a boolean value indicating if the value in the property is DBNull.  Used for optional numeric and date properties.
		/// </summary>
		/// <param name="propName">The Name of the property (column) to check</param>
		/// <returns>true if the property value is DBNull, false if it is not</returns>
		public override bool IsDBNullValue( string propName )
		{
			// The whole switch runs under the table read lock so that each check sees a consistent
			// row.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(
				emap.TableName,
				() =>
				{
					switch (propName)
					{
							case "PersonUid" : return (this.Row["PersonUid"] == DBNull.Value );
							case "ExternalID" : return (this.Row["ExternalID"] == DBNull.Value );
							case "Prefix" : return (this.Row["Prefix"] == DBNull.Value );
							case "FirstName" : return (this.Row["FirstName"] == DBNull.Value );
							case "MiddleName" : return (this.Row["MiddleName"] == DBNull.Value );
							case "LastName" : return (this.Row["LastName"] == DBNull.Value );
							case "Suffix" : return (this.Row["Suffix"] == DBNull.Value );
							case "AkaFirstName" : return (this.Row["AkaFirstName"] == DBNull.Value );
							case "AkaLastName" : return (this.Row["AkaLastName"] == DBNull.Value );
							case "FormattedInternalName" : return (this.Row["FormattedInternalName"] == DBNull.Value );
							case "Inactive" : return (this.Row["Inactive"] == DBNull.Value );
							case "ClinicCenterUid" : return (this.Row["ClinicCenterUid"] == DBNull.Value );
							case "ClinicCenter" : return (this.Row["ClinicCenter"] == DBNull.Value );
							case "UseTelemedicine" : return (this.Row["UseTelemedicine"] == DBNull.Value );
							case "IsActiveUser" : return (this.Row["IsActiveUser"] == DBNull.Value );
							case "SpecialtyUid" : return (this.Row["SpecialtyUid"] == DBNull.Value );
							case "Specialty" : return (this.Row["Specialty"] == DBNull.Value );
							case "ConsultingProvider" : return (this.Row["ConsultingProvider"] == DBNull.Value );
							// The structured wrapper properties always report not-null here,
							// because their getters always create an object even when the column
							// is empty.
							case "Address1" : return false;
							case "Phone1" : return false;
							case "Phone2" : return false;
							case "Phone3" : return false;
							case "Phone4" : return false;
							case "Notes" : return (this.Row["Notes"] == DBNull.Value );
							case "Address1Ln1" : return (this.Row["Address1Ln1"] == DBNull.Value );  
							case "Address1Ln2" : return (this.Row["Address1Ln2"] == DBNull.Value );  
							case "City1" : return (this.Row["City1"] == DBNull.Value );  
							case "State1" : return (this.Row["State1"] == DBNull.Value );  
							case "Zip1" : return (this.Row["Zip1"] == DBNull.Value );  
							case "PhoneNumber1" : return (this.Row["PhoneNumber1"] == DBNull.Value );  
							case "PhoneTypeName1" : return (this.Row["PhoneTypeName1"] == DBNull.Value );  
							case "PhoneNumberScrubbed1" : return (this.Row["PhoneNumberScrubbed1"] == DBNull.Value );  
							case "IsDralanoDataExchangeProvider" : return (this.Row["IsDralanoDataExchangeProvider"] == DBNull.Value );  
							case "DralanoDataExchangeProviderRegistrationUid" : return (this.Row["DralanoDataExchangeProviderRegistrationUid"] == DBNull.Value );  
							case "EmailDirect" : return (this.Row["EmailDirect"] == DBNull.Value );  
					}
					// Unknown property names fall through to false rather than throwing, so a
					// misspelled name reads as "has a value".
					return false;
				});
		}

		/// <summary>
		/// Gets a value indicating if all required properties have been set.
		/// </summary>
		/// <returns>
		/// true if all required values are set, false if otherwise.
		/// </returns>
		public override bool IsComplete
		{
			get
 			{
 				// Neither the read lock nor a wrapper is used here; the row columns are checked
 				// directly against DBNull in the same order as the not-null list.
 				if (this.Row["PersonUid"] == DBNull.Value )
 					return false;
 				if (this.Row["LastName"] == DBNull.Value )
 					return false;
 				if (this.Row["Inactive"] == DBNull.Value )
 					return false;
 				if (this.Row["UseTelemedicine"] == DBNull.Value )
 					return false;
 				if (this.Row["IsActiveUser"] == DBNull.Value )
 					return false;
 				if (this.Row["ConsultingProvider"] == DBNull.Value )
 					return false;
 				if (this.Row["IsDralanoDataExchangeProvider"] == DBNull.Value )
 					return false;

 				return true;
			}
		}

		/// <summary>
		///  Gets a property value generically by the name of the property.
		/// </summary>
		/// <param name="propName">The property name to get.</param>
		/// <returns></returns>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
					// Guid properties are returned as they are, without the DBNull check the other
					// columns get, so an empty Guid column does not come back as null.
					case "PersonUid" : return PersonUid;
					// Null columns are returned as null rather than going through the typed
					// getter.
					case "ExternalID" : return (this.Row["ExternalID"] == DBNull.Value ) ? null : (object) ExternalID;
					case "Prefix" : return (this.Row["Prefix"] == DBNull.Value ) ? null : (object) Prefix;
					case "FirstName" : return (this.Row["FirstName"] == DBNull.Value ) ? null : (object) FirstName;
					case "MiddleName" : return (this.Row["MiddleName"] == DBNull.Value ) ? null : (object) MiddleName;
					case "LastName" : return (this.Row["LastName"] == DBNull.Value ) ? null : (object) LastName;
					case "Suffix" : return (this.Row["Suffix"] == DBNull.Value ) ? null : (object) Suffix;
					case "AkaFirstName" : return (this.Row["AkaFirstName"] == DBNull.Value ) ? null : (object) AkaFirstName;
					case "AkaLastName" : return (this.Row["AkaLastName"] == DBNull.Value ) ? null : (object) AkaLastName;
					case "FormattedInternalName" : return (this.Row["FormattedInternalName"] == DBNull.Value ) ? null : (object) FormattedInternalName;
					case "Inactive" : return (this.Row["Inactive"] == DBNull.Value ) ? null : (object) Inactive;
					case "ClinicCenterUid" : return ClinicCenterUid;
					case "ClinicCenter" : return (this.Row["ClinicCenter"] == DBNull.Value ) ? null : (object) ClinicCenter;
					case "UseTelemedicine" : return (this.Row["UseTelemedicine"] == DBNull.Value ) ? null : (object) UseTelemedicine;
					case "IsActiveUser" : return (this.Row["IsActiveUser"] == DBNull.Value ) ? null : (object) IsActiveUser;
					case "SpecialtyUid" : return SpecialtyUid;
					case "Specialty" : return (this.Row["Specialty"] == DBNull.Value ) ? null : (object) Specialty;
					case "ConsultingProvider" : return (this.Row["ConsultingProvider"] == DBNull.Value ) ? null : (object) ConsultingProvider;
					// Wrapper properties always return an object and create it on first use.
					case "Address1" : return Address1;
					case "Phone1" : return Phone1;
					case "Phone2" : return Phone2;
					case "Phone3" : return Phone3;
					case "Phone4" : return Phone4;
					case "Notes" : return (this.Row["Notes"] == DBNull.Value ) ? null : (object) Notes;
					case "Address1Ln1" : return (this.Row["Address1Ln1"] == DBNull.Value ) ? null : (object) Address1Ln1;  
					case "Address1Ln2" : return (this.Row["Address1Ln2"] == DBNull.Value ) ? null : (object) Address1Ln2;  
					case "City1" : return (this.Row["City1"] == DBNull.Value ) ? null : (object) City1;  
					case "State1" : return (this.Row["State1"] == DBNull.Value ) ? null : (object) State1;  
					case "Zip1" : return (this.Row["Zip1"] == DBNull.Value ) ? null : (object) Zip1;  
					case "PhoneNumber1" : return (this.Row["PhoneNumber1"] == DBNull.Value ) ? null : (object) PhoneNumber1;  
					case "PhoneTypeName1" : return (this.Row["PhoneTypeName1"] == DBNull.Value ) ? null : (object) PhoneTypeName1;  
					case "PhoneNumberScrubbed1" : return (this.Row["PhoneNumberScrubbed1"] == DBNull.Value ) ? null : (object) PhoneNumberScrubbed1;  
					case "IsDralanoDataExchangeProvider" : return (this.Row["IsDralanoDataExchangeProvider"] == DBNull.Value ) ? null : (object) IsDralanoDataExchangeProvider;  
					case "DralanoDataExchangeProviderRegistrationUid" : return DralanoDataExchangeProviderRegistrationUid;
					case "EmailDirect" : return (this.Row["EmailDirect"] == DBNull.Value ) ? null : (object) EmailDirect;  
				case "ViewProvider" : return this.ViewProvider;
				case "ViewReferredByProvider" : return this.ViewReferredByProvider;
			}
			// Names not handled here, including any relation other than the two listed, go to the
			// base class.
			return base.GetProperty(propName); 
		}



		/// <summary>
		/// Reloads all custom properties, in the event the base row is refreshed.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// The change handler is detached before a cached wrapper is dropped, so an old wrapper
			// can no longer raise changes into this object; the next read builds a fresh one from
			// the refreshed row.
			if (this.address1 != null)
			{
				((INotifyPropertyChanged)address1).PropertyChanged -= new PropertyChangedEventHandler( CustomTypePropertyChanged );
				address1 = null;
			}
			if (this.phone1 != null)
			{
				((INotifyPropertyChanged)phone1).PropertyChanged -= new PropertyChangedEventHandler( CustomTypePropertyChanged );
				phone1 = null;
			}
			if (this.phone2 != null)
			{
				((INotifyPropertyChanged)phone2).PropertyChanged -= new PropertyChangedEventHandler( CustomTypePropertyChanged );
				phone2 = null;
			}
			if (this.phone3 != null)
			{
				((INotifyPropertyChanged)phone3).PropertyChanged -= new PropertyChangedEventHandler( CustomTypePropertyChanged );
				phone3 = null;
			}
			if (this.phone4 != null)
			{
				((INotifyPropertyChanged)phone4).PropertyChanged -= new PropertyChangedEventHandler( CustomTypePropertyChanged );
				phone4 = null;
			}
		}

		/// <summary>
		/// Validates, and serializes any custom types.
		/// </summary>
		public override void Validate()
		{
			// Only wrappers that have been created are written back; a column whose wrapper was
			// never read keeps its current row value. The writes happen before base.Validate so
			// that it checks the serialized values.
			if (address1 != null)
				row["Address1"] = address1.Serialize();
			if (phone1 != null)
				row["Phone1"] = phone1.Serialize();
			if (phone2 != null)
				row["Phone2"] = phone2.Serialize();
			if (phone3 != null)
				row["Phone3"] = phone3.Serialize();
			if (phone4 != null)
				row["Phone4"] = phone4.Serialize();
			base.Validate();
		}
	}
}
