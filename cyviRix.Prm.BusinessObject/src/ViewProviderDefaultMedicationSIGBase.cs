/*
 * Wraps one DataRow of the ViewProviderDefaultMedicationSIG view as a read-only entity; each
 * property reads its column through GetRowValue, and no setters are declared. The nullable Int32
 * companions check for DBNull under the context's read lock for this table and then call the plain
 * getter. IsDBNullValue tests a named column under the same lock. GetProperty maps a name to a
 * boxed value, returning null for DBNull in every column except the three Guid keys, and passing
 * unknown names to the base. IsComplete is true only when ProviderDefaultSIGUid, MedicationSIGUid,
 * KdbConfigurationuid, Inactive and ProviderName are all non-null.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generated base class for the ViewProviderDefaultMedicationSIG object.
    /// This class is automatically generated from the <see cref="IDataTableDefinition"/>
    /// If you change any values in this class then add a comment containing the text: DO NOT CHANGE (meaning Do Not generate this file)
    /// This class represents a row in the view ViewProviderDefaultMedicationSIG
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewProviderDefaultMedicationSIGBase : EntityObject<ViewProviderDefaultMedicationSIG>
    {
        public ViewProviderDefaultMedicationSIGBase(DataRow aRow, ObjectContext aContext) 
            : base(aRow, aContext)
        {
            Boolean aGuard = IsCreated;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", MessageId = "40")]
        public virtual System.Guid ProviderDefaultSIGUid
        {
            get
            {
                    // The Guid and text columns pass false as the second GetRowValue argument;
                    // only Inactive and ProviderName pass true.
                    return GetRowValue<System.Guid>("ProviderDefaultSIGUid", false);
            }
        }

        public virtual System.Guid MedicationSIGUid
        {
            get
            {
                    return GetRowValue<System.Guid>("MedicationSIGUid", false);
            }
        }

        public virtual System.Guid KdbConfigurationuid
        {
            get
            {
                    return GetRowValue<System.Guid>("KdbConfigurationuid", false);
            }
        }

        public virtual System.String ExternalID
        {
            get
            {
                    return GetRowValue<System.String>("ExternalID", false);
            }
        }

        public virtual System.String Name
        {
            get
            {
                    return GetRowValue<System.String>("Name", false);
            }
        }

        public virtual System.String Notes
        {
            get
            {
                    return GetRowValue<System.String>("Notes", false);
            }
        }

        public virtual System.Boolean Inactive
        {
            get
            {
                    return GetRowValue<System.Boolean>("Inactive", true);
            }
        }

        /// <summary>
        /// Returns a plain Int32; a caller that needs to tell a DBNull column apart from a value
        /// should use FDB_MEDIDNull.
        /// </summary>
        public virtual System.Int32 FDB_MEDID
        {
            get
            {
                    return GetRowValue<System.Int32>("FDB_MEDID", false);
            }
        }

        public virtual System.Nullable<System.Int32> FDB_MEDIDNull
        {
            get
            {
                Object aValue;
                // The delegate runs under the read lock keyed by emap.TableName and writes to the
                // captured local aValue.
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, delegate
                {
                    // The DBNull test comes first, so FDB_MEDID is read only for non-null values;
                    // for example, DBNull gives null, while 42 gives 42 by reading the row a
                    // second time.
                    aValue = Row["FDB_MEDID"]; if (aValue == DBNull.Value) return null; return FDB_MEDID;
                });
            }
        }

        public virtual System.Int32 FDB_HIC_SEQN
        {
            get
            {
                    return GetRowValue<System.Int32>("FDB_HIC_SEQN", false);
            }
        }

        public virtual System.Nullable<System.Int32> FDB_HIC_SEQNNull
        {
            get
            {
                Object aValue;
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, delegate
                {
                    // Same pattern as FDB_MEDIDNull: DBNull gives null, and any other value is
                    // read again through FDB_HIC_SEQN.
                    aValue = Row["FDB_HIC_SEQN"]; if (aValue == DBNull.Value) return null; return FDB_HIC_SEQN;
                });
            }
        }

        public virtual System.String ProviderName
        {
            get
            {
                    return GetRowValue<System.String>("ProviderName", true);
            }
        }

        public override Boolean IsDBNullValue(String propName)
        {
            // The whole switch runs under the table read lock. An unknown or misspelled name
            // returns false, so it looks like a non-null column instead of causing an error.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
            {
                switch (propName)
                {
                    case "ProviderDefaultSIGUid":
                        return Row["ProviderDefaultSIGUid"] == DBNull.Value;
                    case "MedicationSIGUid":
                        return Row["MedicationSIGUid"] == DBNull.Value;
                    case "KdbConfigurationuid":
                        return Row["KdbConfigurationuid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "FDB_MEDID":
                        return Row["FDB_MEDID"] == DBNull.Value;
                    case "FDB_HIC_SEQN":
                        return Row["FDB_HIC_SEQN"] == DBNull.Value;
                    case "ProviderName":
                        return Row["ProviderName"] == DBNull.Value;
                }
                return false;
            });
        }

        public override Boolean IsComplete
        {
            get
            {
                // The checks run in order and stop at the first DBNull column. ExternalID, Name,
                // Notes, FDB_MEDID and FDB_HIC_SEQN may be null without changing the result.
                if (Row["ProviderDefaultSIGUid"] == DBNull.Value) return false;
                if (Row["MedicationSIGUid"] == DBNull.Value) return false;
                if (Row["KdbConfigurationuid"] == DBNull.Value) return false;
                if (Row["Inactive"] == DBNull.Value) return false;
                if (Row["ProviderName"] == DBNull.Value) return false;
                return true;
            }
        }

        public override Object GetProperty(String propName)
        {
            switch (propName)
            {
                // The three Guid columns are returned without a DBNull check, unlike every column
                // below.
                case "ProviderDefaultSIGUid":
                    return ProviderDefaultSIGUid;
                case "MedicationSIGUid":
                    return MedicationSIGUid;
                case "KdbConfigurationuid":
                    return KdbConfigurationuid;
                case "ExternalID":
                    // For these columns, DBNull is turned into null before the typed getter is
                    // called; for example, a DBNull Notes returns null.
                    if (Row["ExternalID"] == DBNull.Value) return null;
                    return ExternalID;
                case "Name":
                    if (Row["Name"] == DBNull.Value) return null;
                    return Name;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value) return null;
                    return Notes;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value) return null;
                    return Inactive;
                case "FDB_MEDID":
                    // A value that is not DBNull is returned as a boxed Int32, not as a Nullable.
                    if (Row["FDB_MEDID"] == DBNull.Value) return null;
                    return FDB_MEDID;
                case "FDB_HIC_SEQN":
                    if (Row["FDB_HIC_SEQN"] == DBNull.Value) return null;
                    return FDB_HIC_SEQN;
                case "ProviderName":
                    if (Row["ProviderName"] == DBNull.Value) return null;
                    return ProviderName;
            }
            // Names not listed above go to the base GetProperty.
            return base.GetProperty(propName);
        }



    }
}
