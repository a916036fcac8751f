using System;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eRxPRVBRDOutboundBase : EntityObject<eRxPRVBRDOutbound>
    {
        public eRxPRVBRDOutboundBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for new rows, and only where the column is still DBNull.
            // Values already supplied by the caller or the database stay as they are.
            if (IsCreated)
            {
                // set the defaults for any columns where the default value is not set on the columns themselves
                Context.EntityObjectLock.PerformUsingWriteLock(
                    emap
                        .TableName,
                    delegate
                    {
                        // Each new record gets a fresh key unless one was already assigned.
                        // IsComplete needs this column to be set.
                        if (aRow["eRxPRVBRDOutboundUid"] == System.DBNull.Value)		aRow["eRxPRVBRDOutboundUid"] = Guid.NewGuid();
                        // A new record starts as not processed. IsComplete also needs Processed to
                        // be non-DBNull.
                        if (aRow["Processed"] == System.DBNull.Value)		aRow["Processed"] = false;
                        // The default timestamp is written in UTC, which matches the
                        // LastModifiedDate setter's convention of storing UTC.
                        if (aRow["LastModifiedDate"] == System.DBNull.Value)		aRow["LastModifiedDate"] = DateTime.UtcNow;
                    }
                );
            }
            // add any relations
            AddRelation("eRxMessageType", EntityMap.GetRelationInfo("eRxMessageType"));
            // The names registered here must match the relation names used by GetRelatedObject and
            // GetProperty below, and the names known to the entity map.
            AddRelation("PharmacyClearinghouse", EntityMap.GetRelationInfo("PharmacyClearinghouse"));
            AddRelation("OrganizationDirectory", EntityMap.GetRelationInfo("OrganizationDirectory"));
            AddRelation("Pharmacy", EntityMap.GetRelationInfo("Pharmacy"));
            AddRelation("ProviderDirectory", EntityMap.GetRelationInfo("ProviderDirectory"));
            AddRelation("TransmissionConfiguration", EntityMap.GetRelationInfo("TransmissionConfiguration"));
        }

        /// <summary> 
        /// Gets/Sets the eRxPRVBRDOutboundUid column value.
        /// </summary>
        /// <value> The eRxPRVBRDOutboundUid column value.</value>
        public virtual System.Guid eRxPRVBRDOutboundUid
        {
            // An unset key column comes back as whatever GetRowValue returns for DBNull. Use
            // IsDBNullValue to tell an unset key apart from a real value.
            get { return GetRowValue<System.Guid>("eRxPRVBRDOutboundUid", false); }
            set { SetRowValue<System.Guid>("eRxPRVBRDOutboundUid", value, true); }
        }
        /// <summary> 
        /// Gets/Sets the PharmacyClearinghouseUid column value.
        /// </summary>
        /// <value> The PharmacyClearinghouseUid column value.</value>
        public virtual System.Guid PharmacyClearinghouseUid
        {
            get { return GetRowValue<System.Guid>("PharmacyClearinghouseUid", false); }
            set { SetRowValue<System.Guid>("PharmacyClearinghouseUid", value, true); }
        }
        /// <summary> 
        /// Gets/Sets the eRxMessageTypeUid column value.
        /// </summary>
        /// <value> The eRxMessageTypeUid column value.</value>
        public virtual System.Guid eRxMessageTypeUid
        {
            get { return GetRowValue<System.Guid>("eRxMessageTypeUid", false); }
            set { SetRowValue<System.Guid>("eRxMessageTypeUid", value, true); }
        }
        /// <summary> 
        /// Gets/Sets the MessageID column value.
        /// </summary>
        /// <value> The MessageID column value.</value>
        public virtual string MessageID
        {
            get { return GetRowValue<string>("MessageID", false); }
            set { SetRowValue<string>("MessageID", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the MessageXML column value.
        /// </summary>
        /// <value> The MessageXML column value.</value>
        public virtual string MessageXML
        {
            // MessageXML is required for IsComplete to be true.
            get { return GetRowValue<string>("MessageXML", true); }
            set { SetRowValue<string>("MessageXML", value, true); }
        }
        /// <summary> 
        /// Gets/Sets the SendResponse column value.
        /// </summary>
        /// <value> The SendResponse column value.</value>
        public virtual string SendResponse
        {
            get { return GetRowValue<string>("SendResponse", false); }
            set { SetRowValue<string>("SendResponse", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the Processed column value.
        /// </summary>
        /// <value> The Processed column value.</value>
        public virtual bool Processed
        {
            // Processed defaults to false on new rows and is required for IsComplete to be true.
            get { return GetRowValue<bool>("Processed", true); }
            set { SetRowValue<bool>("Processed", value, true); }
        }
        /// <summary> 
        /// Gets/Sets the Successful column value.
        /// </summary>
        /// <value> The Successful column value.</value>
        public virtual bool Successful
        {
            // This getter cannot report "unset". Use SuccessfulNull when DBNull must stay separate
            // from false.
            get { return GetRowValue<bool>("Successful", false); }
            set { SetRowValue<bool>("Successful", value, false); }
        }

        /// <summary> 
        /// Gets/Sets the Successful column value.
        /// </summary>
        /// <value> The Successful column value.</value>
        public virtual Nullable<bool> SuccessfulNull
        {
            // DBNull maps to null, which keeps "not yet known" separate from false. The plain
            // Successful getter cannot express that difference.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<bool>>(emap.TableName, delegate { var oRetVal = Row["Successful"]; if (oRetVal == System.DBNull.Value) return null; return (Successful); }); }
            // A null value clears the column to DBNull. Any other value goes through the typed
            // setter while the write lock is held.
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { if (value == null) { Row["Successful"] = System.DBNull.Value; } else { Successful = value.Value; } }); }
        }

        /// <summary> 
        /// Gets/Sets the LastModifiedDate column value.
        /// </summary>
        /// <value> The LastModifiedDate column value.</value>
        public virtual DateTime LastModifiedDate
        {
            get 
            { 
                // The column holds UTC, and the getter turns it back into local time.
                // DateTime.MinValue is returned unchanged, because converting it could shift it
                // into an invalid or different value and would hide the "no date" marker.
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true); 
                if (dt != DateTime.MinValue) 
                    return (dt.ToLocalTime()); 
                return dt;
            }
            set 
            { 
                // Convert.ChangeType on a DateTime returns it as is. The call only matters if the
                // setter is reached with a boxed value through an override.
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // A MinValue date is stored unchanged as a "no date" marker; every other value is
                // converted to UTC first, so the column always holds UTC. For example, 10:00 local
                // at UTC+2 is stored as 08:00.
                SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); 
            }
        }
        /// <summary> 
        /// Gets/Sets the LastModifiedByUid column value.
        /// </summary>
        /// <value> The LastModifiedByUid column value.</value>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the TransmissionConfigurationUid column value.
        /// </summary>
        /// <value> The TransmissionConfigurationUid column value.</value>
        public virtual System.Guid TransmissionConfigurationUid
        {
            get { return GetRowValue<System.Guid>("TransmissionConfigurationUid", false); }
            set { SetRowValue<System.Guid>("TransmissionConfigurationUid", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the RelatesToMessageID column value.
        /// </summary>
        /// <value> The RelatesToMessageID column value.</value>
        public virtual string RelatesToMessageID
        {
            get { return GetRowValue<string>("RelatesToMessageID", false); }
            set { SetRowValue<string>("RelatesToMessageID", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the RequestType column value.
        /// </summary>
        /// <value> The RequestType column value.</value>
        public virtual string RequestType
        {
            get { return GetRowValue<string>("RequestType", false); }
            set { SetRowValue<string>("RequestType", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the RequestXML column value.
        /// </summary>
        /// <value> The RequestXML column value.</value>
        public virtual string RequestXML
        {
            get { return GetRowValue<string>("RequestXML", false); }
            set { SetRowValue<string>("RequestXML", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the ProviderDirectoryUid column value.
        /// </summary>
        /// <value> The ProviderDirectoryUid column value.</value>
        public virtual System.Guid ProviderDirectoryUid
        {
            get { return GetRowValue<System.Guid>("ProviderDirectoryUid", false); }
            set { SetRowValue<System.Guid>("ProviderDirectoryUid", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the PharmacyUid column value.
        /// </summary>
        /// <value> The PharmacyUid column value.</value>
        public virtual System.Guid PharmacyUid
        {
            get { return GetRowValue<System.Guid>("PharmacyUid", false); }
            set { SetRowValue<System.Guid>("PharmacyUid", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the SearchServiceLevel column value.
        /// </summary>
        /// <value> The SearchServiceLevel column value.</value>
        public virtual int SearchServiceLevel
        {
            // This getter cannot report "unset". Use SearchServiceLevelNull when DBNull must stay
            // separate from 0.
            get { return GetRowValue<int>("SearchServiceLevel", false); }
            set { SetRowValue<int>("SearchServiceLevel", value, false); }
        }

        /// <summary> 
        /// Gets/Sets the SearchServiceLevel column value.
        /// </summary>
        /// <value> The SearchServiceLevel column value.</value>
        public virtual Nullable<int> SearchServiceLevelNull
        {
            // DBNull maps to null, so an unset service level can be told apart from 0.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<int>>(emap.TableName, delegate { var oRetVal = Row["SearchServiceLevel"]; if (oRetVal == System.DBNull.Value) return null; return (SearchServiceLevel); }); }
            // A null value writes DBNull. Any other value goes through the typed setter while the
            // write lock is held.
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { if (value == null) { Row["SearchServiceLevel"] = System.DBNull.Value; } else { SearchServiceLevel = value.Value; } }); }
        }

        /// <summary> 
        /// Gets/Sets the SearchProviderType column value.
        /// </summary>
        /// <value> The SearchProviderType column value.</value>
        public virtual string SearchProviderType
        {
            get { return GetRowValue<string>("SearchProviderType", false); }
            set { SetRowValue<string>("SearchProviderType", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the SearchIdentifier column value.
        /// </summary>
        /// <value> The SearchIdentifier column value.</value>
        public virtual string SearchIdentifier
        {
            get { return GetRowValue<string>("SearchIdentifier", false); }
            set { SetRowValue<string>("SearchIdentifier", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the SearchIdentifierType column value.
        /// </summary>
        /// <value> The SearchIdentifierType column value.</value>
        public virtual string SearchIdentifierType
        {
            get { return GetRowValue<string>("SearchIdentifierType", false); }
            set { SetRowValue<string>("SearchIdentifierType", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the SearchAddressLine1 column value.
        /// </summary>
        /// <value> The SearchAddressLine1 column value.</value>
        public virtual string SearchAddressLine1
        {
            get { return GetRowValue<string>("SearchAddressLine1", false); }
            set { SetRowValue<string>("SearchAddressLine1", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the SearchAddressLine2 column value.
        /// </summary>
        /// <value> The SearchAddressLine2 column value.</value>
        public virtual string SearchAddressLine2
        {
            get { return GetRowValue<string>("SearchAddressLine2", false); }
            set { SetRowValue<string>("SearchAddressLine2", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the SearchCity column value.
        /// </summary>
        /// <value> The SearchCity column value.</value>
        public virtual string SearchCity
        {
            get { return GetRowValue<string>("SearchCity", false); }
            set { SetRowValue<string>("SearchCity", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the SearchState column value.
        /// </summary>
        /// <value> The SearchState column value.</value>
        public virtual string SearchState
        {
            get { return GetRowValue<string>("SearchState", false); }
            set { SetRowValue<string>("SearchState", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the SearchZipCode column value.
        /// </summary>
        /// <value> The SearchZipCode column value.</value>
        public virtual string SearchZipCode
        {
            get { return GetRowValue<string>("SearchZipCode", false); }
            set { SetRowValue<string>("SearchZipCode", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the OrganizationDirectoryUid column value.
        /// </summary>
        /// <value> The OrganizationDirectoryUid column value.</value>
        public virtual System.Guid OrganizationDirectoryUid
        {
            get { return GetRowValue<System.Guid>("OrganizationDirectoryUid", false); }
            set { SetRowValue<System.Guid>("OrganizationDirectoryUid", value, false); }
        }
        /// <summary> 
        /// Gets/Sets the related ListeRxMessageType object.
        /// </summary>
        /// <value> The related ListeRxMessageType object.</value>
        public virtual ListeRxMessageType eRxMessageType
        {
            get 
            { 
                // Only the key read is taken under the read lock. The related lookup runs after
                // the lock is released.
                object relatedKey = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["eRxMessageTypeUid"]; });
                // A DBNull key means there is no related record, so null is returned without a
                // lookup. A Guid.Empty key is not DBNull and is still looked up.
                if (relatedKey != System.DBNull.Value)
                    return (ListeRxMessageType)GetRelatedObject("ListeRxMessageType", relatedKey);
                return null;
            }
            // This setter writes the related object's key into eRxMessageTypeUid.
            set { SetRelatedObject(value, "eRxMessageTypeUid", "eRxMessageTypeUid"); }
        }

        /// <summary> 
        /// Returns the related ListeRxMessageType object. If the object has not been loaded in the context, then only
        /// the preferred columns are loaded to avoid overhead.
        /// <returns> The related ListeRxMessageType object.</returns> 
        /// </summary>
        public virtual ListeRxMessageType eRxMessageTypePreferred
        { 
            get 
            { 
                // The key read and the lookup both run inside one read lock, unlike the plain
                // relation getter.
                return Context.EntityObjectLock.PerformUsingReadLock<ListeRxMessageType>(emap.TableName, delegate
                    {
                        object relatedKey = Row["eRxMessageTypeUid"];
                        if (relatedKey != System.DBNull.Value)
                            return Context.GetObjectFromTable<ListeRxMessageType>(relatedKey,
                                ObjectContext.LoadRules.Preferred);
                        return null;
                    });
            }
            set { SetRelatedObject(value, "eRxMessageTypeUid", "eRxMessageTypeUid"); }
        }

        /// <summary> 
        /// Gets/Sets the related ListPharmacyClearinghouse object.
        /// </summary>
        /// <value> The related ListPharmacyClearinghouse object.</value>
        public virtual ListPharmacyClearinghouse PharmacyClearinghouse
        {
            get 
            { 
                object relatedKey = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["PharmacyClearinghouseUid"]; });
                if (relatedKey != System.DBNull.Value)
                    return (ListPharmacyClearinghouse)GetRelatedObject("ListPharmacyClearinghouse", relatedKey);
                return null;
            }
            set { SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"); }
        }

        /// <summary> 
        /// Returns the related ListPharmacyClearinghouse object. If the object has not been loaded in the context, then only
        /// the preferred columns are loaded to avoid overhead.
        /// <returns> The related ListPharmacyClearinghouse object.</returns> 
        /// </summary>
        public virtual ListPharmacyClearinghouse PharmacyClearinghousePreferred
        { 
            get 
            { 
                return Context.EntityObjectLock.PerformUsingReadLock<ListPharmacyClearinghouse>(emap.TableName, delegate
                    {
                        object relatedKey = Row["PharmacyClearinghouseUid"];
                        if (relatedKey != System.DBNull.Value)
                            return Context.GetObjectFromTable<ListPharmacyClearinghouse>(relatedKey,
                                ObjectContext.LoadRules.Preferred);
                        return null;
                    });
            }
            set { SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"); }
        }

        /// <summary> 
        /// Gets/Sets the related OrganizationDirectory object.
        /// </summary>
        /// <value> The related OrganizationDirectory object.</value>
        public virtual OrganizationDirectory OrganizationDirectory
        {
            get 
            { 
                object relatedKey = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["OrganizationDirectoryUid"]; });
                if (relatedKey != System.DBNull.Value)
                    return (OrganizationDirectory)GetRelatedObject("OrganizationDirectory", relatedKey);
                return null;
            }
            set { SetRelatedObject(value, "OrganizationDirectoryUid", "OrganizationDirectoryUid"); }
        }

        /// <summary> 
        /// Returns the related OrganizationDirectory object. If the object has not been loaded in the context, then only
        /// the preferred columns are loaded to avoid overhead.
        /// <returns> The related OrganizationDirectory object.</returns> 
        /// </summary>
        public virtual OrganizationDirectory OrganizationDirectoryPreferred
        { 
            get 
            { 
                return Context.EntityObjectLock.PerformUsingReadLock<OrganizationDirectory>(emap.TableName, delegate
                    {
                        object relatedKey = Row["OrganizationDirectoryUid"];
                        if (relatedKey != System.DBNull.Value)
                            return Context.GetObjectFromTable<OrganizationDirectory>(relatedKey,
                                ObjectContext.LoadRules.Preferred);
                        return null;
                    });
            }
            set { SetRelatedObject(value, "OrganizationDirectoryUid", "OrganizationDirectoryUid"); }
        }

        /// <summary> 
        /// Gets/Sets the related ListPharmacy object.
        /// </summary>
        /// <value> The related ListPharmacy object.</value>
        public virtual ListPharmacy Pharmacy
        {
            get 
            { 
                object relatedKey = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["PharmacyUid"]; });
                if (relatedKey != System.DBNull.Value)
                    return (ListPharmacy)GetRelatedObject("ListPharmacy", relatedKey);
                return null;
            }
            set { SetRelatedObject(value, "PharmacyUid", "PharmacyUid"); }
        }

        /// <summary> 
        /// Returns the related ListPharmacy object. If the object has not been loaded in the context, then only
        /// the preferred columns are loaded to avoid overhead.
        /// <returns> The related ListPharmacy object.</returns> 
        /// </summary>
        public virtual ListPharmacy PharmacyPreferred
        { 
            get 
            { 
                return Context.EntityObjectLock.PerformUsingReadLock<ListPharmacy>(emap.TableName, delegate
                    {
                        object relatedKey = Row["PharmacyUid"];
                        if (relatedKey != System.DBNull.Value)
                            return Context.GetObjectFromTable<ListPharmacy>(relatedKey,
                                ObjectContext.LoadRules.Preferred);
                        return null;
                    });
            }
            set { SetRelatedObject(value, "PharmacyUid", "PharmacyUid"); }
        }

        /// <summary> 
        /// Gets/Sets the related ProviderDirectory object.
        /// </summary>
        /// <value> The related ProviderDirectory object.</value>
        public virtual ProviderDirectory ProviderDirectory
        {
            get 
            { 
                object relatedKey = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["ProviderDirectoryUid"]; });
                if (relatedKey != System.DBNull.Value)
                    return (ProviderDirectory)GetRelatedObject("ProviderDirectory", relatedKey);
                return null;
            }
            set { SetRelatedObject(value, "ProviderDirectoryUid", "ProviderDirectoryUid"); }
        }

        /// <summary> 
        /// Returns the related ProviderDirectory object. If the object has not been loaded in the context, then only
        /// the preferred columns are loaded to avoid overhead.
        /// <returns> The related ProviderDirectory object.</returns> 
        /// </summary>
        public virtual ProviderDirectory ProviderDirectoryPreferred
        { 
            get 
            { 
                return Context.EntityObjectLock.PerformUsingReadLock<ProviderDirectory>(emap.TableName, delegate
                    {
                        object relatedKey = Row["ProviderDirectoryUid"];
                        if (relatedKey != System.DBNull.Value)
                            return Context.GetObjectFromTable<ProviderDirectory>(relatedKey,
                                ObjectContext.LoadRules.Preferred);
                        return null;
                    });
            }
            set { SetRelatedObject(value, "ProviderDirectoryUid", "ProviderDirectoryUid"); }
        }

        /// <summary> 
        /// Gets/Sets the related TransmissionConfiguration object.
        /// </summary>
        /// <value> The related TransmissionConfiguration object.</value>
        public virtual TransmissionConfiguration TransmissionConfiguration
        {
            get 
            { 
                object relatedKey = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["TransmissionConfigurationUid"]; });
                if (relatedKey != System.DBNull.Value)
                    return (TransmissionConfiguration)GetRelatedObject("TransmissionConfiguration", relatedKey);
                return null;
            }
            set { SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid"); }
        }

        /// <summary> 
        /// Returns the related TransmissionConfiguration object. If the object has not been loaded in the context, then only
        /// the preferred columns are loaded to avoid overhead.
        /// <returns> The related TransmissionConfiguration object.</returns> 
        /// </summary>
        public virtual TransmissionConfiguration TransmissionConfigurationPreferred
        { 
            get 
            { 
                return Context.EntityObjectLock.PerformUsingReadLock<TransmissionConfiguration>(emap.TableName, delegate
                    {
                        object relatedKey = Row["TransmissionConfigurationUid"];
                        if (relatedKey != System.DBNull.Value)
                            return Context.GetObjectFromTable<TransmissionConfiguration>(relatedKey,
                                ObjectContext.LoadRules.Preferred);
                        return null;
                    });
            }
            set { SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid"); }
        }

        /// <summary>
        /// Returns whether or not the passed in property is DBNull or not.
        /// </summary>
        /// <param name="propName">The property name to check for DBNull on.</param>
        /// <returns>Whether or not the property value is DBNull.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The whole check runs under the table read lock, so it sees a consistent row.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
                delegate
                {
                    switch (propName)
                    {
                        case "eRxPRVBRDOutboundUid"		: return Row["eRxPRVBRDOutboundUid"] == System.DBNull.Value;
                        case "PharmacyClearinghouseUid"		: return Row["PharmacyClearinghouseUid"] == System.DBNull.Value;
                        case "eRxMessageTypeUid"		: return Row["eRxMessageTypeUid"] == System.DBNull.Value;
                        case "MessageID"		: return Row["MessageID"] == System.DBNull.Value;
                        case "MessageXML"		: return Row["MessageXML"] == System.DBNull.Value;
                        case "SendResponse"		: return Row["SendResponse"] == System.DBNull.Value;
                        case "Processed"		: return Row["Processed"] == System.DBNull.Value;
                        case "Successful"		: return Row["Successful"] == System.DBNull.Value;
                        case "LastModifiedDate"		: return Row["LastModifiedDate"] == System.DBNull.Value;
                        case "LastModifiedByUid"		: return Row["LastModifiedByUid"] == System.DBNull.Value;
                        case "TransmissionConfigurationUid"		: return Row["TransmissionConfigurationUid"] == System.DBNull.Value;
                        case "RelatesToMessageID"		: return Row["RelatesToMessageID"] == System.DBNull.Value;
                        case "RequestType"		: return Row["RequestType"] == System.DBNull.Value;
                        case "RequestXML"		: return Row["RequestXML"] == System.DBNull.Value;
                        case "ProviderDirectoryUid"		: return Row["ProviderDirectoryUid"] == System.DBNull.Value;
                        case "PharmacyUid"		: return Row["PharmacyUid"] == System.DBNull.Value;
                        case "SearchServiceLevel"		: return Row["SearchServiceLevel"] == System.DBNull.Value;
                        case "SearchProviderType"		: return Row["SearchProviderType"] == System.DBNull.Value;
                        case "SearchIdentifier"		: return Row["SearchIdentifier"] == System.DBNull.Value;
                        case "SearchIdentifierType"		: return Row["SearchIdentifierType"] == System.DBNull.Value;
                        case "SearchAddressLine1"		: return Row["SearchAddressLine1"] == System.DBNull.Value;
                        case "SearchAddressLine2"		: return Row["SearchAddressLine2"] == System.DBNull.Value;
                        case "SearchCity"		: return Row["SearchCity"] == System.DBNull.Value;
                        case "SearchState"		: return Row["SearchState"] == System.DBNull.Value;
                        case "SearchZipCode"		: return Row["SearchZipCode"] == System.DBNull.Value;
                        case "OrganizationDirectoryUid"		: return Row["OrganizationDirectoryUid"] == System.DBNull.Value;
                        // Unknown names return false rather than throwing. A misspelt name
                        // therefore looks like a set value.
                        default : return false;
                    }
                });
        }

        /// <summary>
        /// Returns whether or not the object has all columns set that are non-nullable in the database
        /// or have default values.
        /// </summary>
        /// <returns>Whether or not the object is complete.</returns>
        public override bool IsComplete
        {
            get
            {
                // Only these five columns must be non-DBNull for a record to count as complete.
                // MessageID, Successful and the search fields may stay empty.
                return	Row["eRxPRVBRDOutboundUid"] != System.DBNull.Value
                    &&		Row["PharmacyClearinghouseUid"] != System.DBNull.Value
                    &&		Row["eRxMessageTypeUid"] != System.DBNull.Value
                    &&		Row["MessageXML"] != System.DBNull.Value
                    &&		Row["Processed"] != System.DBNull.Value
                    ;
            }
        }
        /// <summary>
        /// Returns a column value in the DB corresponding with the passed in property name.
        /// <param name="propName"> The property name corresponding with the desired column value. </param>
        /// <returns>The column value.</returns>
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Guid columns are returned straight from the typed getter, with no DBNull check.
                // An unset column comes back as whatever GetRowValue yields for DBNull, not as
                // null.
                case "eRxPRVBRDOutboundUid"		: return this.eRxPRVBRDOutboundUid	;
                case "PharmacyClearinghouseUid"		: return this.PharmacyClearinghouseUid	;
                case "eRxMessageTypeUid"		: return this.eRxMessageTypeUid	;
                // Nullable columns are checked for DBNull before the typed getter is used, so
                // callers get null rather than a type default such as 0, false or an empty string.
                case "MessageID"		: if (Row["MessageID"] == System.DBNull.Value) return null; else return this.MessageID	;
                case "MessageXML"		: if (Row["MessageXML"] == System.DBNull.Value) return null; else return this.MessageXML	;
                case "SendResponse"		: if (Row["SendResponse"] == System.DBNull.Value) return null; else return this.SendResponse	;
                case "Processed"		: if (Row["Processed"] == System.DBNull.Value) return null; else return this.Processed	;
                case "Successful"		: if (Row["Successful"] == System.DBNull.Value) return null; else return this.Successful	;
                case "LastModifiedDate"		: if (Row["LastModifiedDate"] == System.DBNull.Value) return null; else return this.LastModifiedDate	;
                case "LastModifiedByUid"		: return this.LastModifiedByUid	;
                case "TransmissionConfigurationUid"		: return this.TransmissionConfigurationUid	;
                case "RelatesToMessageID"		: if (Row["RelatesToMessageID"] == System.DBNull.Value) return null; else return this.RelatesToMessageID	;
                case "RequestType"		: if (Row["RequestType"] == System.DBNull.Value) return null; else return this.RequestType	;
                case "RequestXML"		: if (Row["RequestXML"] == System.DBNull.Value) return null; else return this.RequestXML	;
                case "ProviderDirectoryUid"		: return this.ProviderDirectoryUid	;
                case "PharmacyUid"		: return this.PharmacyUid	;
                case "SearchServiceLevel"		: if (Row["SearchServiceLevel"] == System.DBNull.Value) return null; else return this.SearchServiceLevel	;
                case "SearchProviderType"		: if (Row["SearchProviderType"] == System.DBNull.Value) return null; else return this.SearchProviderType	;
                case "SearchIdentifier"		: if (Row["SearchIdentifier"] == System.DBNull.Value) return null; else return this.SearchIdentifier	;
                case "SearchIdentifierType"		: if (Row["SearchIdentifierType"] == System.DBNull.Value) return null; else return this.SearchIdentifierType	;
                case "SearchAddressLine1"		: if (Row["SearchAddressLine1"] == System.DBNull.Value) return null; else return this.SearchAddressLine1	;
                case "SearchAddressLine2"		: if (Row["SearchAddressLine2"] == System.DBNull.Value) return null; else return this.SearchAddressLine2	;
                case "SearchCity"		: if (Row["SearchCity"] == System.DBNull.Value) return null; else return this.SearchCity	;
                case "SearchState"		: if (Row["SearchState"] == System.DBNull.Value) return null; else return this.SearchState	;
                case "SearchZipCode"		: if (Row["SearchZipCode"] == System.DBNull.Value) return null; else return this.SearchZipCode	;
                case "OrganizationDirectoryUid"		: return this.OrganizationDirectoryUid	;

                // Relation names return the related object, loaded through the full relation
                // lookup, or null when the key column is DBNull.
                case "eRxMessageType"		: return this.eRxMessageType	;
                case "PharmacyClearinghouse"		: return this.PharmacyClearinghouse	;
                case "OrganizationDirectory"		: return this.OrganizationDirectory	;
                case "Pharmacy"		: return this.Pharmacy	;
                case "ProviderDirectory"		: return this.ProviderDirectory	;
                case "TransmissionConfiguration"		: return this.TransmissionConfiguration	;
                // Names not listed here are passed to the base class, so unknown names are handled
                // there rather than rejected.
                default: return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// Sets a column value in the DB corresponding with the passed in property name.
        /// <param name="propName"> The property name corresponding with the column value. </param>
        /// <param name="value"> The value to set the column to. </param>
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // For Guid columns a null value is stored as Guid.Empty, never as DBNull.
                // Afterwards IsDBNullValue reports false for the column, and the relation getters
                // see a non-DBNull key.
                case "eRxPRVBRDOutboundUid"		: this.eRxPRVBRDOutboundUid	=	 (System.Guid)Convert.ChangeType(value == null ? (Guid)System.Guid.Empty : value, typeof(System.Guid));    break;
                case "PharmacyClearinghouseUid"		: this.PharmacyClearinghouseUid	=	 (System.Guid)Convert.ChangeType(value == null ? (Guid)System.Guid.Empty : value, typeof(System.Guid));    break;
                case "eRxMessageTypeUid"		: this.eRxMessageTypeUid	=	 (System.Guid)Convert.ChangeType(value == null ? (Guid)System.Guid.Empty : value, typeof(System.Guid));    break;
                // For nullable columns a null value writes DBNull directly under the table write
                // lock instead of going through the typed setter, so GetProperty returns null for
                // this column afterwards.
                case "MessageID"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["MessageID"] = System.DBNull.Value; }); else this.MessageID	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "MessageXML"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["MessageXML"] = System.DBNull.Value; }); else this.MessageXML	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "SendResponse"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["SendResponse"] = System.DBNull.Value; }); else this.SendResponse	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "Processed"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Processed"] = System.DBNull.Value; }); else this.Processed	=	 (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));    break;
                case "Successful"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Successful"] = System.DBNull.Value; }); else this.Successful	=	 (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));    break;
                case "LastModifiedDate"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value; }); else this.LastModifiedDate	=	 (DateTime)Convert.ChangeType(value, typeof(System.DateTime));    break;
                case "LastModifiedByUid"		: this.LastModifiedByUid	=	 (System.Guid)Convert.ChangeType(value == null ? (Guid)System.Guid.Empty : value, typeof(System.Guid));    break;
                case "TransmissionConfigurationUid"		: this.TransmissionConfigurationUid	=	 (System.Guid)Convert.ChangeType(value == null ? (Guid)System.Guid.Empty : value, typeof(System.Guid));    break;
                case "RelatesToMessageID"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["RelatesToMessageID"] = System.DBNull.Value; }); else this.RelatesToMessageID	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "RequestType"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["RequestType"] = System.DBNull.Value; }); else this.RequestType	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "RequestXML"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["RequestXML"] = System.DBNull.Value; }); else this.RequestXML	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "ProviderDirectoryUid"		: this.ProviderDirectoryUid	=	 (System.Guid)Convert.ChangeType(value == null ? (Guid)System.Guid.Empty : value, typeof(System.Guid));    break;
                case "PharmacyUid"		: this.PharmacyUid	=	 (System.Guid)Convert.ChangeType(value == null ? (Guid)System.Guid.Empty : value, typeof(System.Guid));    break;
                case "SearchServiceLevel"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["SearchServiceLevel"] = System.DBNull.Value; }); else this.SearchServiceLevel	=	 (System.Int32)Convert.ChangeType(value, typeof(System.Int32));    break;
                case "SearchProviderType"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["SearchProviderType"] = System.DBNull.Value; }); else this.SearchProviderType	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "SearchIdentifier"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["SearchIdentifier"] = System.DBNull.Value; }); else this.SearchIdentifier	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "SearchIdentifierType"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["SearchIdentifierType"] = System.DBNull.Value; }); else this.SearchIdentifierType	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "SearchAddressLine1"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["SearchAddressLine1"] = System.DBNull.Value; }); else this.SearchAddressLine1	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "SearchAddressLine2"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["SearchAddressLine2"] = System.DBNull.Value; }); else this.SearchAddressLine2	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "SearchCity"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["SearchCity"] = System.DBNull.Value; }); else this.SearchCity	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "SearchState"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["SearchState"] = System.DBNull.Value; }); else this.SearchState	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "SearchZipCode"		: if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["SearchZipCode"] = System.DBNull.Value; }); else this.SearchZipCode	=	 (System.String)Convert.ChangeType(value, typeof(System.String));    break;
                case "OrganizationDirectoryUid"		: this.OrganizationDirectoryUid	=	 (System.Guid)Convert.ChangeType(value == null ? (Guid)System.Guid.Empty : value, typeof(System.Guid));    break;
                // Names not listed are passed on to the base class unchanged.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}
