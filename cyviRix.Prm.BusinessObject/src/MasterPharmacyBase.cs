/*
 * Wraps one DataRow of a pharmacy record as a typed entity, with reads and writes of its columns
 * guarded by the context's lock for this table. Scalar columns are read and written through
 * GetRowValue and SetRowValue. Six structured columns (an address, three phones and two directory
 * types) are held as lazily created objects that setters and Validate serialize back into the row.
 * The constructor fills defaults for a newly created row and registers three child relations and
 * one parent relation. GetProperty, SetProperty and IsDBNullValue give name-based access that
 * mirrors the typed properties, with DBNull mapped to null or to Guid.Empty. ReloadProperties
 * drops the cached structured objects, so the next read of each property builds a new one.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region MasterPharmacyBase
	
	/// <summary>
	///  Enhanced base object for MasterPharmacy object in map "Prm".
	/// </summary>
	///
	[ExcludeFromCodeCoverage]
	public class MasterPharmacyBase: EntityObject<MasterPharmacy>, IHasCustomType 
	{
		#region Constructor

		/// <summary>
		/// Works in two phases: defaults for a new row, then relation registration. The relations
		/// are registered for every instance, whether its row was just created or loaded.
		/// </summary>
		public MasterPharmacyBase(DataRow aRow, ObjectContext aContext) 
				: base(aRow, aContext)
		{
#region Default Value for Properties
				// Defaults apply only when IsCreated is true, so rows loaded from the data source
				// keep their stored values, DBNull included.
				if (IsCreated)
				{
					// All default writes run inside one write lock keyed by this table's name.
					// Each column is filled only while it still holds DBNull, so values already
					// placed in the row before construction are kept.
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
					{
				if (row["MasterPharmacyUid"] == DBNull.Value)
								{
									// A fresh Guid gives a new row its key. Because the check is
									// per column, a created row that already carries a key keeps
									// it.
									row["MasterPharmacyUid"] = Guid.NewGuid();
								}
				if (row["PartnerAccount"] == DBNull.Value)
								{
									// An empty string rather than DBNull is stored, so this column
									// already passes the IsComplete check on a new row.
									row["PartnerAccount"] = "";
								}
				if (row["UserDefined"] == DBNull.Value)
								{
									// Stored as the integer 1. The UserDefined property reads this
									// column back as Int16.
									row["UserDefined"] = 1;
								}
				if (row["Inactive"] == DBNull.Value)
								{
									// All three flags start as false, and all three are among the
									// columns IsComplete requires.
									row["Inactive"] = false;
								}
				if (row["MailOrderEnabled"] == DBNull.Value)
								{
									row["MailOrderEnabled"] = false;
								}
				if (row["IsFaxOnly"] == DBNull.Value)
								{
									row["IsFaxOnly"] = false;
								}
				if (row["LastModifiedDate"] == DBNull.Value)
								{
									// Stored in UTC, which matches the LastModifiedDate setter
									// (converts to UTC before writing) and getter (converts back
									// to local time).
									row["LastModifiedDate"] = DateTime.UtcNow;
								}
					});
					} // IsCreated
#endregion
			#region Relation Constructor
			// Each child collection gets one relation object, built here and kept in a readonly
			// field. The same name string is passed to the relation, to the EntityMap lookup and
			// to AddRelation. This relation passes Rule.None for both rules.
			_eRxInboundMasterPharmacy = new eRxInboundRelation(this,
				"eRxInboundMasterPharmacy",
				System.Data.Rule.None,
				System.Data.Rule.None);
			// Add related collection name to relation map
			AddRelation<eRxInbound>("eRxInboundMasterPharmacy",
				EntityMap.GetRelationInfo("eRxInboundMasterPharmacy"), _eRxInboundMasterPharmacy);
			// Unlike the other two child relations, this one passes Rule.SetNull as its second
			// rule. In System.Data terms, SetNull sets the child's foreign key to null instead of
			// leaving it unchanged.
			_ListPharmacyMasterPharmacy = new ListPharmacyRelation(this,
				"ListPharmacyMasterPharmacy",
				System.Data.Rule.None,
				System.Data.Rule.SetNull);
			// Add related collection name to relation map
			AddRelation<ListPharmacy>("ListPharmacyMasterPharmacy",
				EntityMap.GetRelationInfo("ListPharmacyMasterPharmacy"), _ListPharmacyMasterPharmacy);
			// Registered the same way as the inbound relation, with Rule.None for both rules.
			_MessageERxRefillRequestMasterPharmacy = new MessageERxRefillRequestRelation(this,
				"MessageERxRefillRequestMasterPharmacy",
				System.Data.Rule.None,
				System.Data.Rule.None);
			// Add related collection name to relation map
			AddRelation<MessageERxRefillRequest>("MessageERxRefillRequestMasterPharmacy",
				EntityMap.GetRelationInfo("MessageERxRefillRequestMasterPharmacy"), _MessageERxRefillRequestMasterPharmacy);
			// Add parent relation to relation map
			AddRelation("PharmacyClearinghouse",
				EntityMap.GetRelationInfo("PharmacyClearinghouse"));
			#endregion
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Get or set MasterPharmacyUid.
		/// </summary>
		public virtual System.Guid MasterPharmacyUid
		{
			// A created row gets a new Guid here from the constructor defaults, so a fresh entity
			// already reports a key.
			get { return GetRowValue<System.Guid>("MasterPharmacyUid", false); }
			set
			{
				SetRowValue<System.Guid>("MasterPharmacyUid", value, true);
			}
		} // public virtual System.Guid MasterPharmacyUid

		/// <summary>
		/// Get or set ExternalID.
		/// </summary>
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		} // public virtual string ExternalID

		/// <summary>
		/// Get or set Name.
		/// </summary>
		public virtual System.String Name
		{
			// One of the columns IsComplete requires, and it has no default, so a new entity stays
			// incomplete until this is set.
			get { return GetRowValue<System.String>("Name", true); }
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		} // public virtual string Name

		/// <summary>
		/// Get or set Address.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Address Address
		{
			get
			{
				// Creates the wrapper on first read, passing this entity and the column name, and
				// caches it. Later reads return the same instance until the setter or
				// ReloadProperties clears the field.
				if (address == null)
				{
					address = new Address(this, "Address");
				}
				return address;
			}
			set
			{
				// Detaches this entity's change handler from the cached instance that is being
				// replaced.
				if (address != null)
				{ 
					INotifyPropertyChanged customObj = address;
					if (customObj != null)
					{
						customObj.PropertyChanged -= CustomTypePropertyChanged;
					}
				} 
				// With the cache cleared, the next get builds a new instance rather than returning
				// the object just assigned. The assigned object itself is not stored in the field.
				address = null;
				Object objValue;
					// The XmlProperty test depends only on the Address type, but it is evaluated
					// at run time. On that branch, the incoming value serializes itself, and a
					// null value yields null.
					if (typeof(XmlProperty).IsAssignableFrom(typeof(Address)))
					{
						objValue = value?.Serialize();
					}
					else
					{						
						objValue = SerializationLib.ToXml(Address);
					}
				// The column holds the serialized form, not the object.
				SetRowValue<Address>("Address", objValue, false);
			}
		} // public virtual Address Address

		/// <summary>
		/// Get or set Phone1.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Phone Phone1
		{
			get
			{
				// Same lazy cache as Address, tied to the Phone1 column.
				if (phone1 == null)
				{
					phone1 = new Phone(this, "Phone1");
				}
				return phone1;
			}
			set
			{
				// The setter follows the Address setter's steps: detach the handler, clear the
				// cache, serialize the incoming Phone and write it to the Phone1 column.
				if (phone1 != null)
				{ 
					INotifyPropertyChanged customObj = phone1;
					if (customObj != null)
					{
						customObj.PropertyChanged -= CustomTypePropertyChanged;
					}
				} 
				phone1 = null;
				Object objValue;
					if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone)))
					{
						objValue = value?.Serialize();
					}
					else
					{						
						objValue = SerializationLib.ToXml(Phone1);
					}
				SetRowValue<Phone>("Phone1", objValue, false);
			}
		} // public virtual Phone Phone1

		/// <summary>
		/// Get or set Phone2.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Phone Phone2
		{
			get
			{
				// Same lazy cache as Address, tied to the Phone2 column.
				if (phone2 == null)
				{
					phone2 = new Phone(this, "Phone2");
				}
				return phone2;
			}
			set
			{
				// The setter follows the Address setter's steps, writing to the Phone2 column.
				if (phone2 != null)
				{ 
					INotifyPropertyChanged customObj = phone2;
					if (customObj != null)
					{
						customObj.PropertyChanged -= CustomTypePropertyChanged;
					}
				} 
				phone2 = null;
				Object objValue;
					if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone)))
					{
						objValue = value?.Serialize();
					}
					else
					{						
						objValue = SerializationLib.ToXml(Phone2);
					}
				SetRowValue<Phone>("Phone2", objValue, false);
			}
		} // public virtual Phone Phone2

		/// <summary>
		/// Get or set Phone3.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Phone Phone3
		{
			get
			{
				// Same lazy cache as Address, tied to the Phone3 column.
				if (phone3 == null)
				{
					phone3 = new Phone(this, "Phone3");
				}
				return phone3;
			}
			set
			{
				// The setter follows the Address setter's steps, writing to the Phone3 column.
				if (phone3 != null)
				{ 
					INotifyPropertyChanged customObj = phone3;
					if (customObj != null)
					{
						customObj.PropertyChanged -= CustomTypePropertyChanged;
					}
				} 
				phone3 = null;
				Object objValue;
					if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone)))
					{
						objValue = value?.Serialize();
					}
					else
					{						
						objValue = SerializationLib.ToXml(Phone3);
					}
				SetRowValue<Phone>("Phone3", objValue, false);
			}
		} // public virtual Phone Phone3

		/// <summary>
		/// Get or set PharmacyClearinghouseUid.
		/// </summary>
		public virtual System.Guid PharmacyClearinghouseUid
		{
			// Foreign key read by both parent properties. When it is DBNull, both of them return
			// null.
			get { return GetRowValue<System.Guid>("PharmacyClearinghouseUid", false); }
			set
			{
				SetRowValue<System.Guid>("PharmacyClearinghouseUid", value, true);
			}
		} // public virtual System.Guid PharmacyClearinghouseUid

		/// <summary>
		/// Get or set PharmacyID.
		/// </summary>
		public virtual System.String PharmacyID
		{
			// Required by IsComplete and has no default, like Name.
			get { return GetRowValue<System.String>("PharmacyID", true); }
			set
			{
				SetRowValue<System.String>("PharmacyID", value, true);
			}
		} // public virtual string PharmacyID

		/// <summary>
		/// Get or set Email.
		/// </summary>
		public virtual System.String Email
		{
			get { return GetRowValue<System.String>("Email", false); }
			set
			{
				SetRowValue<System.String>("Email", value, false);
			}
		} // public virtual string Email

		/// <summary>
		/// Get or set CrossStreet.
		/// </summary>
		public virtual System.String CrossStreet
		{
			get { return GetRowValue<System.String>("CrossStreet", false); }
			set
			{
				SetRowValue<System.String>("CrossStreet", value, false);
			}
		} // public virtual string CrossStreet

		/// <summary>
		/// Get or set ServiceLevelCode.
		/// </summary>
		public virtual System.Int32 ServiceLevelCode
		{
			// This getter returns a plain Int32. Use ServiceLevelCodeNull when DBNull must be told
			// apart from a stored number.
			get { return GetRowValue<System.Int32>("ServiceLevelCode", false); }
			set
			{
				SetRowValue<System.Int32>("ServiceLevelCode", value, false);
			}
		} // public virtual int ServiceLevelCode

		/// <summary>
		/// Get or set ServiceLevelCode as a nullable value.
		/// </summary>
		public virtual Nullable<System.Int32> ServiceLevelCodeNull
		{
			get
			{
				// Checks the raw column under the read lock and reads through the typed getter
				// only when a value is present. A DBNull column therefore returns null and never
				// reaches ServiceLevelCode.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = row["ServiceLevelCode"];
					if (v == DBNull.Value)
					{
						return (Nullable<System.Int32>)null;
					}
					return (Nullable<System.Int32>)ServiceLevelCode;
				});
			}
			set
			{
				// Null writes DBNull straight into the row. Any other value goes through the
				// ServiceLevelCode setter, and both paths run inside this write lock. For example,
				// 3 stores 3, and null clears the column.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (value == null)
					{
						row["ServiceLevelCode"] = DBNull.Value;
						return;
					}
					this.ServiceLevelCode = (System.Int32)value;
				});
			}
		} // public virtual int ServiceLevelCodeNull

		/// <summary>
		/// Get or set PartnerAccount.
		/// </summary>
		public virtual System.String PartnerAccount
		{
			get { return GetRowValue<System.String>("PartnerAccount", true); }
			set
			{
				SetRowValue<System.String>("PartnerAccount", value, true);
			}
		} // public virtual string PartnerAccount

		/// <summary>
		/// Get or set UserDefined.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			// Defaults to 1 for created rows. Values outside the Int16 range cannot be held by
			// this property.
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		} // public virtual short UserDefined
		
		/// <summary>
		/// Get or set NPI.
		/// </summary>
		public virtual System.String NPI
		{
			get { return GetRowValue<System.String>("NPI", false); }
			set
			{
				SetRowValue<System.String>("NPI", value, false);
			}
		} // public virtual string NPI

		/// <summary>
		/// Get or set Notes.
		/// </summary>
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		} // public virtual string Notes

		/// <summary>
		/// Get or set Inactive.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			// Defaults to false for created rows and is required by IsComplete.
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		} // public virtual bool Inactive

		/// <summary>
		/// Get or set MailOrderEnabled.
		/// </summary>
		public virtual System.Boolean MailOrderEnabled
		{
			get { return GetRowValue<System.Boolean>("MailOrderEnabled", true); }
			set
			{
				SetRowValue<System.Boolean>("MailOrderEnabled", value, true);
			}
		} // public virtual bool MailOrderEnabled

		/// <summary>
		/// Get or set IsFaxOnly.
		/// </summary>
		public virtual System.Boolean IsFaxOnly
		{
			get { return GetRowValue<System.Boolean>("IsFaxOnly", true); }
			set
			{
				SetRowValue<System.Boolean>("IsFaxOnly", value, true);
			}
		} // public virtual bool IsFaxOnly

		/// <summary>
		/// Get or set SpecialtyID.
		/// </summary>
		public virtual System.Int32 SpecialtyID
		{
			// Returns a plain Int32. Use SpecialtyIDNull to detect DBNull.
			get { return GetRowValue<System.Int32>("SpecialtyID", false); }
			set
			{
				SetRowValue<System.Int32>("SpecialtyID", value, false);
			}
		} // public virtual int SpecialtyID

		/// <summary>
		/// Get or set SpecialtyID as a nullable value.
		/// </summary>
		public virtual Nullable<System.Int32> SpecialtyIDNull
		{
			get
			{
				// Same pattern as ServiceLevelCodeNull: the raw column is checked under the read
				// lock, and DBNull yields null.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = row["SpecialtyID"];
					if (v == DBNull.Value)
					{
						return (Nullable<System.Int32>)null;
					}
					return (Nullable<System.Int32>)SpecialtyID;
				});
			}
			set
			{
				// Null writes DBNull directly. Any other value is assigned through SpecialtyID
				// inside the same write lock.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (value == null)
					{
						row["SpecialtyID"] = DBNull.Value;
						return;
					}
					this.SpecialtyID = (System.Int32)value;
				});
			}
		} // public virtual int SpecialtyIDNull

		/// <summary>
		/// Get or set FileID.
		/// </summary>
		public virtual System.String FileID
		{
			get { return GetRowValue<System.String>("FileID", false); }
			set
			{
				SetRowValue<System.String>("FileID", value, false);
			}
		} // public virtual string FileID

		/// <summary>
		/// Get or set StateLicenseNumber.
		/// </summary>
		public virtual System.String StateLicenseNumber
		{
			get { return GetRowValue<System.String>("StateLicenseNumber", false); }
			set
			{
				SetRowValue<System.String>("StateLicenseNumber", value, false);
			}
		} // public virtual string StateLicenseNumber

		/// <summary>
		/// Get or set MedicareNumber.
		/// </summary>
		public virtual System.String MedicareNumber
		{
			get { return GetRowValue<System.String>("MedicareNumber", false); }
			set
			{
				SetRowValue<System.String>("MedicareNumber", value, false);
			}
		} // public virtual string MedicareNumber

		/// <summary>
		/// Get or set MedicaidNumber.
		/// </summary>
		public virtual System.String MedicaidNumber
		{
			get { return GetRowValue<System.String>("MedicaidNumber", false); }
			set
			{
				SetRowValue<System.String>("MedicaidNumber", value, false);
			}
		} // public virtual string MedicaidNumber

		/// <summary>
		/// Get or set PPONumber.
		/// </summary>
		public virtual System.String PPONumber
		{
			get { return GetRowValue<System.String>("PPONumber", false); }
			set
			{
				SetRowValue<System.String>("PPONumber", value, false);
			}
		} // public virtual string PPONumber

		/// <summary>
		/// Get or set PayerID.
		/// </summary>
		public virtual System.String PayerID
		{
			get { return GetRowValue<System.String>("PayerID", false); }
			set
			{
				SetRowValue<System.String>("PayerID", value, false);
			}
		} // public virtual string PayerID

		/// <summary>
		/// Get or set BINLocationNumber.
		/// </summary>
		public virtual System.String BINLocationNumber
		{
			get { return GetRowValue<System.String>("BINLocationNumber", false); }
			set
			{
				SetRowValue<System.String>("BINLocationNumber", value, false);
			}
		} // public virtual string BINLocationNumber

		/// <summary>
		/// Get or set DEANumber.
		/// </summary>
		public virtual System.String DEANumber
		{
			get { return GetRowValue<System.String>("DEANumber", false); }
			set
			{
				SetRowValue<System.String>("DEANumber", value, false);
			}
		} // public virtual string DEANumber

		/// <summary>
		/// Get or set HIN.
		/// </summary>
		public virtual System.String HIN
		{
			get { return GetRowValue<System.String>("HIN", false); }
			set
			{
				SetRowValue<System.String>("HIN", value, false);
			}
		} // public virtual string HIN

		/// <summary>
		/// Get or set SecondaryCoverage.
		/// </summary>
		public virtual System.String SecondaryCoverage
		{
			get { return GetRowValue<System.String>("SecondaryCoverage", false); }
			set
			{
				SetRowValue<System.String>("SecondaryCoverage", value, false);
			}
		} // public virtual string SecondaryCoverage

		/// <summary>
		/// Get or set NAICCode.
		/// </summary>
		public virtual System.String NAICCode
		{
			get { return GetRowValue<System.String>("NAICCode", false); }
			set
			{
				SetRowValue<System.String>("NAICCode", value, false);
			}
		} // public virtual string NAICCode

		/// <summary>
		/// Get or set PromotionNumber.
		/// </summary>
		public virtual System.String PromotionNumber
		{
			get { return GetRowValue<System.String>("PromotionNumber", false); }
			set
			{
				SetRowValue<System.String>("PromotionNumber", value, false);
			}
		} // public virtual string PromotionNumber

		/// <summary>
		/// Get or set SocialSecurity.
		/// </summary>
		public virtual System.String SocialSecurity
		{
			get { return GetRowValue<System.String>("SocialSecurity", false); }
			set
			{
				SetRowValue<System.String>("SocialSecurity", value, false);
			}
		} // public virtual string SocialSecurity

		/// <summary>
		/// Get or set PriorAuthorization.
		/// </summary>
		public virtual System.String PriorAuthorization
		{
			get { return GetRowValue<System.String>("PriorAuthorization", false); }
			set
			{
				SetRowValue<System.String>("PriorAuthorization", value, false);
			}
		} // public virtual string PriorAuthorization

		/// <summary>
		/// Get or set MutuallyDefined.
		/// </summary>
		public virtual System.String MutuallyDefined
		{
			get { return GetRowValue<System.String>("MutuallyDefined", false); }
			set
			{
				SetRowValue<System.String>("MutuallyDefined", value, false);
			}
		} // public virtual string MutuallyDefined

		/// <summary>
		/// Get or set ServiceLevelCodeXML.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.DirectoryServiceLevel ServiceLevelCodeXML
		{
			get
			{
				// Same lazy cache as Address, tied to the ServiceLevelCodeXML column, which is
				// separate from the ServiceLevelCode integer column.
				if (serviceLevelCodeXML == null)
				{
					serviceLevelCodeXML = new DirectoryServiceLevel(this, "ServiceLevelCodeXML");
				}
				return serviceLevelCodeXML;
			}
			set
			{
				// The setter follows the Address setter's steps, writing the serialized
				// DirectoryServiceLevel to its own column.
				if (serviceLevelCodeXML != null)
				{ 
					INotifyPropertyChanged customObj = serviceLevelCodeXML;
					if (customObj != null)
					{
						customObj.PropertyChanged -= CustomTypePropertyChanged;
					}
				} 
				serviceLevelCodeXML = null;
				Object objValue;
					if (typeof(XmlProperty).IsAssignableFrom(typeof(DirectoryServiceLevel)))
					{
						objValue = value?.Serialize();
					}
					else
					{						
						objValue = SerializationLib.ToXml(ServiceLevelCodeXML);
					}
				SetRowValue<DirectoryServiceLevel>("ServiceLevelCodeXML", objValue, false);
			}
		} // public virtual DirectoryServiceLevel ServiceLevelCodeXML

		/// <summary>
		/// Get or set SpecialtyTypeXML.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.DirectorySpecialtyType SpecialtyTypeXML
		{
			get
			{
				// Same lazy cache as Address, tied to the SpecialtyTypeXML column, which is
				// separate from SpecialtyID.
				if (specialtyTypeXML == null)
				{
					specialtyTypeXML = new DirectorySpecialtyType(this, "SpecialtyTypeXML");
				}
				return specialtyTypeXML;
			}
			set
			{
				// The setter follows the Address setter's steps, writing the serialized
				// DirectorySpecialtyType to its own column.
				if (specialtyTypeXML != null)
				{ 
					INotifyPropertyChanged customObj = specialtyTypeXML;
					if (customObj != null)
					{
						customObj.PropertyChanged -= CustomTypePropertyChanged;
					}
				} 
				specialtyTypeXML = null;
				Object objValue;
					if (typeof(XmlProperty).IsAssignableFrom(typeof(DirectorySpecialtyType)))
					{
						objValue = value?.Serialize();
					}
					else
					{						
						objValue = SerializationLib.ToXml(SpecialtyTypeXML);
					}
				SetRowValue<DirectorySpecialtyType>("SpecialtyTypeXML", objValue, false);
			}
		} // public virtual DirectorySpecialtyType SpecialtyTypeXML

		/// <summary>
		/// Get or set OrganizationID.
		/// </summary>
		public virtual System.String OrganizationID
		{
			get { return GetRowValue<System.String>("OrganizationID", false); }
			set
			{
				SetRowValue<System.String>("OrganizationID", value, false);
			}
		} // public virtual string OrganizationID

		/// <summary>
		/// Get or set ParentOrganizationID.
		/// </summary>
		public virtual System.String ParentOrganizationID
		{
			get { return GetRowValue<System.String>("ParentOrganizationID", false); }
			set
			{
				SetRowValue<System.String>("ParentOrganizationID", value, false);
			}
		} // public virtual string ParentOrganizationID

		/// <summary>
		/// Get or set DirectAddress.
		/// </summary>
		public virtual System.String DirectAddress
		{
			get { return GetRowValue<System.String>("DirectAddress", false); }
			set
			{
				SetRowValue<System.String>("DirectAddress", value, false);
			}
		} // public virtual string DirectAddress

		/// <summary>
		/// Get or set DownloadXML.
		/// </summary>
		public virtual System.String DownloadXML
		{
			get { return GetRowValue<System.String>("DownloadXML", false); }
			set
			{
				SetRowValue<System.String>("DownloadXML", value, false);
			}
		} // public virtual string DownloadXML

		/// <summary>
		/// Get or set LastModifiedDate.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// Stored UTC is returned as local time. DateTime.MinValue is passed through unchanged,
			// so the empty sentinel is not shifted by the zone offset.
			get { DateTime t = GetRowValue<System.DateTime>("LastModifiedDate", true); return t == DateTime.MinValue ? t : t.ToLocalTime(); }
			// Converts to UTC before storing, except for MinValue. For example, 12:00 with Kind
			// Local at UTC+2 is stored as 10:00. ToUniversalTime treats a value with Kind
			// Unspecified as local, and stores a Utc value unchanged.
			set { DateTime t = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", t == DateTime.MinValue ? t : t.ToUniversalTime(), true); }
		} // public virtual DateTime LastModifiedDate
		
		/// <summary>
		/// Get or set LastModifiedByUid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		} // public virtual System.Guid LastModifiedByUid

	/// <summary>
	/// Return related Parent Object.
	/// </summary>
	public virtual ListPharmacyClearinghouse PharmacyClearinghouse
	{
		get
		{
			// Only the foreign-key read happens under the read lock. GetRelatedObject runs after
			// the lock is released.
			object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return row["PharmacyClearinghouseUid"]; });
			// A DBNull key means there is no parent, so null is returned without a lookup.
			if (fkValue != DBNull.Value)
			{
				return (ListPharmacyClearinghouse)GetRelatedObject("ListPharmacyClearinghouse", fkValue);
			}
			return null;
		}
		set
		{
			// Delegates to SetRelatedObject, naming the PharmacyClearinghouseUid column for both
			// key arguments. The Preferred property's setter makes the same call.
			SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
		}
	} // public virtual ListPharmacyClearinghouse PharmacyClearinghouse
		/// <summary>
		/// Return related Parent Object in preferred mode.
		/// </summary>
		public virtual ListPharmacyClearinghouse PharmacyClearinghousePreferred
		{
			// Unlike PharmacyClearinghouse, this fetch asks the context with
			// LoadRules.Preferred, so an already loaded parent is used before going to the data
			// source. The whole lookup runs inside the read lock.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> 
				{
					object fkValue = row["PharmacyClearinghouseUid"];
					if (fkValue != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListPharmacyClearinghouse>(fkValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
			// Same assignment as PharmacyClearinghouse; only the read path differs.
			SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
			}
		} // public virtual ListPharmacyClearinghouse PharmacyClearinghousePreferred
		#region Child Relations

		/// <summary>
		/// Return child objects of eRxInboundMasterPharmacy relation
		/// </summary>
		public eRxInboundRelation eRxInboundMasterPharmacy
		{
			// Returns the relation object built in the constructor. The reference does not change
			// for the life of the entity.
			get { return _eRxInboundMasterPharmacy; }
		}

		/// <summary>
		/// Return child objects of ListPharmacyMasterPharmacy relation
		/// </summary>
		public ListPharmacyRelation ListPharmacyMasterPharmacy
		{
			// Same fixed relation object, built with Rule.SetNull as its second rule.
			get { return _ListPharmacyMasterPharmacy; }
		}

		/// <summary>
		/// Return child objects of MessageERxRefillRequestMasterPharmacy relation
		/// </summary>
		public MessageERxRefillRequestRelation MessageERxRefillRequestMasterPharmacy
		{
			get { return _MessageERxRefillRequestMasterPharmacy; }
		}
		#endregion
		#endregion

		#region Common Members

		/// <summary>
		/// Check to see if property is set to DB-NULL value 
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Return true if property is set to DBNull value</returns>
		public override bool IsDBNullValue(string propName)
		{
            // The whole switch runs inside one read lock. Only scalar columns are listed. The six
            // custom-type names, the parent relation name and any unknown name fall to default and
            // report false, whatever their column holds.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "MasterPharmacyUid":	return (row["MasterPharmacyUid"] == DBNull.Value);
                    case "ExternalID":	return (row["ExternalID"] == DBNull.Value);
                    case "Name":	return (row["Name"] == DBNull.Value);
                    case "PharmacyClearinghouseUid":	return (row["PharmacyClearinghouseUid"] == DBNull.Value);
                    case "PharmacyID":	return (row["PharmacyID"] == DBNull.Value);
                    case "Email":	return (row["Email"] == DBNull.Value);
                    case "CrossStreet":	return (row["CrossStreet"] == DBNull.Value);
                    case "ServiceLevelCode":	return (row["ServiceLevelCode"] == DBNull.Value);
                    case "PartnerAccount":	return (row["PartnerAccount"] == DBNull.Value);
                    case "UserDefined":	return (row["UserDefined"] == DBNull.Value);
                    case "NPI":	return (row["NPI"] == DBNull.Value);
                    case "Notes":	return (row["Notes"] == DBNull.Value);
                    case "Inactive":	return (row["Inactive"] == DBNull.Value);
                    case "MailOrderEnabled":	return (row["MailOrderEnabled"] == DBNull.Value);
                    case "IsFaxOnly":	return (row["IsFaxOnly"] == DBNull.Value);
                    case "SpecialtyID":	return (row["SpecialtyID"] == DBNull.Value);
                    case "FileID":	return (row["FileID"] == DBNull.Value);
                    case "StateLicenseNumber":	return (row["StateLicenseNumber"] == DBNull.Value);
                    case "MedicareNumber":	return (row["MedicareNumber"] == DBNull.Value);
                    case "MedicaidNumber":	return (row["MedicaidNumber"] == DBNull.Value);
                    case "PPONumber":	return (row["PPONumber"] == DBNull.Value);
                    case "PayerID":	return (row["PayerID"] == DBNull.Value);
                    case "BINLocationNumber":	return (row["BINLocationNumber"] == DBNull.Value);
                    case "DEANumber":	return (row["DEANumber"] == DBNull.Value);
                    case "HIN":	return (row["HIN"] == DBNull.Value);
                    case "SecondaryCoverage":	return (row["SecondaryCoverage"] == DBNull.Value);
                    case "NAICCode":	return (row["NAICCode"] == DBNull.Value);
                    case "PromotionNumber":	return (row["PromotionNumber"] == DBNull.Value);
                    case "SocialSecurity":	return (row["SocialSecurity"] == DBNull.Value);
                    case "PriorAuthorization":	return (row["PriorAuthorization"] == DBNull.Value);
                    case "MutuallyDefined":	return (row["MutuallyDefined"] == DBNull.Value);
                    case "OrganizationID":	return (row["OrganizationID"] == DBNull.Value);
                    case "ParentOrganizationID":	return (row["ParentOrganizationID"] == DBNull.Value);
                    case "DirectAddress":	return (row["DirectAddress"] == DBNull.Value);
                    case "DownloadXML":	return (row["DownloadXML"] == DBNull.Value);
                    case "LastModifiedDate":	return (row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid":	return (row["LastModifiedByUid"] == DBNull.Value);
                    default: return false;
                }
            });
		} // IsDBNullValue

		/// <summary>
		/// Returns true if object is complete
		/// </summary>
		public override bool IsComplete
		{
			get {
				// Nine columns must be non-DBNull. The constructor defaults fill six of them on a
				// created row, so a new entity stays incomplete until Name,
				// PharmacyClearinghouseUid and PharmacyID are set. Optional columns,
				// LastModifiedDate and the custom-type columns are not checked.
				return 
(row["MasterPharmacyUid"] != DBNull.Value)
				&& (row["Name"] != DBNull.Value)
				&& (row["PharmacyClearinghouseUid"] != DBNull.Value)
				&& (row["PharmacyID"] != DBNull.Value)
				&& (row["PartnerAccount"] != DBNull.Value)
				&& (row["UserDefined"] != DBNull.Value)
				&& (row["Inactive"] != DBNull.Value)
				&& (row["MailOrderEnabled"] != DBNull.Value)
				&& (row["IsFaxOnly"] != DBNull.Value);
			}
		} // IsComplete

		/// <summary>
		/// Uniformed way to retrieve property.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Property Value</returns>
		public override object GetProperty(string propName)
		{
			// Mirrors the typed properties, but nullable scalar columns are checked first, so
			// DBNull comes back as null rather than as the typed getter's result. For example, an
			// unset Email returns null, and an unset ServiceLevelCode also returns null rather
			// than a number.
			switch (propName)
			{
				// Guid columns skip the DBNull check and return the typed getter's result
				// directly. The same holds for LastModifiedByUid.
				case "MasterPharmacyUid":	return MasterPharmacyUid;
				case "ExternalID":	if (row["ExternalID"] == DBNull.Value) return null; return ExternalID;
				case "Name":	if (row["Name"] == DBNull.Value) return null; return Name;
				// Custom types return the cached instance and create it on first call, so this
				// method never returns null for them.
				case "Address":	return Address;
				case "Phone1":	return Phone1;
				case "Phone2":	return Phone2;
				case "Phone3":	return Phone3;
				case "PharmacyClearinghouseUid":	return PharmacyClearinghouseUid;
				case "PharmacyID":	if (row["PharmacyID"] == DBNull.Value) return null; return PharmacyID;
				case "Email":	if (row["Email"] == DBNull.Value) return null; return Email;
				case "CrossStreet":	if (row["CrossStreet"] == DBNull.Value) return null; return CrossStreet;
				case "ServiceLevelCode":	if (row["ServiceLevelCode"] == DBNull.Value) return null; return ServiceLevelCode;
				case "PartnerAccount":	if (row["PartnerAccount"] == DBNull.Value) return null; return PartnerAccount;
				case "UserDefined":	if (row["UserDefined"] == DBNull.Value) return null; return UserDefined;
				case "NPI":	if (row["NPI"] == DBNull.Value) return null; return NPI;
				case "Notes":	if (row["Notes"] == DBNull.Value) return null; return Notes;
				case "Inactive":	if (row["Inactive"] == DBNull.Value) return null; return Inactive;
				case "MailOrderEnabled":	if (row["MailOrderEnabled"] == DBNull.Value) return null; return MailOrderEnabled;
				case "IsFaxOnly":	if (row["IsFaxOnly"] == DBNull.Value) return null; return IsFaxOnly;
				case "SpecialtyID":	if (row["SpecialtyID"] == DBNull.Value) return null; return SpecialtyID;
				case "FileID":	if (row["FileID"] == DBNull.Value) return null; return FileID;
				case "StateLicenseNumber":	if (row["StateLicenseNumber"] == DBNull.Value) return null; return StateLicenseNumber;
				case "MedicareNumber":	if (row["MedicareNumber"] == DBNull.Value) return null; return MedicareNumber;
				case "MedicaidNumber":	if (row["MedicaidNumber"] == DBNull.Value) return null; return MedicaidNumber;
				case "PPONumber":	if (row["PPONumber"] == DBNull.Value) return null; return PPONumber;
				case "PayerID":	if (row["PayerID"] == DBNull.Value) return null; return PayerID;
				case "BINLocationNumber":	if (row["BINLocationNumber"] == DBNull.Value) return null; return BINLocationNumber;
				case "DEANumber":	if (row["DEANumber"] == DBNull.Value) return null; return DEANumber;
				case "HIN":	if (row["HIN"] == DBNull.Value) return null; return HIN;
				case "SecondaryCoverage":	if (row["SecondaryCoverage"] == DBNull.Value) return null; return SecondaryCoverage;
				case "NAICCode":	if (row["NAICCode"] == DBNull.Value) return null; return NAICCode;
				case "PromotionNumber":	if (row["PromotionNumber"] == DBNull.Value) return null; return PromotionNumber;
				case "SocialSecurity":	if (row["SocialSecurity"] == DBNull.Value) return null; return SocialSecurity;
				case "PriorAuthorization":	if (row["PriorAuthorization"] == DBNull.Value) return null; return PriorAuthorization;
				case "MutuallyDefined":	if (row["MutuallyDefined"] == DBNull.Value) return null; return MutuallyDefined;
				case "ServiceLevelCodeXML":	return ServiceLevelCodeXML;
				case "SpecialtyTypeXML":	return SpecialtyTypeXML;
				case "OrganizationID":	if (row["OrganizationID"] == DBNull.Value) return null; return OrganizationID;
				case "ParentOrganizationID":	if (row["ParentOrganizationID"] == DBNull.Value) return null; return ParentOrganizationID;
				case "DirectAddress":	if (row["DirectAddress"] == DBNull.Value) return null; return DirectAddress;
				case "DownloadXML":	if (row["DownloadXML"] == DBNull.Value) return null; return DownloadXML;
				case "LastModifiedDate":	if (row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate;
				case "LastModifiedByUid":	return LastModifiedByUid;
						// The parent relation is also reachable by name. A DBNull foreign key
						// gives null.
						case "PharmacyClearinghouse" : return PharmacyClearinghouse;
				// Names not handled here go to the base class.
				default: return base.GetProperty(propName);
			}
		} // GetProperty

		/// <summary>
		/// Uniform way to assign a property
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <param name="value">Property value</param>
		public override void SetProperty(string propName, object value)
		{
			// Converts the incoming object to each property's type and assigns it through the
			// typed setter, using the same SetRowValue path as a direct property set. A null for a
			// nullable column skips the setter and writes DBNull under the write lock.
			switch (propName)
			{
				// Null becomes Guid.Empty rather than DBNull. Convert.ChangeType returns a Guid
				// argument unchanged. Because Guid does not implement IConvertible, any other
				// type, such as a GUID string, throws InvalidCastException.
				case "MasterPharmacyUid": 	MasterPharmacyUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					// Null clears the column to DBNull. Anything else is converted with
					// Convert.ChangeType, so the number 42 is stored as the string "42".
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["ExternalID"] = DBNull.Value; });
					}
					else
					{
					ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Name":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["Name"] = DBNull.Value; });
					}
					else
					{
					Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				// Custom types are cast, not converted. A value of another type throws
				// InvalidCastException, and null is passed on to the setter.
				case "Address": 	Address = (Address)(value);
					break;
				case "Phone1": 	Phone1 = (Phone)(value);
					break;
				case "Phone2": 	Phone2 = (Phone)(value);
					break;
				case "Phone3": 	Phone3 = (Phone)(value);
					break;
				case "PharmacyClearinghouseUid": 	PharmacyClearinghouseUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "PharmacyID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["PharmacyID"] = DBNull.Value; });
					}
					else
					{
					PharmacyID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Email":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["Email"] = DBNull.Value; });
					}
					else
					{
					Email = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "CrossStreet":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["CrossStreet"] = DBNull.Value; });
					}
					else
					{
					CrossStreet = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "ServiceLevelCode":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["ServiceLevelCode"] = DBNull.Value; });
					}
					else
					{
					// Convert.ChangeType parses strings and rounds numbers. For example, "7"
					// becomes 7 and 3.6 becomes 4, while a non-numeric string throws
					// FormatException.
					ServiceLevelCode = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "PartnerAccount":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["PartnerAccount"] = DBNull.Value; });
					}
					else
					{
					PartnerAccount = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["UserDefined"] = DBNull.Value; });
					}
					else
					{
					// Conversion to Int16 throws OverflowException for values outside -32768 to
					// 32767, for example 40000.
					UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "NPI":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["NPI"] = DBNull.Value; });
					}
					else
					{
					NPI = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Notes":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["Notes"] = DBNull.Value; });
					}
					else
					{
					Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["Inactive"] = DBNull.Value; });
					}
					else
					{
					// Boolean conversion accepts "True" or "false" in any letter case and numbers,
					// where non-zero means true. Other strings throw FormatException.
					Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "MailOrderEnabled":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["MailOrderEnabled"] = DBNull.Value; });
					}
					else
					{
					MailOrderEnabled = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "IsFaxOnly":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["IsFaxOnly"] = DBNull.Value; });
					}
					else
					{
					IsFaxOnly = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "SpecialtyID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["SpecialtyID"] = DBNull.Value; });
					}
					else
					{
					// Same integer conversion as ServiceLevelCode. Null clears the column, which
					// SpecialtyIDNull then reports as null.
					SpecialtyID = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "FileID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["FileID"] = DBNull.Value; });
					}
					else
					{
					FileID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "StateLicenseNumber":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["StateLicenseNumber"] = DBNull.Value; });
					}
					else
					{
					StateLicenseNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "MedicareNumber":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["MedicareNumber"] = DBNull.Value; });
					}
					else
					{
					MedicareNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "MedicaidNumber":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["MedicaidNumber"] = DBNull.Value; });
					}
					else
					{
					MedicaidNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "PPONumber":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["PPONumber"] = DBNull.Value; });
					}
					else
					{
					PPONumber = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "PayerID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["PayerID"] = DBNull.Value; });
					}
					else
					{
					PayerID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "BINLocationNumber":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["BINLocationNumber"] = DBNull.Value; });
					}
					else
					{
					BINLocationNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "DEANumber":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["DEANumber"] = DBNull.Value; });
					}
					else
					{
					DEANumber = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "HIN":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["HIN"] = DBNull.Value; });
					}
					else
					{
					HIN = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "SecondaryCoverage":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["SecondaryCoverage"] = DBNull.Value; });
					}
					else
					{
					SecondaryCoverage = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "NAICCode":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["NAICCode"] = DBNull.Value; });
					}
					else
					{
					NAICCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "PromotionNumber":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["PromotionNumber"] = DBNull.Value; });
					}
					else
					{
					PromotionNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "SocialSecurity":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["SocialSecurity"] = DBNull.Value; });
					}
					else
					{
					SocialSecurity = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "PriorAuthorization":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["PriorAuthorization"] = DBNull.Value; });
					}
					else
					{
					PriorAuthorization = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "MutuallyDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["MutuallyDefined"] = DBNull.Value; });
					}
					else
					{
					MutuallyDefined = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "ServiceLevelCodeXML": 	ServiceLevelCodeXML = (DirectoryServiceLevel)(value);
					break;
				case "SpecialtyTypeXML": 	SpecialtyTypeXML = (DirectorySpecialtyType)(value);
					break;
				case "OrganizationID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["OrganizationID"] = DBNull.Value; });
					}
					else
					{
					OrganizationID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "ParentOrganizationID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["ParentOrganizationID"] = DBNull.Value; });
					}
					else
					{
					ParentOrganizationID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "DirectAddress":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["DirectAddress"] = DBNull.Value; });
					}
					else
					{
					DirectAddress = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "DownloadXML":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["DownloadXML"] = DBNull.Value; });
					}
					else
					{
					DownloadXML = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["LastModifiedDate"] = DBNull.Value; });
					}
					else
					{
					// Goes through the LastModifiedDate setter, so the value is converted to UTC
					// before storage. Null writes DBNull instead of a date.
					LastModifiedDate = (DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
					}
					break;
				// Null becomes Guid.Empty, the same rule as for the other Guid columns.
				case "LastModifiedByUid": 	LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				// Unknown names, including PharmacyClearinghouse, are left to the base class.
				default: 	base.SetProperty(propName, value);
					break;
			}
		} // SetProperty

		/// <summary>
		/// Reload custom type properties from row
		/// </summary>
		public virtual void ReloadProperties() {
			// Detaches the change handler and clears each of the six custom-type caches, so the
			// next get of each property creates a new instance. This method does not write edits
			// made on a cached instance into the row; only a setter or Validate does that.
			if (address != null)
			{ 
				INotifyPropertyChanged customObj = address;
				if (customObj != null)
				{
					customObj.PropertyChanged -= CustomTypePropertyChanged;
				}
			}
			address = null;
			if (phone1 != null)
			{ 
				INotifyPropertyChanged customObj = phone1;
				if (customObj != null)
				{
					customObj.PropertyChanged -= CustomTypePropertyChanged;
				}
			}
			phone1 = null;
			if (phone2 != null)
			{ 
				INotifyPropertyChanged customObj = phone2;
				if (customObj != null)
				{
					customObj.PropertyChanged -= CustomTypePropertyChanged;
				}
			}
			phone2 = null;
			if (phone3 != null)
			{ 
				INotifyPropertyChanged customObj = phone3;
				if (customObj != null)
				{
					customObj.PropertyChanged -= CustomTypePropertyChanged;
				}
			}
			phone3 = null;
			if (serviceLevelCodeXML != null)
			{ 
				INotifyPropertyChanged customObj = serviceLevelCodeXML;
				if (customObj != null)
				{
					customObj.PropertyChanged -= CustomTypePropertyChanged;
				}
			}
			serviceLevelCodeXML = null;
			if (specialtyTypeXML != null)
			{ 
				INotifyPropertyChanged customObj = specialtyTypeXML;
				if (customObj != null)
				{
					customObj.PropertyChanged -= CustomTypePropertyChanged;
				}
			}
			specialtyTypeXML = null;
		}

		/// <summary>
		/// Ensure the pending data in custom type properties are ready to be committed to data source.
		/// </summary>
		public override void Validate()
		{
			// Prepare data row for custom type "Address"
			if (address != null)
			{
				// Only cached instances are written. A custom type that has not been read since
				// its cache was last cleared leaves its column as it is.
				row["Address"] = address.Serialize();
			}
			// Prepare data row for custom type "Phone1"
			if (phone1 != null)
			{
				// Same rule as Address: only a cached Phone1 instance overwrites its column.
				row["Phone1"] = phone1.Serialize();
			}
			// Prepare data row for custom type "Phone2"
			if (phone2 != null)
			{
				row["Phone2"] = phone2.Serialize();
			}
			// Prepare data row for custom type "Phone3"
			if (phone3 != null)
			{
				row["Phone3"] = phone3.Serialize();
			}
			// Prepare data row for custom type "ServiceLevelCodeXML"
			if (serviceLevelCodeXML != null)
			{
				// Serialized into the ServiceLevelCodeXML column only. The ServiceLevelCode
				// integer column is not touched here.
				row["ServiceLevelCodeXML"] = serviceLevelCodeXML.Serialize();
			}
			// Prepare data row for custom type "SpecialtyTypeXML"
			if (specialtyTypeXML != null)
			{
				row["SpecialtyTypeXML"] = specialtyTypeXML.Serialize();
			}
			// Runs after all six custom-type columns are written, so base.Validate sees their
			// serialized values.
			base.Validate();
		} // Validate
		#endregion

		#region fields
		/// <summary>
		/// Set once in the constructor and returned unchanged by the child-relation properties.
		/// </summary>
		private readonly eRxInboundRelation _eRxInboundMasterPharmacy;
		private readonly ListPharmacyRelation _ListPharmacyMasterPharmacy;
		private readonly MessageERxRefillRequestRelation _MessageERxRefillRequestMasterPharmacy;
		#endregion

		#region Custom Type

		/// <summary>
		/// Caches for the custom-type properties. Null means the object has not been created yet,
		/// or was cleared by a setter or ReloadProperties. They are protected, so derived classes
		/// share the same caches.
		/// </summary>
		protected Address address;
		protected Phone phone1;
		protected Phone phone2;
		protected Phone phone3;
		protected DirectoryServiceLevel serviceLevelCodeXML;
		protected DirectorySpecialtyType specialtyTypeXML;

		#endregion
	} // MasterPharmacyBase
	#endregion
} // cyviRix.Prm.BusinessObject
