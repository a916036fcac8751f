/*
 * Exposes each column of the view as a read-only typed property over the entity's DataRow,
 * together with null checks, a completeness check and name-based property lookup. Each getter
 * calls GetRowValue with the column name and a flag that is true only for LastName. IsDBNullValue
 * reads the row inside the context's read lock, keyed by the map's table name. IsComplete and
 * GetProperty read Row without taking that lock. The property names used in the switches must
 * match the column names declared in ViewPatientBannerMap.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientBannerBase : EntityObject<ViewPatientBanner> {
		public ViewPatientBannerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			bool setBaseValues = (IsCreated);
		}
		/// <summary>
		/// There is no setter here or on any other property, so values change only through the
		/// underlying row.
		/// </summary>
		public virtual System.Guid PersonUid {
			get { return GetRowValue<System.Guid>("PersonUid", false); }
		}

		public virtual NeoDate Birthdate {
			get { return GetRowValue<NeoDate>("Birthdate", false); }
		}

		public virtual NeoDate Deathdate {
			get { return GetRowValue<NeoDate>("Deathdate", false); }
		}

		public virtual System.String Prefix {
			get { return GetRowValue<System.String>("Prefix", false); }
		}

		public virtual System.String FirstName {
			get { return GetRowValue<System.String>("FirstName", false); }
		}

		public virtual System.String MiddleName {
			get { return GetRowValue<System.String>("MiddleName", false); }
		}

		/// <summary>
		/// The only getter that passes true. It is also the only string column the map reports as
		/// required.
		/// </summary>
		public virtual System.String LastName {
			get { return GetRowValue<System.String>("LastName", true); }
		}

		public virtual System.String Suffix {
			get { return GetRowValue<System.String>("Suffix", false); }
		}

		public virtual System.String AkaFirstName {
			get { return GetRowValue<System.String>("AkaFirstName", false); }
		}

		public virtual System.String AkaLastName {
			get { return GetRowValue<System.String>("AkaLastName", false); }
		}

		public virtual System.String ExternalID {
			get { return GetRowValue<System.String>("ExternalID", false); }
		}

		public virtual System.String MedicalRecordNumber {
			get { return GetRowValue<System.String>("MedicalRecordNumber", false); }
		}

		public virtual System.String GenderName {
			get { return GetRowValue<System.String>("GenderName", false); }
		}

		public virtual System.String GenderAnsi {
			get { return GetRowValue<System.String>("GenderAnsi", false); }
		}

		public virtual System.String InsurancePlan {
			get { return GetRowValue<System.String>("InsurancePlan", false); }
		}

		public virtual System.String InsuranceCarrier {
			get { return GetRowValue<System.String>("InsuranceCarrier", false); }
		}
		
		/// <summary>
		/// Compares the raw cell with DBNull.Value while holding the read lock. An unknown name
		/// returns false instead of throwing, so a misspelled name looks like a non-null value.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { 
				switch (propName) {
					case "PersonUid" : return Row["PersonUid"] == System.DBNull.Value;
					case "Birthdate" : return Row["Birthdate"] == System.DBNull.Value;
					case "Deathdate" : return Row["Deathdate"] == System.DBNull.Value;
					case "Prefix" : return Row["Prefix"] == System.DBNull.Value;
					case "FirstName" : return Row["FirstName"] == System.DBNull.Value;
					case "MiddleName" : return Row["MiddleName"] == System.DBNull.Value;
					case "LastName" : return Row["LastName"] == System.DBNull.Value;
					case "Suffix" : return Row["Suffix"] == System.DBNull.Value;
					case "AkaFirstName" : return Row["AkaFirstName"] == System.DBNull.Value;
					case "AkaLastName" : return Row["AkaLastName"] == System.DBNull.Value;
					case "ExternalID" : return Row["ExternalID"] == System.DBNull.Value;
					case "MedicalRecordNumber" : return Row["MedicalRecordNumber"] == System.DBNull.Value;
					case "GenderName" : return Row["GenderName"] == System.DBNull.Value;
					case "GenderAnsi" : return Row["GenderAnsi"] == System.DBNull.Value;
					case "InsurancePlan" : return Row["InsurancePlan"] == System.DBNull.Value;
					case "InsuranceCarrier" : return Row["InsuranceCarrier"] == System.DBNull.Value;
					default : return false;
				}
			});
		}
		
		/// <summary>
		/// Returns false as soon as either required column, PersonUid or LastName, holds DBNull.
		/// Otherwise it returns true. No other column affects the result.
		/// </summary>
		public override bool IsComplete {
			get {
				if (Row["PersonUid"] == System.DBNull.Value) return false;
				if (Row["LastName"] == System.DBNull.Value) return false;
				bool returnValue = true;
				return returnValue;
			}
		}
		
		/// <summary>
		/// Checks for DBNull before calling the typed getter, so null cells come back as null and
		/// not through GetRowValue. For example, a DBNull Birthdate returns a null NeoDate?, and a
		/// set Birthdate returns the boxed NeoDate. PersonUid is returned without this check.
		/// Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "PersonUid" : return this.PersonUid;
				case "Birthdate" : return (Row["Birthdate"] == System.DBNull.Value ? (NeoDate?) null :this.Birthdate);
				case "Deathdate" : return (Row["Deathdate"] == System.DBNull.Value ? (NeoDate?) null :this.Deathdate);
				case "Prefix" : return (Row["Prefix"] == System.DBNull.Value ? (string) null :this.Prefix);
				case "FirstName" : return (Row["FirstName"] == System.DBNull.Value ? (string) null :this.FirstName);
				case "MiddleName" : return (Row["MiddleName"] == System.DBNull.Value ? (string) null :this.MiddleName);
				case "LastName" : return (Row["LastName"] == System.DBNull.Value ? (string) null :this.LastName);
				case "Suffix" : return (Row["Suffix"] == System.DBNull.Value ? (string) null :this.Suffix);
				case "AkaFirstName" : return (Row["AkaFirstName"] == System.DBNull.Value ? (string) null :this.AkaFirstName);
				case "AkaLastName" : return (Row["AkaLastName"] == System.DBNull.Value ? (string) null :this.AkaLastName);
				case "ExternalID" : return (Row["ExternalID"] == System.DBNull.Value ? (string) null :this.ExternalID);
				case "MedicalRecordNumber" : return (Row["MedicalRecordNumber"] == System.DBNull.Value ? (string) null :this.MedicalRecordNumber);
				case "GenderName" : return (Row["GenderName"] == System.DBNull.Value ? (string) null :this.GenderName);
				case "GenderAnsi" : return (Row["GenderAnsi"] == System.DBNull.Value ? (string) null :this.GenderAnsi);
				case "InsurancePlan" : return (Row["InsurancePlan"] == System.DBNull.Value ? (string) null :this.InsurancePlan);
				case "InsuranceCarrier" : return (Row["InsuranceCarrier"] == System.DBNull.Value ? (string) null :this.InsuranceCarrier);
				default : return base.GetProperty(propName);
			}
		}
	}	
}	
