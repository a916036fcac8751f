/*
 * Exposes one DataRow of the ViewFindMessageSubTypesPatientMessages view as a read-only entity
 * with eleven typed properties, each read through GetRowValue. LastModifiedDate is the only
 * property that changes the stored value, converting it to local time. IsDBNullValue checks raw
 * cells under the context's read lock, and IsComplete requires five columns to be non-null.
 * GetProperty maps DBNull to null for eight columns and returns the three Guid columns straight
 * from their getters.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;

using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /*
     * Generated from relative path: obj\2410\generated\ViewFindMessageSubTypesPatientMessagesBase.cs
     * -------------------------------------------------------------
     */

    // DO NOT MODIFY -- THIS IS A GENERATED FILE -- DO NOT MODIFY

    [ExcludeFromCodeCoverage]
    public class ViewFindMessageSubTypesPatientMessagesBase : EntityObject<ViewFindMessageSubTypesPatientMessages>
    {
        public ViewFindMessageSubTypesPatientMessagesBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            
            // The result is discarded, so the line exists only to run the IsCreated getter while
            // the object is constructed.
            var dummy = IsCreated;
        }

            /// <summary>
            /// MessageSubTypeUid -- 
            /// </summary>
            public virtual System.Guid MessageSubTypeUid
            {
                get
                {
                    
                    return GetRowValue<System.Guid>("MessageSubTypeUid", false);
                }
            }
            /// <summary>
            /// ExternalID -- 
            /// </summary>
            public virtual System.String ExternalID
            {
                get
                {
                    
                    return GetRowValue<System.String>("ExternalID", false);
                }
            }
            /// <summary>
            /// Name -- 
            /// </summary>
            public virtual System.String Name
            {
                get
                {
                    
                    // Name, Inactive, UserDefined, LastModifiedDate and Color are read with a true
                    // flag, and the other six with false. IsComplete below checks four of these
                    // five, leaving out LastModifiedDate, plus MessageSubTypeUid.
                    return GetRowValue<System.String>("Name", true);
                }
            }
            /// <summary>
            /// Inactive -- 
            /// </summary>
            public virtual System.Boolean Inactive
            {
                get
                {
                    
                    return GetRowValue<System.Boolean>("Inactive", true);
                }
            }
            /// <summary>
            /// UserDefined -- 
            /// </summary>
            public virtual System.Int16 UserDefined
            {
                get
                {
                    
                    // Typed as Int16, so GetProperty boxes a short, not an int, and callers
                    // unboxing it must use that type.
                    return GetRowValue<System.Int16>("UserDefined", true);
                }
            }
            /// <summary>
            /// LastModifiedDate -- 
            /// </summary>
            public virtual System.DateTime LastModifiedDate
            {
                get
                {
                    // DateTime.MinValue is passed through unchanged. Any other value goes through
                    // ToLocalTime, which treats a value of Utc or Unspecified kind as UTC: 12:00
                    // read on a machine at UTC+2 comes back as 14:00.
                    System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                    return (value == System.DateTime.MinValue ? value : value.ToLocalTime());
                }
            }
            /// <summary>
            /// LastModifiedByUid -- 
            /// </summary>
            public virtual System.Guid LastModifiedByUid
            {
                get
                {
                    
                    return GetRowValue<System.Guid>("LastModifiedByUid", false);
                }
            }
            /// <summary>
            /// Notes -- 
            /// </summary>
            public virtual System.String Notes
            {
                get
                {
                    
                    return GetRowValue<System.String>("Notes", false);
                }
            }
            /// <summary>
            /// MessageTypeUid -- 
            /// </summary>
            public virtual System.Guid MessageTypeUid
            {
                get
                {
                    
                    return GetRowValue<System.Guid>("MessageTypeUid", false);
                }
            }
            /// <summary>
            /// Color -- 
            /// </summary>
            public virtual System.Int32 Color
            {
                get
                {
                    
                    return GetRowValue<System.Int32>("Color", true);
                }
            }
            /// <summary>
            /// ConfigurationXML -- 
            /// </summary>
            public virtual System.String ConfigurationXML
            {
                get
                {
                    
                    return GetRowValue<System.String>("ConfigurationXML", false);
                }
            }

        /// <summary>
        /// Checks if the field is DBNull value.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override Boolean IsDBNullValue(String propName)
        {
            
            // Tests the raw cell against DBNull.Value under the read lock for the table name. Any
            // name outside the eleven returns false instead of throwing.
            return Context.EntityObjectLock.PerformUsingReadLock<Boolean>(emap.TableName, () =>
            {

                switch (propName)
                {

                    case "MessageSubTypeUid" :
                        return (this.Row["MessageSubTypeUid"] == System.DBNull.Value);
                    case "ExternalID" :
                        return (this.Row["ExternalID"] == System.DBNull.Value);
                    case "Name" :
                        return (this.Row["Name"] == System.DBNull.Value);
                    case "Inactive" :
                        return (this.Row["Inactive"] == System.DBNull.Value);
                    case "UserDefined" :
                        return (this.Row["UserDefined"] == System.DBNull.Value);
                    case "LastModifiedDate" :
                        return (this.Row["LastModifiedDate"] == System.DBNull.Value);
                    case "LastModifiedByUid" :
                        return (this.Row["LastModifiedByUid"] == System.DBNull.Value);
                    case "Notes" :
                        return (this.Row["Notes"] == System.DBNull.Value);
                    case "MessageTypeUid" :
                        return (this.Row["MessageTypeUid"] == System.DBNull.Value);
                    case "Color" :
                        return (this.Row["Color"] == System.DBNull.Value);
                    case "ConfigurationXML" :
                        return (this.Row["ConfigurationXML"] == System.DBNull.Value);
                }
                return false;
            });
        }

        /// <summary>
        /// IsComplete - 
        /// </summary>
        public override Boolean IsComplete
        {
            get
            {
                // All five of MessageSubTypeUid, Name, Inactive, UserDefined and Color must be
                // non-null for this to be true; a missing Notes or LastModifiedDate does not
                // matter.
                return ( this.Row["MessageSubTypeUid"] != System.DBNull.Value && this.Row["Name"] != System.DBNull.Value && this.Row["Inactive"] != System.DBNull.Value && this.Row["UserDefined"] != System.DBNull.Value && this.Row["Color"] != System.DBNull.Value);
            }
        }

        /// <summary>
        /// Return the value of a property using the name of the property.
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>the value of the property</returns>
        public override object GetProperty(string propName)
        {
            // Nullable columns return null for DBNull, so callers never receive DBNull.Value,
            // while the Guid columns skip that test. LastModifiedDate comes back already converted
            // to local time by its getter, and unknown names go to base.GetProperty.
            switch (propName)
            {
                case "MessageSubTypeUid" :
                    return this.MessageSubTypeUid;
                case "ExternalID" :
                    return (Row["ExternalID"] == System.DBNull.Value) ? null : (object)this.ExternalID;
                case "Name" :
                    return (Row["Name"] == System.DBNull.Value) ? null : (object)this.Name;
                case "Inactive" :
                    return (Row["Inactive"] == System.DBNull.Value) ? null : (object)this.Inactive;
                case "UserDefined" :
                    return (Row["UserDefined"] == System.DBNull.Value) ? null : (object)this.UserDefined;
                case "LastModifiedDate" :
                    return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid" :
                    // Like MessageSubTypeUid, LastModifiedByUid and MessageTypeUid return the
                    // getter's value with no DBNull test.
                    return this.LastModifiedByUid;
                case "Notes" :
                    return (Row["Notes"] == System.DBNull.Value) ? null : (object)this.Notes;
                case "MessageTypeUid" :
                    return this.MessageTypeUid;
                case "Color" :
                    return (Row["Color"] == System.DBNull.Value) ? null : (object)this.Color;
                case "ConfigurationXML" :
                    return (Row["ConfigurationXML"] == System.DBNull.Value) ? null : (object)this.ConfigurationXML;
            }
            return base.GetProperty(propName);
        }
    }
}
