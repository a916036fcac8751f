/*
 * Exposes one row of the ViewSecurityPermission view as an entity whose properties can only be
 * read, since none has a setter. Each typed property reads its column through GetRowValue.
 * IsDBNullValue and GetProperty let generic code ask about columns by name, and GetProperty turns
 * DBNull into null for every column except Uid and SecurityUid. IsComplete checks that the five
 * columns the map marks as required hold values.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewSecurityPermissionBase : EntityObject<cyviRix.Prm.BusinessObject.ViewSecurityPermission>
    {
        
        public ViewSecurityPermissionBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Debug.Assert is evaluated only in DEBUG builds, where it requires that IsCreated is
            // false for the wrapped row.
            System.Diagnostics.Debug.Assert(!(IsCreated));
        }
        
        #region Property Uid
        public virtual System.Guid Uid
        {
            get
            {
                // The second GetRowValue argument differs between properties: it is false here and
                // true for SecurityGroup, PermissionMask and ObjectSecurity. What that argument
                // changes is decided inside GetRowValue.
                return GetRowValue<System.Guid>("Uid", false);
            }
        }
        #endregion

        #region Property Name
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", false);
            }
        }
        #endregion

        #region Property SecurityGroup
        public virtual string SecurityGroup
        {
            get
            {
                return GetRowValue<string>("SecurityGroup", true);
            }
        }
        #endregion

        #region Property PermissionMask
        public virtual int PermissionMask
        {
            get
            {
                return GetRowValue<int>("PermissionMask", true);
            }
        }
        #endregion

        #region Property SecurityUid
        public virtual System.Guid SecurityUid
        {
            get
            {
                return GetRowValue<System.Guid>("SecurityUid", false);
            }
        }
        #endregion

        #region Property Id
        public virtual string Id
        {
            get
            {
                return GetRowValue<string>("Id", false);
            }
        }
        #endregion

        #region Property ObjectSecurity
        public virtual int ObjectSecurity
        {
            get
            {
                return GetRowValue<int>("ObjectSecurity", true);
            }
        }
        #endregion

        public override bool IsDBNullValue(string propName)
        {
            // Reads the row while holding the context's read lock for this table name. Names are
            // compared exactly, one after another, and an unknown name yields false instead of
            // being passed to the base class.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
              return ((propName == "Uid") ? 
                      Row["Uid"] == DBNull.Value : 
              ((propName == "Name") ? 
                Row["Name"] == DBNull.Value : 
              ((propName == "SecurityGroup") ? 
                Row["SecurityGroup"] == DBNull.Value : 
              ((propName == "PermissionMask") ? 
                Row["PermissionMask"] == DBNull.Value : 
              ((propName == "SecurityUid") ? 
                Row["SecurityUid"] == DBNull.Value : 
              ((propName == "Id") ? 
                Row["Id"] == DBNull.Value : 
              ((propName == "ObjectSecurity") ? 
                Row["ObjectSecurity"] == DBNull.Value : 
              false)))))));
            });
        }

        public override bool IsComplete
        {
            get
            {
                // Name and Id are not checked, so a row with DBNull in either of them still counts
                // as complete. These are the two columns the map reports as not required.
                return ((this.Row["Uid"] != global::System.DBNull.Value) && (this.Row["SecurityGroup"] != global::System.DBNull.Value) && (this.Row["PermissionMask"] != global::System.DBNull.Value) && (this.Row["SecurityUid"] != global::System.DBNull.Value) && (this.Row["ObjectSecurity"] != global::System.DBNull.Value));
            }
        }
        
        public override object GetProperty(string propName)
        {
            // Switches on the exact property name, and unknown names go to base.GetProperty.
            switch (propName)
            {
                case "Uid":
                    // Uid and SecurityUid are returned without a DBNull check, unlike the other
                    // five columns, and the Guid comes back boxed.
                    return this.Uid;
                
                case "Name":
                    if ((this.Row["Name"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.Name;
                
                case "SecurityGroup":
                    if ((this.Row["SecurityGroup"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.SecurityGroup;
                
                case "PermissionMask":
                    // The DBNull check comes first, so a missing value becomes null without going
                    // through the typed getter. A present value is returned boxed; for example, a
                    // mask of 7 comes back as an object holding int 7.
                    if ((this.Row["PermissionMask"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.PermissionMask;
                
                case "SecurityUid":
                    return this.SecurityUid;
                
                case "Id":
                    if ((this.Row["Id"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.Id;
                
                case "ObjectSecurity":
                    if ((this.Row["ObjectSecurity"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.ObjectSecurity;
                
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}
