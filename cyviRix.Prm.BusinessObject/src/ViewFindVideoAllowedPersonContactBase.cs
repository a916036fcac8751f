using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Read-only entity over one row of ViewFindVideoAllowedPersonContact, which describes one
    /// contact of one person. The consent flags and contact details are read straight from the row.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindVideoAllowedPersonContactBase : Neo.Framework.EntityObject<ViewFindVideoAllowedPersonContact> { 

		///<summary>
		/// Constructs a ViewFindVideoAllowedPersonContactBase object.
		///</summary>
		///<param name="aRow">the row from the data set that contains values from the database</param>
		///<param name="aContext">the object context the row lives in.</param>
		public ViewFindVideoAllowedPersonContactBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// ensure object is reconstituted
			var val = this.IsCreated;
		}

		#region ViewFindVideoAllowedPersonContactBase properties

        #region ContactPersonUid

		///<summary>
		/// Provides access to the ContactPersonUid property, handling DBNull values.
		///</summary>
		public virtual Guid ContactPersonUid {
			// ContactPersonUid, PersonContactUid and PersonUid are checked by IsComplete, but
			// ContactRelationshipUid is not.
			get { return GetRowValue<Guid>("ContactPersonUid",false); }
		}
		#endregion ContactPersonUid

        #region PersonContactUid

		///<summary>
		/// Provides access to the PersonContactUid property, handling DBNull values.
		///</summary>
		public virtual Guid PersonContactUid {
			get { return GetRowValue<Guid>("PersonContactUid",false); }
		}
		#endregion PersonContactUid

        #region PersonUid

		///<summary>
		/// Provides access to the PersonUid property, handling DBNull values.
		///</summary>
		public virtual Guid PersonUid {
			get { return GetRowValue<Guid>("PersonUid",false); }
		}
		#endregion PersonUid

        #region ContactRelationshipUid

		///<summary>
		/// Provides access to the ContactRelationshipUid property, handling DBNull values.
		///</summary>
		public virtual Guid ContactRelationshipUid {
			// ContactRelationshipUid may be DBNull in the row even though the property type is a
			// non-nullable Guid. Use GetProperty or IsDBNullValue to check it first.
			get { return GetRowValue<Guid>("ContactRelationshipUid",false); }
		}
		#endregion ContactRelationshipUid

        #region Relationship

		///<summary>
		/// Provides access to the Relationship property, handling DBNull values.
		///</summary>
		public virtual string Relationship { 
			get { return GetRowValue<string>("Relationship",false); }
		}
		#endregion Relationship

        #region AuthorizedToMakzenmeRiaDecisions

		///<summary>
		/// Provides access to the AuthorizedToMakzenmeRiaDecisions property, handling DBNull values.
		///</summary>
		public virtual bool AuthorizedToMakzenmeRiaDecisions { 
			get { return GetRowValue<bool>("AuthorizedToMakzenmeRiaDecisions",true); }
		}
		#endregion AuthorizedToMakzenmeRiaDecisions

        #region AllowHIPAARelease

		///<summary>
		/// Provides access to the AllowHIPAARelease property, handling DBNull values.
		///</summary>
		public virtual short AllowHIPAARelease { 
			// AllowHIPAARelease is a short, not a bool, so compare it as a number. It is a
			// required column for IsComplete.
			get { return GetRowValue<short>("AllowHIPAARelease",true); }
		}
		#endregion AllowHIPAARelease

        #region HIPAARelease

		///<summary>
		/// Provides access to the HIPAARelease property, handling DBNull values.
		///</summary>
		public virtual string HIPAARelease { 
			// HIPAARelease is a separate optional string, apart from the AllowHIPAARelease number.
			get { return GetRowValue<string>("HIPAARelease",false); }
		}
		#endregion HIPAARelease

        #region PowerOfAttorney

		///<summary>
		/// Provides access to the PowerOfAttorney property, handling DBNull values.
		///</summary>
		public virtual bool PowerOfAttorney { 
			get { return GetRowValue<bool>("PowerOfAttorney",true); }
		}
		#endregion PowerOfAttorney

        #region JoinTelehealthCall

		///<summary>
		/// Provides access to the JoinTelehealthCall property, handling DBNull values.
		///</summary>
		public virtual bool JoinTelehealthCall { 
			// JoinTelehealthCall is a required flag, so a complete row always has a value to
			// compare.
			get { return GetRowValue<bool>("JoinTelehealthCall",true); }
		}
		#endregion JoinTelehealthCall

        #region EmergencyContact

		///<summary>
		/// Provides access to the EmergencyContact property, handling DBNull values.
		///</summary>
		public virtual bool EmergencyContact { 
			get { return GetRowValue<bool>("EmergencyContact",true); }
		}
		#endregion EmergencyContact

        #region LastName

		///<summary>
		/// Provides access to the LastName property, handling DBNull values.
		///</summary>
		public virtual string LastName { 
			get { return GetRowValue<string>("LastName",true); }
		}
		#endregion LastName

        #region FirstName

		///<summary>
		/// Provides access to the FirstName property, handling DBNull values.
		///</summary>
		public virtual string FirstName { 
			get { return GetRowValue<string>("FirstName",false); }
		}
		#endregion FirstName

        #region MiddleName

		///<summary>
		/// Provides access to the MiddleName property, handling DBNull values.
		///</summary>
		public virtual string MiddleName { 
			get { return GetRowValue<string>("MiddleName",false); }
		}
		#endregion MiddleName

        #region AkaFirstName

		///<summary>
		/// Provides access to the AkaFirstName property, handling DBNull values.
		///</summary>
		public virtual string AkaFirstName { 
			get { return GetRowValue<string>("AkaFirstName",false); }
		}
		#endregion AkaFirstName

        #region AkaLastName

		///<summary>
		/// Provides access to the AkaLastName property, handling DBNull values.
		///</summary>
		public virtual string AkaLastName { 
			get { return GetRowValue<string>("AkaLastName",false); }
		}
		#endregion AkaLastName

        #region Suffix

		///<summary>
		/// Provides access to the Suffix property, handling DBNull values.
		///</summary>
		public virtual string Suffix { 
			get { return GetRowValue<string>("Suffix",false); }
		}
		#endregion Suffix

        #region Prefix

		///<summary>
		/// Provides access to the Prefix property, handling DBNull values.
		///</summary>
		public virtual string Prefix { 
			get { return GetRowValue<string>("Prefix",false); }
		}
		#endregion Prefix

        #region DisplayOrder

		///<summary>
		/// Provides access to the DisplayOrder property, handling DBNull values.
		///</summary>
		public virtual int DisplayOrder { 
			// DisplayOrder is a required int used to order the contacts.
			get { return GetRowValue<int>("DisplayOrder",true); }
		}
		#endregion DisplayOrder

        #region PhoneType1

		///<summary>
		/// Provides access to the PhoneType1 property, handling DBNull values.
		///</summary>
		public virtual string PhoneType1 { 
			// PhoneType1 to PhoneType4 and Email1 to Email2 are fixed numbered slots, and any of
			// them may be null.
			get { return GetRowValue<string>("PhoneType1",false); }
		}
		#endregion PhoneType1

        #region PhoneType2

		///<summary>
		/// Provides access to the PhoneType2 property, handling DBNull values.
		///</summary>
		public virtual string PhoneType2 { 
			get { return GetRowValue<string>("PhoneType2",false); }
		}
		#endregion PhoneType2

        #region PhoneType3

		///<summary>
		/// Provides access to the PhoneType3 property, handling DBNull values.
		///</summary>
		public virtual string PhoneType3 { 
			get { return GetRowValue<string>("PhoneType3",false); }
		}
		#endregion PhoneType3

        #region PhoneType4

		///<summary>
		/// Provides access to the PhoneType4 property, handling DBNull values.
		///</summary>
		public virtual string PhoneType4 { 
			get { return GetRowValue<string>("PhoneType4",false); }
		}
		#endregion PhoneType4

        #region Email1

		///<summary>
		/// Provides access to the Email1 property, handling DBNull values.
		///</summary>
		public virtual string Email1 { 
			get { return GetRowValue<string>("Email1",false); }
		}
		#endregion Email1

        #region Email2

		///<summary>
		/// Provides access to the Email2 property, handling DBNull values.
		///</summary>
		public virtual string Email2 { 
			get { return GetRowValue<string>("Email2",false); }
		}
		#endregion Email2


		#endregion ViewFindVideoAllowedPersonContactBase properties

        #region IsDBNullValue, IsComplete, and GetProperty
        
        /// <summary>
        /// Reads the column under the table read lock. Unknown names return false.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                    (propName == "ContactPersonUid") ? Row["ContactPersonUid"] == DBNull.Value : 
                    (propName == "PersonContactUid") ? Row["PersonContactUid"] == DBNull.Value : 
                    (propName == "PersonUid") ? Row["PersonUid"] == DBNull.Value : 
                    (propName == "ContactRelationshipUid") ? Row["ContactRelationshipUid"] == DBNull.Value : 
                    (propName == "Relationship") ? Row["Relationship"] == DBNull.Value : 
                    (propName == "AuthorizedToMakzenmeRiaDecisions") ? Row["AuthorizedToMakzenmeRiaDecisions"] == DBNull.Value : 
                    (propName == "AllowHIPAARelease") ? Row["AllowHIPAARelease"] == DBNull.Value : 
                    (propName == "HIPAARelease") ? Row["HIPAARelease"] == DBNull.Value : 
                    (propName == "PowerOfAttorney") ? Row["PowerOfAttorney"] == DBNull.Value : 
                    (propName == "JoinTelehealthCall") ? Row["JoinTelehealthCall"] == DBNull.Value : 
                    (propName == "EmergencyContact") ? Row["EmergencyContact"] == DBNull.Value : 
                    (propName == "LastName") ? Row["LastName"] == DBNull.Value : 
                    (propName == "FirstName") ? Row["FirstName"] == DBNull.Value : 
                    (propName == "MiddleName") ? Row["MiddleName"] == DBNull.Value : 
                    (propName == "AkaFirstName") ? Row["AkaFirstName"] == DBNull.Value : 
                    (propName == "AkaLastName") ? Row["AkaLastName"] == DBNull.Value : 
                    (propName == "Suffix") ? Row["Suffix"] == DBNull.Value : 
                    (propName == "Prefix") ? Row["Prefix"] == DBNull.Value : 
                    (propName == "DisplayOrder") ? Row["DisplayOrder"] == DBNull.Value : 
                    (propName == "PhoneType1") ? Row["PhoneType1"] == DBNull.Value : 
                    (propName == "PhoneType2") ? Row["PhoneType2"] == DBNull.Value : 
                    (propName == "PhoneType3") ? Row["PhoneType3"] == DBNull.Value : 
                    (propName == "PhoneType4") ? Row["PhoneType4"] == DBNull.Value : 
                    (propName == "Email1") ? Row["Email1"] == DBNull.Value : 
                    (propName == "Email2") ? Row["Email2"] == DBNull.Value : 
                false
            );
        }

        /// <summary>
        /// True only when the three person keys, the five flag columns, LastName and DisplayOrder
        /// are all present. Relationship, the names other than LastName, the phones and the e-mails
        /// are optional.
        /// </summary>
        public override bool IsComplete { 
            get {
                return (Row["ContactPersonUid"] != DBNull.Value && Row["PersonContactUid"] != DBNull.Value && Row["PersonUid"] != DBNull.Value && Row["AuthorizedToMakzenmeRiaDecisions"] != DBNull.Value && Row["AllowHIPAARelease"] != DBNull.Value && Row["PowerOfAttorney"] != DBNull.Value && Row["JoinTelehealthCall"] != DBNull.Value && Row["EmergencyContact"] != DBNull.Value && Row["LastName"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Flags and numbers come back as null when the column is DBNull, so an unset consent flag
        /// is not read as false.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
				// The three person keys skip the DBNull check and return the typed getter's result
				// directly.
				case "ContactPersonUid" : return ContactPersonUid;
				case "PersonContactUid" : return PersonContactUid;
				case "PersonUid" : return PersonUid;
				case "ContactRelationshipUid" : {
					if (Row["ContactRelationshipUid"] == DBNull.Value) return null;
					return ContactRelationshipUid;
				}
                case "Relationship" : {
                    if (Row["Relationship"] == DBNull.Value) return null;
                    return Relationship;
                }
                case "AuthorizedToMakzenmeRiaDecisions" : {
                    if (Row["AuthorizedToMakzenmeRiaDecisions"] == DBNull.Value) return null;
                    return AuthorizedToMakzenmeRiaDecisions;
                }
                case "AllowHIPAARelease" : {
                    if (Row["AllowHIPAARelease"] == DBNull.Value) return null;
                    return AllowHIPAARelease;
                }
                case "HIPAARelease" : {
                    if (Row["HIPAARelease"] == DBNull.Value) return null;
                    return HIPAARelease;
                }
                case "PowerOfAttorney" : {
                    if (Row["PowerOfAttorney"] == DBNull.Value) return null;
                    return PowerOfAttorney;
                }
                case "JoinTelehealthCall" : {
                    if (Row["JoinTelehealthCall"] == DBNull.Value) return null;
                    return JoinTelehealthCall;
                }
                case "EmergencyContact" : {
                    if (Row["EmergencyContact"] == DBNull.Value) return null;
                    return EmergencyContact;
                }
                case "LastName" : {
                    if (Row["LastName"] == DBNull.Value) return null;
                    return LastName;
                }
                case "FirstName" : {
                    if (Row["FirstName"] == DBNull.Value) return null;
                    return FirstName;
                }
                case "MiddleName" : {
                    if (Row["MiddleName"] == DBNull.Value) return null;
                    return MiddleName;
                }
                case "AkaFirstName" : {
                    if (Row["AkaFirstName"] == DBNull.Value) return null;
                    return AkaFirstName;
                }
                case "AkaLastName" : {
                    if (Row["AkaLastName"] == DBNull.Value) return null;
                    return AkaLastName;
                }
                case "Suffix" : {
                    if (Row["Suffix"] == DBNull.Value) return null;
                    return Suffix;
                }
                case "Prefix" : {
                    if (Row["Prefix"] == DBNull.Value) return null;
                    return Prefix;
                }
                case "DisplayOrder" : {
                    if (Row["DisplayOrder"] == DBNull.Value) return null;
                    return DisplayOrder;
                }
                case "PhoneType1" : {
                    if (Row["PhoneType1"] == DBNull.Value) return null;
                    return PhoneType1;
                }
                case "PhoneType2" : {
                    if (Row["PhoneType2"] == DBNull.Value) return null;
                    return PhoneType2;
                }
                case "PhoneType3" : {
                    if (Row["PhoneType3"] == DBNull.Value) return null;
                    return PhoneType3;
                }
                case "PhoneType4" : {
                    if (Row["PhoneType4"] == DBNull.Value) return null;
                    return PhoneType4;
                }
                case "Email1" : {
                    if (Row["Email1"] == DBNull.Value) return null;
                    return Email1;
                }
                case "Email2" : {
                    if (Row["Email2"] == DBNull.Value) return null;
                    return Email2;
                }
    		// Names not listed here are handed to the base class.
    		default : return base.GetProperty(propName);
    		}
        }

        #endregion IsDBNullValue, IsComplete, and GetProperty
        }
}
