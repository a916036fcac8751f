/*
 * Wraps one DataRow of the ViewCCSystem view as an entity with typed getters for CCSystemUid and
 * Name, both read through the base GetRowValue. IsDBNullValue, IsComplete and GetProperty let
 * generic framework code test for database nulls and fetch values by property name. GetProperty
 * turns a null Name into a plain null instead of calling the typed getter.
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
    public class ViewCCSystemBase : EntityObject<ViewCCSystem>
    {
        public ViewCCSystemBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only the evaluation of the base IsCreated getter matters here; the local is never
            // read.
            bool dummy = IsCreated;
        }
    
        public virtual Guid CCSystemUid
        {
            get
            {
                return GetRowValue<Guid>("CCSystemUid", false);
            }
        }
    
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
        }
    
        public override bool IsDBNullValue(string propName)
        {
            // The check runs under the context's read lock for this table, and any name other than
            // the two columns yields false.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return (propName == "CCSystemUid") ? (Row["CCSystemUid"] == DBNull.Value) : (
                (propName == "Name") && (Row["Name"] == DBNull.Value) ) ; });
        }
    
        public override bool IsComplete
        {
            get
            {
                // A row counts as complete only when both columns hold non-null values.
                return (Row["CCSystemUid"] != DBNull.Value)  && (Row["Name"] != DBNull.Value) ;
            }
        }
    
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "CCSystemUid" :
                    return CCSystemUid;
                case "Name" :
                    // A database null Name becomes a plain null, and unknown names fall through to
                    // the base class.
                    if(Row["Name"] == DBNull.Value)
                    {
                        return null;
                    }
                    return Name;
               default :
                    return base.GetProperty(propName);
            }
        }
    }
}
