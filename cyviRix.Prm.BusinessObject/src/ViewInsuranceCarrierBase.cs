using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed, read-only access to one ViewInsuranceCarrier row; Address and Phone1 are wrapped as
	/// custom types built from XML columns.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewInsuranceCarrierBase : EntityObject<ViewInsuranceCarrier>, IHasCustomType
	{
///<summary>Required argument constructor</summary>
		public ViewInsuranceCarrierBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// This branch is empty, so a newly created row gets no default values.
			if(IsCreated)
			{
			}
			
			
			
			
			
			
		}

				///<summary>Gets the value of the CorporationUid property</summary>
		public virtual System.Guid CorporationUid
		{
			// The value is read without a null check; use GetProperty or IsDBNullValue when the
			// column may hold DBNull.
			get { return  GetRowValue<System.Guid>("CorporationUid", false); }
	
		}
		///<summary>Gets the value of the Name property</summary>
		public virtual string Name
		{
			get { return  GetRowValue<string>("Name", false); }
	
		}
		/// <summary>
		/// Created lazily and cached; ReloadProperties clears it so the next read builds it again
		/// from the row.
		/// </summary>
		protected Address address;
		///<summary>For attribute style custom properties, gets the value of the Address property</summary>
		public virtual Address Address
		{
			get { 
				if(address == null)
				{
				    // The wrapper is given this entity and the "Address" column name, which
				    // Validate later writes back to.
				    address = new Address(this, "Address");
				}
				return address; 
			}
	
		}
		///<summary>Gets the value of the Address1 property</summary>
		public virtual string Address1
		{
			get { return  GetRowValue<string>("Address1", false); }
	
		}
		///<summary>Gets the value of the Address2 property</summary>
		public virtual string Address2
		{
			get { return  GetRowValue<string>("Address2", false); }
	
		}
		///<summary>Gets the value of the City property</summary>
		public virtual string City
		{
			get { return  GetRowValue<string>("City", false); }
	
		}
		///<summary>Gets the value of the State property</summary>
		public virtual string State
		{
			get { return  GetRowValue<string>("State", false); }
	
		}
		///<summary>Gets the value of the Zip property</summary>
		public virtual string Zip
		{
			get { return  GetRowValue<string>("Zip", false); }
	
		}
		/// <summary>
		/// Cached in the same way as address and cleared by ReloadProperties.
		/// </summary>
		protected Phone phone1;
		///<summary>For attribute style custom properties, gets the value of the Phone1 property</summary>
		public virtual Phone Phone1
		{
			get { 
				if(phone1 == null)
				{
				    phone1 = new Phone(this, "Phone1");
				}
				return phone1; 
			}
	
		}
		///<summary>Gets the value of the PhoneNumber property</summary>
		public virtual string PhoneNumber
		{
			get { return  GetRowValue<string>("PhoneNumber", false); }
	
		}
		///<summary>Gets the value of the PhoneType property</summary>
		public virtual string PhoneType
		{
			get { return  GetRowValue<string>("PhoneType", false); }
	
		}
		///<summary>Gets the value of the PhoneNumber1Scrubbed property</summary>
		public virtual string PhoneNumber1Scrubbed
		{
			get { return  GetRowValue<string>("PhoneNumber1Scrubbed", false); }
	
		}
		///<summary>Gets the value of the Notes property</summary>
		public virtual string Notes
		{
			get { return  GetRowValue<string>("Notes", false); }
	
		}
		///<summary>Gets the value of the ExternalID property</summary>
		public virtual string ExternalID
		{
			get { return  GetRowValue<string>("ExternalID", false); }
	
		}
		///<summary>Gets the value of the Inactive property</summary>
		public virtual bool Inactive
		{
			get { return  GetRowValue<bool>("Inactive", false); }
	
		}
		///<summary>Gets the value of the Inactive property, returns null if DBNull</summary>
		public virtual bool? InactiveNull
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
				{
					object v = Row["Inactive"];
					if(v == System.DBNull.Value)
					{
						return null;
					}
					return this.Inactive;
				});
			}
	
		}
		///<summary>Gets the value of the ICD10Date property</summary>
		public virtual Neo.Core.NeoDate ICD10Date
		{
			get { return  GetRowValue<Neo.Core.NeoDate>("ICD10Date", false); }
	
		}






  /// <summary>
  /// The custom-type properties Address and Phone1 always report false because their wrappers are
  /// never null; unknown names also return false rather than throw.
  /// </summary>
  public override bool IsDBNullValue(string propName)
  {
	return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
	{
switch (propName) {
			case "CorporationUid": 
				return Row["CorporationUid"] == System.DBNull.Value;
			case "Name": 
				return Row["Name"] == System.DBNull.Value;
			case "Address": 
				return false;
			case "Address1": 
				return Row["Address1"] == System.DBNull.Value;
			case "Address2": 
				return Row["Address2"] == System.DBNull.Value;
			case "City": 
				return Row["City"] == System.DBNull.Value;
			case "State": 
				return Row["State"] == System.DBNull.Value;
			case "Zip": 
				return Row["Zip"] == System.DBNull.Value;
			case "Phone1": 
				return false;
			case "PhoneNumber": 
				return Row["PhoneNumber"] == System.DBNull.Value;
			case "PhoneType": 
				return Row["PhoneType"] == System.DBNull.Value;
			case "PhoneNumber1Scrubbed": 
				return Row["PhoneNumber1Scrubbed"] == System.DBNull.Value;
			case "Notes": 
				return Row["Notes"] == System.DBNull.Value;
			case "ExternalID": 
				return Row["ExternalID"] == System.DBNull.Value;
			case "Inactive": 
				return Row["Inactive"] == System.DBNull.Value;
			case "ICD10Date": 
				return Row["ICD10Date"] == System.DBNull.Value;
			default:
				return false;
		}
	});
  }

  // Returns true if this object contains data from the database, false if it's empty.
   public override bool IsComplete
   {
     get { return ((Row["CorporationUid"] != System.DBNull.Value)); }
   }



        /// <summary>
        /// For nullable columns this turns DBNull into null before calling the typed getter;
        /// CorporationUid has no such check because it is the required key.
        /// </summary>
        public override object GetProperty(string propName)
        {
		  switch(propName)
		  {

				case "CorporationUid": 
					return this.CorporationUid;
				case "Name": 
					if(Row["Name"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.Name;
				case "Address": 
					return this.Address;
				case "Address1": 
					if(Row["Address1"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.Address1;
				case "Address2": 
					if(Row["Address2"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.Address2;
				case "City": 
					if(Row["City"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.City;
				case "State": 
					if(Row["State"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.State;
				case "Zip": 
					if(Row["Zip"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.Zip;
				case "Phone1": 
					return this.Phone1;
				case "PhoneNumber": 
					if(Row["PhoneNumber"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.PhoneNumber;
				case "PhoneType": 
					if(Row["PhoneType"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.PhoneType;
				case "PhoneNumber1Scrubbed": 
					if(Row["PhoneNumber1Scrubbed"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.PhoneNumber1Scrubbed;
				case "Notes": 
					if(Row["Notes"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.Notes;
				case "ExternalID": 
					if(Row["ExternalID"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.ExternalID;
				case "Inactive": 
					if(Row["Inactive"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.Inactive;
				case "ICD10Date": 
					if(Row["ICD10Date"] == System.DBNull.Value)
					{
						return null;
					}					
					return this.ICD10Date;
				default:
					return base.GetProperty(propName);
		  }		
		}
			

    /// <summary>
    /// Unsubscribes the wrappers before dropping them, so a discarded wrapper can no longer raise
    /// changes on this entity.
    /// </summary>
    public virtual void ReloadProperties()
    {
	if(address != null)
	{
	    var pEntity = address as System.ComponentModel.INotifyPropertyChanged;
	    if(pEntity != null){pEntity.PropertyChanged -= CustomTypePropertyChanged;}
                address = null;
	}
	if(phone1 != null)
	{
	    var pEntity = phone1 as System.ComponentModel.INotifyPropertyChanged;
	    if(pEntity != null){pEntity.PropertyChanged -= CustomTypePropertyChanged;}
                phone1 = null;
	}
    }

    /// <summary>
    /// The wrappers are serialized back into their XML columns before the base validation runs, so
    /// the base sees current values; wrappers never read are left as they are.
    /// </summary>
    public override void Validate()
    {
	if(address != null)
	{
                    row["Address"] = address.Serialize();
	}
	if(phone1 != null)
	{
                    row["Phone1"] = phone1.Serialize();
	}
       	base.Validate();
    }

	}
}

/*
~eof~
*/
