/*
 * Exposes one row of the ViewFindDirectAddressTo view as a read-only entity and provides a typed
 * relation over such rows. Each property getter reads straight from the underlying DataRow, and
 * nothing is cached. Each bool column also has an accessor with a Null suffix, which returns null
 * when the column holds DBNull; that check runs under the context's read lock for the view's
 * table. GetProperty and IsDBNullValue let callers reach the same columns by name, reporting
 * DBNull as null or as true respectively.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
    #region Base Wrapper Class

    /// <summary>
    /// Getter-only wrapper. Unlike ViewFindDirectAddressBase, it keeps no cached fields and has no
    /// Validate or ReloadProperties.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindDirectAddressToBase : EntityObject<ViewFindDirectAddressTo>
    {
        #region Local fields
        #endregion

        #region Constructors/finalizers
        
        public ViewFindDirectAddressToBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {

            
            var isCreated = IsCreated;

            
        }
        #endregion

        #region Database fields
        #region View field ViewFindDirectAddressToUid
        
        /// <summary>
        /// Key column of the view, and the only column IsComplete requires to be non-null.
        /// </summary>
        public virtual System.Guid ViewFindDirectAddressToUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ViewFindDirectAddressToUid", false);
            }
        }
        #endregion
        #region View field IsDirectMailUser
        
        /// <summary>
        /// Typed getter. Use IsDirectMailUserNull to tell a DBNull column apart from a stored
        /// false.
        /// </summary>
        public virtual bool IsDirectMailUser
        {
            get
            {
                return this.GetRowValue<bool>("IsDirectMailUser", false);
            }
        }
        /// <remarks>
        /// Returns null if the value is dbnull in database
        /// </remarks>
        public virtual bool? IsDirectMailUserNull
        {
            // Reads the raw column under the read lock. DBNull gives null; otherwise it returns
            // the typed IsDirectMailUser value, so a missing value never looks like false.
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = Row["IsDirectMailUser"];
                    if (v == DBNull.Value) return null;
                    return IsDirectMailUser;
                });
            }        
        }
                #endregion
        #region View field FullName
        
        /// <summary>
        /// GetProperty returns null instead of calling this getter when the column is DBNull.
        /// </summary>
        public virtual string FullName
        {
            get
            {
                return this.GetRowValue<string>("FullName", false);
            }
        }
        #endregion
        #region View field FriendlyName
        
        public virtual string FriendlyName
        {
            get
            {
                return this.GetRowValue<string>("FriendlyName", false);
            }
        }
        #endregion
        #region View field DirectAddress
        
        public virtual string DirectAddress
        {
            get
            {
                return this.GetRowValue<string>("DirectAddress", false);
            }
        }
        #endregion
        #region View field ProviderUid
        
        /// <summary>
        /// GetProperty returns ProviderUid, MedicalServicesProviderUid and ServiceSiteUid without
        /// checking for DBNull, unlike the string and bool columns.
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ProviderUid", false);
            }
        }
        #endregion
        #region View field MedicalServicesProviderUid
        
        public virtual System.Guid MedicalServicesProviderUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("MedicalServicesProviderUid", false);
            }
        }
        #endregion
        #region View field ServiceSiteUid
        
        public virtual System.Guid ServiceSiteUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
        }
        #endregion
        #region View field IsProvider
        
        public virtual bool IsProvider
        {
            get
            {
                return this.GetRowValue<bool>("IsProvider", false);
            }
        }
        /// <remarks>
        /// Returns null if the value is dbnull in database
        /// </remarks>
        public virtual bool? IsProviderNull
        {
            // Same DBNull-to-null check as IsDirectMailUserNull, applied to IsProvider.
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = Row["IsProvider"];
                    if (v == DBNull.Value) return null;
                    return IsProvider;
                });
            }        
        }
                #endregion
        #region View field IsMedicalServiceProvider
        
        public virtual bool IsMedicalServiceProvider
        {
            get
            {
                return this.GetRowValue<bool>("IsMedicalServiceProvider", false);
            }
        }
        /// <remarks>
        /// Returns null if the value is dbnull in database
        /// </remarks>
        public virtual bool? IsMedicalServiceProviderNull
        {
            // Same DBNull-to-null check, applied to IsMedicalServiceProvider.
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = Row["IsMedicalServiceProvider"];
                    if (v == DBNull.Value) return null;
                    return IsMedicalServiceProvider;
                });
            }        
        }
                #endregion
        #region View field IsOrganization
        
        public virtual bool IsOrganization
        {
            get
            {
                return this.GetRowValue<bool>("IsOrganization", false);
            }
        }
        /// <remarks>
        /// Returns null if the value is dbnull in database
        /// </remarks>
        public virtual bool? IsOrganizationNull
        {
            // Same DBNull-to-null check, applied to IsOrganization.
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = Row["IsOrganization"];
                    if (v == DBNull.Value) return null;
                    return IsOrganization;
                });
            }        
        }
                #endregion
        #region View field IsToAddress
        
        public virtual bool IsToAddress
        {
            get
            {
                return this.GetRowValue<bool>("IsToAddress", false);
            }
        }
        /// <remarks>
        /// Returns null if the value is dbnull in database
        /// </remarks>
        public virtual bool? IsToAddressNull
        {
            // Same DBNull-to-null check, applied to IsToAddress.
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = Row["IsToAddress"];
                    if (v == DBNull.Value) return null;
                    return IsToAddress;
                });
            }        
        }
                #endregion
        #region View field IsDefault
        
        public virtual bool IsDefault
        {
            get
            {
                return this.GetRowValue<bool>("IsDefault", false);
            }
        }
        /// <remarks>
        /// Returns null if the value is dbnull in database
        /// </remarks>
        public virtual bool? IsDefaultNull
        {
            // Same DBNull-to-null check, applied to IsDefault.
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = Row["IsDefault"];
                    if (v == DBNull.Value) return null;
                    return IsDefault;
                });
            }        
        }
                #endregion
        #region View field Inactive
        
        /// <summary>
        /// In this view Inactive is a bool column; ViewFindDirectAddress stores its Inactive column
        /// as a 32-bit integer.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return this.GetRowValue<bool>("Inactive", false);
            }
        }
        /// <remarks>
        /// Returns null if the value is dbnull in database
        /// </remarks>
        public virtual bool? InactiveNull
        {
            // Same DBNull-to-null check, applied to Inactive.
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = Row["Inactive"];
                    if (v == DBNull.Value) return null;
                    return Inactive;
                });
            }        
        }
                #endregion
        #endregion

        #region Class/interface methods
        
        /// <summary>
        /// Checks the named column for DBNull under the read lock for this view's table. All
        /// fourteen columns are listed, and any other name returns false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => propName switch
            {
                "ViewFindDirectAddressToUid" => Row["ViewFindDirectAddressToUid"] == DBNull.Value,
                "IsDirectMailUser" => Row["IsDirectMailUser"] == DBNull.Value,
                "FullName" => Row["FullName"] == DBNull.Value,
                "FriendlyName" => Row["FriendlyName"] == DBNull.Value,
                "DirectAddress" => Row["DirectAddress"] == DBNull.Value,
                "ProviderUid" => Row["ProviderUid"] == DBNull.Value,
                "MedicalServicesProviderUid" => Row["MedicalServicesProviderUid"] == DBNull.Value,
                "ServiceSiteUid" => Row["ServiceSiteUid"] == DBNull.Value,
                "IsProvider" => Row["IsProvider"] == DBNull.Value,
                "IsMedicalServiceProvider" => Row["IsMedicalServiceProvider"] == DBNull.Value,
                "IsOrganization" => Row["IsOrganization"] == DBNull.Value,
                "IsToAddress" => Row["IsToAddress"] == DBNull.Value,
                "IsDefault" => Row["IsDefault"] == DBNull.Value,
                "Inactive" => Row["Inactive"] == DBNull.Value,
                _ => false,
            });
        }

        /// <summary>
        /// Only the key column must be non-null for the row to count as complete; every other
        /// column may be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["ViewFindDirectAddressToUid"] != DBNull.Value;
            }
        }
        
        /// <example lang="cs">
        /// string value = (string)someEntity.GetProperty("Name");
        /// </example>
        public override object GetProperty(string propName)
        {
            // Maps DBNull to null for the string and bool columns. For example, a DBNull IsDefault
            // yields null, while a stored true yields a boxed true. The three Guid columns other
            // than the key go straight to their getters, as does the key itself. Unknown names
            // fall through to the base lookup.
            return propName switch
            {
                "ViewFindDirectAddressToUid" => ViewFindDirectAddressToUid,
                "IsDirectMailUser" => Row["IsDirectMailUser"] != DBNull.Value ? IsDirectMailUser : null,
                "FullName" => Row["FullName"] != DBNull.Value ? FullName : null,
                "FriendlyName" => Row["FriendlyName"] != DBNull.Value ? FriendlyName : null,
                "DirectAddress" => Row["DirectAddress"] != DBNull.Value ? DirectAddress : null,
                "ProviderUid" => ProviderUid,
                "MedicalServicesProviderUid" => MedicalServicesProviderUid,
                "ServiceSiteUid" => ServiceSiteUid,
                "IsProvider" => Row["IsProvider"] != DBNull.Value ? IsProvider : null,
                "IsMedicalServiceProvider" => Row["IsMedicalServiceProvider"] != DBNull.Value ? IsMedicalServiceProvider : null,
                "IsOrganization" => Row["IsOrganization"] != DBNull.Value ? IsOrganization : null,
                "IsToAddress" => Row["IsToAddress"] != DBNull.Value ? IsToAddress : null,
                "IsDefault" => Row["IsDefault"] != DBNull.Value ? IsDefault : null,
                "Inactive" => Row["Inactive"] != DBNull.Value ? Inactive : null,
                _ => base.GetProperty(propName),
            };
        }
        #endregion
    }

    #endregion

    #region Relation object class

    /// <summary>
    /// Follows the same pattern as ViewFindDirectAddressRelation. Each list method creates an empty
    /// typed list through the entity map factory and has the base class copy the relation's members
    /// into it, either sorted or read-only.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindDirectAddressToRelation : ObjectRelationBase<ViewFindDirectAddressTo>
    {
        public ViewFindDirectAddressToRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        public ViewFindDirectAddressToRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Returns a new list filled by CopyToListAndMakeReadOnly, not the relation object itself.
        /// </summary>
        public IEntityObjectList<ViewFindDirectAddressTo> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindDirectAddressTo> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectAddressTo>();
            this.CopyToListAndMakeReadOnly(list);
            
            return list;
        }
        /// <summary>
        /// The sort overloads differ only in how the order is given: one property name, several
        /// property names, or a comparer.
        /// </summary>
        public IEntityObjectList<ViewFindDirectAddressTo> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFindDirectAddressTo> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectAddressTo>();
            this.CopyToListAndSort(list, propName, dir);
            
            return list;
        }
        public IEntityObjectList<ViewFindDirectAddressTo> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFindDirectAddressTo> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectAddressTo>();
            this.CopyToListAndSort(list, propertyNames, dir);
            
            return list;
        }
        public IEntityObjectList<ViewFindDirectAddressTo> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewFindDirectAddressTo> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectAddressTo>();
            this.CopyToListAndSort(list, comparer);
            
            return list;
        }

        /// <summary>
        /// Hides the base Find only to cast its result. A base result of another list type would
        /// throw InvalidCastException.
        /// </summary>
        public new IEntityObjectList<ViewFindDirectAddressTo> Find(string qualifierFormat, params object [] parameters)
        {
            return (IEntityObjectList<ViewFindDirectAddressTo>)base.Find(qualifierFormat, parameters);
        }
    }

    #endregion
}
