/*
 * Exposes one row of the ViewReport_Patient view as a read-only entity. Each property reads its
 * column from the wrapped DataRow through GetRowValue, and no setters are defined. GetProperty and
 * IsDBNullValue let callers reach the same columns by name, and GetProperty turns DBNull into null
 * for the string, date and integer columns. IsDBNullValue and PatientAgeNull take the context's
 * read lock on the view's table before reading the row, while IsComplete and GetProperty read Row
 * directly for their DBNull checks. IsComplete counts a row as complete when its key column alone
 * is set.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity for the view, built from a DataRow and an ObjectContext. Every column property is a
	/// virtual getter, so a subclass can override how any column is read.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewReport_PatientBase : EntityObject<ViewReport_Patient>
	{
		/// <summary>
		/// The row and context are handed straight to EntityObject, and every getter below reads
		/// from that row.
		/// </summary>
		public ViewReport_PatientBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			var checkIsCreated = this.IsCreated;
		}
		/// <summary> Primary key PK </summary>
		public virtual System.Guid PatientPersonUid { 
			get {
				// Guid columns are read straight through GetRowValue. GetProperty returns them
				// without first checking for DBNull, unlike the string, date and integer columns.
				return GetRowValue<System.Guid>("PatientPersonUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string MedicalRecordNumber { 
			get {
				return GetRowValue<string>("MedicalRecordNumber", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid PatientProviderUid { 
			get {
				return GetRowValue<System.Guid>("PatientProviderUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string ProviderFirstName { 
			get {
				return GetRowValue<string>("ProviderFirstName", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string ProviderLastName { 
			get {
				return GetRowValue<string>("ProviderLastName", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid PersonUid { 
			get {
				return GetRowValue<System.Guid>("PersonUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string FirstName { 
			get {
				return GetRowValue<string>("FirstName", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string MiddleName { 
			get {
				return GetRowValue<string>("MiddleName", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string LastName { 
			get {
				return GetRowValue<string>("LastName", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string PersonSuffix { 
			get {
				return GetRowValue<string>("PersonSuffix", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string Address { 
			get {
				return GetRowValue<string>("Address", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string PhoneNumber { 
			get {
				return GetRowValue<string>("PhoneNumber", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string Email1 { 
			get {
				return GetRowValue<string>("Email1", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid LanguageUid { 
			get {
				return GetRowValue<System.Guid>("LanguageUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string LanguageName { 
			get {
				return GetRowValue<string>("LanguageName", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid GenderUid { 
			get {
				return GetRowValue<System.Guid>("GenderUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string GenderName { 
			get {
				return GetRowValue<string>("GenderName", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid RaceUid { 
			get {
				return GetRowValue<System.Guid>("RaceUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string RaceName { 
			get {
				return GetRowValue<string>("RaceName", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid EthnicityUid { 
			get {
				return GetRowValue<System.Guid>("EthnicityUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string ListEthnicityName { 
			get {
				return GetRowValue<string>("ListEthnicityName", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual Neo.Core.NeoDate Birthdate { 
			get {
				// The DataTable column that the map builds for Birthdate is typed DateTime, while
				// this getter asks GetRowValue for a NeoDate.
				return GetRowValue<Neo.Core.NeoDate>("Birthdate", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual int PatientAge { 
			get {
				// This property is a plain int. To tell a missing age apart, use PatientAgeNull or
				// IsDBNullValue("PatientAge").
				return GetRowValue<int>("PatientAge", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual int? PatientAgeNull { 
			get {
				// Checks the raw cell for DBNull under the table's read lock and only calls
				// PatientAge when a value is present. For example, a DBNull cell yields null, and
				// a cell holding 42 yields 42.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => {
					var obj = Row["PatientAge"];
					if (obj == System.DBNull.Value) {
						return null;
					}
					return PatientAge;
				});
			}
		}
		/// <summary> No description available. </summary>
		public virtual Neo.Core.NeoDate Deathdate { 
			get {
				return GetRowValue<Neo.Core.NeoDate>("Deathdate", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid MaritalStatusUid { 
			get {
				return GetRowValue<System.Guid>("MaritalStatusUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual string MaritalStatusName { 
			get {
				return GetRowValue<string>("MaritalStatusName", false);
			}
		}
	
		public override bool IsDBNullValue(string propName)
		{
			// Looks up the named column under the table's read lock. Any name the switch does not
			// list, including a misspelt or wrongly cased one, returns false rather than throwing,
			// and the base class is not consulted.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
					case "PatientPersonUid" :
						return Row["PatientPersonUid"] == System.DBNull.Value;
					case "MedicalRecordNumber" :
						return Row["MedicalRecordNumber"] == System.DBNull.Value;
					case "PatientProviderUid" :
						return Row["PatientProviderUid"] == System.DBNull.Value;
					case "ProviderFirstName" :
						return Row["ProviderFirstName"] == System.DBNull.Value;
					case "ProviderLastName" :
						return Row["ProviderLastName"] == System.DBNull.Value;
					case "PersonUid" :
						return Row["PersonUid"] == System.DBNull.Value;
					case "FirstName" :
						return Row["FirstName"] == System.DBNull.Value;
					case "MiddleName" :
						return Row["MiddleName"] == System.DBNull.Value;
					case "LastName" :
						return Row["LastName"] == System.DBNull.Value;
					case "PersonSuffix" :
						return Row["PersonSuffix"] == System.DBNull.Value;
					case "Address" :
						return Row["Address"] == System.DBNull.Value;
					case "PhoneNumber" :
						return Row["PhoneNumber"] == System.DBNull.Value;
					case "Email1" :
						return Row["Email1"] == System.DBNull.Value;
					case "LanguageUid" :
						return Row["LanguageUid"] == System.DBNull.Value;
					case "LanguageName" :
						return Row["LanguageName"] == System.DBNull.Value;
					case "GenderUid" :
						return Row["GenderUid"] == System.DBNull.Value;
					case "GenderName" :
						return Row["GenderName"] == System.DBNull.Value;
					case "RaceUid" :
						return Row["RaceUid"] == System.DBNull.Value;
					case "RaceName" :
						return Row["RaceName"] == System.DBNull.Value;
					case "EthnicityUid" :
						return Row["EthnicityUid"] == System.DBNull.Value;
					case "ListEthnicityName" :
						return Row["ListEthnicityName"] == System.DBNull.Value;
					case "Birthdate" :
						return Row["Birthdate"] == System.DBNull.Value;
					case "PatientAge" :
						return Row["PatientAge"] == System.DBNull.Value;
					case "Deathdate" :
						return Row["Deathdate"] == System.DBNull.Value;
					case "MaritalStatusUid" :
						return Row["MaritalStatusUid"] == System.DBNull.Value;
					case "MaritalStatusName" :
						return Row["MaritalStatusName"] == System.DBNull.Value;
				}
				// Reached only for names outside the view's 26 columns.
				return false;
			});
		}
	
		public override bool IsComplete { 
			get { 
				// Only the primary key is checked. A row with every other column DBNull still
				// counts as complete, while a DBNull PatientPersonUid makes it incomplete.
				return !(
					Row["PatientPersonUid"] == System.DBNull.Value
				);
			}
		}
	
		public override object GetProperty(string propName)
		{
			// Guid columns are returned boxed from their getters. Every other column is tested for
			// DBNull first so callers get null instead. For example, a DBNull MiddleName returns
			// null without MiddleName ever being called.
			switch(propName) {
				case "PatientPersonUid" :
					return PatientPersonUid;
				case "MedicalRecordNumber" :
					if (Row["MedicalRecordNumber"] == System.DBNull.Value) {
						return null;
					} else { 
						return MedicalRecordNumber;
					}
				case "PatientProviderUid" :
					return PatientProviderUid;
				case "ProviderFirstName" :
					if (Row["ProviderFirstName"] == System.DBNull.Value) {
						return null;
					} else { 
						return ProviderFirstName;
					}
				case "ProviderLastName" :
					if (Row["ProviderLastName"] == System.DBNull.Value) {
						return null;
					} else { 
						return ProviderLastName;
					}
				case "PersonUid" :
					return PersonUid;
				case "FirstName" :
					if (Row["FirstName"] == System.DBNull.Value) {
						return null;
					} else { 
						return FirstName;
					}
				case "MiddleName" :
					if (Row["MiddleName"] == System.DBNull.Value) {
						return null;
					} else { 
						return MiddleName;
					}
				case "LastName" :
					if (Row["LastName"] == System.DBNull.Value) {
						return null;
					} else { 
						return LastName;
					}
				case "PersonSuffix" :
					if (Row["PersonSuffix"] == System.DBNull.Value) {
						return null;
					} else { 
						return PersonSuffix;
					}
				case "Address" :
					if (Row["Address"] == System.DBNull.Value) {
						return null;
					} else { 
						return Address;
					}
				case "PhoneNumber" :
					if (Row["PhoneNumber"] == System.DBNull.Value) {
						return null;
					} else { 
						return PhoneNumber;
					}
				case "Email1" :
					if (Row["Email1"] == System.DBNull.Value) {
						return null;
					} else { 
						return Email1;
					}
				case "LanguageUid" :
					return LanguageUid;
				case "LanguageName" :
					if (Row["LanguageName"] == System.DBNull.Value) {
						return null;
					} else { 
						return LanguageName;
					}
				case "GenderUid" :
					return GenderUid;
				case "GenderName" :
					if (Row["GenderName"] == System.DBNull.Value) {
						return null;
					} else { 
						return GenderName;
					}
				case "RaceUid" :
					return RaceUid;
				case "RaceName" :
					if (Row["RaceName"] == System.DBNull.Value) {
						return null;
					} else { 
						return RaceName;
					}
				case "EthnicityUid" :
					return EthnicityUid;
				case "ListEthnicityName" :
					if (Row["ListEthnicityName"] == System.DBNull.Value) {
						return null;
					} else { 
						return ListEthnicityName;
					}
				case "Birthdate" :
					if (Row["Birthdate"] == System.DBNull.Value) {
						return null;
					} else { 
						return Birthdate;
					}
				case "PatientAge" :
					// PatientAge comes back as a boxed int or as null, the same split that
					// PatientAgeNull makes.
					if (Row["PatientAge"] == System.DBNull.Value) {
						return null;
					} else { 
						return PatientAge;
					}
				case "Deathdate" :
					if (Row["Deathdate"] == System.DBNull.Value) {
						return null;
					} else { 
						return Deathdate;
					}
				case "MaritalStatusUid" :
					return MaritalStatusUid;
				case "MaritalStatusName" :
					if (Row["MaritalStatusName"] == System.DBNull.Value) {
						return null;
					} else { 
						return MaritalStatusName;
					}
				default:
					// Names outside this view's columns are passed on to EntityObject's
					// GetProperty instead of returning null here.
					return base.GetProperty(propName);
			}
		}
	}
}
