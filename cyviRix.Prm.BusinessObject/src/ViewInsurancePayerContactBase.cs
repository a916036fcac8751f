using System;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    ///<summary>

    /// Contains properties and methods related to ViewInsurancePayerContactBase

    /// </summary>    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewInsurancePayerContactBase : Neo.Framework.EntityObject<ViewInsurancePayerContact>, Neo.Core.IHasCustomType
    {
        /// <summary>
        /// Phone objects are created lazily on first access and cached until ReloadProperties
        /// clears them.
        /// </summary>
        protected Phone phone1 = null;
		protected Phone phone2 = null;
                		
        /// <summary>
        /// The empty IsCreated branch does nothing, so construction only passes the row and context
        /// to the base entity.
        /// </summary>
        public ViewInsurancePayerContactBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated) { }
        }

		/// <summary>
		///  The value of the UID in the ViewInsurancePayerContact database
		/// </summary>
        public virtual Guid InsurancePayerContactUid
        {
            get
            {
                return GetRowValue<Guid>("InsurancePayerContactUid", false);
            }
        }

		/// <summary>
		///  The value of the ExternalID in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String ExternalID
        {
            get
            {
                return GetRowValue<String>("ExternalID", false);
            }
        }

		/// <summary>
		///  The value of the Title in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String Title
        {
            get
            {
                return GetRowValue<String>("Title", false);
            }
        }

		/// <summary>
		///  The value of the FirstName in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String FirstName
        {
            get
            {
                return GetRowValue<String>("FirstName", false);
            }
        }

		/// <summary>
		///  The value of the MiddleName in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String MiddleName
        {
            get
            {
                return GetRowValue<String>("MiddleName", false);
            }
        }

		/// <summary>
		///  The value of the LastName in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String LastName
        {
            get
            {
                return GetRowValue<String>("LastName", false);
            }
        }

		/// <summary>
		///  The value of the Suffix in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String Suffix
        {
            get
            {
                return GetRowValue<String>("Suffix", false);
            }
        }

		/// <summary>
		///  The value of the Name in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String Name
        {
            get
            {
                return GetRowValue<String>("Name", false);
            }
        }

		/// <summary>
		///  The value of the AkaFirstName in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String AkaFirstName
        {
            get
            {
                return GetRowValue<String>("AkaFirstName", false);
            }
        }

		/// <summary>
		///  The value of the AkaLastName in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String AkaLastName
        {
            get
            {
                return GetRowValue<String>("AkaLastName", false);
            }
        }

		/// <summary>
		///  The value of the Email1 in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String Email1
        {
            get
            {
                return GetRowValue<String>("Email1", false);
            }
        }

		/// <summary>
		///  The value of the Email2 in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String Email2
        {
            get
            {
                return GetRowValue<String>("Email2", false);
            }
        }

		/// <summary>
		///  The value of the Notes in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String Notes
        {
            get
            {
                return GetRowValue<String>("Notes", false);
            }
        }

		/// <summary>
		///  The value of the Inactive in the ViewInsurancePayerContact database
		/// </summary>
        public virtual Boolean Inactive
        {
            get
            {
                return GetRowValue<Boolean>("Inactive", true);
            }
        }

		/// <summary>
		///  The value of the Gender in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String Gender
        {
            get
            {
                return GetRowValue<String>("Gender", false);
            }
        }

		/// <summary>
		///  The value of the InsurancePayer in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String InsurancePayer
        {
            get
            {
                return GetRowValue<String>("InsurancePayer", true);
            }
        }

		/// <summary>
		///  The value of the InsurancePlan in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String InsurancePlan
        {
            get
            {
                return GetRowValue<String>("InsurancePlan", false);
            }
        }

		/// <summary>
        /// Gets the Phone object for the type identified by the property named "Phone1"
		/// </summary>
        public virtual Phone Phone1
        {
            get
            {
                // Created once and reused, so edits to the same Phone instance build up until
                // Validate writes them back to the row.
                if (phone1 == null)
                {
                    phone1 = new Phone(this, "Phone1");
                }
                return phone1;
            }
        }

		/// <summary>
        /// Gets the Phone object for the type identified by the property named "Phone2"
		/// </summary>
        public virtual Phone Phone2
        {
            get
            {
                if (phone2 == null)
                {
                    phone2 = new Phone(this, "Phone2");
                }
                return phone2;
            }
        }

		/// <summary>
		///  The value of the CorporationUid in the ViewInsurancePayerContact database
		/// </summary>
        public virtual Guid CorporationUid
        {
            get
            {
                return GetRowValue<Guid>("CorporationUid", false);
            }
        }

		/// <summary>
		///  The value of the InsurancePlanUid in the ViewInsurancePayerContact database
		/// </summary>
        public virtual Guid InsurancePlanUid
        {
            get
            {
                return GetRowValue<Guid>("InsurancePlanUid", false);
            }
        }

		/// <summary>
		///  The value of the FullName in the ViewInsurancePayerContact database
		/// </summary>
        public virtual String FullName
        {
            get
            {
                return GetRowValue<String>("FullName", false);
            }
        }

        #region Required Methods
        /// <summary>
        /// Phone1 and Phone2 always report as not null, because they are exposed as objects and not
        /// raw column values.
        /// </summary>
        public override Boolean IsDBNullValue(String propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {                    return propName == "InsurancePayerContactUid" ? Row["InsurancePayerContactUid"] == DBNull.Value :
	                propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
	                propName == "Title" ? Row["Title"] == DBNull.Value :
	                propName == "FirstName" ? Row["FirstName"] == DBNull.Value :
	                propName == "MiddleName" ? Row["MiddleName"] == DBNull.Value :
	                propName == "LastName" ? Row["LastName"] == DBNull.Value :
	                propName == "Suffix" ? Row["Suffix"] == DBNull.Value :
	                propName == "Name" ? Row["Name"] == DBNull.Value :
	                propName == "AkaFirstName" ? Row["AkaFirstName"] == DBNull.Value :
	                propName == "AkaLastName" ? Row["AkaLastName"] == DBNull.Value :
	                propName == "Email1" ? Row["Email1"] == DBNull.Value :
	                propName == "Email2" ? Row["Email2"] == DBNull.Value :
	                propName == "Notes" ? Row["Notes"] == DBNull.Value :
	                propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
	                propName == "Gender" ? Row["Gender"] == DBNull.Value :
	                propName == "InsurancePayer" ? Row["InsurancePayer"] == DBNull.Value :
	                propName == "InsurancePlan" ? Row["InsurancePlan"] == DBNull.Value :
	                propName == "Phone1" ? false :
	                propName == "Phone2" ? false :
	                propName == "CorporationUid" ? Row["CorporationUid"] == DBNull.Value :
	                propName == "InsurancePlanUid" ? Row["InsurancePlanUid"] == DBNull.Value :
	                propName == "FullName" ? Row["FullName"] == DBNull.Value :
			        false;
            });
        }

        /// <summary>
        /// Only the key, Inactive, InsurancePayer and CorporationUid have to be non-null for the
        /// row to count as complete.
        /// </summary>
        public override Boolean IsComplete
        {
            get
            {
                return Row["InsurancePayerContactUid"] != DBNull.Value
                        && Row["Inactive"] != DBNull.Value
                        && Row["InsurancePayer"] != DBNull.Value
                        && Row["CorporationUid"] != DBNull.Value;
            }
        }
        
        public override Object GetProperty(String propName)
        {
            switch (propName)
            {
                    case "InsurancePayerContactUid":
                    return InsurancePayerContactUid;
                    case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value ? null : (Object)ExternalID;
                    case "Title":
                    return Row["Title"] == DBNull.Value ? null : (Object)Title;
                    case "FirstName":
                    return Row["FirstName"] == DBNull.Value ? null : (Object)FirstName;
                    case "MiddleName":
                    return Row["MiddleName"] == DBNull.Value ? null : (Object)MiddleName;
                    case "LastName":
                    return Row["LastName"] == DBNull.Value ? null : (Object)LastName;
                    case "Suffix":
                    return Row["Suffix"] == DBNull.Value ? null : (Object)Suffix;
                    case "Name":
                    return Row["Name"] == DBNull.Value ? null : (Object)Name;
                    case "AkaFirstName":
                    return Row["AkaFirstName"] == DBNull.Value ? null : (Object)AkaFirstName;
                    case "AkaLastName":
                    return Row["AkaLastName"] == DBNull.Value ? null : (Object)AkaLastName;
                    case "Email1":
                    return Row["Email1"] == DBNull.Value ? null : (Object)Email1;
                    case "Email2":
                    return Row["Email2"] == DBNull.Value ? null : (Object)Email2;
                    case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : (Object)Notes;
                    case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (Object)Inactive;
                    case "Gender":
                    return Row["Gender"] == DBNull.Value ? null : (Object)Gender;
                    case "InsurancePayer":
                    return Row["InsurancePayer"] == DBNull.Value ? null : (Object)InsurancePayer;
                    case "InsurancePlan":
                    return Row["InsurancePlan"] == DBNull.Value ? null : (Object)InsurancePlan;
                    case "Phone1":
                    // Returns the cached Phone object, which is never null, and not the serialized
                    // column text.
                    return Phone1;
                    case "Phone2":
                    return Phone2;
                    case "CorporationUid":
                    return CorporationUid;
                    case "InsurancePlanUid":
                    return InsurancePlanUid;
                    case "FullName":
                    return Row["FullName"] == DBNull.Value ? null : (Object)FullName;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Unhooks the change handler before dropping each cached Phone, so a discarded object
        /// cannot raise events on this entity; the next access rebuilds it from the row.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (phone1 != null)
            {
                System.ComponentModel.INotifyPropertyChanged npc = phone1 as System.ComponentModel.INotifyPropertyChanged;
                if (npc != null) npc.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged); 
                phone1 = null;
            }
			if (phone2 != null) 
            {
                System.ComponentModel.INotifyPropertyChanged npc = phone2 as System.ComponentModel.INotifyPropertyChanged;
                if (npc != null) npc.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged); 
                phone2 = null;
            }
        }

        /// <summary>
        /// Cached phones are serialized back into their row columns before base validation, so
        /// validation sees their current values; phones that were never accessed leave the row
        /// untouched.
        /// </summary>
        public override void Validate()
        {
            if (phone1 != null)
            {
                row["Phone1"] = phone1.Serialize();
            }
			if (phone2 != null)
            {
                row["Phone2"] = phone2.Serialize();
            }
            base.Validate();
        }
        #endregion
    }
}
