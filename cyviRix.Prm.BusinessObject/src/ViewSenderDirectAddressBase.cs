/*
 * Exposes one row of the sender direct address view as read-only typed properties, each read from
 * its column of the wrapped DataRow through GetRowValue. The AdditionalConfigurationXML column is
 * the exception: it is wrapped in a DirectAddressConfigurationData object that is created on first
 * access and cached in a field. ReloadProperties drops that cached wrapper, and Validate writes
 * its serialized form back into the row before the base validation runs. IsDBNullValue, IsComplete
 * and GetProperty give name-based access for generic callers. GetProperty returns null for DBNull
 * only on string, bool and int columns; Guid columns and the XML wrapper go straight to their
 * typed getters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base for ViewSenderDirectAddress; it has only getters, so values change only through the row
    /// or the configuration wrapper.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSenderDirectAddressBase : EntityObject<ViewSenderDirectAddress>, IHasCustomType
    {
        /// <summary>
        /// All property getters read from this row, so its columns must carry the names used below.
        /// </summary>
        public ViewSenderDirectAddressBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Primary key of the view row; IsComplete reports false while it is DBNull.
        /// </summary>
        public virtual System.Guid RelSenderDirectAddressUid
        { 
            get
            {
                return GetRowValue<System.Guid>("RelSenderDirectAddressUid", false);
            }
        }

        public virtual System.Guid RelIntegrationPartnerDirectAddressUid
        { 
            get
            {
                return GetRowValue<System.Guid>("RelIntegrationPartnerDirectAddressUid", false);
            }
        }

        public virtual System.Guid IntegrationPartnerUid
        { 
            get
            {
                return GetRowValue<System.Guid>("IntegrationPartnerUid", false);
            }
        }

        public virtual System.String DirectAddress
        { 
            get
            {
                return GetRowValue<System.String>("DirectAddress", false);
            }
        }

        /// <summary>
        /// Cached configuration wrapper; null means it has not been built yet or was discarded by
        /// ReloadProperties.
        /// </summary>
        protected DirectAddressConfigurationData additionalConfigurationXML;
        public virtual DirectAddressConfigurationData AdditionalConfigurationXML
        { 
            get
            {
                // Built once and bound to this entity and the column name, so every later read
                // returns the same instance and edits to it accumulate until Validate serializes
                // them.
                if(additionalConfigurationXML == null)
                    additionalConfigurationXML = new DirectAddressConfigurationData(this, "AdditionalConfigurationXML");
                return additionalConfigurationXML; }
        }

        public virtual System.Guid MessageRoutingUid
        { 
            get
            {
                return GetRowValue<System.Guid>("MessageRoutingUid", false);
            }
        }

        public virtual System.String MessageRoutingName
        { 
            get
            {
                return GetRowValue<System.String>("MessageRoutingName", false);
            }
        }

        public virtual System.Boolean IsDefault
        { 
            get
            {
                // Only IsDefault, Inactive, IsProvider and IsOrganization pass true as the second
                // GetRowValue argument; every other getter passes false.
                return GetRowValue<System.Boolean>("IsDefault", true);
            }
        }

        /// <summary>
        /// Stored as an int rather than a bool, so callers test it against numbers instead of true
        /// or false.
        /// </summary>
        public virtual System.Int32 Inactive
        { 
            get
            {
                return GetRowValue<System.Int32>("Inactive", true);
            }
        }

        public virtual System.Int32 IsProvider
        { 
            get
            {
                return GetRowValue<System.Int32>("IsProvider", true);
            }
        }

        public virtual System.Int32 IsOrganization
        { 
            get
            {
                return GetRowValue<System.Int32>("IsOrganization", true);
            }
        }

        public virtual System.Guid ProviderUid
        { 
            get
            {
                return GetRowValue<System.Guid>("ProviderUid", false);
            }
        }

        public virtual System.Guid ServiceSiteUid
        { 
            get
            {
                return GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
        }

        public virtual System.String FriendlyName
        { 
            get
            {
                return GetRowValue<System.String>("FriendlyName", false);
            }
        }

        public virtual System.String Name
        { 
            get
            {
                return GetRowValue<System.String>("Name", false);
            }
        }

        public virtual System.Int32 ProviderLicense
        { 
            get
            {
                return GetRowValue<System.Int32>("ProviderLicense", false);
            }
        }

        /// <summary>
        /// Reads the raw column under the context's read lock for this table and returns null on
        /// DBNull; otherwise it delegates to ProviderLicense, so DBNull gives null and a stored 5
        /// gives 5.
        /// </summary>
        public virtual System.Nullable<System.Int32> ProviderLicenseNull
        { 
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object v = Row["ProviderLicense"]; return (v == DBNull.Value ? (System.Nullable<System.Int32>) null : ProviderLicense); });
            }
        }

        public virtual System.Guid TransmissionConfigurationUid
        { 
            get
            {
                return GetRowValue<System.Guid>("TransmissionConfigurationUid", false);
            }
        }

        public virtual System.String IntegrationPartnerName
        { 
            get
            {
                return GetRowValue<System.String>("IntegrationPartnerName", false);
            }
        }

        public virtual System.Guid PracticeSettingsUid
        { 
            get
            {
                return GetRowValue<System.Guid>("PracticeSettingsUid", false);
            }
        }

        /// <summary>
        /// Runs every check under the table's read lock. Names that match none of the checks return
        /// false rather than falling back to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
        
                if (propName == "RelSenderDirectAddressUid")
                    return (Row["RelSenderDirectAddressUid"] == DBNull.Value);
                if (propName == "RelIntegrationPartnerDirectAddressUid")
                    return (Row["RelIntegrationPartnerDirectAddressUid"] == DBNull.Value);
                if (propName == "IntegrationPartnerUid")
                    return (Row["IntegrationPartnerUid"] == DBNull.Value);
                if (propName == "DirectAddress")
                    return (Row["DirectAddress"] == DBNull.Value);
                // The configuration property always yields a wrapper object, so it is never
                // reported as DBNull, even when the underlying column is empty.
                if (propName == "AdditionalConfigurationXML")
                    return false;
                if (propName == "MessageRoutingUid")
                    return (Row["MessageRoutingUid"] == DBNull.Value);
                if (propName == "MessageRoutingName")
                    return (Row["MessageRoutingName"] == DBNull.Value);
                if (propName == "IsDefault")
                    return (Row["IsDefault"] == DBNull.Value);
                if (propName == "Inactive")
                    return (Row["Inactive"] == DBNull.Value);
                if (propName == "IsProvider")
                    return (Row["IsProvider"] == DBNull.Value);
                if (propName == "IsOrganization")
                    return (Row["IsOrganization"] == DBNull.Value);
                if (propName == "ProviderUid")
                    return (Row["ProviderUid"] == DBNull.Value);
                if (propName == "ServiceSiteUid")
                    return (Row["ServiceSiteUid"] == DBNull.Value);
                if (propName == "FriendlyName")
                    return (Row["FriendlyName"] == DBNull.Value);
                if (propName == "Name")
                    return (Row["Name"] == DBNull.Value);
                if (propName == "ProviderLicense")
                    return (Row["ProviderLicense"] == DBNull.Value);
                if (propName == "TransmissionConfigurationUid")
                    return (Row["TransmissionConfigurationUid"] == DBNull.Value);
                if (propName == "IntegrationPartnerName")
                    return (Row["IntegrationPartnerName"] == DBNull.Value);
                if (propName == "PracticeSettingsUid")
                    return (Row["PracticeSettingsUid"] == DBNull.Value);
                return false;
            });
        }

        /// <summary>
        /// Checks to see whether all required columns are not DBNull
        /// </summary>
        public override bool IsComplete
        {
            // Checks the same five columns the map marks as required; any DBNull among them makes
            // the entity incomplete. Unlike IsDBNullValue, it reads the row without taking the
            // read lock.
            get {
                if(Row["RelSenderDirectAddressUid"] == DBNull.Value)
                    return false;
                if(Row["IsDefault"] == DBNull.Value)
                    return false;
                if(Row["Inactive"] == DBNull.Value)
                    return false;
                if(Row["IsProvider"] == DBNull.Value)
                    return false;
                if(Row["IsOrganization"] == DBNull.Value)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Callers get null rather than a typed default for a DBNull string, bool or int column.
        /// Names not listed here fall through to the base implementation.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // Guid columns skip the DBNull test and return whatever the typed getter yields
                // for an empty column.
                case "RelSenderDirectAddressUid":
                    return RelSenderDirectAddressUid;

                case "RelIntegrationPartnerDirectAddressUid":
                    return RelIntegrationPartnerDirectAddressUid;

                case "IntegrationPartnerUid":
                    return IntegrationPartnerUid;

                case "DirectAddress":
                    // A DBNull address becomes null here, so callers can tell a missing address
                    // from an empty string.
                    if(Row["DirectAddress"] == DBNull.Value)
                        return null;
                    return DirectAddress;

                case "AdditionalConfigurationXML":
                    // Returns the wrapper object, not the raw XML string, and creates it if no
                    // property access has done so yet.
                    return AdditionalConfigurationXML;

                case "MessageRoutingUid":
                    return MessageRoutingUid;

                case "MessageRoutingName":
                    if(Row["MessageRoutingName"] == DBNull.Value)
                        return null;
                    return MessageRoutingName;

                case "IsDefault":
                    if(Row["IsDefault"] == DBNull.Value)
                        return null;
                    return IsDefault;

                case "Inactive":
                    if(Row["Inactive"] == DBNull.Value)
                        return null;
                    return Inactive;

                case "IsProvider":
                    if(Row["IsProvider"] == DBNull.Value)
                        return null;
                    return IsProvider;

                case "IsOrganization":
                    if(Row["IsOrganization"] == DBNull.Value)
                        return null;
                    return IsOrganization;

                case "ProviderUid":
                    return ProviderUid;

                case "ServiceSiteUid":
                    return ServiceSiteUid;

                case "FriendlyName":
                    if(Row["FriendlyName"] == DBNull.Value)
                        return null;
                    return FriendlyName;

                case "Name":
                    if(Row["Name"] == DBNull.Value)
                        return null;
                    return Name;

                case "ProviderLicense":
                    if(Row["ProviderLicense"] == DBNull.Value)
                        return null;
                    // Boxed as an int; callers must unbox it to int or check for null first.
                    return ProviderLicense;

                case "TransmissionConfigurationUid":
                    return TransmissionConfigurationUid;

                case "IntegrationPartnerName":
                    if(Row["IntegrationPartnerName"] == DBNull.Value)
                        return null;
                    return IntegrationPartnerName;

                case "PracticeSettingsUid":
                    return PracticeSettingsUid;

                default:
                    // Lets the base class handle names this view does not declare.
                    return base.GetProperty(propName);
            }
        }

        #region IHasCustomType Members
        /// <summary>
        /// Detaches the CustomTypePropertyChanged handler from the wrapper and forgets it, so the
        /// next access rebuilds the wrapper from the row. Any edits to the wrapper that Validate
        /// has not yet serialized are discarded.
        /// </summary>
        public virtual void ReloadProperties()
        { 
            if(additionalConfigurationXML != null)
            {
                (additionalConfigurationXML as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
                // Clearing the field is what forces AdditionalConfigurationXML to create a fresh
                // wrapper on its next read.
                additionalConfigurationXML = null;
            }
        }
        #endregion IHasCustomType Members

        /// <summary>
        /// If the wrapper was never created, the column keeps the value it was loaded with.
        /// Serialization must come before base.Validate so that validation sees the current XML
        /// rather than stale row data.
        /// </summary>
        public override void Validate()
        {
            // Ensure XML custom objects are serialized to Row before validating.
            if(additionalConfigurationXML != null)
                Row["AdditionalConfigurationXML"] = additionalConfigurationXML.Serialize();
            // Runs after the row holds the serialized configuration, so base validation sees the
            // current XML.
            base.Validate();
        }
    }
}
