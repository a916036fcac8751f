/*
 * Wraps one DataRow of a patient search view as a read-only entity. Most properties read a single
 * column through GetRowValue. Phone1–Phone4 and Address are exceptions: they are wrapper objects
 * built on first access and cached in fields. ReloadProperties drops those cached wrappers, and
 * Validate writes any that were built back into their row columns before the base validation runs.
 * The constructor registers six relations by name with the entity map. GetProperty and
 * IsDBNullValue are string-keyed switches over the same column names; they let the framework read
 * values and null state without knowing the concrete properties.
 */
using System;
using System.Data;
using System.Runtime;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ViewFindPatientBase : EntityObject<ViewFindPatient>, IHasCustomType
	{
		#region members

		/// <summary>
		/// Cached custom-type wrappers. Each stays null until its property is first read, and
		/// ReloadProperties sets it back to null. Validate only serializes the ones that are not
		/// null.
		/// </summary>
		protected Phone phone1;
		protected Address address;
		protected Phone phone2;
		protected Phone phone3;
		protected Phone phone4;

		#endregion
		#region constructor

		/// <summary>
		/// The order within each pair matters: a relation object is created first, then registered
		/// under the same string used to look up its RelationInfo. A name that differs between the
		/// two calls would pair the object with the wrong or a missing RelationInfo.
		/// </summary>
		public ViewFindPatientBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			var test = this.IsCreated;

			// Every relation is built with Rule.None for both of its rule arguments.
			_ViewPatientResponsiblePartyPatient = new ViewPatientResponsiblePartyRelation(this, "ViewPatientResponsiblePartyPatient", Rule.None, Rule.None);
			this.AddRelation<ViewPatientResponsibleParty>("ViewPatientResponsiblePartyPatient", base.EntityMap.GetRelationInfo("ViewPatientResponsiblePartyPatient"), _ViewPatientResponsiblePartyPatient);
			_RelPatientProgramPatient = new RelPatientProgramRelation(this, "RelPatientProgramPatient", Rule.None, Rule.None);
			this.AddRelation<RelPatientProgram>("RelPatientProgramPatient", base.EntityMap.GetRelationInfo("RelPatientProgramPatient"), _RelPatientProgramPatient);
			_ViewFindWaitingListDetailPatient = new ViewFindWaitingListDetailRelation(this, "ViewFindWaitingListDetailPatient", Rule.None, Rule.None);
			this.AddRelation<ViewFindWaitingListDetail>("ViewFindWaitingListDetailPatient", base.EntityMap.GetRelationInfo("ViewFindWaitingListDetailPatient"), _ViewFindWaitingListDetailPatient);
			_ViewPatientOutboundReferralPatient = new ViewPatientOutboundReferralRelation(this, "ViewPatientOutboundReferralPatient", Rule.None, Rule.None);
			this.AddRelation<ViewPatientOutboundReferral>("ViewPatientOutboundReferralPatient", base.EntityMap.GetRelationInfo("ViewPatientOutboundReferralPatient"), _ViewPatientOutboundReferralPatient);
			_ViewActivePatientOutboundReferralPatient = new ViewActivePatientOutboundReferralRelation(this, "ViewActivePatientOutboundReferralPatient", Rule.None, Rule.None);
			this.AddRelation<ViewActivePatientOutboundReferral>("ViewActivePatientOutboundReferralPatient", base.EntityMap.GetRelationInfo("ViewActivePatientOutboundReferralPatient"), _ViewActivePatientOutboundReferralPatient);
			_ViewFindVisitPatient = new ViewFindVisitRelation(this, "ViewFindVisitPatient", Rule.None, Rule.None);
			this.AddRelation<ViewFindVisit>("ViewFindVisitPatient", base.EntityMap.GetRelationInfo("ViewFindVisitPatient"), _ViewFindVisitPatient);
		}

		#endregion
		#region primary key

		#endregion
		#region map columns to properties

		public virtual Guid PersonUid
		{
			get { return GetRowValue<Guid>("PersonUid", false); }
		}
		public virtual String ExternalID
		{
			get { return GetRowValue<String>("ExternalID", false); }
		}
		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
		}
		public virtual String FirstName
		{
			get { return GetRowValue<String>("FirstName", false); }
		}
		public virtual String LastName
		{
			get { return GetRowValue<String>("LastName", true); }
		}
		public virtual String FullName
		{
			get { return GetRowValue<String>("FullName", false); }
		}
		public virtual String AkaName
		{
			get { return GetRowValue<String>("AkaName", false); }
		}
		public virtual NeoDate Birthdate
		{
			get { return GetRowValue<NeoDate>("Birthdate", false); }
		}
		public virtual NeoDate Deathdate
		{
			get { return GetRowValue<NeoDate>("Deathdate", false); }
		}
		public virtual String AkaFirstName
		{
			get { return GetRowValue<String>("AkaFirstName", false); }
		}
		public virtual String AkaLastName
		{
			get { return GetRowValue<String>("AkaLastName", false); }
		}
		public virtual String SocialSecurityNumber
		{
			get { return GetRowValue<String>("SocialSecurityNumber", false); }
		}
		public virtual String MedicalRecordNumber
		{
			get { return GetRowValue<String>("MedicalRecordNumber", false); }
		}
		public virtual Phone Phone1
		{
			// The Phone wrapper is created once, bound to this entity and the "Phone1" name. Later
			// reads return the same instance until ReloadProperties clears it.
			get { if (phone1 == null) phone1 = new Phone(this, "Phone1"); return phone1; }
		}
		public virtual String PhoneNumber
		{
			get { return GetRowValue<String>("PhoneNumber", false); }
		}
		public virtual String PhoneTypeName
		{
			get { return GetRowValue<String>("PhoneTypeName", false); }
		}
		public virtual String PhoneNumberScrubbed
		{
			get { return GetRowValue<String>("PhoneNumberScrubbed", false); }
		}
		public virtual Address Address
		{
			get { if (address == null) address = new Address(this, "Address"); return address; }
		}
		public virtual String Address1
		{
			get { return GetRowValue<String>("Address1", false); }
		}
		public virtual String Address2
		{
			get { return GetRowValue<String>("Address2", false); }
		}
		public virtual String City
		{
			get { return GetRowValue<String>("City", false); }
		}
		public virtual String State
		{
			get { return GetRowValue<String>("State", false); }
		}
		public virtual String Zip
		{
			get { return GetRowValue<String>("Zip", false); }
		}
		public virtual String Gender
		{
			get { return GetRowValue<String>("Gender", false); }
		}
		public virtual String BirthGender
		{
			get { return GetRowValue<String>("BirthGender", false); }
		}
		public virtual Guid PhotoAttachmentUid
		{
			get { return GetRowValue<Guid>("PhotoAttachmentUid", false); }
		}
		public virtual Phone Phone2
		{
			get { if (phone2 == null) phone2 = new Phone(this, "Phone2"); return phone2; }
		}
		public virtual String PhoneNumber2
		{
			get { return GetRowValue<String>("PhoneNumber2", false); }
		}
		public virtual String PhoneTypeName2
		{
			get { return GetRowValue<String>("PhoneTypeName2", false); }
		}
		public virtual Phone Phone3
		{
			get { if (phone3 == null) phone3 = new Phone(this, "Phone3"); return phone3; }
		}
		public virtual String PhoneNumber3
		{
			get { return GetRowValue<String>("PhoneNumber3", false); }
		}
		public virtual String PhoneTypeName3
		{
			get { return GetRowValue<String>("PhoneTypeName3", false); }
		}
		public virtual Phone Phone4
		{
			get { if (phone4 == null) phone4 = new Phone(this, "Phone4"); return phone4; }
		}
		public virtual String PhoneNumber4
		{
			get { return GetRowValue<String>("PhoneNumber4", false); }
		}
		public virtual String PhoneTypeName4
		{
			get { return GetRowValue<String>("PhoneTypeName4", false); }
		}
		public virtual String PatientExternalID
		{
			get { return GetRowValue<String>("PatientExternalID", false); }
		}
		public virtual String Notes
		{
			get { return GetRowValue<String>("Notes", false); }
		}
		public virtual Guid PatientConditionUid
		{
			get { return GetRowValue<Guid>("PatientConditionUid", false); }
		}
		public virtual String PatientCondition
		{
			get { return GetRowValue<String>("PatientCondition", false); }
		}
		public virtual int PatientConditionColor
		{
			get { return GetRowValue<int>("PatientConditionColor", false); }
		}
		/// <summary>
		/// PatientConditionColor is a plain int and cannot report a missing value. This nullable
		/// version first reads the raw column under the table's read lock. For example, a DBNull
		/// column gives null and a stored 5 gives 5.
		/// </summary>
		public virtual Nullable<int> PatientConditionColorNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<int>>(
					Context.EntityObjectLock,
					emap.TableName,
					delegate()
					{
						object __value = row["PatientConditionColor"];
						if (__value == System.DBNull.Value)
							return null;
						// Only reached when the column is not DBNull, so the typed getter reads a
						// real value.
						return PatientConditionColor;
					} );
			}
		}
		public virtual Guid ProviderUid
		{
			get { return GetRowValue<Guid>("ProviderUid", false); }
		}
		public virtual String Provider
		{
			get { return GetRowValue<String>("Provider", false); }
		}
		public virtual String PatientStatus
		{
			get { return GetRowValue<String>("PatientStatus", false); }
		}
		public virtual Guid InsurancePlanUid
		{
			get { return GetRowValue<Guid>("InsurancePlanUid", false); }
		}
		public virtual Guid InsuranceCarrierUid
		{
			get { return GetRowValue<Guid>("InsuranceCarrierUid", false); }
		}
		public virtual String PayerPlanName
		{
			get { return GetRowValue<String>("PayerPlanName", false); }
		}
		public virtual String ServiceSite
		{
			get { return GetRowValue<String>("ServiceSite", false); }
		}
		#endregion
		#region relations

		/// <summary>
		/// Each relation field is assigned once in the constructor, and its property returns that
		/// same instance for the life of the entity.
		/// </summary>
		private readonly ViewPatientResponsiblePartyRelation _ViewPatientResponsiblePartyPatient;
		public ViewPatientResponsiblePartyRelation ViewPatientResponsiblePartyPatient
		{
			get { return _ViewPatientResponsiblePartyPatient; }
		}
		private readonly RelPatientProgramRelation _RelPatientProgramPatient;
		public RelPatientProgramRelation RelPatientProgramPatient
		{
			get { return _RelPatientProgramPatient; }
		}
		private readonly ViewFindWaitingListDetailRelation _ViewFindWaitingListDetailPatient;
		public ViewFindWaitingListDetailRelation ViewFindWaitingListDetailPatient
		{
			get { return _ViewFindWaitingListDetailPatient; }
		}
		private readonly ViewPatientOutboundReferralRelation _ViewPatientOutboundReferralPatient;
		public ViewPatientOutboundReferralRelation ViewPatientOutboundReferralPatient
		{
			get { return _ViewPatientOutboundReferralPatient; }
		}
		private readonly ViewActivePatientOutboundReferralRelation _ViewActivePatientOutboundReferralPatient;
		public ViewActivePatientOutboundReferralRelation ViewActivePatientOutboundReferralPatient
		{
			get { return _ViewActivePatientOutboundReferralPatient; }
		}
		private readonly ViewFindVisitRelation _ViewFindVisitPatient;
		public ViewFindVisitRelation ViewFindVisitPatient
		{
			get { return _ViewFindVisitPatient; }
		}

		#endregion

		#region business functions

		#endregion

		#region Read Only Properties

		#endregion

		#region basic overrides
		/// <summary>
		/// Runs under the entity-object read lock keyed by this view's table name, so the null
		/// checks see a consistent row.
		/// </summary>
		public override Boolean IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(
				Context.EntityObjectLock,
				emap.TableName,
				delegate()
				{
					switch (propName)
					{
						case "PersonUid":
							return row["PersonUid"] == DBNull.Value;
						case "ExternalID":
							return row["ExternalID"] == DBNull.Value;
						case "Inactive":
							return row["Inactive"] == DBNull.Value;
						case "FirstName":
							return row["FirstName"] == DBNull.Value;
						case "LastName":
							return row["LastName"] == DBNull.Value;
						case "FullName":
							return row["FullName"] == DBNull.Value;
						case "AkaName":
							return row["AkaName"] == DBNull.Value;
						case "Birthdate":
							return row["Birthdate"] == DBNull.Value;
						case "Deathdate":
							return row["Deathdate"] == DBNull.Value;
						case "AkaFirstName":
							return row["AkaFirstName"] == DBNull.Value;
						case "AkaLastName":
							return row["AkaLastName"] == DBNull.Value;
						case "SocialSecurityNumber":
							return row["SocialSecurityNumber"] == DBNull.Value;
						case "MedicalRecordNumber":
							return row["MedicalRecordNumber"] == DBNull.Value;
						// The wrapper properties are never reported as null, because their getters
						// always return an object; the same holds for Address and Phone2–Phone4.
						case "Phone1":
							return false;
						case "PhoneNumber":
							return row["PhoneNumber"] == DBNull.Value;
						case "PhoneTypeName":
							return row["PhoneTypeName"] == DBNull.Value;
						case "PhoneNumberScrubbed":
							return row["PhoneNumberScrubbed"] == DBNull.Value;
						case "Address":
							return false;
						case "Address1":
							return row["Address1"] == DBNull.Value;
						case "Address2":
							return row["Address2"] == DBNull.Value;
						case "City":
							return row["City"] == DBNull.Value;
						case "State":
							return row["State"] == DBNull.Value;
						case "Zip":
							return row["Zip"] == DBNull.Value;
						case "Gender":
							return row["Gender"] == DBNull.Value;
						case "BirthGender":
							return row["BirthGender"] == DBNull.Value;
						case "PhotoAttachmentUid":
							return row["PhotoAttachmentUid"] == DBNull.Value;
						case "Phone2":
							return false;
						case "PhoneNumber2":
							return row["PhoneNumber2"] == DBNull.Value;
						case "PhoneTypeName2":
							return row["PhoneTypeName2"] == DBNull.Value;
						case "Phone3":
							return false;
						case "PhoneNumber3":
							return row["PhoneNumber3"] == DBNull.Value;
						case "PhoneTypeName3":
							return row["PhoneTypeName3"] == DBNull.Value;
						case "Phone4":
							return false;
						case "PhoneNumber4":
							return row["PhoneNumber4"] == DBNull.Value;
						case "PhoneTypeName4":
							return row["PhoneTypeName4"] == DBNull.Value;
						case "PatientExternalID":
							return row["PatientExternalID"] == DBNull.Value;
						case "Notes":
							return row["Notes"] == DBNull.Value;
						case "PatientConditionUid":
							return row["PatientConditionUid"] == DBNull.Value;
						case "PatientCondition":
							return row["PatientCondition"] == DBNull.Value;
						case "PatientConditionColor":
							return row["PatientConditionColor"] == DBNull.Value;
						case "ProviderUid":
							return row["ProviderUid"] == DBNull.Value;
						case "Provider":
							return row["Provider"] == DBNull.Value;
						case "PatientStatus":
							return row["PatientStatus"] == DBNull.Value;
						case "InsurancePlanUid":
							return row["InsurancePlanUid"] == DBNull.Value;
						case "InsuranceCarrierUid":
							return row["InsuranceCarrierUid"] == DBNull.Value;
						case "PayerPlanName":
							return row["PayerPlanName"] == DBNull.Value;
						case "ServiceSite":
							return row["ServiceSite"] == DBNull.Value;
						// Names not listed here report false rather than throwing.
						default:
							return false;
					}
				});
		}

		/// <summary>
		/// True only when all three of PersonUid, Inactive and LastName hold values; any other
		/// column may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return row["PersonUid"] != DBNull.Value &&
 row["Inactive"] != DBNull.Value &&
 row["LastName"] != DBNull.Value;
			}
		}

		/// <summary>
		/// For most columns a DBNull row value is returned as null before the typed getter runs, so
		/// callers receive null instead of a converted default.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
				// The Guid columns (PersonUid, PhotoAttachmentUid, PatientConditionUid,
				// ProviderUid, InsurancePlanUid, InsuranceCarrierUid) skip the DBNull check, so a
				// null column in them is left to GetRowValue to handle.
				case "PersonUid":
						return this.PersonUid;
				case "ExternalID":
						if (row["ExternalID"] == DBNull.Value) return null;
						return this.ExternalID;
				case "Inactive":
						if (row["Inactive"] == DBNull.Value) return null;
						return this.Inactive;
				case "FirstName":
						if (row["FirstName"] == DBNull.Value) return null;
						return this.FirstName;
				case "LastName":
						if (row["LastName"] == DBNull.Value) return null;
						return this.LastName;
				case "FullName":
						if (row["FullName"] == DBNull.Value) return null;
						return this.FullName;
				case "AkaName":
						if (row["AkaName"] == DBNull.Value) return null;
						return this.AkaName;
				case "Birthdate":
						if (row["Birthdate"] == DBNull.Value) return null;
						return this.Birthdate;
				case "Deathdate":
						if (row["Deathdate"] == DBNull.Value) return null;
						return this.Deathdate;
				case "AkaFirstName":
						if (row["AkaFirstName"] == DBNull.Value) return null;
						return this.AkaFirstName;
				case "AkaLastName":
						if (row["AkaLastName"] == DBNull.Value) return null;
						return this.AkaLastName;
				case "SocialSecurityNumber":
						if (row["SocialSecurityNumber"] == DBNull.Value) return null;
						return this.SocialSecurityNumber;
				case "MedicalRecordNumber":
						if (row["MedicalRecordNumber"] == DBNull.Value) return null;
						return this.MedicalRecordNumber;
				// Returns the cached wrapper, creating it if needed, so reading through
				// GetProperty has the same side effect as reading the property directly.
				case "Phone1":
						return this.Phone1;
				case "PhoneNumber":
						if (row["PhoneNumber"] == DBNull.Value) return null;
						return this.PhoneNumber;
				case "PhoneTypeName":
						if (row["PhoneTypeName"] == DBNull.Value) return null;
						return this.PhoneTypeName;
				case "PhoneNumberScrubbed":
						if (row["PhoneNumberScrubbed"] == DBNull.Value) return null;
						return this.PhoneNumberScrubbed;
				case "Address":
						return this.Address;
				case "Address1":
						if (row["Address1"] == DBNull.Value) return null;
						return this.Address1;
				case "Address2":
						if (row["Address2"] == DBNull.Value) return null;
						return this.Address2;
				case "City":
						if (row["City"] == DBNull.Value) return null;
						return this.City;
				case "State":
						if (row["State"] == DBNull.Value) return null;
						return this.State;
				case "Zip":
						if (row["Zip"] == DBNull.Value) return null;
						return this.Zip;
				case "Gender":
						if (row["Gender"] == DBNull.Value) return null;
						return this.Gender;
				case "BirthGender":
						if (row["BirthGender"] == DBNull.Value) return null;
						return this.BirthGender;
				case "PhotoAttachmentUid":
						return this.PhotoAttachmentUid;
				case "Phone2":
						return this.Phone2;
				case "PhoneNumber2":
						if (row["PhoneNumber2"] == DBNull.Value) return null;
						return this.PhoneNumber2;
				case "PhoneTypeName2":
						if (row["PhoneTypeName2"] == DBNull.Value) return null;
						return this.PhoneTypeName2;
				case "Phone3":
						return this.Phone3;
				case "PhoneNumber3":
						if (row["PhoneNumber3"] == DBNull.Value) return null;
						return this.PhoneNumber3;
				case "PhoneTypeName3":
						if (row["PhoneTypeName3"] == DBNull.Value) return null;
						return this.PhoneTypeName3;
				case "Phone4":
						return this.Phone4;
				case "PhoneNumber4":
						if (row["PhoneNumber4"] == DBNull.Value) return null;
						return this.PhoneNumber4;
				case "PhoneTypeName4":
						if (row["PhoneTypeName4"] == DBNull.Value) return null;
						return this.PhoneTypeName4;
				case "PatientExternalID":
						if (row["PatientExternalID"] == DBNull.Value) return null;
						return this.PatientExternalID;
				case "Notes":
						if (row["Notes"] == DBNull.Value) return null;
						return this.Notes;
				case "PatientConditionUid":
						return this.PatientConditionUid;
				case "PatientCondition":
						if (row["PatientCondition"] == DBNull.Value) return null;
						return this.PatientCondition;
				case "PatientConditionColor":
						if (row["PatientConditionColor"] == DBNull.Value) return null;
						return this.PatientConditionColor;
				case "ProviderUid":
						return this.ProviderUid;
				case "Provider":
						if (row["Provider"] == DBNull.Value) return null;
						return this.Provider;
				case "PatientStatus":
						if (row["PatientStatus"] == DBNull.Value) return null;
						return this.PatientStatus;
				case "InsurancePlanUid":
						return this.InsurancePlanUid;
				case "InsuranceCarrierUid":
						return this.InsuranceCarrierUid;
				case "PayerPlanName":
						if (row["PayerPlanName"] == DBNull.Value) return null;
						return this.PayerPlanName;
				case "ServiceSite":
						if (row["ServiceSite"] == DBNull.Value) return null;
						return this.ServiceSite;
				// Names not handled here fall back to the base entity.
				default:
						return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Each cached wrapper is detached from CustomTypePropertyChanged before being dropped, so
		/// the discarded instance can no longer raise change notifications on this entity. The next
		/// property read builds a new wrapper from the current row.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if (phone1 != null)
			{
				(phone1 as INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged;
				phone1 = null;
			}
			if (address != null)
			{
				(address as INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged;
				address = null;
			}
			if (phone2 != null)
			{
				(phone2 as INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged;
				phone2 = null;
			}
			if (phone3 != null)
			{
				(phone3 as INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged;
				phone3 = null;
			}
			if (phone4 != null)
			{
				(phone4 as INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged;
				phone4 = null;
			}
		}

		/// <summary>
		/// Only wrappers that have been created are serialized into their row columns, so a Phone
		/// or Address that was never read leaves its column untouched.
		/// </summary>
		public override void Validate()
		{
			if (phone1 != null) row["Phone1"] = phone1.Serialize();
			if (address != null) row["Address"] = address.Serialize();
			if (phone2 != null) row["Phone2"] = phone2.Serialize();
			if (phone3 != null) row["Phone3"] = phone3.Serialize();
			if (phone4 != null) row["Phone4"] = phone4.Serialize();
			// Runs after the write-back so base validation sees the row with the wrappers' current
			// contents.
			base.Validate();
		}
		#endregion
	}
}
