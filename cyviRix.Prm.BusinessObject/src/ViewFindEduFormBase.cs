using System;

using System.Data;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindEduFormBase : EntityObject<ViewFindEduForm>, IHasCustomType
    {
        /// <summary>
        /// Built lazily by PatientCommunications and cleared by ReloadProperties; Validate writes
        /// it back to the row only when it has been built.
        /// </summary>
        protected UidList patientCommunications;

        public ViewFindEduFormBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // ensure each subclass constructor calls ViewFindEduform.IsCreated before using the model
            if (IsCreated) { }
        }
        // ***========================================================================***
        // *** GENERIC PROPERTIES SECTION
        // ***========================================================================***
        /// <summary>
        ///	Unique identifier for this patient education form.
        /// </summary>
        public virtual System.Guid EduFormUid
        {
            get
            {
                return GetRowValue<System.Guid>("EduFormUid", false);
            }
        }

        /// <summary>
        ///	(not used)
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
        }

        /// <summary>
        ///	Uised to hide (i.e. remove) form from the Educational Forms (in iManage) or the Document Templates (in iScribe).
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                // Unlike the drug view, Inactive, Name and UserDefined are read with true as the
                // second argument, matching the columns IsComplete requires.
                return GetRowValue<bool>("Inactive", true);
            }
        }

        /// <summary>
        ///	This a user friendly name for the file read from the FileContent column (i.e. FileContent field is read for a file named "patenFormExample.xml" and has MIME type "text/xml").
        /// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
        }

        /// <summary>
        ///	(not used)
        /// </summary>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
        }

        /// <summary>
        ///	(not used)
        /// </summary>
        public virtual System.Guid PQRIMeasureUid
        {
            get
            {
                return GetRowValue<System.Guid>("PQRIMeasureUid", false);
            }
        }

        /// <summary>
        ///	(not used)
        /// </summary>
        public virtual string VendorID
        {
            get
            {
                return GetRowValue<string>("VendorID", false);
            }
        }

        /// <summary>
        ///	(not used)
        /// </summary>
        public virtual System.Guid AttachmentUid
        {
            get
            {
                return GetRowValue<System.Guid>("AttachmentUid", false);
            }
        }

        /// <summary>
        ///	(not used)
        /// </summary>
        public virtual string XSLFileName
        {
            get
            {
                return GetRowValue<string>("XSLFileName", false);
            }
        }

        /// <summary>
        ///	(not used)
        /// </summary>
        public virtual UidList PatientCommunications
        {
            get
            {
				// Created on first read and then reused, so every caller shares one list for this
				// entity.
				if (patientCommunications == null)
				{
                    patientCommunications = new UidList(this, "PatientCommunications");
				}
				
                return patientCommunications;
            }
        }

        /// <summary>
        ///	UserDefined is a bit on a row to define this as user defined.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
        }

        /// <summary>
        ///	Internal field that tracks when a row was last inserted or updated
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
				var lt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unchanged so an empty date does not shift by
                // the local time-zone offset.
                return lt == DateTime.MinValue ? lt : lt.ToLocalTime();
            }
        }

        /// <summary>
        ///	Internal field that tracks who last inserted or updated a row
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
        }

        /// <summary>
        ///	The encrypted license code being used by the application.
        /// </summary>
        public virtual string LicenseCode
        {
            get
            {
                return GetRowValue<string>("LicenseCode", false);
            }
        }

        /// <summary>
        ///	Unique identifier for the language for this educational form.
        /// </summary>
        public virtual System.Guid LanguageUid
        {
            get
            {
                return GetRowValue<System.Guid>("LanguageUid", false);
            }
        }

        /// <summary>
        ///	string to translate this document into.  Corresponding column on patient communications table is on the communciation reference.
        /// </summary>
        public virtual string Language
        {
            get
            {
                return GetRowValue<string>("Language", false);
            }
        }

        /// <summary>
        ///	metadata about the patient form.  this metdata is used for the new implemmentation of intelligent documents
        /// </summary>
        public virtual string DocumentMetadata
        {
            get
            {
                return GetRowValue<string>("DocumentMetadata", false);
            }
        }

        /// <summary>
        ///	If set, this form is only avaialble for the selected procedure.
        /// </summary>
        public virtual System.Guid ProcedureUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProcedureUid", false);
            }
        }

        /// <summary>
        /// Overrides IsDBNullValue method from EntityObject.  Will return true if the indicated property has a value of DBNull.Value in the database.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>True if the property has a database value of DBNull.Value.</returns>
        public override bool IsDBNullValue(string propName)
        {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
	            // PatientCommunications is held as a UidList, not read straight from a row cell,
	            // so it never reports as null here.
	            return propName switch { 
	            	 "EduFormUid" => Row["EduFormUid"] == DBNull.Value,
	            	 "ExternalID" => Row["ExternalID"] == DBNull.Value,
	            	 "Inactive" => Row["Inactive"] == DBNull.Value,
	            	 "Name" => Row["Name"] == DBNull.Value,
	            	 "Notes" => Row["Notes"] == DBNull.Value,
	            	 "PQRIMeasureUid" => Row["PQRIMeasureUid"] == DBNull.Value,
	            	 "VendorID" => Row["VendorID"] == DBNull.Value,
	            	 "AttachmentUid" => Row["AttachmentUid"] == DBNull.Value,
	            	 "XSLFileName" => Row["XSLFileName"] == DBNull.Value,
	            	 "PatientCommunications" => false,
	            	 "UserDefined" => Row["UserDefined"] == DBNull.Value,
	            	 "LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
	            	 "LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
	            	 "LicenseCode" => Row["LicenseCode"] == DBNull.Value,
	            	 "LanguageUid" => Row["LanguageUid"] == DBNull.Value,
	            	 "Language" => Row["Language"] == DBNull.Value,
	            	 "DocumentMetadata" => Row["DocumentMetadata"] == DBNull.Value,
	            	 "ProcedureUid" => Row["ProcedureUid"] == DBNull.Value,
	
	                _ => false
	            };
	        });
        }


        /// <summary>
        /// Tells whether enough information has been filled in to save the entity to the database.  When false, Save will throw an exception.
        /// </summary>
        public override bool IsComplete
        {
			// Five columns must be present before Save succeeds: EduFormUid, Inactive, Name,
			// UserDefined and LanguageUid.
			get { return Row["EduFormUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["LanguageUid"] != DBNull.Value; }
        }

        /// <summary>
        /// Generic accessor, gets the value for any property.
        /// </summary>
        /// <param name="propName">The name of property to retrieve.</param>
        /// <returns>The property value.</returns>
        public override object GetProperty(string propName)
        {
            return propName switch
            {
                 "EduFormUid" => EduFormUid,
                 "ExternalID" => Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID ,
                 "Inactive" => Row["Inactive"] == DBNull.Value ? null : (object)Inactive ,
                 "Name" => Row["Name"] == DBNull.Value ? null : (object)Name ,
                 "Notes" => Row["Notes"] == DBNull.Value ? null : (object)Notes ,
                 "PQRIMeasureUid" => PQRIMeasureUid,
                 "VendorID" => Row["VendorID"] == DBNull.Value ? null : (object)VendorID ,
                 "AttachmentUid" => AttachmentUid,
                 "XSLFileName" => Row["XSLFileName"] == DBNull.Value ? null : (object)XSLFileName ,
                 "PatientCommunications" => PatientCommunications,
                 "UserDefined" => Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined ,
                 "LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate ,
                 "LastModifiedByUid" => LastModifiedByUid,
                 "LicenseCode" => Row["LicenseCode"] == DBNull.Value ? null : (object)LicenseCode ,
                 "LanguageUid" => LanguageUid,
                 "Language" => Row["Language"] == DBNull.Value ? null : (object)Language ,
                 "DocumentMetadata" => Row["DocumentMetadata"] == DBNull.Value ? null : (object)DocumentMetadata ,
                 "ProcedureUid" => ProcedureUid,

                 _ => base.GetProperty(propName),
            };
        }

		public virtual void ReloadProperties()
		{
			// The handler is removed before the list is dropped so the old list cannot raise
			// change events on this entity.
			if (patientCommunications != null)
			{
				((System.ComponentModel.INotifyPropertyChanged)patientCommunications).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				// Setting the field to null makes the next read of PatientCommunications rebuild
				// the list from the row.
				patientCommunications = null;
			}
		}

		public override void Validate()
		{
			if (patientCommunications != null)
			{
            	// The list must be serialized into the row before base validation, so validation
            	// and saving see the current contents.
            	row["PatientCommunications"] = patientCommunications.Serialize();
			}

			base.Validate();
		}
    }
}
