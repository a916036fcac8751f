/*
 * Maps one corporation row to typed properties, related objects and relation collections for the
 * Neo entity framework. Plain columns are read and written through GetRowValue and SetRowValue.
 * The Address column and the four Phone columns are exposed as wrapper objects. Each wrapper is
 * built lazily from its column and written back as serialized text, either when its property is
 * set or when Validate runs. Row access in the class mostly goes through the context's
 * EntityObjectLock, keyed by the mapped table name. The constructor fills defaults on newly
 * created rows and registers every relation before any property is used. The string-keyed
 * GetProperty, SetProperty and IsDBNullValue dispatch by name to the same columns as the typed
 * properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	
	#region CorporationBase Class
	/// <summary>
	/// Entity base that also declares IHasCustomType. The Address and Phone columns hold serialized
	/// objects, and their wrappers are cached in the protected fields below so that derived classes
	/// can reach them.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CorporationBase : global::Neo.Framework.EntityObject<global::cyviRix.Prm.BusinessObject.Corporation>
		,global::Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Cached wrapper for the Address column. It is null until the Address getter first runs.
		/// The setter and ReloadProperties reset it to null, so the next read builds a fresh
		/// wrapper from the row.
		/// </summary>
		protected global::cyviRix.Prm.BusinessObject.Address address;
		
		
		/// <summary>
		/// Cached wrapper for Phone1. The lazy-create and reset rules of address apply to phone1
		/// through phone4, each tied to its own column.
		/// </summary>
		protected global::cyviRix.Prm.BusinessObject.Phone phone1;
		
		
		protected global::cyviRix.Prm.BusinessObject.Phone phone2;
		
		
		protected global::cyviRix.Prm.BusinessObject.Phone phone3;
		
		
		protected global::cyviRix.Prm.BusinessObject.Phone phone4;
		
		
		
		
		/// <summary>
		/// Holders for the inverse collection relations. Each is created once in the constructor,
		/// registered with AddRelation, and exposed read-only by the Relationship Properties. The
		/// two ProviderRelation fields share a type but are registered under different relation
		/// names, so they are separate holders.
		/// </summary>
		private readonly AccountResponsiblePartyRelation _AccountResponsiblePartyCorporation;	
		private readonly DepositRelation _DepositWhoPaidCorporation;	
		private readonly InsurancePayerContactRelation _InsurancePayerContactCorporation;	
		private readonly PersonInsurancePlanRelation _PersonInsurancePlanCorporation;	
		private readonly ProviderRelation _ProviderClaimProviderCorporation;	
		private readonly ProviderRelation _ProviderPayToProviderCorporation;	
		private readonly ViewResponsiblePartyRelation _ViewResponsiblePartyCorporation;	
		private readonly ViewInsuredPartyRelation _ViewInsuredPartyCorporation;	
		/// <summary>
		/// Defaults are written only when IsCreated is true, so a row loaded from storage keeps its
		/// stored values, nulls included. The relation holders and single-object relations are
		/// registered on every construction, whether the row is new or loaded.
		/// </summary>
		public CorporationBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext) : base(aRow,  aContext)
		{
			
			if (this.IsCreated)
			{
				// The null checks and default writes for the new row all run inside one call under
				// the table-keyed write lock, the same lock SetProperty uses when it clears
				// columns.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is written only over DBNull, so values already placed on a new
					// row are kept. A fresh Guid gives the row the key that the related-object
					// properties later use for their lookups.
					if(this.Row["CorporationUid"] == System.DBNull.Value)
					{
						this.Row["CorporationUid"] = System.Guid.NewGuid();
					}
					if(this.Row["Inactive"] == System.DBNull.Value)
					{
						this.Row["Inactive"] = false;
					}
					if(this.Row["BadAddress"] == System.DBNull.Value)
					{
						this.Row["BadAddress"] = false;
					}
					if(this.Row["Internal"] == System.DBNull.Value)
					{
						this.Row["Internal"] = false;
					}
					if(this.Row["UserDefined"] == System.DBNull.Value)
					{
						// UserDefined defaults to 1 and the three flags default to false. Together
						// with the key, these cover every column IsComplete requires except Name,
						// which gets no default, so a new corporation stays incomplete until Name
						// is set.
						this.Row["UserDefined"] = 1;
					}
					if(this.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// The default is taken in UTC, matching the LastModifiedDate setter, which
						// converts values to UTC before storing them; the getter converts back to
						// local time.
						this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}
						
			// Each collection relation is built with Rule.None for both rules. The same string
			// names the relation object, its registration and its EntityMap lookup.
			_AccountResponsiblePartyCorporation = new AccountResponsiblePartyRelation(this, "AccountResponsiblePartyCorporation", Rule.None, Rule.None);
			this.AddRelation("AccountResponsiblePartyCorporation", this.EntityMap.GetRelationInfo("AccountResponsiblePartyCorporation"), _AccountResponsiblePartyCorporation);
			
			_DepositWhoPaidCorporation = new DepositRelation(this, "DepositWhoPaidCorporation", Rule.None, Rule.None);
			this.AddRelation("DepositWhoPaidCorporation", this.EntityMap.GetRelationInfo("DepositWhoPaidCorporation"), _DepositWhoPaidCorporation);
			
			_InsurancePayerContactCorporation = new InsurancePayerContactRelation(this, "InsurancePayerContactCorporation", Rule.None, Rule.None);
			this.AddRelation("InsurancePayerContactCorporation", this.EntityMap.GetRelationInfo("InsurancePayerContactCorporation"), _InsurancePayerContactCorporation);
			
			_PersonInsurancePlanCorporation = new PersonInsurancePlanRelation(this, "PersonInsurancePlanCorporation", Rule.None, Rule.None);
			this.AddRelation("PersonInsurancePlanCorporation", this.EntityMap.GetRelationInfo("PersonInsurancePlanCorporation"), _PersonInsurancePlanCorporation);
			
			_ProviderClaimProviderCorporation = new ProviderRelation(this, "ProviderClaimProviderCorporation", Rule.None, Rule.None);
			this.AddRelation("ProviderClaimProviderCorporation", this.EntityMap.GetRelationInfo("ProviderClaimProviderCorporation"), _ProviderClaimProviderCorporation);
			
			_ProviderPayToProviderCorporation = new ProviderRelation(this, "ProviderPayToProviderCorporation", Rule.None, Rule.None);
			this.AddRelation("ProviderPayToProviderCorporation", this.EntityMap.GetRelationInfo("ProviderPayToProviderCorporation"), _ProviderPayToProviderCorporation);
			
			_ViewResponsiblePartyCorporation = new ViewResponsiblePartyRelation(this, "ViewResponsiblePartyCorporation", Rule.None, Rule.None);
			this.AddRelation("ViewResponsiblePartyCorporation", this.EntityMap.GetRelationInfo("ViewResponsiblePartyCorporation"), _ViewResponsiblePartyCorporation);
			
			_ViewInsuredPartyCorporation = new ViewInsuredPartyRelation(this, "ViewInsuredPartyCorporation", Rule.None, Rule.None);
			this.AddRelation("ViewInsuredPartyCorporation", this.EntityMap.GetRelationInfo("ViewInsuredPartyCorporation"), _ViewInsuredPartyCorporation);
			
		
			// Single-object relations are not kept in fields; they are registered here and
			// resolved on demand by the Relationships properties. InsuranceCarrierCorporation is
			// the only one given Rule.Cascade as its second rule; the other three use Rule.None
			// for both.
			this.AddRelation("EmployerCorporation", this.EntityMap.GetRelationInfo("EmployerCorporation"), 
				new ObjectRelationBase<global::cyviRix.Prm.BusinessObject.Employer>(this, "EmployerCorporation", Rule.None, Rule.None));
			this.AddRelation("InsuranceCarrierCorporation", this.EntityMap.GetRelationInfo("InsuranceCarrierCorporation"), 
				new ObjectRelationBase<global::cyviRix.Prm.BusinessObject.InsuranceCarrier>(this, "InsuranceCarrierCorporation", Rule.None, Rule.Cascade));
			this.AddRelation("ListLaboratoryLaboratory", this.EntityMap.GetRelationInfo("ListLaboratoryLaboratory"), 
				new ObjectRelationBase<global::cyviRix.Prm.BusinessObject.ListLaboratory>(this, "ListLaboratoryLaboratory", Rule.None, Rule.None));
			this.AddRelation("MedicalServicesProviderCorporation", this.EntityMap.GetRelationInfo("MedicalServicesProviderCorporation"), 
				new ObjectRelationBase<global::cyviRix.Prm.BusinessObject.MedicalServicesProvider>(this, "MedicalServicesProviderCorporation", Rule.None, Rule.None));
		}
		
		#region Persisted Properties
		
		/// <summary>
		/// The key column, filled with a new Guid on created rows. All four related-object
		/// properties look up their target by this value.
		/// </summary>
		public virtual global::System.Guid CorporationUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("CorporationUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("CorporationUid", value, true);
            }
        }
        
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        /// <summary>
        /// Required by IsComplete and, unlike the other required columns, given no default by the
        /// constructor.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
            set
            {
                SetRowValue<string>("Name", value, true);
            }
        }
        
        /// <summary>
        /// Address and the four Phone properties follow this pattern, each against its own column
        /// and field. A change to it has to be repeated in the other four properties, in
        /// ReloadProperties and in Validate.
        /// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.Address Address
        {
            get
			{
                // The first read builds the wrapper from this entity and the column name. Later
                // reads return the same instance, so edits made on it are kept until Validate
                // serializes them or the cache is reset.
                if(address == null)
                {
					address = new Address(this, "Address");
                }
                return address;
            }
            set 
            {
                // We remove our notification that we watch changes to this object.  We're going to throw this object away.
                var pc = address as System.ComponentModel.INotifyPropertyChanged;
                // The as cast yields null when the wrapper does not implement
                // INotifyPropertyChanged, and then there is no handler to remove. Otherwise,
                // detaching CustomTypePropertyChanged stops the discarded instance from reporting
                // changes to this entity.
                if(pc != null)
                {
                    pc.PropertyChanged -= this.CustomTypePropertyChanged;
                }
                // Clearing the cache makes the next read of Address build a new wrapper from the
                // column written below.
                address = null;
                string strValue;
                // When Address derives from XmlProperty, the incoming value serializes itself, and
                // a null value writes a null string.
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(global::cyviRix.Prm.BusinessObject.Address)))
                    strValue = value == null ? (string)null : value.Serialize();
                else strValue = Neo.Core.Util.SerializationLib.ToXml(this.Address);
                // The column receives the serialized text, not the object, and the field stays
                // null until the next read.
                this.SetRowValue<global::cyviRix.Prm.BusinessObject.Address>("Address", strValue, false);
            }
        }
        
        public virtual bool BadAddress
        {
            get
            {
                return GetRowValue<bool>("BadAddress", true);
            }
            set
            {
                SetRowValue<bool>("BadAddress", value, true);
            }
        }
        
        public virtual string PrimaryContact
        {
            get
            {
                return GetRowValue<string>("PrimaryContact", false);
            }
            set
            {
                SetRowValue<string>("PrimaryContact", value, false);
            }
        }
        
        public virtual string SecondaryContact
        {
            get
            {
                return GetRowValue<string>("SecondaryContact", false);
            }
            set
            {
                SetRowValue<string>("SecondaryContact", value, false);
            }
        }
        
        /// <summary>
        /// Same cache, detach and serialize steps as Address, against the Phone1 column and the
        /// phone1 field.
        /// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.Phone Phone1
        {
            get
			{
                if(phone1 == null)
                {
					phone1 = new Phone(this, "Phone1");
                }
                return phone1;
            }
            set 
            {
                // We remove our notification that we watch changes to this object.  We're going to throw this object away.
                var pc = phone1 as System.ComponentModel.INotifyPropertyChanged;
                if(pc != null)
                {
                    pc.PropertyChanged -= this.CustomTypePropertyChanged;
                }
                phone1 = null;
                string strValue;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(global::cyviRix.Prm.BusinessObject.Phone)))
                    strValue = value == null ? (string)null : value.Serialize();
                else strValue = Neo.Core.Util.SerializationLib.ToXml(this.Phone1);
                // As with Address, the column gets text, and the phone1 field is rebuilt from it
                // on the next read.
                this.SetRowValue<global::cyviRix.Prm.BusinessObject.Phone>("Phone1", strValue, false);
            }
        }
        
        public virtual global::cyviRix.Prm.BusinessObject.Phone Phone2
        {
            get
			{
                if(phone2 == null)
                {
					phone2 = new Phone(this, "Phone2");
                }
                return phone2;
            }
            set 
            {
                // We remove our notification that we watch changes to this object.  We're going to throw this object away.
                var pc = phone2 as System.ComponentModel.INotifyPropertyChanged;
                if(pc != null)
                {
                    pc.PropertyChanged -= this.CustomTypePropertyChanged;
                }
                phone2 = null;
                string strValue;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(global::cyviRix.Prm.BusinessObject.Phone)))
                    strValue = value == null ? (string)null : value.Serialize();
                else strValue = Neo.Core.Util.SerializationLib.ToXml(this.Phone2);
                this.SetRowValue<global::cyviRix.Prm.BusinessObject.Phone>("Phone2", strValue, false);
            }
        }
        
        public virtual global::cyviRix.Prm.BusinessObject.Phone Phone3
        {
            get
			{
                if(phone3 == null)
                {
					phone3 = new Phone(this, "Phone3");
                }
                return phone3;
            }
            set 
            {
                // We remove our notification that we watch changes to this object.  We're going to throw this object away.
                var pc = phone3 as System.ComponentModel.INotifyPropertyChanged;
                if(pc != null)
                {
                    pc.PropertyChanged -= this.CustomTypePropertyChanged;
                }
                phone3 = null;
                string strValue;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(global::cyviRix.Prm.BusinessObject.Phone)))
                    strValue = value == null ? (string)null : value.Serialize();
                else strValue = Neo.Core.Util.SerializationLib.ToXml(this.Phone3);
                this.SetRowValue<global::cyviRix.Prm.BusinessObject.Phone>("Phone3", strValue, false);
            }
        }
        
        public virtual global::cyviRix.Prm.BusinessObject.Phone Phone4
        {
            get
			{
                if(phone4 == null)
                {
					phone4 = new Phone(this, "Phone4");
                }
                return phone4;
            }
            set 
            {
                // We remove our notification that we watch changes to this object.  We're going to throw this object away.
                var pc = phone4 as System.ComponentModel.INotifyPropertyChanged;
                if(pc != null)
                {
                    pc.PropertyChanged -= this.CustomTypePropertyChanged;
                }
                phone4 = null;
                string strValue;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(global::cyviRix.Prm.BusinessObject.Phone)))
                    strValue = value == null ? (string)null : value.Serialize();
                else strValue = Neo.Core.Util.SerializationLib.ToXml(this.Phone4);
                this.SetRowValue<global::cyviRix.Prm.BusinessObject.Phone>("Phone4", strValue, false);
            }
        }
        
        public virtual string Email1
        {
            get
            {
                return GetRowValue<string>("Email1", false);
            }
            set
            {
                SetRowValue<string>("Email1", value, false);
            }
        }
        
        public virtual string Email2
        {
            get
            {
                return GetRowValue<string>("Email2", false);
            }
            set
            {
                SetRowValue<string>("Email2", value, false);
            }
        }
        
        public virtual bool Internal
        {
            get
            {
                return GetRowValue<bool>("Internal", true);
            }
            set
            {
                SetRowValue<bool>("Internal", value, true);
            }
        }
        
        /// <summary>
        /// Stored as a short and defaulted to 1 on new rows. SetProperty reaches this setter
        /// through Convert.ChangeType, which throws OverflowException outside -32768 to 32767; for
        /// example, 40000 throws.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        /// <summary>
        /// Stored in UTC and returned in local time. DateTime.MinValue passes through unconverted
        /// in both directions, so an unset value reads back exactly as MinValue. For example, with
        /// a local zone of UTC+2, a stored 10:00 reads as 12:00, and setting 12:00 local stores
        /// 10:00.
        /// </summary>
        public virtual global::System.DateTime LastModifiedDate
        {
            get
            {
                var date = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return date == DateTime.MinValue ? date : date.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType returns a DateTime value unchanged. ToUniversalTime then
                // treats Local and Unspecified kinds as local time and leaves Utc values as they
                // are.
                var date = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));
                this.SetRowValue<System.DateTime>("LastModifiedDate", (date == DateTime.MinValue ? date : date.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Optional Guid with no default. GetProperty returns it without a DBNull check, and
        /// SetProperty maps null to Guid.Empty, so that path writes the empty Guid instead of
        /// DBNull.
        /// </summary>
        public virtual global::System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        public virtual string CorpNotes
        {
            get
            {
                return GetRowValue<string>("CorpNotes", false);
            }
            set
            {
                SetRowValue<string>("CorpNotes", value, false);
            }
        }
        #endregion

	   #region Relationships
		

		/// <summary>
		/// Resolves the Employer that shares this corporation's key. The key is read under the read
		/// lock, and the lookup by type name runs after the lock is released. A DBNull key returns
		/// null without a lookup.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.Employer EmployerCorporation
		{
			get
			{
				var corporationUidValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => this.Row["CorporationUid"]);

				if (corporationUidValue != DBNull.Value)
					return (global::cyviRix.Prm.BusinessObject.Employer)GetInverseRelatedObject("Employer", corporationUidValue);
				return null;
			}
			set
			{
				// SetRelatedObject receives the local and related column names. Both are
				// CorporationUid, so the Employer is matched on this corporation's own key.
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}
		
		/// <summary>
		/// This property returns the related object and will always retrieve the preferred version.
		/// Useful when doing a GetObject but you need the preferred version of the related object.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.Employer EmployerCorporationPreferred
		{
			get
			{
				// Unlike EmployerCorporation, both the key read and the lookup run inside the read
				// lock. The lookup asks GetObjectFromTable for LoadRules.Preferred instead of
				// going through GetInverseRelatedObject.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() =>
				{
					var corporationUidValue2 = this.Row["CorporationUid"];
					// A null key returns null from inside the lock without calling the context.
					if (corporationUidValue2 != DBNull.Value)
						return this.Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.Employer>(corporationUidValue2, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}

		/// <summary>
		/// Same key lookup as EmployerCorporation against InsuranceCarrier. This is the relation
		/// the constructor registered with Rule.Cascade.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.InsuranceCarrier InsuranceCarrierCorporation
		{
			get
			{
				var corporationUidValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => this.Row["CorporationUid"]);

				if (corporationUidValue != DBNull.Value)
					return (global::cyviRix.Prm.BusinessObject.InsuranceCarrier)GetInverseRelatedObject("InsuranceCarrier", corporationUidValue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}
		
		/// <summary>
		/// This property returns the related object and will always retrieve the preferred version.
		/// Useful when doing a GetObject but you need the preferred version of the related object.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.InsuranceCarrier InsuranceCarrierCorporationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() =>
				{
					var corporationUidValue2 = this.Row["CorporationUid"];
					if (corporationUidValue2 != DBNull.Value)
						return this.Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.InsuranceCarrier>(corporationUidValue2, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}

		/// <summary>
		/// Looked up by this corporation's CorporationUid. The setter pairs that column with
		/// LaboratoryUid on the ListLaboratory side, so the link runs from CorporationUid to
		/// LaboratoryUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListLaboratory ListLaboratoryLaboratory
		{
			get
			{
				var corporationUidValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => this.Row["CorporationUid"]);

				if (corporationUidValue != DBNull.Value)
					return (global::cyviRix.Prm.BusinessObject.ListLaboratory)GetInverseRelatedObject("ListLaboratory", corporationUidValue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "CorporationUid", "LaboratoryUid");
			}
		}
		
		/// <summary>
		/// This property returns the related object and will always retrieve the preferred version.
		/// Useful when doing a GetObject but you need the preferred version of the related object.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListLaboratory ListLaboratoryLaboratoryPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() =>
				{
					var corporationUidValue2 = this.Row["CorporationUid"];
					if (corporationUidValue2 != DBNull.Value)
						return this.Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListLaboratory>(corporationUidValue2, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				// Same CorporationUid to LaboratoryUid pairing as the non-preferred
				// ListLaboratoryLaboratory.
				SetRelatedObject(value, "CorporationUid", "LaboratoryUid");
			}
		}

		/// <summary>
		/// Same pattern as EmployerCorporation, with CorporationUid on both sides of the link.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.MedicalServicesProvider MedicalServicesProviderCorporation
		{
			get
			{
				var corporationUidValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => this.Row["CorporationUid"]);

				if (corporationUidValue != DBNull.Value)
					return (global::cyviRix.Prm.BusinessObject.MedicalServicesProvider)GetInverseRelatedObject("MedicalServicesProvider", corporationUidValue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}
		
		/// <summary>
		/// This property returns the related object and will always retrieve the preferred version.
		/// Useful when doing a GetObject but you need the preferred version of the related object.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.MedicalServicesProvider MedicalServicesProviderCorporationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() =>
				{
					var corporationUidValue2 = this.Row["CorporationUid"];
					if (corporationUidValue2 != DBNull.Value)
						return this.Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.MedicalServicesProvider>(corporationUidValue2, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}

		#endregion
		
		#region Relationship Properties
		

		/// <summary>
		/// Return the holders built in the constructor. There are no setters and the fields are
		/// readonly, so each holder stays the same instance for the entity's lifetime.
		/// </summary>
		public AccountResponsiblePartyRelation AccountResponsiblePartyCorporation
		{
		    get {  return _AccountResponsiblePartyCorporation; }
		}		
		public DepositRelation DepositWhoPaidCorporation
		{
		    get {  return _DepositWhoPaidCorporation; }
		}		
		public InsurancePayerContactRelation InsurancePayerContactCorporation
		{
		    get {  return _InsurancePayerContactCorporation; }
		}		
		public PersonInsurancePlanRelation PersonInsurancePlanCorporation
		{
		    get {  return _PersonInsurancePlanCorporation; }
		}		
		public ProviderRelation ProviderClaimProviderCorporation
		{
		    get {  return _ProviderClaimProviderCorporation; }
		}		
		public ProviderRelation ProviderPayToProviderCorporation
		{
		    get {  return _ProviderPayToProviderCorporation; }
		}		
		public ViewResponsiblePartyRelation ViewResponsiblePartyCorporation
		{
		    get {  return _ViewResponsiblePartyCorporation; }
		}		
		public ViewInsuredPartyRelation ViewInsuredPartyCorporation
		{
		    get {  return _ViewInsuredPartyCorporation; }
		}		

		
		#endregion
		/// <summary>
        /// Check if a property has a DBNull value.
        /// </summary>
        /// <param name="propName">The name of the property we are checking for the state of.</param>
        /// <returns>
        /// true if the value is DBNull.
        /// </returns>
		public override bool IsDBNullValue(string propName)
		{
		    // The whole comparison chain runs under the read lock, and the first matching name
		    // decides the result.
		    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// Address and the phones always report false, matching their getters, which always
				// return a wrapper even over an empty column. Any name not listed, including the
				// relation names, also yields false instead of reaching the base class.
				return propName == "CorporationUid" ? this.Row["CorporationUid"] == System.DBNull.Value :
					propName == "ExternalID" ? this.Row["ExternalID"] == System.DBNull.Value :
					propName == "Inactive" ? this.Row["Inactive"] == System.DBNull.Value :
					propName == "Name" ? this.Row["Name"] == System.DBNull.Value :
					propName == "Address" ? false:
					propName == "BadAddress" ? this.Row["BadAddress"] == System.DBNull.Value :
					propName == "PrimaryContact" ? this.Row["PrimaryContact"] == System.DBNull.Value :
					propName == "SecondaryContact" ? this.Row["SecondaryContact"] == System.DBNull.Value :
					propName == "Phone1" ? false:
					propName == "Phone2" ? false:
					propName == "Phone3" ? false:
					propName == "Phone4" ? false:
					propName == "Email1" ? this.Row["Email1"] == System.DBNull.Value :
					propName == "Email2" ? this.Row["Email2"] == System.DBNull.Value :
					propName == "Internal" ? this.Row["Internal"] == System.DBNull.Value :
					propName == "UserDefined" ? this.Row["UserDefined"] == System.DBNull.Value :
					propName == "LastModifiedDate" ? this.Row["LastModifiedDate"] == System.DBNull.Value :
					propName == "LastModifiedByUid" ? this.Row["LastModifiedByUid"] == System.DBNull.Value :
					propName == "CorpNotes" ? this.Row["CorpNotes"] == System.DBNull.Value :
					false;
			});
		}
		
        public override bool IsComplete
        {
            get
            {
				// True only when the key, the three flags, Name and UserDefined are all non-null.
				// On a new row the constructor defaults five of these, so Name decides the result
				// there.
				return 
							this.Row["CorporationUid"] != System.DBNull.Value &&
							this.Row["Inactive"] != System.DBNull.Value &&
							this.Row["Name"] != System.DBNull.Value &&
							this.Row["BadAddress"] != System.DBNull.Value &&
							this.Row["Internal"] != System.DBNull.Value &&
							this.Row["UserDefined"] != System.DBNull.Value &&
				true;
            }
        }

		/// <summary>
		/// This method returns the requested property.
		/// </summary>
		public override object GetProperty(string propName)
		{
            // Nullable columns are checked against DBNull first, so a missing value comes back as
            // null instead of the typed default. Value types are cast to object so that both arms
            // of the conditional share a type.
            switch (propName)
            {
                case "CorporationUid":
                    // Both Guid columns skip the DBNull check and return the getter's value
                    // directly.
                    return this.CorporationUid;
                case "ExternalID":
                    return this.Row["ExternalID"] == System.DBNull.Value ? null : this.ExternalID;
                case "Inactive":
                    return this.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
                case "Name":
                    return this.Row["Name"] == System.DBNull.Value ? null : this.Name;
                // Never null here, since the getter creates a wrapper when none is cached; the
                // same holds for the four phones.
                case "Address":
                    return this.Address;
                case "BadAddress":
                    return this.Row["BadAddress"] == System.DBNull.Value ? null : (object)this.BadAddress;
                case "PrimaryContact":
                    return this.Row["PrimaryContact"] == System.DBNull.Value ? null : this.PrimaryContact;
                case "SecondaryContact":
                    return this.Row["SecondaryContact"] == System.DBNull.Value ? null : this.SecondaryContact;
                case "Phone1":
                    return this.Phone1;
                case "Phone2":
                    return this.Phone2;
                case "Phone3":
                    return this.Phone3;
                case "Phone4":
                    return this.Phone4;
                case "Email1":
                    return this.Row["Email1"] == System.DBNull.Value ? null : this.Email1;
                case "Email2":
                    return this.Row["Email2"] == System.DBNull.Value ? null : this.Email2;
                case "Internal":
                    return this.Row["Internal"] == System.DBNull.Value ? null : (object)this.Internal;
                case "UserDefined":
                    return this.Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;
                case "LastModifiedDate":
                    // Comes back in local time, as converted by the getter.
                    return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "CorpNotes":
                    return this.Row["CorpNotes"] == System.DBNull.Value ? null : this.CorpNotes;
                // Relation names resolve to the related object, which is null when the key column
                // is DBNull.
                case "EmployerCorporation":
                    return this.EmployerCorporation;
                case "InsuranceCarrierCorporation":
                    return this.InsuranceCarrierCorporation;
                case "ListLaboratoryLaboratory":
                    return this.ListLaboratoryLaboratory;
                case "MedicalServicesProviderCorporation":
                    return this.MedicalServicesProviderCorporation;
                default:
					return base.GetProperty(propName);
            }
		}
		
		/// <summary>
		/// This method sets the requested property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
            // For nullable columns, a null value is written straight to the row as DBNull under
            // the write lock, bypassing the typed setter. Other values go through
            // Convert.ChangeType; for example, the string "true" becomes a bool, and the int 3
            // becomes the short 3 for UserDefined.
            switch (propName)
            {
                case "CorporationUid":
                    // A null key becomes Guid.Empty. Guid does not implement IConvertible, so
                    // Convert.ChangeType succeeds only when value is already a Guid; a string
                    // holding a Guid's text throws InvalidCastException.
                    this.CorporationUid = (global::System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(global::System.Guid));;
                    break;
                case "ExternalID":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ExternalID"] = DBNull.Value);
                    }
                    else this.ExternalID = (string)Convert.ChangeType(value, typeof(string));;
                    break;
                case "Inactive":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = DBNull.Value);
                    }
                    else this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));;
                    break;
                case "Name":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Name"] = DBNull.Value);
                    }
                    else this.Name = (string)Convert.ChangeType(value, typeof(string));;
                    break;
                // Custom types are cast rather than converted, so anything other than an Address
                // or null throws InvalidCastException. A null reaches the setter, which writes a
                // null string.
                case "Address":
                    this.Address = (global::cyviRix.Prm.BusinessObject.Address) value;
                    break;
                case "BadAddress":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["BadAddress"] = DBNull.Value);
                    }
                    else this.BadAddress = (bool)Convert.ChangeType(value, typeof(bool));;
                    break;
                case "PrimaryContact":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["PrimaryContact"] = DBNull.Value);
                    }
                    else this.PrimaryContact = (string)Convert.ChangeType(value, typeof(string));;
                    break;
                case "SecondaryContact":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["SecondaryContact"] = DBNull.Value);
                    }
                    else this.SecondaryContact = (string)Convert.ChangeType(value, typeof(string));;
                    break;
                case "Phone1":
                    this.Phone1 = (global::cyviRix.Prm.BusinessObject.Phone) value;
                    break;
                case "Phone2":
                    this.Phone2 = (global::cyviRix.Prm.BusinessObject.Phone) value;
                    break;
                case "Phone3":
                    this.Phone3 = (global::cyviRix.Prm.BusinessObject.Phone) value;
                    break;
                case "Phone4":
                    this.Phone4 = (global::cyviRix.Prm.BusinessObject.Phone) value;
                    break;
                case "Email1":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Email1"] = DBNull.Value);
                    }
                    else this.Email1 = (string)Convert.ChangeType(value, typeof(string));;
                    break;
                case "Email2":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Email2"] = DBNull.Value);
                    }
                    else this.Email2 = (string)Convert.ChangeType(value, typeof(string));;
                    break;
                case "Internal":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Internal"] = DBNull.Value);
                    }
                    else this.Internal = (bool)Convert.ChangeType(value, typeof(bool));;
                    break;
                // Convert.ChangeType to short throws OverflowException outside -32768 to 32767;
                // for example, 40000 throws before the row is touched.
                case "UserDefined":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = DBNull.Value);
                    }
                    else this.UserDefined = (short)Convert.ChangeType(value, typeof(short));;
                    break;
                // A null clears the column directly and skips the UTC conversion. A non-null value
                // is converted to DateTime and then shifted to UTC by the setter.
                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));;
                    break;
                // As with CorporationUid, null becomes Guid.Empty, so this path never clears the
                // column to DBNull.
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (global::System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(global::System.Guid));;
                    break;
                case "CorpNotes":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["CorpNotes"] = DBNull.Value);
                    }
                    else this.CorpNotes = (string)Convert.ChangeType(value, typeof(string));;
                    break;
            // Unknown names go to the base class, including the four relation names that
            // GetProperty handles itself.
            default:
                
				base.SetProperty(propName, value);
                break;
            }
		}


		/// <summary>
		/// Drops every cached wrapper after detaching its change handler, so the next property read
		/// rebuilds it from the current row. Edits made on a dropped wrapper are lost unless a
		/// setter or Validate has already serialized them.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// A null field needs no work, since it already means the next read builds from the
			// row.
			if(this.address != null)
			{
				// We remove our notification that we watch changes to this object.  We're going to throw this object away.
				var pc = this.address as System.ComponentModel.INotifyPropertyChanged;
				if(pc != null)
				{
					pc.PropertyChanged -= this.CustomTypePropertyChanged;
				}
				this.address = null;
			}
			if(this.phone1 != null)
			{
				// We remove our notification that we watch changes to this object.  We're going to throw this object away.
				var pc = this.phone1 as System.ComponentModel.INotifyPropertyChanged;
				if(pc != null)
				{
					pc.PropertyChanged -= this.CustomTypePropertyChanged;
				}
				this.phone1 = null;
			}
			if(this.phone2 != null)
			{
				// We remove our notification that we watch changes to this object.  We're going to throw this object away.
				var pc = this.phone2 as System.ComponentModel.INotifyPropertyChanged;
				if(pc != null)
				{
					pc.PropertyChanged -= this.CustomTypePropertyChanged;
				}
				this.phone2 = null;
			}
			if(this.phone3 != null)
			{
				// We remove our notification that we watch changes to this object.  We're going to throw this object away.
				var pc = this.phone3 as System.ComponentModel.INotifyPropertyChanged;
				if(pc != null)
				{
					pc.PropertyChanged -= this.CustomTypePropertyChanged;
				}
				this.phone3 = null;
			}
			if(this.phone4 != null)
			{
				// We remove our notification that we watch changes to this object.  We're going to throw this object away.
				var pc = this.phone4 as System.ComponentModel.INotifyPropertyChanged;
				if(pc != null)
				{
					pc.PropertyChanged -= this.CustomTypePropertyChanged;
				}
				this.phone4 = null;
			}
		}

		/// <summary>
		/// Writes the serialized custom-type properties back to the row before the base validation runs.
		/// </summary>
		public override void Validate()
		{
            // Only wrappers that are currently cached are serialized back, and an untouched column
            // keeps its stored text. Each Serialize result replaces the column text, so edits made
            // directly on a wrapper reach the row.
            if (this.address != null)
            {
                this.row["Address"] = address.Serialize();
            }
            if (this.phone1 != null)
            {
                this.row["Phone1"] = phone1.Serialize();
            }
            if (this.phone2 != null)
            {
                this.row["Phone2"] = phone2.Serialize();
            }
            if (this.phone3 != null)
            {
                this.row["Phone3"] = phone3.Serialize();
            }
            if (this.phone4 != null)
            {
                this.row["Phone4"] = phone4.Serialize();
            }
			// Runs after the serialization above, so the base validation sees the current text of
			// every cached custom-type column.
			base.Validate();
		}
	}
	#endregion
}
