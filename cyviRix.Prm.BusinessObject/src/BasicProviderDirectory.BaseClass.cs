/*
 * Wraps one DataRow of the provider directory table as a typed entity. Each column has a property
 * that reads and writes the row through GetRowValue and SetRowValue, and the same columns can be
 * reached by name through IsDBNullValue, GetProperty and SetProperty. The constructor fills
 * defaults on newly created rows and registers four relations. The relation properties turn the
 * uid columns into related objects, either through GetRelatedObject or straight from the context
 * table. Address and the eight Phone columns are kept as cached wrapper objects that live in
 * memory until Validate serializes them back into the row, while their setters and
 * ReloadProperties drop the cache. Much of the direct row access runs inside the context's read or
 * write lock, keyed by the table name rather than by row.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Excluded from coverage measurement. This exclusion applies to the whole class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderDirectoryBase : EntityObject<ProviderDirectory>, IHasCustomType
    {
        /// <summary>
        /// Runs for every row wrapped by this class, but the defaults below are filled in only when
        /// IsCreated is true. Rows loaded from storage keep whatever they hold, including DBNull.
        /// The defaults are written under the table's write lock, so no reader of the same table
        /// sees a half-initialised row. The relations are registered after that, whether or not the
        /// row is new.
        /// </summary>
        public ProviderDirectoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // IsCreated alone decides whether defaults are applied. A row loaded from storage with
            // DBNull in ServiceLevel keeps it, so GetProperty("ServiceLevel") returns null for
            // that row and IsComplete is false. The same column on a new row reads 0.
            if (IsCreated)
            {
                // Seven columns get a value here: the key, ServiceLevel,
                // DefaultLocationServiceLevel, Inactive, UserDefined, LastModifiedDate and
                // StationType. IsComplete also requires PharmacyClearinghouseUid, SPI, LastName
                // and FirstName, and none of these gets a default. A new row that the caller has
                // not filled in therefore reports IsComplete as false until those four are set.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A new uid is generated only when the caller has not already put one in the
                    // row. This lets code that creates a row with a known key keep that key. Each
                    // later check follows the same pattern: it fills a column only if it is still
                    // DBNull.
                    if (row["ProviderDirectoryUid"] == DBNull.Value)
                    {
                        // Guid.NewGuid gives a random value, so rows created one after another in
                        // the same context receive different keys without consulting storage. Only
                        // DBNull triggers this. A caller that put Guid.Empty into the column keeps
                        // Guid.Empty, and IsComplete accepts it because it tests for DBNull alone.
                        row["ProviderDirectoryUid"] = Guid.NewGuid();
                    }
                    // After this default, IsDBNullValue("ServiceLevel") reports false and
                    // GetProperty returns a boxed 0. A new row does not expose ServiceLevel as
                    // missing unless SetProperty later writes null into it.
                    if (row["ServiceLevel"] == DBNull.Value)
                    {
                        row["ServiceLevel"] = 0;
                    }
                    // DefaultLocationServiceLevel has a nullable view, yet a new row gets 0 here.
                    // DefaultLocationServiceLevelNull therefore reads 0 rather than null on a
                    // fresh entity until null is assigned to it.
                    if (row["DefaultLocationServiceLevel"] == DBNull.Value)
                    {
                        row["DefaultLocationServiceLevel"] = 0;
                    }
                    // Inactive is one of the columns IsComplete checks. Writing false here is what
                    // lets a new row pass that check for this column without the caller setting
                    // it.
                    if (row["Inactive"] == DBNull.Value)
                    {
                        row["Inactive"] = false;
                    }
                    if (row["UserDefined"] == DBNull.Value)
                    {
                        // New rows start with UserDefined set to 1, while the numeric and flag
                        // columns above start at 0 or false. The column is read back as a short.
                        row["UserDefined"] = 1;
                    }
                    if (row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The timestamp is stored in UTC. The LastModifiedDate property converts
                        // it to local time on read and back to UTC on write. This assignment
                        // bypasses the property, so it must stay in UTC.
                        row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                    if (row["StationType"] == DBNull.Value)
                    {
                        // 0 is StationTypes.Established. A newly created row therefore starts in
                        // the Established state unless the caller set StationType first.
                        row["StationType"] = 0;
                    }
                });
            }
            // This is the only relation with its own relation object, held in a readonly field.
            // Its second rule is Cascade, while the first is Rule.None. The other three relations
            // are registered from the entity map alone and are read through lookups by uid further
            // down.
            _eRxPRVBRDOutboundProviderDirectory = new eRxPRVBRDOutboundRelation(this, "eRxPRVBRDOutboundProviderDirectory", Rule.None, Rule.Cascade);
            // The relation object from the previous statement is passed to AddRelation together
            // with the map's relation info under the same name. The
            // eRxPRVBRDOutboundProviderDirectory property and this registration are therefore
            // given the same instance.
            AddRelation("eRxPRVBRDOutboundProviderDirectory", EntityMap.GetRelationInfo("eRxPRVBRDOutboundProviderDirectory"), _eRxPRVBRDOutboundProviderDirectory);
            AddRelation("PharmacyClearinghouse", EntityMap.GetRelationInfo("PharmacyClearinghouse"));
            AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
            AddRelation("Specialty", EntityMap.GetRelationInfo("Specialty"));
        }

        /// <summary>
        /// Assigned once, in the constructor, after the defaults block has run. Because it is
        /// readonly it cannot be replaced later, so a caller holding the object returned by the
        /// property always has the instance that was passed to AddRelation.
        /// </summary>
        private readonly eRxPRVBRDOutboundRelation _eRxPRVBRDOutboundProviderDirectory;
        /// <summary>
        /// The key column. Its getter uses the one-argument GetRowValue and its setter the
        /// two-argument SetRowValue, the same forms PharmacyClearinghouseUid uses. ProviderUid and
        /// most plain columns pass false as a third argument on write. SetProperty turns null into
        /// Guid.Empty for this column, so it is never reset to DBNull by name.
        /// </summary>
        public virtual Guid ProviderDirectoryUid
        {
            get { return GetRowValue<Guid>("ProviderDirectoryUid"); }
            set { SetRowValue<Guid>("ProviderDirectoryUid", value); }
        }

        /// <summary>
        /// Foreign key read by PharmacyClearinghouse and PharmacyClearinghousePreferred. Both of
        /// their setters name it as the local column when they call SetRelatedObject. IsComplete
        /// requires it to be non-DBNull, and the constructor gives it no default.
        /// </summary>
        public virtual Guid PharmacyClearinghouseUid
        {
            get { return GetRowValue<Guid>("PharmacyClearinghouseUid"); }
            set { SetRowValue<Guid>("PharmacyClearinghouseUid", value); }
        }

        /// <summary>
        /// Key read by Provider and ProviderPreferred. Their setters pair this column with
        /// PersonUid on the related Provider rather than with a column of the same name. IsComplete
        /// does not check it, so a row without a provider can still be complete.
        /// </summary>
        public virtual Guid ProviderUid
        {
            get { return GetRowValue<Guid>("ProviderUid"); }
            set { SetRowValue<Guid>("ProviderUid", value, false); }
        }

        /// <summary>
        /// PortalID and the plain string columns after it have three states: DBNull, empty string
        /// and text. GetProperty maps DBNull to null and returns the other two as stored, and
        /// IsDBNullValue is true only for DBNull. Since the typed setter hands its value to
        /// SetRowValue, SetProperty with null is the by-name way back to DBNull.
        /// </summary>
        public virtual string PortalID
        {
            get { return GetRowValue<string>("PortalID"); }
            set { SetRowValue<string>("PortalID", value, false); }
        }

        public virtual string AccountID
        {
            get { return GetRowValue<string>("AccountID"); }
            set { SetRowValue<string>("AccountID", value, false); }
        }

        /// <summary>
        /// BackupPortalID is an independent column. Nothing in this class copies PortalID into it,
        /// falls back to it, or compares the two.
        /// </summary>
        public virtual string BackupPortalID
        {
            get { return GetRowValue<string>("BackupPortalID"); }
            set { SetRowValue<string>("BackupPortalID", value, false); }
        }

        public virtual string FaxPortalName
        {
            get { return GetRowValue<string>("FaxPortalName"); }
            set { SetRowValue<string>("FaxPortalName", value, false); }
        }

        public virtual int ServiceLevel
        {
            // ServiceLevel, SPI, LastName, FirstName, Inactive, UserDefined, LastModifiedDate and
            // StationType read with a second argument of true and write with the short SetRowValue
            // overload. Most other columns pass false on write. All of these except
            // LastModifiedDate are among the columns IsComplete requires to be non-null.
            get { return GetRowValue<int>("ServiceLevel", true); }
            set { SetRowValue<int>("ServiceLevel", value); }
        }

        /// <summary>
        /// The plain int view of this column. Its setter always stores a number through
        /// SetRowValue. To put DBNull back, use DefaultLocationServiceLevelNull with null or
        /// SetProperty with null; both write DBNull straight into the row.
        /// </summary>
        public virtual int DefaultLocationServiceLevel
        {
            get { return GetRowValue<int>("DefaultLocationServiceLevel"); }
            set { SetRowValue<int>("DefaultLocationServiceLevel", value, false); }
        }

        /// <summary>
        /// Example: after DefaultLocationServiceLevelNull = null, this property reads null,
        /// IsDBNullValue("DefaultLocationServiceLevel") is true and GetProperty returns null. After
        /// DefaultLocationServiceLevelNull = 5, the three report 5, false and a boxed 5, and the
        /// plain int property reads 5 as well.
        /// </summary>
        public virtual int? DefaultLocationServiceLevelNull
        {
            // DBNull in the column comes back as null rather than the 0 that the plain int
            // property would return. This is the way to tell "no value" from "0". The non-null
            // branch reads through DefaultLocationServiceLevel while still holding the read lock.
            get { return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => { var v = row["DefaultLocationServiceLevel"]; if(v == System.DBNull.Value) { return (int?)null; } return (int?)DefaultLocationServiceLevel; }); }
            // Null writes DBNull straight into the row under the write lock, without going through
            // SetRowValue. A value goes through the plain int property and its SetRowValue call.
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) { row["DefaultLocationServiceLevel"] = System.DBNull.Value; } else { DefaultLocationServiceLevel = value.Value; } }); }
        }

        /// <summary>
        /// ActiveStartTime and ActiveEndTime are kept as strings. This class never parses or
        /// compares them and never checks that the start precedes the end, so any text the caller
        /// supplies is stored as given.
        /// </summary>
        public virtual string ActiveStartTime
        {
            get { return GetRowValue<string>("ActiveStartTime"); }
            set { SetRowValue<string>("ActiveStartTime", value, false); }
        }

        public virtual string ActiveEndTime
        {
            get { return GetRowValue<string>("ActiveEndTime"); }
            set { SetRowValue<string>("ActiveEndTime", value, false); }
        }

        /// <summary>
        /// Kept as a string, not a bool. GetProperty returns it as text, and SetProperty converts
        /// incoming values to string, so a bool true is stored as "True".
        /// </summary>
        public virtual string Testflag
        {
            get { return GetRowValue<string>("Testflag"); }
            set { SetRowValue<string>("Testflag", value, false); }
        }

        /// <summary>
        /// A plain integer column, separate from SpecialtyUid, which is the column the Specialty
        /// relation uses. For DBNull, SpecialtyIDNull and GetProperty both report null, while this
        /// property reports whatever GetRowValue&lt;int&gt; gives.
        /// </summary>
        public virtual int SpecialtyID
        {
            get { return GetRowValue<int>("SpecialtyID"); }
            set { SetRowValue<int>("SpecialtyID", value, false); }
        }

        public virtual int? SpecialtyIDNull
        {
            // Same null mapping as DefaultLocationServiceLevelNull. A missing SpecialtyID reads as
            // null here but as 0 through SpecialtyID.
            get { return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => { var v = row["SpecialtyID"]; if(v == System.DBNull.Value) { return (int?)null; } return (int?)SpecialtyID; }); }
            // Null clears the column to DBNull directly. A value is routed through the SpecialtyID
            // setter.
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) { row["SpecialtyID"] = System.DBNull.Value; } else { SpecialtyID = value.Value; } }); }
        }

        public virtual string InStoreNCPDPID
        {
            get { return GetRowValue<string>("InStoreNCPDPID"); }
            set { SetRowValue<string>("InStoreNCPDPID", value, false); }
        }

        /// <summary>
        /// SPI is required by IsComplete but gets no default in the constructor. Any string,
        /// including an empty one, satisfies that check; only DBNull fails it.
        /// </summary>
        public virtual string SPI
        {
            get { return GetRowValue<string>("SPI", true); }
            set { SetRowValue<string>("SPI", value); }
        }

        public virtual string FileID
        {
            get { return GetRowValue<string>("FileID"); }
            set { SetRowValue<string>("FileID", value, false); }
        }

        /// <summary>
        /// StateLicenseNumber, MedicareNumber, MedicaidNumber, DentistLicenseNumber, UPIN,
        /// PPONumber, DEANumber, SocialSecurity and NPI are all free-text columns here. Their
        /// setters pass the string to SetRowValue as it is, with no length, format or check-digit
        /// test in this class.
        /// </summary>
        public virtual string StateLicenseNumber
        {
            get { return GetRowValue<string>("StateLicenseNumber"); }
            set { SetRowValue<string>("StateLicenseNumber", value, false); }
        }

        public virtual string MedicareNumber
        {
            get { return GetRowValue<string>("MedicareNumber"); }
            set { SetRowValue<string>("MedicareNumber", value, false); }
        }

        public virtual string MedicaidNumber
        {
            get { return GetRowValue<string>("MedicaidNumber"); }
            set { SetRowValue<string>("MedicaidNumber", value, false); }
        }

        public virtual string DentistLicenseNumber
        {
            get { return GetRowValue<string>("DentistLicenseNumber"); }
            set { SetRowValue<string>("DentistLicenseNumber", value, false); }
        }

        public virtual string UPIN
        {
            get { return GetRowValue<string>("UPIN"); }
            set { SetRowValue<string>("UPIN", value, false); }
        }

        public virtual string PPONumber
        {
            get { return GetRowValue<string>("PPONumber"); }
            set { SetRowValue<string>("PPONumber", value, false); }
        }

        public virtual string DEANumber
        {
            get { return GetRowValue<string>("DEANumber"); }
            set { SetRowValue<string>("DEANumber", value, false); }
        }

        public virtual string SocialSecurity
        {
            get { return GetRowValue<string>("SocialSecurity"); }
            set { SetRowValue<string>("SocialSecurity", value, false); }
        }

        public virtual string NPI
        {
            get { return GetRowValue<string>("NPI"); }
            set { SetRowValue<string>("NPI", value, false); }
        }

        public virtual string PriorAuthorization
        {
            get { return GetRowValue<string>("PriorAuthorization"); }
            set { SetRowValue<string>("PriorAuthorization", value, false); }
        }

        public virtual string MutuallyDefined
        {
            get { return GetRowValue<string>("MutuallyDefined"); }
            set { SetRowValue<string>("MutuallyDefined", value, false); }
        }

        public virtual string ClinicName
        {
            get { return GetRowValue<string>("ClinicName"); }
            set { SetRowValue<string>("ClinicName", value, false); }
        }

        /// <summary>
        /// LastName and FirstName are required by IsComplete and get no default. MiddleName, Suffix
        /// and Prefix are not checked and may stay DBNull on a complete row.
        /// </summary>
        public virtual string LastName
        {
            get { return GetRowValue<string>("LastName", true); }
            set { SetRowValue<string>("LastName", value); }
        }

        public virtual string FirstName
        {
            get { return GetRowValue<string>("FirstName", true); }
            set { SetRowValue<string>("FirstName", value); }
        }

        public virtual string MiddleName
        {
            get { return GetRowValue<string>("MiddleName"); }
            set { SetRowValue<string>("MiddleName", value, false); }
        }

        public virtual string Suffix
        {
            get { return GetRowValue<string>("Suffix"); }
            set { SetRowValue<string>("Suffix", value, false); }
        }

        public virtual string Prefix
        {
            get { return GetRowValue<string>("Prefix"); }
            set { SetRowValue<string>("Prefix", value, false); }
        }

        /// <summary>
        /// SpecialtyQualifier and SpecialtyCode are plain strings kept apart from both SpecialtyID
        /// and SpecialtyUid. Assigning any one of the four leaves the others as they were.
        /// </summary>
        public virtual string SpecialtyQualifier
        {
            get { return GetRowValue<string>("SpecialtyQualifier"); }
            set { SetRowValue<string>("SpecialtyQualifier", value, false); }
        }

        public virtual string SpecialtyCode
        {
            get { return GetRowValue<string>("SpecialtyCode"); }
            set { SetRowValue<string>("SpecialtyCode", value, false); }
        }

        /// <summary>
        /// Cache for the Address wrapper; null means no wrapper has been built yet or the last one
        /// was dropped. The field is protected, so a subclass that assigns it directly skips the
        /// unhooking that the setter and ReloadProperties perform.
        /// </summary>
        protected Address address;
        public virtual Address Address
        {
            // The wrapper is built lazily and bound to this entity and the "Address" column name.
            // The same instance is then returned on every read until the setter or
            // ReloadProperties drops it. Edits made on that instance reach the row only when
            // Validate serializes it.
            get 
            { 
                if (address == null)
                {
                    // Built with this entity and the literal "Address", the same column name used
                    // by the setter, IsDBNullValue, GetProperty and Validate. Renaming the column
                    // means changing every one of those literals together.
                    address = new Address(this, "Address");
                }
                return address;
            }
            set 
            {
                // The old wrapper's PropertyChanged is unhooked from CustomTypePropertyChanged
                // before the cache is dropped. Otherwise a detached wrapper could still raise
                // change notifications into this entity.
                if (address != null)
                {
                    ((INotifyPropertyChanged)address).PropertyChanged -= CustomTypePropertyChanged;
                }
                // The cache is cleared before the row is written, so the next read builds a fresh
                // wrapper from the stored value instead of returning the replaced one.
                address = null;
                // When Address derives from XmlProperty, the assigned value serializes itself. A
                // null value yields null through the null-conditional, and that null is what gets
                // written.
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(Address)) ? value?.Serialize() : SerializationLib.ToXml(Address);
                // Example: assigning null makes value?.Serialize() null, so null is what
                // SetRowValue receives. The next Address read still returns a non-null wrapper,
                // freshly built, because the cache was emptied and the getter never returns null.
                SetRowValue<Address>("Address", val, false);
            }
        }

        /// <summary>
        /// A plain string that is not wrapped, unlike Address and the phones. IsDBNullValue reads
        /// its row value, and GetProperty can return null for it.
        /// </summary>
        public virtual string Email
        {
            get { return GetRowValue<string>("Email"); }
            set { SetRowValue<string>("Email", value, false); }
        }

        /// <summary>
        /// phone1 to phone8 share the lifecycle of address. Each is null until the first read of
        /// its property, is dropped by its setter or by ReloadProperties, and is written back into
        /// the row by Validate only while it is non-null.
        /// </summary>
        protected Phone phone1;
        public virtual Phone Phone1
        {
            // Lazily creates the wrapper for column "Phone1" and caches it in phone1. Changes on
            // it are written back by Validate.
            get 
            { 
                if (phone1 == null)
                {
                    // The literal "Phone1" must match the column name used in the setter,
                    // IsDBNullValue, GetProperty and Validate for this phone. Each of the eight
                    // phones has its own field and literal, so code copied from one block has to
                    // change both.
                    phone1 = new Phone(this, "Phone1");
                }
                return phone1;
            }
            // Unhooks and drops the cached wrapper, then writes the serialized new value. The same
            // sequence is repeated for Phone2 through Phone8, each on its own column.
            set 
            {
                if (phone1 != null)
                {
                    ((INotifyPropertyChanged)phone1).PropertyChanged -= CustomTypePropertyChanged;
                }
                phone1 = null;
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(Phone)) ? value?.Serialize() : SerializationLib.ToXml(Phone1);
                // As with Address, assigning null writes null to the column, and a later Phone1
                // read returns a fresh wrapper instead of null.
                SetRowValue<Phone>("Phone1", val, false);
            }
        }

        protected Phone phone2;
        public virtual Phone Phone2
        {
            // Cached wrapper for column "Phone2", created on first read.
            get 
            { 
                if (phone2 == null)
                {
                    phone2 = new Phone(this, "Phone2");
                }
                return phone2;
            }
            set 
            {
                if (phone2 != null)
                {
                    ((INotifyPropertyChanged)phone2).PropertyChanged -= CustomTypePropertyChanged;
                }
                phone2 = null;
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(Phone)) ? value?.Serialize() : SerializationLib.ToXml(Phone2);
                SetRowValue<Phone>("Phone2", val, false);
            }
        }

        protected Phone phone3;
        public virtual Phone Phone3
        {
            // Cached wrapper for column "Phone3", created on first read.
            get 
            { 
                if (phone3 == null)
                {
                    phone3 = new Phone(this, "Phone3");
                }
                return phone3;
            }
            set 
            {
                if (phone3 != null)
                {
                    ((INotifyPropertyChanged)phone3).PropertyChanged -= CustomTypePropertyChanged;
                }
                phone3 = null;
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(Phone)) ? value?.Serialize() : SerializationLib.ToXml(Phone3);
                SetRowValue<Phone>("Phone3", val, false);
            }
        }

        protected Phone phone4;
        public virtual Phone Phone4
        {
            // Cached wrapper for column "Phone4", created on first read.
            get 
            { 
                if (phone4 == null)
                {
                    phone4 = new Phone(this, "Phone4");
                }
                return phone4;
            }
            set 
            {
                if (phone4 != null)
                {
                    ((INotifyPropertyChanged)phone4).PropertyChanged -= CustomTypePropertyChanged;
                }
                phone4 = null;
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(Phone)) ? value?.Serialize() : SerializationLib.ToXml(Phone4);
                SetRowValue<Phone>("Phone4", val, false);
            }
        }

        protected Phone phone5;
        public virtual Phone Phone5
        {
            // Cached wrapper for column "Phone5", created on first read.
            get 
            { 
                if (phone5 == null)
                {
                    phone5 = new Phone(this, "Phone5");
                }
                return phone5;
            }
            set 
            {
                if (phone5 != null)
                {
                    ((INotifyPropertyChanged)phone5).PropertyChanged -= CustomTypePropertyChanged;
                }
                phone5 = null;
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(Phone)) ? value?.Serialize() : SerializationLib.ToXml(Phone5);
                SetRowValue<Phone>("Phone5", val, false);
            }
        }

        protected Phone phone6;
        public virtual Phone Phone6
        {
            // Cached wrapper for column "Phone6", created on first read.
            get 
            { 
                if (phone6 == null)
                {
                    phone6 = new Phone(this, "Phone6");
                }
                return phone6;
            }
            set 
            {
                if (phone6 != null)
                {
                    ((INotifyPropertyChanged)phone6).PropertyChanged -= CustomTypePropertyChanged;
                }
                phone6 = null;
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(Phone)) ? value?.Serialize() : SerializationLib.ToXml(Phone6);
                SetRowValue<Phone>("Phone6", val, false);
            }
        }

        protected Phone phone7;
        public virtual Phone Phone7
        {
            // Cached wrapper for column "Phone7", created on first read.
            get 
            { 
                if (phone7 == null)
                {
                    phone7 = new Phone(this, "Phone7");
                }
                return phone7;
            }
            set 
            {
                if (phone7 != null)
                {
                    ((INotifyPropertyChanged)phone7).PropertyChanged -= CustomTypePropertyChanged;
                }
                phone7 = null;
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(Phone)) ? value?.Serialize() : SerializationLib.ToXml(Phone7);
                SetRowValue<Phone>("Phone7", val, false);
            }
        }

        protected Phone phone8;
        public virtual Phone Phone8
        {
            // Cached wrapper for column "Phone8", created on first read.
            get 
            { 
                if (phone8 == null)
                {
                    phone8 = new Phone(this, "Phone8");
                }
                return phone8;
            }
            set 
            {
                if (phone8 != null)
                {
                    ((INotifyPropertyChanged)phone8).PropertyChanged -= CustomTypePropertyChanged;
                }
                phone8 = null;
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(Phone)) ? value?.Serialize() : SerializationLib.ToXml(Phone8);
                SetRowValue<Phone>("Phone8", val, false);
            }
        }

        public virtual string DEAAuthorizingName
        {
            get { return GetRowValue<string>("DEAAuthorizingName"); }
            set { SetRowValue<string>("DEAAuthorizingName", value, false); }
        }

        /// <summary>
        /// Required by IsComplete and set to false by the constructor on new rows.
        /// SetProperty("Inactive", null) can still put DBNull back, after which IsComplete reports
        /// false for this row until a value is written again.
        /// </summary>
        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value); }
        }

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes"); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        /// <summary>
        /// Read and written as short. The constructor stores 1 on new rows, and SetProperty
        /// converts incoming values to short, so out-of-range numbers fail in the conversion and
        /// never reach the row.
        /// </summary>
        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value); }
        }

        /// <summary>
        /// Gets no default and is not required by IsComplete. SetProperty("LastModifiedByUid",
        /// null) stores Guid.Empty rather than DBNull, so IsDBNullValue reports false afterwards.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid"); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// ToLocalTime treats a value of Kind Unspecified as UTC and returns a Kind Local value
        /// unchanged. The getter therefore shifts values whose Kind is Utc or Unspecified and
        /// leaves Kind Local values as they are.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            // DateTime.MinValue is passed through unchanged in both directions, so an unset date
            // is not shifted by the local offset. Any other value is converted. For example, 14:00
            // UTC stored reads as 09:00 on a machine at UTC-5, and writing 09:00 local stores
            // 14:00 UTC. A value of Kind Unspecified is treated as local by ToUniversalTime.
            get { var dt = GetRowValue<DateTime>("LastModifiedDate", true); if (dt == DateTime.MinValue) { return dt; } return dt.ToLocalTime(); }
            // Convert.ChangeType of a DateTime to DateTime returns the same value. The MinValue
            // check mirrors the getter, so a MinValue round-trip stays MinValue.
            set { var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime()); }
        }

        /// <summary>
        /// The row holds the short value of the enum. The constructor writes 0 when the column is
        /// DBNull, and IsComplete requires the column to be non-DBNull.
        /// </summary>
        public virtual StationTypes StationType
        {
            get { return GetRowValue<StationTypes>("StationType", true); }
            set { SetRowValue<StationTypes>("StationType", value); }
        }

        /// <summary>
        /// A free string with no link to StationType. This class changes neither one when the other
        /// is set.
        /// </summary>
        public virtual string TransmissionStatus
        {
            get { return GetRowValue<string>("TransmissionStatus"); }
            set { SetRowValue<string>("TransmissionStatus", value, false); }
        }

        /// <summary>
        /// ServiceLevelList and SpecialtyTypeList are single string columns. This class never
        /// splits or joins them, and never checks them against ServiceLevel or any specialty
        /// column.
        /// </summary>
        public virtual string ServiceLevelList
        {
            get { return GetRowValue<string>("ServiceLevelList"); }
            set { SetRowValue<string>("ServiceLevelList", value, false); }
        }

        public virtual string SpecialtyTypeList
        {
            get { return GetRowValue<string>("SpecialtyTypeList"); }
            set { SetRowValue<string>("SpecialtyTypeList", value, false); }
        }

        /// <summary>
        /// A plain string, unrelated to the Address wrapper. It is not cached, IsDBNullValue reads
        /// its row value normally, and Validate leaves it alone.
        /// </summary>
        public virtual string DirectAddress
        {
            get { return GetRowValue<string>("DirectAddress"); }
            set { SetRowValue<string>("DirectAddress", value, false); }
        }

        public virtual string OrganizationID
        {
            get { return GetRowValue<string>("OrganizationID"); }
            set { SetRowValue<string>("OrganizationID", value, false); }
        }

        /// <summary>
        /// Raw text with no wrapper. Unlike Address and the phones, it is written at once through
        /// SetRowValue and is not serialized again by Validate.
        /// </summary>
        public virtual string DownloadXML
        {
            get { return GetRowValue<string>("DownloadXML"); }
            set { SetRowValue<string>("DownloadXML", value, false); }
        }

        /// <summary>
        /// Key for Specialty and SpecialtyPreferred. SetProperty("SpecialtyUid", null) stores
        /// Guid.Empty, and since that is not DBNull, both relation getters go on to look it up.
        /// </summary>
        public virtual Guid SpecialtyUid
        {
            get { return GetRowValue<Guid>("SpecialtyUid"); }
            set { SetRowValue<Guid>("SpecialtyUid", value, false); }
        }

        public virtual string HIN
        {
            get { return GetRowValue<string>("HIN"); }
            set { SetRowValue<string>("HIN", value, false); }
        }

        public virtual string CertificateToPrescribe
        {
            get { return GetRowValue<string>("CertificateToPrescribe"); }
            set { SetRowValue<string>("CertificateToPrescribe", value, false); }
        }

        public virtual string REMSHealthcareProviderEnrollmentID
        {
            get { return GetRowValue<string>("REMSHealthcareProviderEnrollmentID"); }
            set { SetRowValue<string>("REMSHealthcareProviderEnrollmentID", value, false); }
        }

        public virtual string StateControlSubstanceNumber
        {
            get { return GetRowValue<string>("StateControlSubstanceNumber"); }
            set { SetRowValue<string>("StateControlSubstanceNumber", value, false); }
        }

        public virtual string Data2000WaiverID
        {
            get { return GetRowValue<string>("Data2000WaiverID"); }
            set { SetRowValue<string>("Data2000WaiverID", value, false); }
        }

        /// <summary>
        /// Reads the foreign key under the read lock, then resolves the related object outside the
        /// lock. DBNull gives null. A Guid.Empty key is not DBNull and is still looked up.
        /// </summary>
        public virtual ListPharmacyClearinghouse PharmacyClearinghouse
        {
            // The key is handed to GetRelatedObject as the raw object read from the row, without
            // conversion to Guid. For a DBNull key the property returns null and no lookup is
            // made.
            get { var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["PharmacyClearinghouseUid"]); if (uid != System.DBNull.Value) { return (ListPharmacyClearinghouse)GetRelatedObject("ListPharmacyClearinghouse", uid); } return default(ListPharmacyClearinghouse); }
            // SetRelatedObject receives the local key column and the matching column on the
            // related object. For this relation both are named PharmacyClearinghouseUid.
            set { SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"); }
        }

        /// <summary>
        /// Unlike PharmacyClearinghouse, this resolves the key straight from the context table with
        /// LoadRules.Preferred, and does so while holding the read lock. The setter is identical to
        /// the one on PharmacyClearinghouse.
        /// </summary>
        public virtual ListPharmacyClearinghouse PharmacyClearinghousePreferred
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var uid = row["PharmacyClearinghouseUid"]; if (uid != System.DBNull.Value) { return Context.GetObjectFromTable<ListPharmacyClearinghouse>(uid, ObjectContext.LoadRules.Preferred); } return default(ListPharmacyClearinghouse); }); }
            set { SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"); }
        }

        /// <summary>
        /// The related Provider is keyed by its PersonUid. The setter copies that column into
        /// ProviderUid.
        /// </summary>
        public virtual Provider Provider
        {
            get { var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["ProviderUid"]); if (uid != System.DBNull.Value) { return (Provider)GetRelatedObject("Provider", uid); } return default(Provider); }
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }

        /// <summary>
        /// Preferred-load variant of Provider, using the same key mapping from ProviderUid to
        /// PersonUid.
        /// </summary>
        public virtual Provider ProviderPreferred
        {
            // Both Provider getters return null when ProviderUid is DBNull. They differ only in
            // how the related object is fetched: GetRelatedObject after the lock is released, or
            // GetObjectFromTable with LoadRules.Preferred while the lock is held.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var uid = row["ProviderUid"]; if (uid != System.DBNull.Value) { return Context.GetObjectFromTable<Provider>(uid, ObjectContext.LoadRules.Preferred); } return default(Provider); }); }
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }

        /// <summary>
        /// Uses SpecialtyUid, not the integer SpecialtyID column. The two are separate columns, and
        /// changing one does not touch the other.
        /// </summary>
        public virtual ListSpecialty Specialty
        {
            get { var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["SpecialtyUid"]); if (uid != System.DBNull.Value) { return (ListSpecialty)GetRelatedObject("ListSpecialty", uid); } return default(ListSpecialty); }
            set { SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid"); }
        }

        /// <summary>
        /// Preferred-load variant of Specialty, resolved inside the read lock.
        /// </summary>
        public virtual ListSpecialty SpecialtyPreferred
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var uid = row["SpecialtyUid"]; if (uid != System.DBNull.Value) { return Context.GetObjectFromTable<ListSpecialty>(uid, ObjectContext.LoadRules.Preferred); } return default(ListSpecialty); }); }
            set { SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid"); }
        }

        /// <summary>
        /// Exposes the relation object built in the constructor. It is never null after
        /// construction.
        /// </summary>
        public eRxPRVBRDOutboundRelation eRxPRVBRDOutboundProviderDirectory
        {
            get
            {
                return _eRxPRVBRDOutboundProviderDirectory;
            }
        }

        /// <summary>
        /// Backed by short, matching the type used when StationType is converted in SetProperty.
        /// The stored values are 0 to 3, and new rows default to 0.
        /// </summary>
        public enum StationTypes : short
        {
            /// <summary>
            /// Six members, numbered 0 to 5 in declaration order; the row stores the number, not
            /// the name. Casting a short outside that range yields an unnamed StationTypes value
            /// whose ToString returns the number, and nothing in this class rejects it.
            /// </summary>
            Established = 0,
            Outstanding = 1,
            Locked = 2,
            HasChanges = 3,
            Error = 4,
            Executed = 5
        }

        /// <summary>
        /// Answers by column name under the table read lock. The composite XML columns (Address and
        /// Phone1 to Phone8) always report false, even when the row holds DBNull, because their
        /// getters always produce a wrapper. Unknown names also return false, without calling the
        /// base class, unlike GetProperty and SetProperty.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
                // The match on propName is case-sensitive. Each case compares the row value with
                // DBNull.Value using ==, which on object operands is reference equality. Because
                // DBNull.Value is the single DBNull instance, that comparison finds every DBNull
                // stored.
                switch (propName)
                {
                    case "ProviderDirectoryUid":
                        // Right after construction, a new row reports false here, because the
                        // constructor fills the key whenever it is DBNull. SetProperty also turns
                        // null into Guid.Empty instead of DBNull for this column.
                        return row["ProviderDirectoryUid"] == DBNull.Value;
                    case "PharmacyClearinghouseUid":
                        return row["PharmacyClearinghouseUid"] == DBNull.Value;
                    case "ProviderUid":
                        return row["ProviderUid"] == DBNull.Value;
                    case "PortalID":
                        return row["PortalID"] == DBNull.Value;
                    case "AccountID":
                        return row["AccountID"] == DBNull.Value;
                    case "BackupPortalID":
                        return row["BackupPortalID"] == DBNull.Value;
                    case "FaxPortalName":
                        return row["FaxPortalName"] == DBNull.Value;
                    case "ServiceLevel":
                        return row["ServiceLevel"] == DBNull.Value;
                    case "DefaultLocationServiceLevel":
                        return row["DefaultLocationServiceLevel"] == DBNull.Value;
                    case "ActiveStartTime":
                        return row["ActiveStartTime"] == DBNull.Value;
                    case "ActiveEndTime":
                        return row["ActiveEndTime"] == DBNull.Value;
                    case "Testflag":
                        return row["Testflag"] == DBNull.Value;
                    case "SpecialtyID":
                        return row["SpecialtyID"] == DBNull.Value;
                    case "InStoreNCPDPID":
                        return row["InStoreNCPDPID"] == DBNull.Value;
                    case "SPI":
                        return row["SPI"] == DBNull.Value;
                    case "FileID":
                        return row["FileID"] == DBNull.Value;
                    case "StateLicenseNumber":
                        return row["StateLicenseNumber"] == DBNull.Value;
                    case "MedicareNumber":
                        return row["MedicareNumber"] == DBNull.Value;
                    case "MedicaidNumber":
                        return row["MedicaidNumber"] == DBNull.Value;
                    case "DentistLicenseNumber":
                        return row["DentistLicenseNumber"] == DBNull.Value;
                    case "UPIN":
                        return row["UPIN"] == DBNull.Value;
                    case "PPONumber":
                        return row["PPONumber"] == DBNull.Value;
                    case "DEANumber":
                        return row["DEANumber"] == DBNull.Value;
                    case "SocialSecurity":
                        return row["SocialSecurity"] == DBNull.Value;
                    case "NPI":
                        return row["NPI"] == DBNull.Value;
                    case "PriorAuthorization":
                        return row["PriorAuthorization"] == DBNull.Value;
                    case "MutuallyDefined":
                        return row["MutuallyDefined"] == DBNull.Value;
                    case "ClinicName":
                        return row["ClinicName"] == DBNull.Value;
                    case "LastName":
                        return row["LastName"] == DBNull.Value;
                    case "FirstName":
                        return row["FirstName"] == DBNull.Value;
                    case "MiddleName":
                        return row["MiddleName"] == DBNull.Value;
                    case "Suffix":
                        return row["Suffix"] == DBNull.Value;
                    case "Prefix":
                        return row["Prefix"] == DBNull.Value;
                    case "SpecialtyQualifier":
                        return row["SpecialtyQualifier"] == DBNull.Value;
                    case "SpecialtyCode":
                        return row["SpecialtyCode"] == DBNull.Value;
                    case "Address":
                        return false;
                    case "Email":
                        return row["Email"] == DBNull.Value;
                    case "Phone1":
                        return false;
                    case "Phone2":
                        return false;
                    case "Phone3":
                        return false;
                    case "Phone4":
                        return false;
                    case "Phone5":
                        return false;
                    case "Phone6":
                        return false;
                    case "Phone7":
                        return false;
                    case "Phone8":
                        return false;
                    case "DEAAuthorizingName":
                        return row["DEAAuthorizingName"] == DBNull.Value;
                    case "Inactive":
                        // A new row reports false right after construction because the constructor
                        // writes false. SetProperty("Inactive", null) can make this true again.
                        return row["Inactive"] == DBNull.Value;
                    case "Notes":
                        return row["Notes"] == DBNull.Value;
                    case "UserDefined":
                        return row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        // A new row has UtcNow written by the constructor and reports false. This
                        // becomes true for rows loaded with DBNull or cleared through SetProperty
                        // with null.
                        return row["LastModifiedDate"] == DBNull.Value;
                    case "StationType":
                        return row["StationType"] == DBNull.Value;
                    case "TransmissionStatus":
                        return row["TransmissionStatus"] == DBNull.Value;
                    case "ServiceLevelList":
                        return row["ServiceLevelList"] == DBNull.Value;
                    case "SpecialtyTypeList":
                        return row["SpecialtyTypeList"] == DBNull.Value;
                    case "DirectAddress":
                        return row["DirectAddress"] == DBNull.Value;
                    case "OrganizationID":
                        return row["OrganizationID"] == DBNull.Value;
                    case "DownloadXML":
                        return row["DownloadXML"] == DBNull.Value;
                    case "SpecialtyUid":
                        // Can report true even though GetProperty("SpecialtyUid") never returns
                        // null, because GetProperty returns the Guid property without checking for
                        // DBNull.
                        return row["SpecialtyUid"] == DBNull.Value;
                    case "HIN":
                        return row["HIN"] == DBNull.Value;
                    case "CertificateToPrescribe":
                        return row["CertificateToPrescribe"] == DBNull.Value;
                    case "REMSHealthcareProviderEnrollmentID":
                        return row["REMSHealthcareProviderEnrollmentID"] == DBNull.Value;
                    case "StateControlSubstanceNumber":
                        return row["StateControlSubstanceNumber"] == DBNull.Value;
                    case "Data2000WaiverID":
                        return row["Data2000WaiverID"] == DBNull.Value;
                }
                // Reached for every name the switch does not list. That includes the relation
                // names, the Null and Preferred properties, and names with different casing, such
                // as "npi".
                return false;
            });
        }

        /// <summary>
        /// DefaultLocationServiceLevel, SpecialtyID, LastModifiedDate, ProviderUid and SpecialtyUid
        /// are not checked, so a row can be complete while any of them is DBNull. Example: a new
        /// row passes once PharmacyClearinghouseUid, SPI, LastName and FirstName are set, since the
        /// constructor has filled the other columns checked here.
        /// </summary>
        public override bool IsComplete
        {
            // Requires the key columns, the pharmacy clearinghouse uid and the mandatory fields to
            // be non-DBNull. It reads the row without taking the table lock that the other
            // accessors use. Only DBNull is tested, so an empty string or Guid.Empty still counts
            // as present.
            get { return row["ProviderDirectoryUid"] != DBNull.Value && row["PharmacyClearinghouseUid"] != DBNull.Value && row["ServiceLevel"] != DBNull.Value && row["SPI"] != DBNull.Value && row["LastName"] != DBNull.Value && row["FirstName"] != DBNull.Value && row["Inactive"] != DBNull.Value && row["UserDefined"] != DBNull.Value && row["StationType"] != DBNull.Value; }
        }

        /// <summary>
        /// Looks up a value by property name. Guid columns and the composite wrappers are returned
        /// directly, without a DBNull check. Every other column returns null for DBNull rather than
        /// its type's default, which the typed properties cannot express. Relation names are
        /// resolved too. Anything else goes to the base implementation.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Names are matched exactly and case-sensitively. A name with other casing falls
            // through to base.GetProperty.
            switch (propName)
            {
                case "ProviderDirectoryUid":
                    // Returned boxed. A Guid property cannot be null, so for the five Guid columns
                    // this method never returns null, unlike the string and number columns.
                    return ProviderDirectoryUid;
                case "PharmacyClearinghouseUid":
                    return PharmacyClearinghouseUid;
                case "ProviderUid":
                    return ProviderUid;
                case "PortalID":
                    {
                        // Pattern for the nullable columns: the DBNull test reads the row
                        // directly, outside the table lock, and only a real value is fetched
                        // through the typed property. Example: DBNull in PortalID gives null, an
                        // empty string gives "", and "X1" gives "X1".
                        if (row["PortalID"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return PortalID;
                        }
                    }
                case "AccountID":
                    {
                        if (row["AccountID"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return AccountID;
                        }
                    }
                case "BackupPortalID":
                    {
                        if (row["BackupPortalID"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return BackupPortalID;
                        }
                    }
                case "FaxPortalName":
                    {
                        if (row["FaxPortalName"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return FaxPortalName;
                        }
                    }
                case "ServiceLevel":
                    {
                        if (row["ServiceLevel"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            // Returned as a boxed int. DBNull gives null here, a result the
                            // int-typed ServiceLevel property cannot produce.
                            return ServiceLevel;
                        }
                    }
                case "DefaultLocationServiceLevel":
                    {
                        if (row["DefaultLocationServiceLevel"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return DefaultLocationServiceLevel;
                        }
                    }
                case "ActiveStartTime":
                    {
                        if (row["ActiveStartTime"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return ActiveStartTime;
                        }
                    }
                case "ActiveEndTime":
                    {
                        if (row["ActiveEndTime"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return ActiveEndTime;
                        }
                    }
                case "Testflag":
                    {
                        if (row["Testflag"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return Testflag;
                        }
                    }
                case "SpecialtyID":
                    {
                        if (row["SpecialtyID"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            // Same result as SpecialtyIDNull, boxed: null for DBNull, otherwise
                            // the stored int.
                            return SpecialtyID;
                        }
                    }
                case "InStoreNCPDPID":
                    {
                        if (row["InStoreNCPDPID"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return InStoreNCPDPID;
                        }
                    }
                case "SPI":
                    {
                        if (row["SPI"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return SPI;
                        }
                    }
                case "FileID":
                    {
                        if (row["FileID"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return FileID;
                        }
                    }
                case "StateLicenseNumber":
                    {
                        if (row["StateLicenseNumber"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return StateLicenseNumber;
                        }
                    }
                case "MedicareNumber":
                    {
                        if (row["MedicareNumber"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return MedicareNumber;
                        }
                    }
                case "MedicaidNumber":
                    {
                        if (row["MedicaidNumber"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return MedicaidNumber;
                        }
                    }
                case "DentistLicenseNumber":
                    {
                        if (row["DentistLicenseNumber"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return DentistLicenseNumber;
                        }
                    }
                case "UPIN":
                    {
                        if (row["UPIN"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return UPIN;
                        }
                    }
                case "PPONumber":
                    {
                        if (row["PPONumber"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return PPONumber;
                        }
                    }
                case "DEANumber":
                    {
                        if (row["DEANumber"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return DEANumber;
                        }
                    }
                case "SocialSecurity":
                    {
                        if (row["SocialSecurity"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return SocialSecurity;
                        }
                    }
                case "NPI":
                    {
                        if (row["NPI"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return NPI;
                        }
                    }
                case "PriorAuthorization":
                    {
                        if (row["PriorAuthorization"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return PriorAuthorization;
                        }
                    }
                case "MutuallyDefined":
                    {
                        if (row["MutuallyDefined"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return MutuallyDefined;
                        }
                    }
                case "ClinicName":
                    {
                        if (row["ClinicName"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return ClinicName;
                        }
                    }
                case "LastName":
                    {
                        if (row["LastName"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return LastName;
                        }
                    }
                case "FirstName":
                    {
                        if (row["FirstName"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return FirstName;
                        }
                    }
                case "MiddleName":
                    {
                        if (row["MiddleName"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return MiddleName;
                        }
                    }
                case "Suffix":
                    {
                        if (row["Suffix"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return Suffix;
                        }
                    }
                case "Prefix":
                    {
                        if (row["Prefix"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return Prefix;
                        }
                    }
                case "SpecialtyQualifier":
                    {
                        if (row["SpecialtyQualifier"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return SpecialtyQualifier;
                        }
                    }
                case "SpecialtyCode":
                    {
                        if (row["SpecialtyCode"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return SpecialtyCode;
                        }
                    }
                // Always returns a wrapper, created on first access if needed, never null. This
                // matches IsDBNullValue reporting false for this column.
                case "Address":
                    return Address;
                case "Email":
                    {
                        if (row["Email"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return Email;
                        }
                    }
                case "Phone1":
                    // The Phone properties return the cached wrapper or build one. Calling
                    // GetProperty for a phone therefore fills its cache field, and the next
                    // Validate writes that wrapper back into the row even if nothing was changed.
                    return Phone1;
                case "Phone2":
                    return Phone2;
                case "Phone3":
                    return Phone3;
                case "Phone4":
                    return Phone4;
                case "Phone5":
                    return Phone5;
                case "Phone6":
                    return Phone6;
                case "Phone7":
                    return Phone7;
                case "Phone8":
                    return Phone8;
                case "DEAAuthorizingName":
                    {
                        if (row["DEAAuthorizingName"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return DEAAuthorizingName;
                        }
                    }
                case "Inactive":
                    {
                        if (row["Inactive"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            // Boxed bool, or null for DBNull, so callers have three outcomes to
                            // handle: null, true and false.
                            return Inactive;
                        }
                    }
                case "Notes":
                    {
                        if (row["Notes"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return Notes;
                        }
                    }
                case "UserDefined":
                    {
                        if (row["UserDefined"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            // Boxed as short, not int. Unboxing the result with (int) throws
                            // InvalidCastException; it has to be unboxed as short first.
                            return UserDefined;
                        }
                    }
                // Returned without a DBNull check, like the other Guid columns, so the result is
                // whatever GetRowValue gives for a missing value.
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    {
                        if (row["LastModifiedDate"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            // Returned after the getter's conversion to local time, not as the
                            // stored UTC value. DateTime.MinValue comes back unchanged.
                            return LastModifiedDate;
                        }
                    }
                case "StationType":
                    {
                        if (row["StationType"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            // Returned boxed as StationTypes. Unboxing it as short also works,
                            // since unboxing an enum value to its underlying type is allowed.
                            return StationType;
                        }
                    }
                case "TransmissionStatus":
                    {
                        if (row["TransmissionStatus"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return TransmissionStatus;
                        }
                    }
                case "ServiceLevelList":
                    {
                        if (row["ServiceLevelList"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return ServiceLevelList;
                        }
                    }
                case "SpecialtyTypeList":
                    {
                        if (row["SpecialtyTypeList"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return SpecialtyTypeList;
                        }
                    }
                case "DirectAddress":
                    {
                        if (row["DirectAddress"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return DirectAddress;
                        }
                    }
                case "OrganizationID":
                    {
                        if (row["OrganizationID"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return OrganizationID;
                        }
                    }
                case "DownloadXML":
                    {
                        if (row["DownloadXML"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return DownloadXML;
                        }
                    }
                case "SpecialtyUid":
                    // No DBNull branch here, so a missing SpecialtyUid comes back as a Guid, not
                    // null, even when IsDBNullValue("SpecialtyUid") reports true.
                    return SpecialtyUid;
                case "HIN":
                    {
                        if (row["HIN"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return HIN;
                        }
                    }
                case "CertificateToPrescribe":
                    {
                        if (row["CertificateToPrescribe"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return CertificateToPrescribe;
                        }
                    }
                case "REMSHealthcareProviderEnrollmentID":
                    {
                        if (row["REMSHealthcareProviderEnrollmentID"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return REMSHealthcareProviderEnrollmentID;
                        }
                    }
                case "StateControlSubstanceNumber":
                    {
                        if (row["StateControlSubstanceNumber"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return StateControlSubstanceNumber;
                        }
                    }
                case "Data2000WaiverID":
                    {
                        if (row["Data2000WaiverID"] == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            return Data2000WaiverID;
                        }
                    }
                // The relation properties may return null when their key column is DBNull.
                case "PharmacyClearinghouse":
                    return PharmacyClearinghouse;
                case "Provider":
                    return Provider;
                case "Specialty":
                    return Specialty;
                default:
                    // Names not listed go to the base class, for example
                    // PharmacyClearinghousePreferred, ProviderPreferred, SpecialtyPreferred,
                    // DefaultLocationServiceLevelNull, SpecialtyIDNull and
                    // eRxPRVBRDOutboundProviderDirectory.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a value by property name. For nullable columns, a null value writes DBNull under
        /// the table write lock. Anything else is converted with Convert.ChangeType and assigned
        /// through the typed property. That conversion throws on values it cannot convert, for
        /// example FormatException for "abc" given for an int column. Unknown names go to the base
        /// implementation.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Matching is exact and case-sensitive, as in GetProperty. For the nullable string and
            // number columns, SetProperty(name, GetProperty(name)) leaves the row as it was,
            // because null maps to DBNull in both directions.
            switch (propName)
            {
                case "ProviderDirectoryUid":
                    // The Guid columns never become DBNull through this path, because null is
                    // turned into Guid.Empty first. A string in Guid form is not converted by
                    // Convert.ChangeType and throws InvalidCastException.
                    ProviderDirectoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "PharmacyClearinghouseUid":
                    // Null becomes Guid.Empty. IsComplete accepts that value because it only tests
                    // for DBNull, and PharmacyClearinghouse then looks up Guid.Empty as a key.
                    PharmacyClearinghouseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ProviderUid":
                    ProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "PortalID":
                    {
                        if (value == null)
                        {
                            // The null branch writes DBNull into the row directly and does not
                            // call SetRowValue. Whatever SetRowValue does on the non-null path is
                            // therefore skipped when a column is cleared. Every nullable column in
                            // this method splits its two paths this way.
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["PortalID"] = DBNull.Value);
                        }
                        else
                        {
                            // Convert.ChangeType to string formats IConvertible values with the
                            // current culture: an int 42 becomes "42", and a double 1.5 becomes
                            // "1.5" or "1,5" depending on the culture. A Guid is not IConvertible,
                            // so passing one for a string column throws InvalidCastException.
                            PortalID = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "AccountID":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["AccountID"] = DBNull.Value);
                        }
                        else
                        {
                            AccountID = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "BackupPortalID":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["BackupPortalID"] = DBNull.Value);
                        }
                        else
                        {
                            BackupPortalID = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "FaxPortalName":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["FaxPortalName"] = DBNull.Value);
                        }
                        else
                        {
                            FaxPortalName = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "ServiceLevel":
                    {
                        if (value == null)
                        {
                            // In this class, this branch is the only way ServiceLevel returns to
                            // DBNull, since it has no nullable view and the constructor only fills
                            // it. Clearing it makes IsComplete false.
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["ServiceLevel"] = DBNull.Value);
                        }
                        else
                        {
                            // Convert.ChangeType rounds rather than truncates when narrowing. For
                            // example, 2.5 becomes 2 and 3.5 becomes 4. Values outside the int
                            // range throw OverflowException.
                            ServiceLevel = (int)Convert.ChangeType(value, typeof(int));
                        }
                    }
                    break;
                case "DefaultLocationServiceLevel":
                    {
                        if (value == null)
                        {
                            // Has the same effect as assigning null to
                            // DefaultLocationServiceLevelNull; the SpecialtyID case below likewise
                            // matches SpecialtyIDNull = null.
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DefaultLocationServiceLevel"] = DBNull.Value);
                        }
                        else
                        {
                            // Same rounding and overflow rules as ServiceLevel. A string such as
                            // "7" is parsed with the current culture and stored as 7.
                            DefaultLocationServiceLevel = (int)Convert.ChangeType(value, typeof(int));
                        }
                    }
                    break;
                case "ActiveStartTime":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["ActiveStartTime"] = DBNull.Value);
                        }
                        else
                        {
                            ActiveStartTime = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "ActiveEndTime":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["ActiveEndTime"] = DBNull.Value);
                        }
                        else
                        {
                            ActiveEndTime = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "Testflag":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Testflag"] = DBNull.Value);
                        }
                        else
                        {
                            Testflag = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "SpecialtyID":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["SpecialtyID"] = DBNull.Value);
                        }
                        else
                        {
                            // A long of 5000000000 exceeds the int maximum of 2147483647, so
                            // Convert.ChangeType throws OverflowException and the column keeps its
                            // previous value.
                            SpecialtyID = (int)Convert.ChangeType(value, typeof(int));
                        }
                    }
                    break;
                case "InStoreNCPDPID":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["InStoreNCPDPID"] = DBNull.Value);
                        }
                        else
                        {
                            InStoreNCPDPID = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "SPI":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["SPI"] = DBNull.Value);
                        }
                        else
                        {
                            // An empty string is stored as given and counts as present for
                            // IsComplete. Only null clears SPI to DBNull.
                            SPI = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "FileID":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["FileID"] = DBNull.Value);
                        }
                        else
                        {
                            FileID = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "StateLicenseNumber":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["StateLicenseNumber"] = DBNull.Value);
                        }
                        else
                        {
                            StateLicenseNumber = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "MedicareNumber":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["MedicareNumber"] = DBNull.Value);
                        }
                        else
                        {
                            MedicareNumber = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "MedicaidNumber":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["MedicaidNumber"] = DBNull.Value);
                        }
                        else
                        {
                            MedicaidNumber = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "DentistLicenseNumber":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DentistLicenseNumber"] = DBNull.Value);
                        }
                        else
                        {
                            DentistLicenseNumber = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "UPIN":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["UPIN"] = DBNull.Value);
                        }
                        else
                        {
                            UPIN = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "PPONumber":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["PPONumber"] = DBNull.Value);
                        }
                        else
                        {
                            PPONumber = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "DEANumber":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DEANumber"] = DBNull.Value);
                        }
                        else
                        {
                            DEANumber = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "SocialSecurity":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["SocialSecurity"] = DBNull.Value);
                        }
                        else
                        {
                            SocialSecurity = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "NPI":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["NPI"] = DBNull.Value);
                        }
                        else
                        {
                            NPI = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "PriorAuthorization":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["PriorAuthorization"] = DBNull.Value);
                        }
                        else
                        {
                            PriorAuthorization = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "MutuallyDefined":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["MutuallyDefined"] = DBNull.Value);
                        }
                        else
                        {
                            MutuallyDefined = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "ClinicName":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["ClinicName"] = DBNull.Value);
                        }
                        else
                        {
                            ClinicName = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "LastName":
                    {
                        if (value == null)
                        {
                            // Clearing LastName or FirstName with null makes IsComplete false
                            // until a value is set again.
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["LastName"] = DBNull.Value);
                        }
                        else
                        {
                            LastName = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "FirstName":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["FirstName"] = DBNull.Value);
                        }
                        else
                        {
                            FirstName = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "MiddleName":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["MiddleName"] = DBNull.Value);
                        }
                        else
                        {
                            MiddleName = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "Suffix":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Suffix"] = DBNull.Value);
                        }
                        else
                        {
                            Suffix = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "Prefix":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Prefix"] = DBNull.Value);
                        }
                        else
                        {
                            Prefix = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "SpecialtyQualifier":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["SpecialtyQualifier"] = DBNull.Value);
                        }
                        else
                        {
                            SpecialtyQualifier = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "SpecialtyCode":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["SpecialtyCode"] = DBNull.Value);
                        }
                        else
                        {
                            SpecialtyCode = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "Address":
                    // A direct cast, not a conversion. A value of another type throws
                    // InvalidCastException. Null goes to the setter, which writes the column as
                    // null.
                    Address = (Address)value;
                    break;
                case "Email":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Email"] = DBNull.Value);
                        }
                        else
                        {
                            Email = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "Phone1":
                    // Same direct cast as Address. Null is handed to the Phone1 setter unchanged.
                    Phone1 = (Phone)value;
                    break;
                case "Phone2":
                    Phone2 = (Phone)value;
                    break;
                case "Phone3":
                    Phone3 = (Phone)value;
                    break;
                case "Phone4":
                    Phone4 = (Phone)value;
                    break;
                case "Phone5":
                    Phone5 = (Phone)value;
                    break;
                case "Phone6":
                    Phone6 = (Phone)value;
                    break;
                case "Phone7":
                    Phone7 = (Phone)value;
                    break;
                case "Phone8":
                    Phone8 = (Phone)value;
                    break;
                case "DEAAuthorizingName":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DEAAuthorizingName"] = DBNull.Value);
                        }
                        else
                        {
                            DEAAuthorizingName = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                // Text is parsed without regard to case and with surrounding white space trimmed.
                // "true" and " FALSE " are accepted, while "1" and "yes" throw FormatException.
                case "Inactive":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Inactive"] = DBNull.Value);
                        }
                        else
                        {
                            // Convert.ChangeType accepts "True"/"False" strings and numbers, where
                            // any non-zero number is true.
                            Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                        }
                    }
                    break;
                case "Notes":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Notes"] = DBNull.Value);
                        }
                        else
                        {
                            Notes = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                // Example: 40000 throws OverflowException, and the double 12.5 is rounded to the
                // even neighbour, 12, before being stored.
                case "UserDefined":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["UserDefined"] = DBNull.Value);
                        }
                        else
                        {
                            // Narrowing to short throws OverflowException above 32767 or below
                            // -32768.
                            UserDefined = (short)Convert.ChangeType(value, typeof(short));
                        }
                    }
                    break;
                case "LastModifiedByUid":
                    // Only null is mapped to Guid.Empty. A Guid value passes through unchanged,
                    // because Convert.ChangeType returns a value that already has the target type.
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    {
                        if (value == null)
                        {
                            // Clearing LastModifiedDate does not affect IsComplete, which does not
                            // check this column.
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["LastModifiedDate"] = DBNull.Value);
                        }
                        else
                        {
                            // A DateTime passes through as it is, and a string is parsed with the
                            // current culture. The LastModifiedDate setter then stores the result
                            // in UTC, unless it equals DateTime.MinValue.
                            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                        }
                    }
                    break;
                // A StationTypes value can be passed, because enums implement IConvertible.
                // StationTypes.Locked converts to the short 2 and is stored as Locked.
                case "StationType":
                    {
                        if (value == null)
                        {
                            // Like Inactive, ServiceLevel and UserDefined, StationType is required
                            // by IsComplete, so clearing it here makes the row incomplete.
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["StationType"] = DBNull.Value);
                        }
                        else
                        {
                            // Conversion targets short, the enum's underlying type, because
                            // Convert.ChangeType does not convert to an enum type. The boxed short
                            // is then unboxed as StationTypes. Numbers outside 0 to 3 are stored
                            // without complaint.
                            StationType = (StationTypes)Convert.ChangeType(value, typeof(short));
                        }
                    }
                    break;
                case "TransmissionStatus":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["TransmissionStatus"] = DBNull.Value);
                        }
                        else
                        {
                            TransmissionStatus = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "ServiceLevelList":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["ServiceLevelList"] = DBNull.Value);
                        }
                        else
                        {
                            ServiceLevelList = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "SpecialtyTypeList":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["SpecialtyTypeList"] = DBNull.Value);
                        }
                        else
                        {
                            SpecialtyTypeList = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "DirectAddress":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DirectAddress"] = DBNull.Value);
                        }
                        else
                        {
                            DirectAddress = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "OrganizationID":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["OrganizationID"] = DBNull.Value);
                        }
                        else
                        {
                            OrganizationID = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "DownloadXML":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DownloadXML"] = DBNull.Value);
                        }
                        else
                        {
                            DownloadXML = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "SpecialtyUid":
                    SpecialtyUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "HIN":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["HIN"] = DBNull.Value);
                        }
                        else
                        {
                            HIN = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "CertificateToPrescribe":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["CertificateToPrescribe"] = DBNull.Value);
                        }
                        else
                        {
                            CertificateToPrescribe = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "REMSHealthcareProviderEnrollmentID":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["REMSHealthcareProviderEnrollmentID"] = DBNull.Value);
                        }
                        else
                        {
                            REMSHealthcareProviderEnrollmentID = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "StateControlSubstanceNumber":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["StateControlSubstanceNumber"] = DBNull.Value);
                        }
                        else
                        {
                            StateControlSubstanceNumber = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                case "Data2000WaiverID":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Data2000WaiverID"] = DBNull.Value);
                        }
                        else
                        {
                            Data2000WaiverID = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                default:
                    // SetProperty has no cases for the relation properties or for the Null and
                    // Preferred properties, so setting any of those by name goes to the base
                    // class.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        /// <summary>
        /// Unhooks every cached composite wrapper from CustomTypePropertyChanged and drops it, so
        /// the next read rebuilds it from the current row. Edits made on a dropped wrapper that
        /// Validate has not yet serialized are discarded. Wrappers that were never created are
        /// skipped.
        /// </summary>
        public virtual void ReloadProperties()
        {
            // Each block unhooks before clearing the field. In the other order, the reference
            // needed to remove the handler would already be gone. Calling this before Validate
            // leaves all nine wrapper columns unwritten, since every cache field is then null.
            if (address != null)
            {
                ((INotifyPropertyChanged)address).PropertyChanged -= CustomTypePropertyChanged;
                address = null;
            }
            if (phone1 != null)
            {
                ((INotifyPropertyChanged)phone1).PropertyChanged -= CustomTypePropertyChanged;
                phone1 = null;
            }
            if (phone2 != null)
            {
                ((INotifyPropertyChanged)phone2).PropertyChanged -= CustomTypePropertyChanged;
                phone2 = null;
            }
            if (phone3 != null)
            {
                ((INotifyPropertyChanged)phone3).PropertyChanged -= CustomTypePropertyChanged;
                phone3 = null;
            }
            if (phone4 != null)
            {
                ((INotifyPropertyChanged)phone4).PropertyChanged -= CustomTypePropertyChanged;
                phone4 = null;
            }
            if (phone5 != null)
            {
                ((INotifyPropertyChanged)phone5).PropertyChanged -= CustomTypePropertyChanged;
                phone5 = null;
            }
            if (phone6 != null)
            {
                ((INotifyPropertyChanged)phone6).PropertyChanged -= CustomTypePropertyChanged;
                phone6 = null;
            }
            if (phone7 != null)
            {
                ((INotifyPropertyChanged)phone7).PropertyChanged -= CustomTypePropertyChanged;
                phone7 = null;
            }
            if (phone8 != null)
            {
                ((INotifyPropertyChanged)phone8).PropertyChanged -= CustomTypePropertyChanged;
                phone8 = null;
            }
        }

        /// <summary>
        /// Writes each cached composite wrapper back to its column as serialized text before base
        /// validation runs. Wrappers that were never read stay null, and their columns are left
        /// untouched. The writes go straight to the row without the table write lock.
        /// </summary>
        public override void Validate()
        {
            // Any wrapper that exists is serialized, changed or not, including one created only by
            // reading its property or by GetProperty.
            if (address != null)
            {
                row["Address"] = address.Serialize();
            }
            if (phone1 != null)
            {
                row["Phone1"] = phone1.Serialize();
            }
            if (phone2 != null)
            {
                row["Phone2"] = phone2.Serialize();
            }
            if (phone3 != null)
            {
                row["Phone3"] = phone3.Serialize();
            }
            if (phone4 != null)
            {
                row["Phone4"] = phone4.Serialize();
            }
            if (phone5 != null)
            {
                row["Phone5"] = phone5.Serialize();
            }
            if (phone6 != null)
            {
                row["Phone6"] = phone6.Serialize();
            }
            if (phone7 != null)
            {
                row["Phone7"] = phone7.Serialize();
            }
            if (phone8 != null)
            {
                row["Phone8"] = phone8.Serialize();
            }
            // Base validation runs last, so it sees the freshly serialized Address and phone
            // columns rather than stale ones.
            base.Validate();
        }
    }
}
