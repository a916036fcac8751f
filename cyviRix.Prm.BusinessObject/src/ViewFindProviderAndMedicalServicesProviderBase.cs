/*
 * Exposes one row of the provider-search view as a read-only entity: each property is a getter
 * that reads its column from the underlying DataRow through GetRowValue, and there are no setters.
 * IsDBNullValue, IsComplete and GetProperty each list the same eight column names by hand. A
 * column added to the view must therefore be added to all three, as well as getting its own
 * property. GetProperty turns DBNull columns into null objects, while the typed getters leave that
 * case to GetRowValue.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class ViewFindProviderAndMedicalServicesProviderBase : EntityObject<ViewFindProviderAndMedicalServicesProvider>
    {
        /// <summary>
        /// The row and context go straight to the base entity, and this class keeps no other state
        /// of its own.
        /// </summary>
        public ViewFindProviderAndMedicalServicesProviderBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool result = this.IsCreated;
        }

        public virtual System.Guid UId
        {
            get
            {
                return GetRowValue<System.Guid>("UId", false);
            }
        }
        
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
        }
        
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", false);
            }
        }
        
        public virtual string SpecialtyOrType
        {
            get
            {
                return GetRowValue<string>("SpecialtyOrType", false);
            }
        }
        
        public virtual string ProviderType
        {
            get
            {
                return GetRowValue<string>("ProviderType", true);
            }
        }
        
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
        }
        
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
        }
        
        public virtual int ForeignKeyIndex
        {
            get
            {
                return GetRowValue<int>("ForeignKeyIndex", true);
            }
        }
        

        /// <summary>
        /// Reports whether a named column holds DBNull, running the check through the context's
        /// read lock keyed on this entity's table name. Names outside the eight columns return
        /// false rather than throwing, so a misspelt name reads as a non-null column.
        /// </summary>
        public override bool IsDBNullValue( string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "UId":
                        return Row["UId"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "SpecialtyOrType":
                        return Row["SpecialtyOrType"] == DBNull.Value;
                    case "ProviderType":
                        return Row["ProviderType"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "ForeignKeyIndex":
                        return Row["ForeignKeyIndex"] == DBNull.Value;
                    default:
                        return false; 
                }
            });
        }

        /// <summary>
        /// True only when UId, ProviderType, Inactive and ForeignKeyIndex are all non-null.
        /// ExternalID, Name, SpecialtyOrType and Notes may be null in a complete row. Unlike
        /// IsDBNullValue, these reads are not wrapped in the read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    Row["UId"] != DBNull.Value &&
                    Row["ProviderType"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value &&
                    Row["ForeignKeyIndex"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns a column value boxed as object, or null when the column is DBNull. For example,
        /// a row whose Notes column is DBNull gives null for "Notes" without calling the Notes
        /// getter. Unknown names fall through to the base entity.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // UId is the one column returned without a DBNull check, so its value always comes
                // straight from the getter.
                case "UId":
                     return UId;
                case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
                case "Name":
                    return Row["Name"] == DBNull.Value ? null : (object)Name;
                case "SpecialtyOrType":
                    return Row["SpecialtyOrType"] == DBNull.Value ? null : (object)SpecialtyOrType;
                case "ProviderType":
                    return Row["ProviderType"] == DBNull.Value ? null : (object)ProviderType;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : (object)Notes;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "ForeignKeyIndex":
                    return Row["ForeignKeyIndex"] == DBNull.Value ? null : (object)ForeignKeyIndex;
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}
