/*
 * Wraps one DataRow of the OrganizationDirectory table as an entity, turning each column into a
 * typed property that reads and writes through the EntityObject base's GetRowValue and
 * SetRowValue. Several direct row reads and writes are wrapped in the context's per-table read or
 * write lock. The Address column and the eight Phone columns are handled differently: each is held
 * as a custom-type object that is built on first read, cached in a field and serialized back into
 * its column only when Validate runs. The constructor fills defaults into a freshly created row
 * and registers the three relations that the relation properties later resolve. IsDBNullValue,
 * GetProperty and SetProperty route name-based access to the same columns, and ReloadProperties
 * drops the cached custom-type objects so they are rebuilt on the next read.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Diagnostics.CodeAnalysis;
    #endregion

    /// <summary>
    /// Summary description for the OrganizationDirectory entity.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class OrganizationDirectoryBase : EntityObject<OrganizationDirectory>, IHasCustomType
    {
        #region Declarations

        // Relations
        private readonly eRxPRVBRDOutboundRelation _eRxPRVBRDOutboundOrganizationDirectory;

        // Properties
        
        protected Address address;
        
        /// <summary>
        /// Cached wrappers for the Phone1 to Phone8 columns. Each stays null until its property
        /// getter first runs and is reset to null by its setter and by ReloadProperties. Validate
        /// serializes only the non-null ones back into the row, so a column whose wrapper was never
        /// built keeps its row content.
        /// </summary>
        protected Phone phone1;
        
        /// <summary>
        /// Cache for Phone2, with the same lifecycle as phone1: built lazily by the getter, cleared
        /// by the setter and by ReloadProperties, and written back by Validate.
        /// </summary>
        protected Phone phone2;
        
        /// <summary>
        /// Cache for Phone3. While it is null, Validate leaves the Phone3 column as it is.
        /// </summary>
        protected Phone phone3;
        
        /// <summary>
        /// Cache for Phone4. While it is null, Validate leaves the Phone4 column as it is.
        /// </summary>
        protected Phone phone4;
        
        /// <summary>
        /// Cache for Phone5. While it is null, Validate leaves the Phone5 column as it is.
        /// </summary>
        protected Phone phone5;
        
        /// <summary>
        /// Cache for Phone6. While it is null, Validate leaves the Phone6 column as it is.
        /// </summary>
        protected Phone phone6;
        
        /// <summary>
        /// Cache for Phone7. While it is null, Validate leaves the Phone7 column as it is.
        /// </summary>
        protected Phone phone7;
        
        /// <summary>
        /// Cache for Phone8. While it is null, Validate leaves the Phone8 column as it is.
        /// </summary>
        protected Phone phone8;
        #endregion

        #region Constructors

        /// <summary>
        /// Handles the first initialization of EntityObjects when loaded from the database.
        /// </summary>
        /// <param name="aRow">The newely created DataRow.</param>
        /// <param name="aContext">The ObjectContext this entity object is part of.</param>
        public OrganizationDirectoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only to a row this entity has just created, not to one loaded
            // with data. Each column is filled only while it still holds DBNull, so a value
            // already placed in the new row is kept. The four defaults are written inside a single
            // PerformUsingWriteLock call on this entity's table rather than one call per column.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => {
                // A new row gets a fresh Guid as its key, so OrganizationDirectoryUid already
                // satisfies IsComplete without the caller setting it.
                if (Row["OrganizationDirectoryUid"] == DBNull.Value)
                Row["OrganizationDirectoryUid"] = Guid.NewGuid();
                
                            
                // Inactive starts as false. Along with the key and UserDefined, this fills three
                // of the six columns that IsComplete requires.
                if (Row["Inactive"] == DBNull.Value)
                    Row["Inactive"] = false;
                
                            
                // UserDefined defaults to 1. The value is written as an int literal into the
                // column that the UserDefined property reads as a short.
                if (Row["UserDefined"] == DBNull.Value)
                    Row["UserDefined"] = 1;
                
                            
                // LastModifiedDate is stamped with UtcNow. This matches the property setter, which
                // also stores UTC, and the getter converts the value back to local time.
                if (Row["LastModifiedDate"] == DBNull.Value)
                    Row["LastModifiedDate"] = DateTime.UtcNow; }
                );
            }
            // Create relations
            _eRxPRVBRDOutboundOrganizationDirectory = new eRxPRVBRDOutboundRelation(this, "eRxPRVBRDOutboundOrganizationDirectory", Rule.None, Rule.Cascade);
            // The outbound relation is built before AddRelation because AddRelation takes this
            // instance. The same object is later handed out by the
            // eRxPRVBRDOutboundOrganizationDirectory property. Rule.None and Rule.Cascade from
            // System.Data are passed to its constructor as they are.
            AddRelation("eRxPRVBRDOutboundOrganizationDirectory", EntityMap.GetRelationInfo("eRxPRVBRDOutboundOrganizationDirectory"), _eRxPRVBRDOutboundOrganizationDirectory);
            // IntegrationPartner and ServiceSite are registered only by their relation info, with
            // no relation object of their own. Their properties resolve the related entity from
            // the foreign key column on each read.
            AddRelation("IntegrationPartner", EntityMap.GetRelationInfo("IntegrationPartner"));
            AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets or sets the OrganizationDirectoryUid value.
        /// </summary>
        public virtual Guid OrganizationDirectoryUid
        {
            // The key getter passes false to GetRowValue, as does the IntegrationPartnerUid
            // getter, while its setter passes true.
            get { return GetRowValue<Guid>("OrganizationDirectoryUid", false); }
            // SetRowValue's last argument is true here and in the setters of the other five
            // columns that IsComplete checks, plus LastModifiedDate. Every other column setter
            // passes false.
            set { SetRowValue<Guid>("OrganizationDirectoryUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the IntegrationPartnerUid value.
        /// </summary>
        public virtual Guid IntegrationPartnerUid
        {
            get { return GetRowValue<Guid>("IntegrationPartnerUid", false); }
            // IntegrationPartnerUid is required: IsComplete returns false while it is DBNull, and
            // the constructor does not default it.
            set { SetRowValue<Guid>("IntegrationPartnerUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the ServiceSiteUid value.
        /// </summary>
        public virtual Guid ServiceSiteUid
        {
            // ServiceSiteUid is optional. IsComplete does not check it, its setter passes false
            // where IntegrationPartnerUid passes true, and the ServiceSite property returns null
            // while this column is DBNull.
            get { return GetRowValue<Guid>("ServiceSiteUid", false); }
            set { SetRowValue<Guid>("ServiceSiteUid", value, false); }
        }

        /// <summary>
        /// Gets or sets the OrganizationName value.
        /// </summary>
        public virtual string OrganizationName
        {
            // Unlike the two Guid key getters, the getters for OrganizationName and OrganizationID
            // pass true to GetRowValue, as do those of Inactive, UserDefined and LastModifiedDate.
            get { return GetRowValue<string>("OrganizationName", true); }
            set { SetRowValue<string>("OrganizationName", value, true); }
        }

        /// <summary>
        /// Gets or sets the OrganizationType value.
        /// </summary>
        public virtual string OrganizationType
        {
            get { return GetRowValue<string>("OrganizationType", false); }
            set { SetRowValue<string>("OrganizationType", value, false); }
        }

        /// <summary>
        /// Gets or sets the OrganizationID value.
        /// </summary>
        public virtual string OrganizationID
        {
            // OrganizationID is one of the required columns. A new entity stays incomplete until
            // it is set.
            get { return GetRowValue<string>("OrganizationID", true); }
            set { SetRowValue<string>("OrganizationID", value, true); }
        }

        /// <summary>
        /// Gets or sets the ParentOrganizationID value.
        /// </summary>
        public virtual string ParentOrganizationID
        {
            // ParentOrganizationID is a plain optional string column. Nothing in this class links
            // it to another entity.
            get { return GetRowValue<string>("ParentOrganizationID", false); }
            set { SetRowValue<string>("ParentOrganizationID", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the Address value.
        /// </summary>
        public virtual Address Address
        {
            // The wrapper is created on first read from this entity and the column name, then
            // cached. Later reads return the same instance, so changes made through it stay in
            // that object until Validate serializes it into the row. This getter never returns
            // null.
            get {
                if (address == null)
                {
                    address = new Address(this, "Address");
                }
                return address;
            }
            set
            {
                // The old cached wrapper is released first. If it implements
                // INotifyPropertyChanged, this entity's CustomTypePropertyChanged handler is
                // removed so the discarded object no longer reports into this entity.
                var inpc = address as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

                // Clearing the cache means the next Address read builds a fresh wrapper rather
                // than returning the one that held the previous value.
                address = null;
                string xmlValue;

                // This branch is taken when Address derives from XmlProperty. The assigned value
                // is serialized, and assigning null gives a null string.
                if (typeof (XmlProperty).IsAssignableFrom(typeof(Address)))
                {
                    xmlValue = value?.Serialize();
                }
                else
                {
                   xmlValue = SerializationLib.ToXml(Address);
                }
                // Only the serialized text reaches the row. The assigned object itself is not
                // cached, so a later Address read returns a new wrapper, not the instance that was
                // assigned.
                SetRowValue<Address>("Address", xmlValue, false);
            }
        }
        
        /// <summary>
        /// Gets or sets the Phone1 value.
        /// </summary>
        public virtual Phone Phone1
        {
            // Follows the same lazy pattern as Address. A Phone bound to this entity and the
            // column name "Phone1" is created once, cached in phone1 and returned on every later
            // read.
            get {
                if (phone1 == null)
                {
                    phone1 = new Phone(this, "Phone1");
                }
                return phone1;
            }
            set
            {
                // Detaches and drops the cached Phone so the next read rebuilds it. The Phone
                // passed in is not kept; only its serialized text goes to the row.
                var inpc = phone1 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

                phone1 = null;
                string xmlValue;

                // Taken when Phone derives from XmlProperty. A null value serializes to a null
                // string.
                if (typeof (XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    xmlValue = value?.Serialize();
                }
                else
                {
                   xmlValue = SerializationLib.ToXml(Phone1);
                }
                // The text is stored with a false flag, like every other optional column.
                SetRowValue<Phone>("Phone1", xmlValue, false);
            }
        }
        
        /// <summary>
        /// Gets or sets the Phone2 value.
        /// </summary>
        public virtual Phone Phone2
        {
            // Lazily creates and caches the Phone bound to column "Phone2". The setter below runs
            // the same detach, clear and serialize steps as Phone1.
            get {
                if (phone2 == null)
                {
                    phone2 = new Phone(this, "Phone2");
                }
                return phone2;
            }
            set
            {
                var inpc = phone2 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

                phone2 = null;
                string xmlValue;

                if (typeof (XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    xmlValue = value?.Serialize();
                }
                else
                {
                   xmlValue = SerializationLib.ToXml(Phone2);
                }
                SetRowValue<Phone>("Phone2", xmlValue, false);
            }
        }
        
        /// <summary>
        /// Gets or sets the Phone3 value.
        /// </summary>
        public virtual Phone Phone3
        {
            // Lazily creates and caches the Phone bound to column "Phone3". Its setter mirrors
            // Phone1's.
            get {
                if (phone3 == null)
                {
                    phone3 = new Phone(this, "Phone3");
                }
                return phone3;
            }
            set
            {
                var inpc = phone3 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

                phone3 = null;
                string xmlValue;

                if (typeof (XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    xmlValue = value?.Serialize();
                }
                else
                {
                   xmlValue = SerializationLib.ToXml(Phone3);
                }
                SetRowValue<Phone>("Phone3", xmlValue, false);
            }
        }
        
        /// <summary>
        /// Gets or sets the Phone4 value.
        /// </summary>
        public virtual Phone Phone4
        {
            // Lazily creates and caches the Phone bound to column "Phone4". Its setter mirrors
            // Phone1's.
            get {
                if (phone4 == null)
                {
                    phone4 = new Phone(this, "Phone4");
                }
                return phone4;
            }
            set
            {
                var inpc = phone4 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

                phone4 = null;
                string xmlValue;

                if (typeof (XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    xmlValue = value?.Serialize();
                }
                else
                {
                   xmlValue = SerializationLib.ToXml(Phone4);
                }
                SetRowValue<Phone>("Phone4", xmlValue, false);
            }
        }
        
        /// <summary>
        /// Gets or sets the Phone5 value.
        /// </summary>
        public virtual Phone Phone5
        {
            // Lazily creates and caches the Phone bound to column "Phone5". Its setter mirrors
            // Phone1's.
            get {
                if (phone5 == null)
                {
                    phone5 = new Phone(this, "Phone5");
                }
                return phone5;
            }
            set
            {
                var inpc = phone5 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

                phone5 = null;
                string xmlValue;

                if (typeof (XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    xmlValue = value?.Serialize();
                }
                else
                {
                   xmlValue = SerializationLib.ToXml(Phone5);
                }
                SetRowValue<Phone>("Phone5", xmlValue, false);
            }
        }
        
        /// <summary>
        /// Gets or sets the Phone6 value.
        /// </summary>
        public virtual Phone Phone6
        {
            // Lazily creates and caches the Phone bound to column "Phone6". Its setter mirrors
            // Phone1's.
            get {
                if (phone6 == null)
                {
                    phone6 = new Phone(this, "Phone6");
                }
                return phone6;
            }
            set
            {
                var inpc = phone6 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

                phone6 = null;
                string xmlValue;

                if (typeof (XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    xmlValue = value?.Serialize();
                }
                else
                {
                   xmlValue = SerializationLib.ToXml(Phone6);
                }
                SetRowValue<Phone>("Phone6", xmlValue, false);
            }
        }
        
        /// <summary>
        /// Gets or sets the Phone7 value.
        /// </summary>
        public virtual Phone Phone7
        {
            // Lazily creates and caches the Phone bound to column "Phone7". Its setter mirrors
            // Phone1's.
            get {
                if (phone7 == null)
                {
                    phone7 = new Phone(this, "Phone7");
                }
                return phone7;
            }
            set
            {
                var inpc = phone7 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

                phone7 = null;
                string xmlValue;

                if (typeof (XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    xmlValue = value?.Serialize();
                }
                else
                {
                   xmlValue = SerializationLib.ToXml(Phone7);
                }
                SetRowValue<Phone>("Phone7", xmlValue, false);
            }
        }
        
        /// <summary>
        /// Gets or sets the Phone8 value.
        /// </summary>
        public virtual Phone Phone8
        {
            // Lazily creates and caches the Phone bound to column "Phone8". Its setter mirrors
            // Phone1's.
            get {
                if (phone8 == null)
                {
                    phone8 = new Phone(this, "Phone8");
                }
                return phone8;
            }
            set
            {
                var inpc = phone8 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

                phone8 = null;
                string xmlValue;

                if (typeof (XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    xmlValue = value?.Serialize();
                }
                else
                {
                   xmlValue = SerializationLib.ToXml(Phone8);
                }
                SetRowValue<Phone>("Phone8", xmlValue, false);
            }
        }

        /// <summary>
        /// Gets or sets the Email value.
        /// </summary>
        public virtual string Email
        {
            // The plain string columns from here on map one-to-one onto row columns. GetProperty
            // returns null for them when the column is DBNull, and SetProperty turns a null
            // argument into DBNull.
            get { return GetRowValue<string>("Email", false); }
            set { SetRowValue<string>("Email", value, false); }
        }

        /// <summary>
        /// Gets or sets the ActiveStartTime value.
        /// </summary>
        public virtual string ActiveStartTime
        {
            get { return GetRowValue<string>("ActiveStartTime", false); }
            set { SetRowValue<string>("ActiveStartTime", value, false); }
        }

        /// <summary>
        /// Gets or sets the ActiveEndTime value.
        /// </summary>
        public virtual string ActiveEndTime
        {
            get { return GetRowValue<string>("ActiveEndTime", false); }
            set { SetRowValue<string>("ActiveEndTime", value, false); }
        }

        /// <summary>
        /// Gets or sets the ServiceLevelList value.
        /// </summary>
        public virtual string ServiceLevelList
        {
            get { return GetRowValue<string>("ServiceLevelList", false); }
            set { SetRowValue<string>("ServiceLevelList", value, false); }
        }

        /// <summary>
        /// Gets or sets the SpecialtyTypeList value.
        /// </summary>
        public virtual string SpecialtyTypeList
        {
            get { return GetRowValue<string>("SpecialtyTypeList", false); }
            set { SetRowValue<string>("SpecialtyTypeList", value, false); }
        }

        /// <summary>
        /// Gets or sets the DirectAddress value.
        /// </summary>
        public virtual string DirectAddress
        {
            get { return GetRowValue<string>("DirectAddress", false); }
            set { SetRowValue<string>("DirectAddress", value, false); }
        }

        /// <summary>
        /// Gets or sets the NPI value.
        /// </summary>
        public virtual string NPI
        {
            get { return GetRowValue<string>("NPI", false); }
            set { SetRowValue<string>("NPI", value, false); }
        }

        /// <summary>
        /// Gets or sets the DefaultLocationServiceLevel value.
        /// </summary>
        public virtual int DefaultLocationServiceLevel
        {
            // This getter returns a plain int, so it cannot show an empty column. Use
            // DefaultLocationServiceLevelNull or IsDBNullValue to tell DBNull apart from a stored
            // number.
            get { return GetRowValue<int>("DefaultLocationServiceLevel", false); }
            set { SetRowValue<int>("DefaultLocationServiceLevel", value, false); }
        }

        /// <summary>
        /// If the returned value is not null, gets or sets the DefaultLocationServiceLevel value.
        /// You may assign a value of null to the property to set it to DBNull.Value
        /// </summary>
        public virtual int? DefaultLocationServiceLevelNull
        {
            get
            {
                // Reads the raw column under the table's read lock. DBNull maps to null, and any
                // other value is read back through DefaultLocationServiceLevel, so a stored 4
                // returns 4.
                return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
                var x = Row["DefaultLocationServiceLevel"];
                if (x == DBNull.Value) return default(int?);
                return DefaultLocationServiceLevel; });
            }
            set
            {
                // Null writes DBNull straight into the row, bypassing SetRowValue. A non-null
                // value goes through the int setter, so assigning 7 stores 7 exactly as setting
                // DefaultLocationServiceLevel to 7 would.
                Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => {
                if (value == null)
                Row["DefaultLocationServiceLevel"] = DBNull.Value;
                else
                    DefaultLocationServiceLevel = value.Value; });
            }
        }

        /// <summary>
        /// Gets or sets the Testflag value.
        /// </summary>
        public virtual string Testflag
        {
            get { return GetRowValue<string>("Testflag", false); }
            set { SetRowValue<string>("Testflag", value, false); }
        }

        /// <summary>
        /// Gets or sets the NCPDPID value.
        /// </summary>
        public virtual string NCPDPID
        {
            get { return GetRowValue<string>("NCPDPID", false); }
            set { SetRowValue<string>("NCPDPID", value, false); }
        }

        /// <summary>
        /// Gets or sets the StoreNumber value.
        /// </summary>
        public virtual string StoreNumber
        {
            get { return GetRowValue<string>("StoreNumber", false); }
            set { SetRowValue<string>("StoreNumber", value, false); }
        }

        /// <summary>
        /// Gets or sets the CrossStreet value.
        /// </summary>
        public virtual string CrossStreet
        {
            get { return GetRowValue<string>("CrossStreet", false); }
            set { SetRowValue<string>("CrossStreet", value, false); }
        }

        /// <summary>
        /// Gets or sets the FileID value.
        /// </summary>
        public virtual string FileID
        {
            get { return GetRowValue<string>("FileID", false); }
            set { SetRowValue<string>("FileID", value, false); }
        }

        /// <summary>
        /// Gets or sets the StateLicenseNumber value.
        /// </summary>
        public virtual string StateLicenseNumber
        {
            get { return GetRowValue<string>("StateLicenseNumber", false); }
            set { SetRowValue<string>("StateLicenseNumber", value, false); }
        }

        /// <summary>
        /// Gets or sets the MedicareNumber value.
        /// </summary>
        public virtual string MedicareNumber
        {
            get { return GetRowValue<string>("MedicareNumber", false); }
            set { SetRowValue<string>("MedicareNumber", value, false); }
        }

        /// <summary>
        /// Gets or sets the MedicaidNumber value.
        /// </summary>
        public virtual string MedicaidNumber
        {
            get { return GetRowValue<string>("MedicaidNumber", false); }
            set { SetRowValue<string>("MedicaidNumber", value, false); }
        }

        /// <summary>
        /// Gets or sets the PPONumber value.
        /// </summary>
        public virtual string PPONumber
        {
            get { return GetRowValue<string>("PPONumber", false); }
            set { SetRowValue<string>("PPONumber", value, false); }
        }

        /// <summary>
        /// Gets or sets the PayerID value.
        /// </summary>
        public virtual string PayerID
        {
            get { return GetRowValue<string>("PayerID", false); }
            set { SetRowValue<string>("PayerID", value, false); }
        }

        /// <summary>
        /// Gets or sets the BINLocationNumber value.
        /// </summary>
        public virtual string BINLocationNumber
        {
            get { return GetRowValue<string>("BINLocationNumber", false); }
            set { SetRowValue<string>("BINLocationNumber", value, false); }
        }

        /// <summary>
        /// Gets or sets the DEANumber value.
        /// </summary>
        public virtual string DEANumber
        {
            get { return GetRowValue<string>("DEANumber", false); }
            set { SetRowValue<string>("DEANumber", value, false); }
        }

        /// <summary>
        /// Gets or sets the HIN value.
        /// </summary>
        public virtual string HIN
        {
            get { return GetRowValue<string>("HIN", false); }
            set { SetRowValue<string>("HIN", value, false); }
        }

        /// <summary>
        /// Gets or sets the SecondaryCoverage value.
        /// </summary>
        public virtual string SecondaryCoverage
        {
            get { return GetRowValue<string>("SecondaryCoverage", false); }
            set { SetRowValue<string>("SecondaryCoverage", value, false); }
        }

        /// <summary>
        /// Gets or sets the NAICCode value.
        /// </summary>
        public virtual string NAICCode
        {
            get { return GetRowValue<string>("NAICCode", false); }
            set { SetRowValue<string>("NAICCode", value, false); }
        }

        /// <summary>
        /// Gets or sets the PromotionNumber value.
        /// </summary>
        public virtual string PromotionNumber
        {
            get { return GetRowValue<string>("PromotionNumber", false); }
            set { SetRowValue<string>("PromotionNumber", value, false); }
        }

        /// <summary>
        /// Gets or sets the SocialSecurity value.
        /// </summary>
        public virtual string SocialSecurity
        {
            get { return GetRowValue<string>("SocialSecurity", false); }
            set { SetRowValue<string>("SocialSecurity", value, false); }
        }

        /// <summary>
        /// Gets or sets the PriorAuthorization value.
        /// </summary>
        public virtual string PriorAuthorization
        {
            get { return GetRowValue<string>("PriorAuthorization", false); }
            set { SetRowValue<string>("PriorAuthorization", value, false); }
        }

        /// <summary>
        /// Gets or sets the MutuallyDefined value.
        /// </summary>
        public virtual string MutuallyDefined
        {
            get { return GetRowValue<string>("MutuallyDefined", false); }
            set { SetRowValue<string>("MutuallyDefined", value, false); }
        }

        /// <summary>
        /// Gets or sets the UseCases value.
        /// </summary>
        public virtual string UseCases
        {
            get { return GetRowValue<string>("UseCases", false); }
            set { SetRowValue<string>("UseCases", value, false); }
        }

        /// <summary>
        /// Gets or sets the DownloadXML value.
        /// </summary>
        public virtual string DownloadXML
        {
            get { return GetRowValue<string>("DownloadXML", false); }
            set { SetRowValue<string>("DownloadXML", value, false); }
        }

        /// <summary>
        /// Gets or sets the Inactive value.
        /// </summary>
        public virtual bool Inactive
        {
            // Inactive is required and defaults to false on a new row. Its getter and setter both
            // pass true as the flag.
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        /// <summary>
        /// Gets or sets the Notes value.
        /// </summary>
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        /// <summary>
        /// Gets or sets the UserDefined value.
        /// </summary>
        public virtual short UserDefined
        {
            // UserDefined is a short column. It is required by IsComplete and defaults to 1 on a
            // new row.
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        /// <summary>
        /// Gets or sets the LastModifiedByUid value.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Gets or sets the LastModifiedDate value.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get {
                // The column holds UTC, and the value is converted to local time except for
                // DateTime.MinValue, which is returned unshifted. ToLocalTime treats a Kind of Utc
                // or Unspecified as UTC. For example, a stored 10:00 read on a machine at UTC+2
                // comes back as 12:00.
                DateTime rVal = GetRowValue<DateTime>("LastModifiedDate", true);
                if (rVal != DateTime.MinValue)
                    return rVal.ToLocalTime();
                return rVal;
            }
            set {
                // Convert.ChangeType on a DateTime returns it unchanged. The value is then stored
                // as UTC unless it equals MinValue. ToUniversalTime treats a Kind of Local or
                // Unspecified as local time and leaves Utc values alone, so 12:00 local at UTC+2
                // is stored as 10:00.
                DateTime xVal = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                SetRowValue<DateTime>("LastModifiedDate", xVal == DateTime.MinValue ? xVal : xVal.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Gets or sets the InStoreNCPDPID value.
        /// </summary>
        public virtual string InStoreNCPDPID
        {
            get { return GetRowValue<string>("InStoreNCPDPID", false); }
            set { SetRowValue<string>("InStoreNCPDPID", value, false); }
        }
        /// <summary>
        /// Gets or sets the IntegrationPartner entity mapped through the
        /// IntegrationPartnerUid foreign key.
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartner
        {
            get
            {
                // Only the foreign key read happens under the read lock. The lookup through
                // GetRelatedObject runs after the lock is released. A DBNull key returns null
                // without any lookup.
                var relatedUid = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
                return Row["IntegrationPartnerUid"]; });
                if (relatedUid != DBNull.Value)
                    return (ListIntegrationPartner) GetRelatedObject("ListIntegrationPartner", relatedUid);
                return null;
            }
            // This property and IntegrationPartnerPreferred write the relation through the same
            // SetRelatedObject call, so they differ only in how they read.
            set { SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid"); }
        }
        
        /// <summary>
        /// Gets or sets the IntegrationPartner entity as a prefered relation instance through the
        /// IntegrationPartnerUid foreign key.
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartnerPreferred
        {
            get
            {
                // Unlike IntegrationPartner, the lookup here runs inside the read lock and fetches
                // from the context table with LoadRules.Preferred. A DBNull key still returns
                // null.
                return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
                var relatedObject = Row["IntegrationPartnerUid"];
                if (relatedObject != DBNull.Value)
                    return Context.GetObjectFromTable<ListIntegrationPartner>(relatedObject, ObjectContext.LoadRules.Preferred);
                return null; });
            }
            set { SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid"); }
        }
        /// <summary>
        /// Gets or sets the ServiceSite entity mapped through the
        /// ServiceSiteUid foreign key.
        /// </summary>
        public virtual ListServiceSite ServiceSite
        {
            get
            {
                // Same pattern as IntegrationPartner: the key is read under the lock and the
                // related ListServiceSite is looked up outside it. Null is returned while
                // ServiceSiteUid is DBNull.
                var relatedUid = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
                return Row["ServiceSiteUid"]; });
                if (relatedUid != DBNull.Value)
                    return (ListServiceSite) GetRelatedObject("ListServiceSite", relatedUid);
                return null;
            }
            // Shares the SetRelatedObject call with ServiceSitePreferred.
            set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
        }
        
        /// <summary>
        /// Gets or sets the ServiceSite entity as a prefered relation instance through the
        /// ServiceSiteUid foreign key.
        /// </summary>
        public virtual ListServiceSite ServiceSitePreferred
        {
            get
            {
                // Fetches the ServiceSite with LoadRules.Preferred while still holding the read
                // lock. This mirrors IntegrationPartnerPreferred.
                return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
                var relatedObject = Row["ServiceSiteUid"];
                if (relatedObject != DBNull.Value)
                    return Context.GetObjectFromTable<ListServiceSite>(relatedObject, ObjectContext.LoadRules.Preferred);
                return null; });
            }
            set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
        }
        /// <summary>
        /// Provides strong typed access to reverse relation queryables.
        /// </summary>
        public eRxPRVBRDOutboundRelation eRxPRVBRDOutboundOrganizationDirectory
        {
            // Returns the single relation instance built in the constructor. The field is
            // readonly, so the reference stays the same for this entity's lifetime.
            get { return _eRxPRVBRDOutboundOrganizationDirectory; }
        }
        #endregion

        #region Method Overrides
        /// <summary>
        /// Checks if a property is currently DBNull.Value.
        /// </summary>
        /// <param name="propName">The name of the property to test against. For example '{ClassName}.{PropertyName}'</param>
        /// <returns>true if property is currently DBNull.Value.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // All checks run under the table's read lock. The custom-type columns Address and
            // Phone1 to Phone8 always report false here, whatever the row holds. Any name not
            // listed, including the relation names, also returns false rather than being passed to
            // the base class.
            return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
                switch (propName)
                {
                    case "OrganizationDirectoryUid": return Row["OrganizationDirectoryUid"] == DBNull.Value;
                    case "IntegrationPartnerUid": return Row["IntegrationPartnerUid"] == DBNull.Value;
                    case "ServiceSiteUid": return Row["ServiceSiteUid"] == DBNull.Value;
                    case "OrganizationName": return Row["OrganizationName"] == DBNull.Value;
                    case "OrganizationType": return Row["OrganizationType"] == DBNull.Value;
                    case "OrganizationID": return Row["OrganizationID"] == DBNull.Value;
                    case "ParentOrganizationID": return Row["ParentOrganizationID"] == DBNull.Value;
                    case "Address": return false;
                    case "Phone1": return false;
                    case "Phone2": return false;
                    case "Phone3": return false;
                    case "Phone4": return false;
                    case "Phone5": return false;
                    case "Phone6": return false;
                    case "Phone7": return false;
                    case "Phone8": return false;
                    case "Email": return Row["Email"] == DBNull.Value;
                    case "ActiveStartTime": return Row["ActiveStartTime"] == DBNull.Value;
                    case "ActiveEndTime": return Row["ActiveEndTime"] == DBNull.Value;
                    case "ServiceLevelList": return Row["ServiceLevelList"] == DBNull.Value;
                    case "SpecialtyTypeList": return Row["SpecialtyTypeList"] == DBNull.Value;
                    case "DirectAddress": return Row["DirectAddress"] == DBNull.Value;
                    case "NPI": return Row["NPI"] == DBNull.Value;
                    case "DefaultLocationServiceLevel": return Row["DefaultLocationServiceLevel"] == DBNull.Value;
                    case "Testflag": return Row["Testflag"] == DBNull.Value;
                    case "NCPDPID": return Row["NCPDPID"] == DBNull.Value;
                    case "StoreNumber": return Row["StoreNumber"] == DBNull.Value;
                    case "CrossStreet": return Row["CrossStreet"] == DBNull.Value;
                    case "FileID": return Row["FileID"] == DBNull.Value;
                    case "StateLicenseNumber": return Row["StateLicenseNumber"] == DBNull.Value;
                    case "MedicareNumber": return Row["MedicareNumber"] == DBNull.Value;
                    case "MedicaidNumber": return Row["MedicaidNumber"] == DBNull.Value;
                    case "PPONumber": return Row["PPONumber"] == DBNull.Value;
                    case "PayerID": return Row["PayerID"] == DBNull.Value;
                    case "BINLocationNumber": return Row["BINLocationNumber"] == DBNull.Value;
                    case "DEANumber": return Row["DEANumber"] == DBNull.Value;
                    case "HIN": return Row["HIN"] == DBNull.Value;
                    case "SecondaryCoverage": return Row["SecondaryCoverage"] == DBNull.Value;
                    case "NAICCode": return Row["NAICCode"] == DBNull.Value;
                    case "PromotionNumber": return Row["PromotionNumber"] == DBNull.Value;
                    case "SocialSecurity": return Row["SocialSecurity"] == DBNull.Value;
                    case "PriorAuthorization": return Row["PriorAuthorization"] == DBNull.Value;
                    case "MutuallyDefined": return Row["MutuallyDefined"] == DBNull.Value;
                    case "UseCases": return Row["UseCases"] == DBNull.Value;
                    case "DownloadXML": return Row["DownloadXML"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "InStoreNCPDPID": return Row["InStoreNCPDPID"] == DBNull.Value;
                    default: return false;
                }
            });
        }

        /// <summary>
        /// Determines if all primary keys and required values are filled in that are required before an entity
        /// can be saved to the database.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Six columns must be non-DBNull, while ServiceSiteUid and every other column may
                // be empty. A fresh entity from the constructor already has the key, Inactive and
                // UserDefined filled. For example, setting only OrganizationName still gives
                // false; the entity becomes complete once IntegrationPartnerUid and OrganizationID
                // are also set.
                return
                    Row["OrganizationDirectoryUid"] != DBNull.Value &&
                    Row["IntegrationPartnerUid"] != DBNull.Value &&
                    Row["OrganizationName"] != DBNull.Value &&
                    Row["OrganizationID"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value &&
                    Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Gets the value of the given property.
        /// </summary>
        /// <param name="propName">The name of the property to retrieve. For example '{ClassName}.{PropertyName}'</param>
        public override object GetProperty(string propName)
        {
            // Nullable columns are checked for DBNull first, so a caller gets null instead of
            // whatever the typed getter would produce for an empty column. Each ternary yields a
            // nullable that is boxed as either null or the plain value. For example, a
            // DefaultLocationServiceLevel of 3 comes back as a boxed int 3.
            switch (propName)
            {
                // The Guid columns, and LastModifiedByUid further down, skip the DBNull check and
                // return the typed getter's value directly.
                case "OrganizationDirectoryUid": return OrganizationDirectoryUid;
                case "IntegrationPartnerUid": return IntegrationPartnerUid;
                case "ServiceSiteUid": return ServiceSiteUid;
                case "OrganizationName": return Row["OrganizationName"] != DBNull.Value ? OrganizationName : (string) null;
                case "OrganizationType": return Row["OrganizationType"] != DBNull.Value ? OrganizationType : (string) null;
                case "OrganizationID": return Row["OrganizationID"] != DBNull.Value ? OrganizationID : (string) null;
                case "ParentOrganizationID": return Row["ParentOrganizationID"] != DBNull.Value ? ParentOrganizationID : (string) null;
                // Reading Address or a Phone through here goes through its getter, which creates
                // and caches the wrapper if it was not yet built. These cases never return null.
                case "Address": return Address;
                case "Phone1": return Phone1;
                case "Phone2": return Phone2;
                case "Phone3": return Phone3;
                case "Phone4": return Phone4;
                case "Phone5": return Phone5;
                case "Phone6": return Phone6;
                case "Phone7": return Phone7;
                case "Phone8": return Phone8;
                case "Email": return Row["Email"] != DBNull.Value ? Email : (string) null;
                case "ActiveStartTime": return Row["ActiveStartTime"] != DBNull.Value ? ActiveStartTime : (string) null;
                case "ActiveEndTime": return Row["ActiveEndTime"] != DBNull.Value ? ActiveEndTime : (string) null;
                case "ServiceLevelList": return Row["ServiceLevelList"] != DBNull.Value ? ServiceLevelList : (string) null;
                case "SpecialtyTypeList": return Row["SpecialtyTypeList"] != DBNull.Value ? SpecialtyTypeList : (string) null;
                case "DirectAddress": return Row["DirectAddress"] != DBNull.Value ? DirectAddress : (string) null;
                case "NPI": return Row["NPI"] != DBNull.Value ? NPI : (string) null;
                case "DefaultLocationServiceLevel": return Row["DefaultLocationServiceLevel"] != DBNull.Value ? DefaultLocationServiceLevel : (int?) null;
                case "Testflag": return Row["Testflag"] != DBNull.Value ? Testflag : (string) null;
                case "NCPDPID": return Row["NCPDPID"] != DBNull.Value ? NCPDPID : (string) null;
                case "StoreNumber": return Row["StoreNumber"] != DBNull.Value ? StoreNumber : (string) null;
                case "CrossStreet": return Row["CrossStreet"] != DBNull.Value ? CrossStreet : (string) null;
                case "FileID": return Row["FileID"] != DBNull.Value ? FileID : (string) null;
                case "StateLicenseNumber": return Row["StateLicenseNumber"] != DBNull.Value ? StateLicenseNumber : (string) null;
                case "MedicareNumber": return Row["MedicareNumber"] != DBNull.Value ? MedicareNumber : (string) null;
                case "MedicaidNumber": return Row["MedicaidNumber"] != DBNull.Value ? MedicaidNumber : (string) null;
                case "PPONumber": return Row["PPONumber"] != DBNull.Value ? PPONumber : (string) null;
                case "PayerID": return Row["PayerID"] != DBNull.Value ? PayerID : (string) null;
                case "BINLocationNumber": return Row["BINLocationNumber"] != DBNull.Value ? BINLocationNumber : (string) null;
                case "DEANumber": return Row["DEANumber"] != DBNull.Value ? DEANumber : (string) null;
                case "HIN": return Row["HIN"] != DBNull.Value ? HIN : (string) null;
                case "SecondaryCoverage": return Row["SecondaryCoverage"] != DBNull.Value ? SecondaryCoverage : (string) null;
                case "NAICCode": return Row["NAICCode"] != DBNull.Value ? NAICCode : (string) null;
                case "PromotionNumber": return Row["PromotionNumber"] != DBNull.Value ? PromotionNumber : (string) null;
                case "SocialSecurity": return Row["SocialSecurity"] != DBNull.Value ? SocialSecurity : (string) null;
                case "PriorAuthorization": return Row["PriorAuthorization"] != DBNull.Value ? PriorAuthorization : (string) null;
                case "MutuallyDefined": return Row["MutuallyDefined"] != DBNull.Value ? MutuallyDefined : (string) null;
                case "UseCases": return Row["UseCases"] != DBNull.Value ? UseCases : (string) null;
                case "DownloadXML": return Row["DownloadXML"] != DBNull.Value ? DownloadXML : (string) null;
                // Inactive comes back as a boxed bool, or as null when the column is DBNull, even
                // though the typed property itself cannot be null.
                case "Inactive": return Row["Inactive"] != DBNull.Value ? Inactive : (bool?) null;
                case "Notes": return Row["Notes"] != DBNull.Value ? Notes : (string) null;
                case "UserDefined": return Row["UserDefined"] != DBNull.Value ? UserDefined : (short?) null;
                case "LastModifiedByUid": return LastModifiedByUid;
                // This returns the local-time value from the property getter, not the UTC value
                // stored in the row.
                case "LastModifiedDate": return Row["LastModifiedDate"] != DBNull.Value ? LastModifiedDate : (DateTime?) null;
                case "InStoreNCPDPID": return Row["InStoreNCPDPID"] != DBNull.Value ? InStoreNCPDPID : (string) null;
                // Relation names return the resolved related object, or null when the foreign key
                // is DBNull. Names not listed are passed to the base class.
                case "IntegrationPartner": return IntegrationPartner;
                case "ServiceSite": return ServiceSite;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the property given to the specified value.
        /// </summary>
        /// <param name="propName">The name of the property to set. For example '{ClassName}.{PropertyName}'</param>
        /// <param name="value">The value to set the property to.</param>
        public override void SetProperty(string propName, object value)
        {
            // Each column case converts the incoming object with Convert.ChangeType and then
            // assigns it through the typed property, so the property's own rules still apply. A
            // value that cannot convert throws. For example, the string "abc" for
            // DefaultLocationServiceLevel throws FormatException, and 40000 for UserDefined
            // overflows Int16 with an OverflowException.
            switch (propName)
            {
                case "OrganizationDirectoryUid":
                    // For the Guid columns, null becomes Guid.Empty, so the column receives an
                    // empty Guid rather than DBNull. Convert.ChangeType only passes an existing
                    // Guid through; a Guid given as a string is not parsed and throws
                    // InvalidCastException.
                    OrganizationDirectoryUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof (Guid));
                    break;
                case "IntegrationPartnerUid":
                    IntegrationPartnerUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof (Guid));
                    break;
                case "ServiceSiteUid":
                    ServiceSiteUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof (Guid));
                    break;
                case "OrganizationName":
                    // Null clears the column to DBNull directly under the write lock, skipping the
                    // property setter. Any other value is converted to a string first, so passing
                    // the number 42 stores "42".
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["OrganizationName"] = DBNull.Value; } );
                    else
                        OrganizationName = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "OrganizationType":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["OrganizationType"] = DBNull.Value; } );
                    else
                        OrganizationType = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "OrganizationID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["OrganizationID"] = DBNull.Value; } );
                    else
                        OrganizationID = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "ParentOrganizationID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["ParentOrganizationID"] = DBNull.Value; } );
                    else
                        ParentOrganizationID = (String) Convert.ChangeType(value, typeof (String));
                    break;
                // Custom types are cast, not converted. Null is passed on to the setter, and an
                // object of another type throws InvalidCastException.
                case "Address":
                    Address = (Address) value;
                    break;
                case "Phone1":
                    // The Phone cases all cast the value and assign it through the matching
                    // property. That setter serializes the value into the row and drops the cached
                    // wrapper.
                    Phone1 = (Phone) value;
                    break;
                case "Phone2":
                    Phone2 = (Phone) value;
                    break;
                case "Phone3":
                    Phone3 = (Phone) value;
                    break;
                case "Phone4":
                    Phone4 = (Phone) value;
                    break;
                case "Phone5":
                    Phone5 = (Phone) value;
                    break;
                case "Phone6":
                    Phone6 = (Phone) value;
                    break;
                case "Phone7":
                    Phone7 = (Phone) value;
                    break;
                case "Phone8":
                    Phone8 = (Phone) value;
                    break;
                case "Email":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["Email"] = DBNull.Value; } );
                    else
                        Email = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "ActiveStartTime":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["ActiveStartTime"] = DBNull.Value; } );
                    else
                        ActiveStartTime = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "ActiveEndTime":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["ActiveEndTime"] = DBNull.Value; } );
                    else
                        ActiveEndTime = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "ServiceLevelList":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["ServiceLevelList"] = DBNull.Value; } );
                    else
                        ServiceLevelList = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "SpecialtyTypeList":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["SpecialtyTypeList"] = DBNull.Value; } );
                    else
                        SpecialtyTypeList = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "DirectAddress":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["DirectAddress"] = DBNull.Value; } );
                    else
                        DirectAddress = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "NPI":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["NPI"] = DBNull.Value; } );
                    else
                        NPI = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "DefaultLocationServiceLevel":
                    // A non-null value goes through Convert.ChangeType to Int32, so the string "5"
                    // or a long 5 both store 5. Null writes DBNull, which the
                    // DefaultLocationServiceLevelNull getter then reports as null.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["DefaultLocationServiceLevel"] = DBNull.Value; } );
                    else
                        DefaultLocationServiceLevel = (Int32) Convert.ChangeType(value, typeof (Int32));
                    break;
                case "Testflag":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["Testflag"] = DBNull.Value; } );
                    else
                        Testflag = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "NCPDPID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["NCPDPID"] = DBNull.Value; } );
                    else
                        NCPDPID = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "StoreNumber":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["StoreNumber"] = DBNull.Value; } );
                    else
                        StoreNumber = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "CrossStreet":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["CrossStreet"] = DBNull.Value; } );
                    else
                        CrossStreet = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "FileID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["FileID"] = DBNull.Value; } );
                    else
                        FileID = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "StateLicenseNumber":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["StateLicenseNumber"] = DBNull.Value; } );
                    else
                        StateLicenseNumber = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "MedicareNumber":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["MedicareNumber"] = DBNull.Value; } );
                    else
                        MedicareNumber = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "MedicaidNumber":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["MedicaidNumber"] = DBNull.Value; } );
                    else
                        MedicaidNumber = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "PPONumber":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["PPONumber"] = DBNull.Value; } );
                    else
                        PPONumber = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "PayerID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["PayerID"] = DBNull.Value; } );
                    else
                        PayerID = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "BINLocationNumber":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["BINLocationNumber"] = DBNull.Value; } );
                    else
                        BINLocationNumber = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "DEANumber":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["DEANumber"] = DBNull.Value; } );
                    else
                        DEANumber = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "HIN":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["HIN"] = DBNull.Value; } );
                    else
                        HIN = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "SecondaryCoverage":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["SecondaryCoverage"] = DBNull.Value; } );
                    else
                        SecondaryCoverage = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "NAICCode":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["NAICCode"] = DBNull.Value; } );
                    else
                        NAICCode = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "PromotionNumber":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["PromotionNumber"] = DBNull.Value; } );
                    else
                        PromotionNumber = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "SocialSecurity":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["SocialSecurity"] = DBNull.Value; } );
                    else
                        SocialSecurity = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "PriorAuthorization":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["PriorAuthorization"] = DBNull.Value; } );
                    else
                        PriorAuthorization = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "MutuallyDefined":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["MutuallyDefined"] = DBNull.Value; } );
                    else
                        MutuallyDefined = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "UseCases":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["UseCases"] = DBNull.Value; } );
                    else
                        UseCases = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "DownloadXML":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["DownloadXML"] = DBNull.Value; } );
                    else
                        DownloadXML = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "Inactive":
                    // Convert.ChangeType accepts strings here, so "true" or "False" set the flag,
                    // while a string such as "yes" throws FormatException.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["Inactive"] = DBNull.Value; } );
                    else
                        Inactive = (Boolean) Convert.ChangeType(value, typeof (Boolean));
                    break;
                case "Notes":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["Notes"] = DBNull.Value; } );
                    else
                        Notes = (String) Convert.ChangeType(value, typeof (String));
                    break;
                case "UserDefined":
                    // Null writes DBNull, which makes IsComplete false until UserDefined is set
                    // again.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["UserDefined"] = DBNull.Value; } );
                    else
                        UserDefined = (Int16) Convert.ChangeType(value, typeof (Int16));
                    break;
                case "LastModifiedByUid":
                    // LastModifiedByUid follows the Guid rule: null stores Guid.Empty, not DBNull.
                    LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof (Guid));
                    break;
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate setter and is stored as
                    // UTC. Null clears the column to DBNull, which IsComplete does not check.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; } );
                    else
                        LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                    break;
                case "InStoreNCPDPID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["InStoreNCPDPID"] = DBNull.Value; } );
                    else
                        InStoreNCPDPID = (String) Convert.ChangeType(value, typeof (String));
                    break;
                default:
                    // Unknown names, including relation names such as IntegrationPartner and
                    // ServiceSite, are passed to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        /// <summary>
        /// Custom type properties are being reloaded. Remove the existing entity and create a new one to get the proper column name.
        /// </summary>
        public virtual void ReloadProperties()
        {
			// Each cached custom-type wrapper is detached from CustomTypePropertyChanged and
			// dropped, so the next read of that property builds a new one from the row. Wrappers
			// never built are skipped. Nothing is serialized first, unlike Validate, so this
			// method does not write to the row any state held only in a dropped object.
			if (address != null)
			{
                var inpc = address as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

            	address = null;
            }
			// The same detach and drop is repeated for every Phone cache, from phone1 through
			// phone8.
			if (phone1 != null)
			{
                var inpc = phone1 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

            	phone1 = null;
            }
			if (phone2 != null)
			{
                var inpc = phone2 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

            	phone2 = null;
            }
			if (phone3 != null)
			{
                var inpc = phone3 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

            	phone3 = null;
            }
			if (phone4 != null)
			{
                var inpc = phone4 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

            	phone4 = null;
            }
			if (phone5 != null)
			{
                var inpc = phone5 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

            	phone5 = null;
            }
			if (phone6 != null)
			{
                var inpc = phone6 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

            	phone6 = null;
            }
			if (phone7 != null)
			{
                var inpc = phone7 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

            	phone7 = null;
            }
			if (phone8 != null)
			{
                var inpc = phone8 as INotifyPropertyChanged;
                if (inpc != null)
                    inpc.PropertyChanged -= CustomTypePropertyChanged;

            	phone8 = null;
            }
            }
        
        /// <summary>
        /// Validates the entity object before save, and will not continue on invalid information.
        /// </summary>
        public override void Validate()
        {
            // Only wrappers that have been built are serialized, so a custom-type column not read
            // since load or reload keeps its row content. The writes go straight into Row before
            // base.Validate runs, so the row holds the current serialized text by then.
            if (address != null)
            {
                Row["Address"] = address.Serialize();
            }
            // Each built Phone wrapper is written back to its own column in the same way. Columns
            // whose cache is null are not touched.
            if (phone1 != null)
            {
                Row["Phone1"] = phone1.Serialize();
            }
            if (phone2 != null)
            {
                Row["Phone2"] = phone2.Serialize();
            }
            if (phone3 != null)
            {
                Row["Phone3"] = phone3.Serialize();
            }
            if (phone4 != null)
            {
                Row["Phone4"] = phone4.Serialize();
            }
            if (phone5 != null)
            {
                Row["Phone5"] = phone5.Serialize();
            }
            if (phone6 != null)
            {
                Row["Phone6"] = phone6.Serialize();
            }
            if (phone7 != null)
            {
                Row["Phone7"] = phone7.Serialize();
            }
            if (phone8 != null)
            {
                Row["Phone8"] = phone8.Serialize();
            }
            // Base validation runs last, after every built custom-type wrapper has been written
            // into the row.
            base.Validate();
        }

        #endregion

    }
}
