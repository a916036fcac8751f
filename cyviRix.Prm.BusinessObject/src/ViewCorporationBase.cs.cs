using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using log4net;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// EntityObject ViewCorporationBase
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewCorporationBase : EntityObject<ViewCorporation>, IHasCustomType
    {
        /// <summary>
        /// Custom type Address
        /// </summary>
        protected Address address;

        /// <summary>
        /// Custom type Phone1
        /// </summary>
        protected Phone phone1;

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="aRow">DataRow</param>
        /// <param name="aContext">ObjectContext</param>
        public ViewCorporationBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
	        // Trigger load of emap at creation time.
	        bool dummy = IsCreated; 
        }
    
        /// <summary>
        /// Gets the CorporationUid of this EntityObject
        /// </summary>
        public virtual Guid CorporationUid
        {
            get
            {
            	// CorporationUid, Name, Inactive and Internal are the columns that IsComplete
            	// requires to be non-null.
            	return GetRowValue<Guid>("CorporationUid", false);
            }
        }
        
        /// <summary>
        /// Gets the ExternalID of this EntityObject
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
            	return GetRowValue<string>("ExternalID", false);
            }
        }
        
        /// <summary>
        /// Gets the Name of this EntityObject
        /// </summary>
        public virtual string Name
        {
            get
            {
            	return GetRowValue<string>("Name", true);
            }
        }
        
        /// <summary>
        /// Gets the Address of this EntityObject
        /// </summary>
        public virtual Address Address
        {
            get
            {
            	// The Address custom type is created lazily on first access and cached.
            	// ReloadProperties clears the cache.
            	if (address == null) {
            		address = new Address(this, "Address");
            	}
            	return address;
            }
        }

        /// <summary>
        /// Gets the Address1 of this EntityObject
        /// </summary>
        public virtual string Address1
        {
            get
            {
            	return GetRowValue<string>("Address1", false);
            }
        }

        /// <summary>
        /// Gets the Address2 of this EntityObject
        /// </summary>
        public virtual string Address2
        {
            get
            {
            	return GetRowValue<string>("Address2", false);
            }
        }

        /// <summary>
        /// Gets the City of this EntityObject
        /// </summary>
        public virtual string City
        {
            get
            {
            	return GetRowValue<string>("City", false);
            }
        }

        /// <summary>
        /// Gets the State of this EntityObject
        /// </summary>
        public virtual string State
        {
            get
            {
            	return GetRowValue<string>("State", false);
            }
        }

        /// <summary>
        /// Gets the Zip of this EntityObject
        /// </summary>
        public virtual string Zip
        {
            get
            {
            	return GetRowValue<string>("Zip", false);
            }
        }

        /// <summary>
        /// Gets the Phone1 of this EntityObject
        /// </summary>
        public virtual Phone Phone1
        {
            get
            {
            	// Phone1 is created lazily and cached in the same way as Address.
            	if (phone1 == null) {
            		phone1 = new Phone(this, "Phone1");
            	}
            	return phone1;
            }
        }

        /// <summary>
        /// Gets the PhoneNumber of this EntityObject
        /// </summary>
        public virtual string PhoneNumber
        {
            get
            {
            	return GetRowValue<string>("PhoneNumber", false);
            }
        }

        /// <summary>
        /// Gets the PhoneType of this EntityObject
        /// </summary>
        public virtual string PhoneType
        {
            get
            {
            	return GetRowValue<string>("PhoneType", false);
            }
        }

        /// <summary>
        /// Gets the PhoneNumberScrubbed of this EntityObject
        /// </summary>
        public virtual string PhoneNumberScrubbed
        {
            get
            {
            	return GetRowValue<string>("PhoneNumberScrubbed", false);
            }
        }

        /// <summary>
        /// Gets the Inactive of this EntityObject
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
            	return GetRowValue<bool>("Inactive", true);
            }
        }

        /// <summary>
        /// Gets the Internal of this EntityObject
        /// </summary>
        public virtual bool Internal
        {
            get
            {
            	return GetRowValue<bool>("Internal", true);
            }
        }

        /// <summary>
        /// Gets the CorpNotes of this EntityObject
        /// </summary>
        public virtual string CorpNotes
        {
            get
            {
            	return GetRowValue<string>("CorpNotes", false);
            }
        }
        
       /// <summary>
        /// UI is trying to increase performance by not creating these custom types just yet. Pretend they already exist.
        /// </summary>
        /// <param name="propName">The special custom property name we was asking for</param>
        /// <returns>true if the value is db null (for custum type sub properties)</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The row is read under the context's read lock keyed by the table name, so these
            // checks do not overlap with writers that hold that lock.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                switch (propName) {
                    case "CorporationUid": return row["CorporationUid"] == DBNull.Value;
                    case "ExternalID": return row["ExternalID"] == DBNull.Value;
                    case "Name": return row["Name"] == DBNull.Value;
                    // The custom types are always reported as not null, so callers treat them as
                    // present without building them.
                    case "Address": return false;
                    case "Address1": return row["Address1"] == DBNull.Value;
                    case "Address2": return row["Address2"] == DBNull.Value;
                    case "City": return row["City"] == DBNull.Value;
                    case "State": return row["State"] == DBNull.Value;
                    case "Zip": return row["Zip"] == DBNull.Value;
                    case "Phone1": return false;
                    case "PhoneNumber": return row["PhoneNumber"] == DBNull.Value;
                    case "PhoneType": return row["PhoneType"] == DBNull.Value;
                    case "PhoneNumberScrubbed": return row["PhoneNumberScrubbed"] == DBNull.Value;
                    case "Inactive": return row["Inactive"] == DBNull.Value;
                    case "Internal": return row["Internal"] == DBNull.Value;
                    case "CorpNotes": return row["CorpNotes"] == DBNull.Value;
                }
                // An unknown property name is reported as not null.
                return false;
            });
        }

        /// <summary>
        /// Test if any column is set in what is supposed to be a non null column.
        /// </summary>
        public override bool IsComplete
        {
            get {
                // The row counts as complete only when all four key and flag columns hold values.
                // Any other column may be DBNull.
                return row["CorporationUid"] != DBNull.Value &&
                       row["Name"] != DBNull.Value &&
                       row["Inactive"] != DBNull.Value &&
                       row["Internal"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Get value of property
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>Property value</returns>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "CorporationUid":
                    return this.CorporationUid;
                case "ExternalID":
                    // A DBNull column is returned as null instead of going through the typed
                    // getter. The same applies to Inactive and Internal, which are boxed bools.
                    if (row["ExternalID"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.ExternalID;
                case "Name":
                    if (row["Name"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.Name;
                case "Address":
                    return this.Address;
                case "Address1":
                    if (row["Address1"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.Address1;
                case "Address2":
                    if (row["Address2"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.Address2;
                case "City":
                    if (row["City"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.City;
                case "State":
                    if (row["State"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.State;
                case "Zip":
                    if (row["Zip"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.Zip;
                case "Phone1":
                    return this.Phone1;
                case "PhoneNumber":
                    if (row["PhoneNumber"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.PhoneNumber;
                case "PhoneType":
                    if (row["PhoneType"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.PhoneType;
                case "PhoneNumberScrubbed":
                    if (row["PhoneNumberScrubbed"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.PhoneNumberScrubbed;
                case "Inactive":
                    if (row["Inactive"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.Inactive;
                case "Internal":
                    if (row["Internal"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.Internal;
                case "CorpNotes":
                    if (row["CorpNotes"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.CorpNotes;
            }
            // Names that are not matched are passed to the base GetProperty.
            return base.GetProperty(propName);
        }
        
        #region Implements IHasCustomType

        /// <summary>
        /// Reload the custum type properties
        /// Need to call this if the underlying typed values have changed
        /// </summary>
        virtual public void ReloadProperties()
        {
            // Detaching the handler before dropping the reference stops a discarded custom type
            // from still raising changes on this object.
            if (address != null)
            {
                // since we are forgetting this custom type, we should remove the
                // PropertyChanged event
                if (address is INotifyPropertyChanged npc)
                {
                    npc.PropertyChanged -= this.CustomTypePropertyChanged;
                }
                this.address = null;
            }
            if (phone1 != null)
            {
                // since we are forgetting this custom type, we should remove the
                // PropertyChanged event
                if (phone1 is INotifyPropertyChanged npc)
                {
                    npc.PropertyChanged -= this.CustomTypePropertyChanged;
                }
                this.phone1 = null;
            }
        }
	
        /// <summary>
        /// Serialization of all custom types.
        /// </summary>
        public override void Validate()
        {
            // Custom types that are cached are written back into their row columns before base
            // validation runs. Types that were never accessed leave their columns unchanged.
            if (address != null)
            {
                row["Address"] = address.Serialize();
            }
            if (phone1 != null)
            {
                row["Phone1"] = phone1.Serialize();
            }

            // The base validation runs last so that it sees the serialized Address and Phone1
            // values.
            base.Validate();
        }
        #endregion Implements IHasCustomType
    }
}
