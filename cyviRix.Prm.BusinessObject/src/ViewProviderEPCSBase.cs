/*
 * Wraps one DataRow of the ViewProviderEPCS view as a read-only entity with eight columns, each
 * read through GetRowValue, and no setters. IsDBNullValue tests a named column for DBNull under
 * the context's read lock for this table. GetProperty returns null for DBNull columns, except
 * ProviderUid, and passes unknown names to the base. IsComplete requires ProviderUid,
 * AuthenticationUserName, DEA, Inactive, LastName and FirstName to be non-null, while FullName and
 * ExternalID may be null.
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
    /// Generated base class for the ViewProviderEPCS object.
    /// This class is automatically generated from the <see cref="IDataTableDefinition"/>
    /// If you change any values in this class then add a comment containing the text: DO NOT CHANGE (meaning Do Not generate this file)
    /// This class represents a row in the view ViewProviderEPCS
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewProviderEPCSBase : EntityObject<ViewProviderEPCS>
    {
        public ViewProviderEPCSBase(DataRow aRow, ObjectContext aContext) 
            : base(aRow, aContext)
        {
            Boolean aGuard = IsCreated;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", MessageId = "40")]
        public virtual System.Guid ProviderUid
        {
            get
            {
                    // ProviderUid, FullName and ExternalID pass false as the second GetRowValue
                    // argument; the other five columns pass true.
                    return GetRowValue<System.Guid>("ProviderUid", false);
            }
        }

        public virtual System.String AuthenticationUserName
        {
            get
            {
                    return GetRowValue<System.String>("AuthenticationUserName", true);
            }
        }

        public virtual System.String DEA
        {
            get
            {
                    return GetRowValue<System.String>("DEA", true);
            }
        }

        public virtual System.String FullName
        {
            get
            {
                    return GetRowValue<System.String>("FullName", false);
            }
        }

        public virtual System.Boolean Inactive
        {
            get
            {
                    return GetRowValue<System.Boolean>("Inactive", true);
            }
        }

        public virtual System.String LastName
        {
            get
            {
                    return GetRowValue<System.String>("LastName", true);
            }
        }

        public virtual System.String FirstName
        {
            get
            {
                    return GetRowValue<System.String>("FirstName", true);
            }
        }

        public virtual System.String ExternalID
        {
            get
            {
                    return GetRowValue<System.String>("ExternalID", false);
            }
        }

        public override Boolean IsDBNullValue(String propName)
        {
            // The switch runs under the read lock keyed by emap.TableName.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
            {
                switch (propName)
                {
                    case "ProviderUid":
                        return Row["ProviderUid"] == DBNull.Value;
                    case "AuthenticationUserName":
                        return Row["AuthenticationUserName"] == DBNull.Value;
                    case "DEA":
                        return Row["DEA"] == DBNull.Value;
                    case "FullName":
                        return Row["FullName"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "LastName":
                        return Row["LastName"] == DBNull.Value;
                    case "FirstName":
                        return Row["FirstName"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                }
                // An unknown name returns false instead of throwing, so it reads as a non-null
                // column.
                return false;
            });
        }

        public override Boolean IsComplete
        {
            get
            {
                // The checks stop at the first DBNull column; a row with only FullName or
                // ExternalID null still counts as complete.
                if (Row["ProviderUid"] == DBNull.Value) return false;
                if (Row["AuthenticationUserName"] == DBNull.Value) return false;
                if (Row["DEA"] == DBNull.Value) return false;
                if (Row["Inactive"] == DBNull.Value) return false;
                if (Row["LastName"] == DBNull.Value) return false;
                if (Row["FirstName"] == DBNull.Value) return false;
                return true;
            }
        }

        public override Object GetProperty(String propName)
        {
            switch (propName)
            {
                case "ProviderUid":
                    // ProviderUid is returned without a DBNull check, unlike the other columns.
                    return ProviderUid;
                case "AuthenticationUserName":
                    // For every other column, DBNull is turned into null before the typed getter
                    // runs; for example, a DBNull DEA returns null.
                    if (Row["AuthenticationUserName"] == DBNull.Value) return null;
                    return AuthenticationUserName;
                case "DEA":
                    if (Row["DEA"] == DBNull.Value) return null;
                    return DEA;
                case "FullName":
                    if (Row["FullName"] == DBNull.Value) return null;
                    return FullName;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value) return null;
                    return Inactive;
                case "LastName":
                    if (Row["LastName"] == DBNull.Value) return null;
                    return LastName;
                case "FirstName":
                    if (Row["FirstName"] == DBNull.Value) return null;
                    return FirstName;
                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value) return null;
                    return ExternalID;
            }
            // Names not listed above go to the base GetProperty.
            return base.GetProperty(propName);
        }



    }
}
