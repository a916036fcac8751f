/*
 * Exposes one row of the ViewSecuritySecurityGroup view as an entity whose properties can only be
 * read, since none has a setter. Each of its ten typed properties reads its column through
 * GetRowValue. IsDBNullValue answers, under the context's read lock, whether a named column holds
 * DBNull. GetProperty returns a named column as an object, mapping DBNull to null for every column
 * except the three Guid identifiers. IsComplete checks a fixed subset of five columns for values.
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
    public class ViewSecuritySecurityGroupBase : EntityObject<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup>
    {
        
        public ViewSecuritySecurityGroupBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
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
                return GetRowValue<System.Guid>("Uid", false);
            }
        }
        #endregion

        #region Property ExternalId
        public virtual string ExternalId
        {
            get
            {
                // ExternalId is spelled with a lower-case d here and in this view's map, so names
                // passed to GetProperty or IsDBNullValue must use that exact casing.
                return GetRowValue<string>("ExternalId", false);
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

        #region Property Notes
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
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

        #region Property SecurityGroupUid
        public virtual System.Guid SecurityGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("SecurityGroupUid", false);
            }
        }
        #endregion

        #region Property SecurityName
        public virtual string SecurityName
        {
            get
            {
                // SecurityName, Inactive and ForeignKeyIndex pass true as the second GetRowValue
                // argument, and the other properties pass false. How that argument changes the
                // read is decided inside GetRowValue.
                return GetRowValue<string>("SecurityName", true);
            }
        }
        #endregion

        #region Property SecurityId
        public virtual string SecurityId
        {
            get
            {
                return GetRowValue<string>("SecurityId", false);
            }
        }
        #endregion

        #region Property Inactive
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
        }
        #endregion

        #region Property ForeignKeyIndex
        public virtual int ForeignKeyIndex
        {
            get
            {
                return GetRowValue<int>("ForeignKeyIndex", true);
            }
        }
        #endregion

        public override bool IsDBNullValue(string propName)
        {
            // Holds the context's read lock for this table while reading the row. The ten names
            // are compared exactly, one after another, and any other name yields false without
            // consulting the base class.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
              return ((propName == "Uid") ? 
                      Row["Uid"] == DBNull.Value : 
              ((propName == "ExternalId") ? 
                Row["ExternalId"] == DBNull.Value : 
              ((propName == "Name") ? 
                Row["Name"] == DBNull.Value : 
              ((propName == "Notes") ? 
                Row["Notes"] == DBNull.Value : 
              ((propName == "SecurityUid") ? 
                Row["SecurityUid"] == DBNull.Value : 
              ((propName == "SecurityGroupUid") ? 
                Row["SecurityGroupUid"] == DBNull.Value : 
              ((propName == "SecurityName") ? 
                Row["SecurityName"] == DBNull.Value : 
              ((propName == "SecurityId") ? 
                Row["SecurityId"] == DBNull.Value : 
              ((propName == "Inactive") ? 
                Row["Inactive"] == DBNull.Value : 
              ((propName == "ForeignKeyIndex") ? 
                Row["ForeignKeyIndex"] == DBNull.Value : 
              false))))))))));
            });
        }

        public override bool IsComplete
        {
            get
            {
                // Only Uid, SecurityUid, SecurityName, Inactive and ForeignKeyIndex are checked.
                // DBNull in ExternalId, Name, Notes, SecurityGroupUid or SecurityId leaves the
                // object complete.
                return ((this.Row["Uid"] != global::System.DBNull.Value) && (this.Row["SecurityUid"] != global::System.DBNull.Value) && (this.Row["SecurityName"] != global::System.DBNull.Value) && (this.Row["Inactive"] != global::System.DBNull.Value) && (this.Row["ForeignKeyIndex"] != global::System.DBNull.Value));
            }
        }
        
        public override object GetProperty(string propName)
        {
            // Switches on the exact property name, and unknown names go to base.GetProperty.
            switch (propName)
            {
                case "Uid":
                    // Uid, SecurityUid and SecurityGroupUid are returned as boxed Guids with no
                    // DBNull check. Every other case checks the row for DBNull first.
                    return this.Uid;
                
                case "ExternalId":
                    if ((this.Row["ExternalId"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.ExternalId;
                
                case "Name":
                    if ((this.Row["Name"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.Name;
                
                case "Notes":
                    if ((this.Row["Notes"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.Notes;
                
                case "SecurityUid":
                    return this.SecurityUid;
                
                case "SecurityGroupUid":
                    return this.SecurityGroupUid;
                
                case "SecurityName":
                    if ((this.Row["SecurityName"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.SecurityName;
                
                case "SecurityId":
                    if ((this.Row["SecurityId"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.SecurityId;
                
                case "Inactive":
                    // Inactive yields null when the column is DBNull and a boxed bool otherwise,
                    // so callers see three outcomes: null, true or false.
                    if ((this.Row["Inactive"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.Inactive;
                
                case "ForeignKeyIndex":
                    // A present value comes back as a boxed int; for example, an index of 2 is an
                    // object holding int 2, and DBNull becomes null.
                    if ((this.Row["ForeignKeyIndex"] == global::System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.ForeignKeyIndex;
                
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}
