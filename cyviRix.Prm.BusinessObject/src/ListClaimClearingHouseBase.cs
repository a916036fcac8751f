/*
 * Maps a single DataRow to a clearing-house entity and exposes each of its columns as a typed
 * property. The constructor fills defaults on newly created rows and registers the relations to
 * dependent entities. Address, Phone1 and Phone2 are held as wrapper objects that are created on
 * first read and stored in the row as serialized text. GetProperty and SetProperty route string
 * property names to the typed accessors, and on a null value SetProperty writes DBNull straight
 * into the row. Validate writes back any wrappers that have been created before the base
 * validation runs, and ReloadProperties discards those wrappers so they are rebuilt from the row.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  using Neo.Core;
  using Neo.Framework;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  [ExcludeFromCodeCoverage]
  public class ListClaimClearingHouseBase : EntityObject<ListClaimClearingHouse>, IHasCustomType
  {
    /// <summary>
    /// The values are 1, 2, 4 and 5, with no member for 3. The ClearingHouseType column holds them
    /// as a short, and the constructor's default of 1 is Claims.
    /// </summary>
    public enum ClearingHouseTypes : short
    {
      Claims = 1,
      Eligibility = 2,
      Enrollment = 4,
      Demographic = 5
    }
    /// <summary>
    /// Each relation field is assigned exactly once in the constructor and handed out unchanged by
    /// the matching read-only property further down.
    /// </summary>
    private readonly ClaimBatchRelation _ClaimBatchClaimClearingHouse;
    private readonly eClaimFileRelation _eClaimFileClaimClearingHouse;
    private readonly InsuranceCarrierRelation _InsuranceCarrierDemographicsClearingHouse;
    private readonly InsuranceCarrierRelation _InsuranceCarrierEnrollmentClearingHouse;
    private readonly InsuranceCarrierRelation _InsuranceCarrierEligibilityClearingHouse;
    private readonly ListElectronicPayerRelation _ListElectronicPayerClaimClearingHouse;
    private readonly PlugInSettingsRelation _PlugInSettingsClaimClearingHouse;
    private readonly TransmissionConfigurationRelation _TransmissionConfigurationClaimClearingHouse;
    private readonly TransmissionDataRelation _TransmissionDataClaimClearingHouse;
    /// <summary>
    /// The row and the context go to the base class first, so IsCreated, Context, emap and row are
    /// already usable by the time the defaults below are filled in.
    /// </summary>
    public ListClaimClearingHouseBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      // Defaults apply only to entities that are being newly created, so a row loaded from storage
      // keeps its stored values, including any DBNull.
      if (IsCreated)
      {
        // The write lock keyed by table name orders these default writes against other code that
        // uses the same context lock on this table.
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // Each default fills a column only while it is DBNull, so a value the caller already put
          // in the row, such as a preset Uid, is kept.
          if (row["ClaimClearingHouseUid"] == System.DBNull.Value) 
          {
            row["ClaimClearingHouseUid"] = System.Guid.NewGuid();
          }
          
          if (row["Inactive"] == System.DBNull.Value) 
          {
            row["Inactive"] = (bool)(false);
          }
          
          if (row["UserDefined"] == System.DBNull.Value) 
          {
            row["UserDefined"] = (short)(1);
          }
          
          if (row["LastModifiedDate"] == System.DBNull.Value) 
          {
            // The timestamp is stored in UTC, and the LastModifiedDate property turns it into
            // local time when it is read.
            row["LastModifiedDate"] = DateTime.UtcNow;
          }
          
          if (row["IsEligibility"] == System.DBNull.Value) 
          {
            row["IsEligibility"] = (bool)(false);
          }
          
          if (row["ClearingHouseType"] == System.DBNull.Value) 
          {
            // A value of 1 reads back through the property as ClearingHouseTypes.Claims.
            row["ClearingHouseType"] = (short)(1);
          }
          
          if (row["ERAStatus"] == System.DBNull.Value) 
          {
            row["ERAStatus"] = (short)(0);
          }
        });
        
      }
      // Each relation object is registered under the same name that GetRelationInfo looks up in
      // the entity map, so the two strings have to match. The second Rule argument is SetNull here
      // and for eClaimFile, Cascade for ListElectronicPayer and PlugInSettings, and None for the
      // rest.
      _ClaimBatchClaimClearingHouse = new ClaimBatchRelation(this, "ClaimBatchClaimClearingHouse", Rule.None, Rule.SetNull);
      this.AddRelation("ClaimBatchClaimClearingHouse", base.EntityMap.GetRelationInfo("ClaimBatchClaimClearingHouse"), _ClaimBatchClaimClearingHouse);
      _eClaimFileClaimClearingHouse = new eClaimFileRelation(this, "eClaimFileClaimClearingHouse", Rule.None, Rule.SetNull);
      this.AddRelation("eClaimFileClaimClearingHouse", base.EntityMap.GetRelationInfo("eClaimFileClaimClearingHouse"), _eClaimFileClaimClearingHouse);
      _InsuranceCarrierDemographicsClearingHouse = new InsuranceCarrierRelation(this, "InsuranceCarrierDemographicsClearingHouse", Rule.None, Rule.None);
      this.AddRelation("InsuranceCarrierDemographicsClearingHouse", base.EntityMap.GetRelationInfo("InsuranceCarrierDemographicsClearingHouse"), _InsuranceCarrierDemographicsClearingHouse);
      _InsuranceCarrierEnrollmentClearingHouse = new InsuranceCarrierRelation(this, "InsuranceCarrierEnrollmentClearingHouse", Rule.None, Rule.None);
      this.AddRelation("InsuranceCarrierEnrollmentClearingHouse", base.EntityMap.GetRelationInfo("InsuranceCarrierEnrollmentClearingHouse"), _InsuranceCarrierEnrollmentClearingHouse);
      _InsuranceCarrierEligibilityClearingHouse = new InsuranceCarrierRelation(this, "InsuranceCarrierEligibilityClearingHouse", Rule.None, Rule.None);
      this.AddRelation("InsuranceCarrierEligibilityClearingHouse", base.EntityMap.GetRelationInfo("InsuranceCarrierEligibilityClearingHouse"), _InsuranceCarrierEligibilityClearingHouse);
      // This relation and PlugInSettings are the only two built with Rule.Cascade as the second
      // rule.
      _ListElectronicPayerClaimClearingHouse = new ListElectronicPayerRelation(this, "ListElectronicPayerClaimClearingHouse", Rule.None, Rule.Cascade);
      this.AddRelation("ListElectronicPayerClaimClearingHouse", base.EntityMap.GetRelationInfo("ListElectronicPayerClaimClearingHouse"), _ListElectronicPayerClaimClearingHouse);
      _PlugInSettingsClaimClearingHouse = new PlugInSettingsRelation(this, "PlugInSettingsClaimClearingHouse", Rule.None, Rule.Cascade);
      this.AddRelation("PlugInSettingsClaimClearingHouse", base.EntityMap.GetRelationInfo("PlugInSettingsClaimClearingHouse"), _PlugInSettingsClaimClearingHouse);
      _TransmissionConfigurationClaimClearingHouse = new TransmissionConfigurationRelation(this, "TransmissionConfigurationClaimClearingHouse", Rule.None, Rule.None);
      this.AddRelation("TransmissionConfigurationClaimClearingHouse", base.EntityMap.GetRelationInfo("TransmissionConfigurationClaimClearingHouse"), _TransmissionConfigurationClaimClearingHouse);
      _TransmissionDataClaimClearingHouse = new TransmissionDataRelation(this, "TransmissionDataClaimClearingHouse", Rule.None, Rule.None);
      this.AddRelation("TransmissionDataClaimClearingHouse", base.EntityMap.GetRelationInfo("TransmissionDataClaimClearingHouse"), _TransmissionDataClaimClearingHouse);
      
      // No relation object is kept for ClaimFormatValueType. The ClaimFormatValueType property
      // reads it through GetRelatedObject, using the ClaimFormatValueTypeUid column as the key.
      this.AddRelation("ClaimFormatValueType", base.EntityMap.GetRelationInfo("ClaimFormatValueType"));
      
    }


    /// <summary>
    /// Holds the cached Address wrapper. It stays null until Address is first read, goes back to
    /// null in the setter and in ReloadProperties, and Validate serializes it only while it is
    /// non-null.
    /// </summary>
    protected Address address;
    public virtual Guid ClaimClearingHouseUid
    {
      get
      {
        return (Guid)GetRowValue<Guid>("ClaimClearingHouseUid", false);
      }
      set
      {
        SetRowValue<Guid>("ClaimClearingHouseUid", value, true);
      }
    }

    public virtual string ExternalID
    {
      get
      {
        return (string)GetRowValue<string>("ExternalID", false);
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
        return (bool)GetRowValue<bool>("Inactive", true);
      }
      set
      {
        SetRowValue<bool>("Inactive", value, true);
      }
    }

    public virtual string Name
    {
      get
      {
        return (string)GetRowValue<string>("Name", true);
      }
      set
      {
        SetRowValue<string>("Name", value, true);
      }
    }

    public virtual string ContactName
    {
      get
      {
        return (string)GetRowValue<string>("ContactName", false);
      }
      set
      {
        SetRowValue<string>("ContactName", value, false);
      }
    }

    public virtual Address Address
    {
      get
      {
        // The wrapper is built lazily and bound to this entity and the "Address" column name, so
        // repeated reads return the same instance until the cache is cleared.
        if (address == null)
        {
          address = new Address(this, "Address");
        }
        return address;
      }
      // The setter does not cache the assigned object. It stores serialized text in the row, and
      // the next read builds a new wrapper.
      set
      {
        // The CustomTypePropertyChanged handler is unhooked from the old wrapper so that wrapper
        // no longer raises change notifications into this entity once it is replaced.
        var notifier = address as System.ComponentModel.INotifyPropertyChanged;
        if (notifier != null)
        {
          notifier.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
        }
        address = null;
        string serializedObject;
        
        // When Address derives from XmlProperty, the assigned value serializes itself, and a null
        // value becomes a null string in the row.
        if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Address))) {
          serializedObject = value?.Serialize();
        }
        else {
          serializedObject = Neo.Core.Util.SerializationLib.ToXml(this.Address);
        }
        
        // The serialized text goes into the Address column with the same false third argument that
        // the optional string columns use.
        SetRowValue<Address>("Address", serializedObject, false);
      }
    }

    /// <summary>
    /// Holds the cached Phone1 wrapper, with the same lifecycle as address: created on first read,
    /// cleared by the setter and by ReloadProperties, and written back by Validate.
    /// </summary>
    protected Phone phone1;
    public virtual Phone Phone1
    {
      get
      {
        if (phone1 == null)
        {
          // The wrapper is bound to the "Phone1" column name, which is how it stays separate from
          // Phone2 even though both use the Phone type.
          phone1 = new Phone(this, "Phone1");
        }
        return phone1;
      }
      set
      {
        var notifier = phone1 as System.ComponentModel.INotifyPropertyChanged;
        if (notifier != null)
        {
          notifier.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
        }
        phone1 = null;
        string serializedObject;
        
        if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone))) {
          // When Phone derives from XmlProperty, the value's own Serialize output is stored, and
          // null stays null.
          serializedObject = value?.Serialize();
        }
        else {
          serializedObject = Neo.Core.Util.SerializationLib.ToXml(Phone1);
        }
        
        SetRowValue<Phone>("Phone1", serializedObject, false);
      }
    }

    /// <summary>
    /// Holds the cached Phone2 wrapper, managed exactly like phone1 but against the "Phone2"
    /// column.
    /// </summary>
    protected Phone phone2;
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
      set
      {
        var notifier = phone2 as System.ComponentModel.INotifyPropertyChanged;
        if (notifier != null)
        {
          notifier.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
        }
        phone2 = null;
        string serializedObject;
        
        if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone))) {
          serializedObject = value?.Serialize();
        }
        else {
          serializedObject = Neo.Core.Util.SerializationLib.ToXml(Phone2);
        }
        
        SetRowValue<Phone>("Phone2", serializedObject, false);
      }
    }

    public virtual string Notes
    {
      get
      {
        return (string)GetRowValue<string>("Notes", false);
      }
      set
      {
        SetRowValue<string>("Notes", value, false);
      }
    }

    public virtual short UserDefined
    {
      get
      {
        return (short)GetRowValue<short>("UserDefined", true);
      }
      set
      {
        SetRowValue<short>("UserDefined", value, true);
      }
    }

    /// <summary>
    /// The column holds UTC and the property works in local time, converting on both read and
    /// write.
    /// </summary>
    public virtual DateTime LastModifiedDate
    {
      get
      {
        var utcVal = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
        // DateTime.MinValue is passed through unconverted in both directions so it round-trips as
        // an unset marker. Any other value is shifted, for example 08:00 stored in a UTC+2 zone
        // reads as 10:00.
        return utcVal == DateTime.MinValue ? utcVal : utcVal.ToLocalTime();
      }
      set
      {
        // The incoming value becomes UTC before it is stored, for example a local 10:00 in UTC+2
        // is written as 08:00. MinValue is stored as is.
        var utcVal = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<DateTime>("LastModifiedDate", utcVal == DateTime.MinValue ? utcVal : utcVal.ToUniversalTime(), true);
      }
    }

    public virtual string ClaimCreatorAQN
    {
      get
      {
        return (string)GetRowValue<string>("ClaimCreatorAQN", false);
      }
      set
      {
        SetRowValue<string>("ClaimCreatorAQN", value, false);
      }
    }

    public virtual string TransmissionAQN
    {
      get
      {
        return (string)GetRowValue<string>("TransmissionAQN", false);
      }
      set
      {
        SetRowValue<string>("TransmissionAQN", value, false);
      }
    }

    public virtual string OrganizationName
    {
      get
      {
        return (string)GetRowValue<string>("OrganizationName", false);
      }
      set
      {
        SetRowValue<string>("OrganizationName", value, false);
      }
    }

    public virtual string ReceiverID
    {
      get
      {
        return (string)GetRowValue<string>("ReceiverID", false);
      }
      set
      {
        SetRowValue<string>("ReceiverID", value, false);
      }
    }

    /// <summary>
    /// Holds the key that the ClaimFormatValueType and ClaimFormatValueTypePreferred properties use
    /// to resolve the related object.
    /// </summary>
    public virtual Guid ClaimFormatValueTypeUid
    {
      get
      {
        return (Guid)GetRowValue<Guid>("ClaimFormatValueTypeUid", false);
      }
      set
      {
        SetRowValue<Guid>("ClaimFormatValueTypeUid", value, false);
      }
    }

    /// <summary>
    /// The bytes are stored and returned exactly as held in the row, with no conversion.
    /// </summary>
    public virtual byte[] ClearingHousePublicKeyFile
    {
      get
      {
        return (byte[])GetRowValue<byte[]>("ClearingHousePublicKeyFile", false);
      }
      set
      {
        SetRowValue<byte[]>("ClearingHousePublicKeyFile", value, false);
      }
    }

    public virtual byte[] SubmitterPrivateKeyFile
    {
      get
      {
        return (byte[])GetRowValue<byte[]>("SubmitterPrivateKeyFile", false);
      }
      set
      {
        SetRowValue<byte[]>("SubmitterPrivateKeyFile", value, false);
      }
    }

    public virtual bool IsEligibility
    {
      get
      {
        return (bool)GetRowValue<bool>("IsEligibility", true);
      }
      set
      {
        SetRowValue<bool>("IsEligibility", value, true);
      }
    }

    public virtual string ConnectionType
    {
      get
      {
        return (string)GetRowValue<string>("ConnectionType", false);
      }
      set
      {
        SetRowValue<string>("ConnectionType", value, false);
      }
    }

    public virtual string TransmissionSettingsEditorAQN
    {
      get
      {
        return (string)GetRowValue<string>("TransmissionSettingsEditorAQN", false);
      }
      set
      {
        SetRowValue<string>("TransmissionSettingsEditorAQN", value, false);
      }
    }

    /// <summary>
    /// The getter and setter use the enum over the short column. A stored number with no named
    /// member, such as 3, still casts to the enum type.
    /// </summary>
    public virtual ClearingHouseTypes ClearingHouseType
    {
      get
      {
        return (ClearingHouseTypes)GetRowValue<ClearingHouseTypes>("ClearingHouseType", true);
      }
      set
      {
        SetRowValue<ClearingHouseTypes>("ClearingHouseType", value, true);
      }
    }

    public virtual short ERAStatus
    {
      get
      {
        return (short)GetRowValue<short>("ERAStatus", true);
      }
      set
      {
        SetRowValue<short>("ERAStatus", value, true);
      }
    }
    /// <summary>See <see cref="ClaimFormatValueTypeUid"/>.
    /// </summary>
    public virtual ListClaimFormatValueType ClaimFormatValueType
    {
      get
      {
        // Only the key read happens under the read lock. GetRelatedObject runs after the lock is
        // released, and a DBNull key returns null without any lookup.
        object id = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => this.row["ClaimFormatValueTypeUid"]);
        
        if (id != DBNull.Value)
          return (ListClaimFormatValueType)GetRelatedObject("ListClaimFormatValueType", id);
        else
          return null;
      }
      set
      {
        // This is the same call as the Preferred setter, so both properties write the related
        // object's key into the ClaimFormatValueTypeUid column.
        SetRelatedObject(value, "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid");
      }
    }
    /// <summary>See <see cref="ClaimFormatValueTypeUid"/>.
    /// </summary>
    public virtual ListClaimFormatValueType ClaimFormatValueTypePreferred
    {
      get
      {
        // Unlike ClaimFormatValueType, both the key read and the GetObjectFromTable lookup with
        // LoadRules.Preferred run inside the read lock.
        return this.Context.EntityObjectLock.PerformUsingReadLock<ListClaimFormatValueType>(emap.TableName, () =>
        {
          object objId = this.row["ClaimFormatValueTypeUid"];
          // A DBNull key gives null. Otherwise the object is fetched from the context's table by
          // that key.
          return objId != DBNull.Value ? (ListClaimFormatValueType)this.Context.GetObjectFromTable<ListClaimFormatValueType>(objId, ObjectContext.LoadRules.Preferred) : null;
        });
        
      }
      set
      {
        SetRelatedObject(value, "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid");
      }
    }



    /// <summary>
    /// Each relation property returns the single instance created in the constructor, never a new
    /// one.
    /// </summary>
    public ClaimBatchRelation ClaimBatchClaimClearingHouse
    {
      get
      {
        return _ClaimBatchClaimClearingHouse;
      }
    }
    
    public eClaimFileRelation eClaimFileClaimClearingHouse
    {
      get
      {
        return _eClaimFileClaimClearingHouse;
      }
    }
    
    public InsuranceCarrierRelation InsuranceCarrierDemographicsClearingHouse
    {
      get
      {
        return _InsuranceCarrierDemographicsClearingHouse;
      }
    }
    
    public InsuranceCarrierRelation InsuranceCarrierEnrollmentClearingHouse
    {
      get
      {
        return _InsuranceCarrierEnrollmentClearingHouse;
      }
    }
    
    public InsuranceCarrierRelation InsuranceCarrierEligibilityClearingHouse
    {
      get
      {
        return _InsuranceCarrierEligibilityClearingHouse;
      }
    }
    
    public ListElectronicPayerRelation ListElectronicPayerClaimClearingHouse
    {
      get
      {
        return _ListElectronicPayerClaimClearingHouse;
      }
    }
    
    public PlugInSettingsRelation PlugInSettingsClaimClearingHouse
    {
      get
      {
        return _PlugInSettingsClaimClearingHouse;
      }
    }
    
    public TransmissionConfigurationRelation TransmissionConfigurationClaimClearingHouse
    {
      get
      {
        return _TransmissionConfigurationClaimClearingHouse;
      }
    }
    
    public TransmissionDataRelation TransmissionDataClaimClearingHouse
    {
      get
      {
        return _TransmissionDataClaimClearingHouse;
      }
    }
    
    
    /// <summary>
    /// Reports whether the backing column is DBNull, checked under the read lock. GetProperty calls
    /// it to turn DBNull into null.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
      {
        switch (propName)
        {
          case "ClaimClearingHouseUid":

            return row["ClaimClearingHouseUid"] == System.DBNull.Value;
          case "ExternalID":

            return row["ExternalID"] == System.DBNull.Value;
          case "Inactive":

            return row["Inactive"] == System.DBNull.Value;
          case "Name":

            return row["Name"] == System.DBNull.Value;
          case "ContactName":

            return row["ContactName"] == System.DBNull.Value;
          // Address, Phone1 and Phone2 are always reported as not null because they are exposed
          // through wrappers that the getters create whenever they are missing.
          case "Address":

            return false;
          case "Phone1":

            return false;
          case "Phone2":

            return false;
          case "Notes":

            return row["Notes"] == System.DBNull.Value;
          case "UserDefined":

            return row["UserDefined"] == System.DBNull.Value;
          case "LastModifiedDate":

            return row["LastModifiedDate"] == System.DBNull.Value;
          case "ClaimCreatorAQN":

            return row["ClaimCreatorAQN"] == System.DBNull.Value;
          case "TransmissionAQN":

            return row["TransmissionAQN"] == System.DBNull.Value;
          case "OrganizationName":

            return row["OrganizationName"] == System.DBNull.Value;
          case "ReceiverID":

            return row["ReceiverID"] == System.DBNull.Value;
          case "ClaimFormatValueTypeUid":

            return row["ClaimFormatValueTypeUid"] == System.DBNull.Value;
          case "ClearingHousePublicKeyFile":

            return row["ClearingHousePublicKeyFile"] == System.DBNull.Value;
          case "SubmitterPrivateKeyFile":

            return row["SubmitterPrivateKeyFile"] == System.DBNull.Value;
          case "IsEligibility":

            return row["IsEligibility"] == System.DBNull.Value;
          case "ConnectionType":

            return row["ConnectionType"] == System.DBNull.Value;
          case "TransmissionSettingsEditorAQN":

            return row["TransmissionSettingsEditorAQN"] == System.DBNull.Value;
          case "ClearingHouseType":

            return row["ClearingHouseType"] == System.DBNull.Value;
          case "ERAStatus":

            return row["ERAStatus"] == System.DBNull.Value;
          default:
            // Any name not listed gives false rather than an error, so a misspelled name looks
            // like a non-null column.
            return false;
        }
      });
      
    }

    

    public override bool IsComplete
    {
      get
      {
        // These seven columns must all be non-null. LastModifiedDate is not among them even though
        // the constructor fills it. For example, SetProperty("Name", null) makes this false until
        // Name is set again.
        return row["ClaimClearingHouseUid"] != System.DBNull.Value && row["Inactive"] != System.DBNull.Value && row["Name"] != System.DBNull.Value && row["UserDefined"] != System.DBNull.Value && row["IsEligibility"] != System.DBNull.Value && row["ClearingHouseType"] != System.DBNull.Value && row["ERAStatus"] != System.DBNull.Value;
      }
    }

    /// <summary>
    /// Most columns return null when DBNull and the typed value otherwise. The Guid columns and the
    /// wrapper properties are returned without a DBNull check.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "ClaimClearingHouseUid":
          // No DBNull check is made for this column, so the result is whatever the Guid getter
          // returns for the row value.
          return ClaimClearingHouseUid;
        case "ExternalID":
          if (IsDBNullValue("ExternalID") == true) {return null;} 
          return ExternalID;
        case "Inactive":
          if (IsDBNullValue("Inactive") == true) {return null;} 
          return Inactive;
        case "Name":
          if (IsDBNullValue("Name") == true) {return null;} 
          return Name;
        case "ContactName":
          if (IsDBNullValue("ContactName") == true) {return null;} 
          return ContactName;
        case "Address":
          // Returns the cached wrapper, creating it on first access, so this case never returns
          // null.
          return Address;
        case "Phone1":
          return Phone1;
        case "Phone2":
          return Phone2;
        case "Notes":
          if (IsDBNullValue("Notes") == true) {return null;} 
          return Notes;
        case "UserDefined":
          if (IsDBNullValue("UserDefined") == true) {return null;} 
          return UserDefined;
        case "LastModifiedDate":
          if (IsDBNullValue("LastModifiedDate") == true) {return null;} 
          return LastModifiedDate;
        case "ClaimCreatorAQN":
          if (IsDBNullValue("ClaimCreatorAQN") == true) {return null;} 
          return ClaimCreatorAQN;
        case "TransmissionAQN":
          if (IsDBNullValue("TransmissionAQN") == true) {return null;} 
          return TransmissionAQN;
        case "OrganizationName":
          if (IsDBNullValue("OrganizationName") == true) {return null;} 
          return OrganizationName;
        case "ReceiverID":
          if (IsDBNullValue("ReceiverID") == true) {return null;} 
          return ReceiverID;
        case "ClaimFormatValueTypeUid":
          return ClaimFormatValueTypeUid;
        case "ClearingHousePublicKeyFile":
          if (IsDBNullValue("ClearingHousePublicKeyFile") == true) {return null;} 
          return ClearingHousePublicKeyFile;
        case "SubmitterPrivateKeyFile":
          if (IsDBNullValue("SubmitterPrivateKeyFile") == true) {return null;} 
          return SubmitterPrivateKeyFile;
        case "IsEligibility":
          if (IsDBNullValue("IsEligibility") == true) {return null;} 
          return IsEligibility;
        case "ConnectionType":
          if (IsDBNullValue("ConnectionType") == true) {return null;} 
          return ConnectionType;
        case "TransmissionSettingsEditorAQN":
          if (IsDBNullValue("TransmissionSettingsEditorAQN") == true) {return null;} 
          return TransmissionSettingsEditorAQN;
        case "ClearingHouseType":
          if (IsDBNullValue("ClearingHouseType") == true) {return null;} 
          return ClearingHouseType;
        case "ERAStatus":
          if (IsDBNullValue("ERAStatus") == true) {return null;} 
          return ERAStatus;
        case "ClaimFormatValueType":
          // Returns the resolved related object, or null when the key column is DBNull.
          return ClaimFormatValueType;
          
        default:
          // Any name not handled here goes to the base class.
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Converts a loosely typed value with Convert.ChangeType and assigns it through the typed
    /// property. A null clears the column instead.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        
        case "ClaimClearingHouseUid":
          // A null becomes Guid.Empty rather than DBNull. Convert.ChangeType to Guid accepts only
          // a value that is already a Guid, so a Guid string throws InvalidCastException.
          ClaimClearingHouseUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
          break;
        case "ExternalID":
          // A null writes DBNull straight into the row under the write lock and bypasses the typed
          // setter. Every nullable column below follows this pattern.
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["ExternalID"] = System.DBNull.Value);
          else
            ExternalID = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "Inactive":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["Inactive"] = System.DBNull.Value);
          else
            Inactive = (bool)Convert.ChangeType(value, typeof(bool));
          break;
        case "Name":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["Name"] = System.DBNull.Value);
          else
            Name = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "ContactName":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["ContactName"] = System.DBNull.Value);
          else
            ContactName = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "Address":
          // The value is cast directly, so a null reaches the setter, and a value of any other
          // type throws InvalidCastException.
          Address = (Address)value;
          break;
        case "Phone1":
          Phone1 = (Phone)value;
          break;
        case "Phone2":
          Phone2 = (Phone)value;
          break;
        case "Notes":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["Notes"] = System.DBNull.Value);
          else
            Notes = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "UserDefined":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["UserDefined"] = System.DBNull.Value);
          else
            UserDefined = (short)Convert.ChangeType(value, typeof(short));
          break;
        case "LastModifiedDate":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["LastModifiedDate"] = System.DBNull.Value);
          else
            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          break;
        case "ClaimCreatorAQN":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["ClaimCreatorAQN"] = System.DBNull.Value);
          else
            ClaimCreatorAQN = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "TransmissionAQN":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["TransmissionAQN"] = System.DBNull.Value);
          else
            TransmissionAQN = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "OrganizationName":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["OrganizationName"] = System.DBNull.Value);
          else
            OrganizationName = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "ReceiverID":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["ReceiverID"] = System.DBNull.Value);
          else
            ReceiverID = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "ClaimFormatValueTypeUid":
          // A null becomes Guid.Empty, as for ClaimClearingHouseUid, and only a Guid value
          // converts.
          ClaimFormatValueTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
          break;
        case "ClearingHousePublicKeyFile":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["ClearingHousePublicKeyFile"] = System.DBNull.Value);
          else
            ClearingHousePublicKeyFile = (byte[])Convert.ChangeType(value, typeof(byte[]));
          break;
        case "SubmitterPrivateKeyFile":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["SubmitterPrivateKeyFile"] = System.DBNull.Value);
          else
            SubmitterPrivateKeyFile = (byte[])Convert.ChangeType(value, typeof(byte[]));
          break;
        case "IsEligibility":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["IsEligibility"] = System.DBNull.Value);
          else
            IsEligibility = (bool)Convert.ChangeType(value, typeof(bool));
          break;
        case "ConnectionType":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["ConnectionType"] = System.DBNull.Value);
          else
            ConnectionType = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "TransmissionSettingsEditorAQN":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["TransmissionSettingsEditorAQN"] = System.DBNull.Value);
          else
            TransmissionSettingsEditorAQN = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "ClearingHouseType":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["ClearingHouseType"] = System.DBNull.Value);
          else
            ClearingHouseType = (ClearingHouseTypes)Convert.ChangeType(value, typeof(short));
          break;
        case "ERAStatus":
          if (value == null)
            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => row["ERAStatus"] = System.DBNull.Value);
          else
            ERAStatus = (short)Convert.ChangeType(value, typeof(short));
          break;
        default:
          // Names not handled here, including ClaimFormatValueType, go to the base class.
          base.SetProperty(propName, value);
          break;
      }
    }

    
    /// <summary>
    /// Drops the cached Address and Phone wrappers and unhooks their change handlers, so the next
    /// read of each property builds a fresh wrapper from the current row contents.
    /// </summary>
    public virtual void ReloadProperties() {
      // A wrapper that was never created is skipped, so calling this twice in a row is harmless.
      if (address != null)
      {
        var addressNotifier = address as System.ComponentModel.INotifyPropertyChanged;
        if (addressNotifier != null)
        {
          addressNotifier.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
        }
        address = null;
      }
      if (phone1 != null)
      {
        var phone1Notifier = phone1 as System.ComponentModel.INotifyPropertyChanged;
        if (phone1Notifier != null)
        {
          phone1Notifier.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
        }
        phone1 = null;
      }
      if (phone2 != null)
      {
        var phone2Notifier = phone2 as System.ComponentModel.INotifyPropertyChanged;
        if (phone2Notifier != null)
        {
          phone2Notifier.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
        }
        phone2 = null;
      }
    }
    
    /// <summary>
    /// Serializes every wrapper that has been created into its column, so in-place edits made
    /// through those wrappers reach the row before the base validation runs.
    /// </summary>
    public override void Validate()
    {
      if (address != null)
      {
        // The row is written directly, without SetRowValue or the lock, and a wrapper that was
        // never read leaves its column untouched.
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
      // Base validation runs last, so it sees the freshly serialized Address and Phone text.
      base.Validate();
    }

  }
}
