/*
 * Wraps one DataRow of the ViewFindMacroGroupUser_Selectable view as a read-only entity: each
 * typed property reads its column through GetRowValue, and there are no setters. IsDBNullValue and
 * InactiveNull read the raw row inside the context's read lock, keyed by the mapped table name.
 * GetProperty turns DBNull into null for the four nullable columns and hands unknown names to the
 * base class. The column names used here are the same six that
 * ViewFindMacroGroupUser_SelectableMap lists.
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
     * Generated from relative path: obj\2410\generated\ViewFindMacroGroupUser_SelectableBase.cs
     * -------------------------------------------------------------
     */

    // DO NOT MODIFY -- THIS IS A GENERATED FILE -- DO NOT MODIFY

    [ExcludeFromCodeCoverage]
    public class ViewFindMacroGroupUser_SelectableBase : EntityObject<ViewFindMacroGroupUser_Selectable>
    {
        public ViewFindMacroGroupUser_SelectableBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            
            // The value is read and then discarded, so only the IsCreated getter's own effect
            // during construction matters. Removing the line would drop that call.
            var dummy = IsCreated;
        }

            /// <summary>
            /// MacroGroupUid -- 
            /// </summary>
            public virtual System.Guid MacroGroupUid
            {
                get
                {
                    
                    // Returned without a DBNull check. GetProperty also returns this getter's
                    // value directly for MacroGroupUid.
                    return GetRowValue<System.Guid>("MacroGroupUid", false);
                }
            }
            /// <summary>
            /// UserUid -- 
            /// </summary>
            public virtual System.Guid UserUid
            {
                get
                {
                    
                    return GetRowValue<System.Guid>("UserUid", false);
                }
            }
            /// <summary>
            /// Name -- 
            /// </summary>
            public virtual System.String Name
            {
                get
                {
                    
                    return GetRowValue<System.String>("Name", false);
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
            /// Inactive -- 
            /// </summary>
            public virtual System.Boolean Inactive
            {
                get
                {
                    
                    // Typed as a plain bool. To tell a DBNull cell apart from false, use
                    // InactiveNull or GetProperty, which both test the raw cell first.
                    return GetRowValue<System.Boolean>("Inactive", false);
                }
            }


            /// <summary>
            /// Provide access to the non-typesafe DataRow for read/write
            /// </summary>
            public virtual System.Boolean? InactiveNull
            {
                get
                {	
                    object val;
                    // Runs under the read lock for the table name. It returns null when the raw
                    // cell is DBNull and otherwise the Inactive getter's value: a stored true
                    // gives true, and a NULL cell gives null.
                    return Context.EntityObjectLock.PerformUsingReadLock<System.Boolean?>(emap.TableName, () =>
                    {
                        val = this.Row["Inactive"];
                        return (val == System.DBNull.Value ? null : (System.Boolean?)(this.Inactive));
                    });
                }
            }

        /// <summary>
        /// Checks if the field is DBNull value.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override Boolean IsDBNullValue(String propName)
        {
            
            // Compares the raw cell with DBNull.Value under the read lock. A name outside the six
            // returns false rather than throwing, so a misspelled name looks like a non-null
            // column.
            return Context.EntityObjectLock.PerformUsingReadLock<Boolean>(emap.TableName, () =>
            {

                switch (propName)
                {

                    case "MacroGroupUid" :
                        return (this.Row["MacroGroupUid"] == System.DBNull.Value);
                    case "UserUid" :
                        return (this.Row["UserUid"] == System.DBNull.Value);
                    case "Name" :
                        return (this.Row["Name"] == System.DBNull.Value);
                    case "ExternalID" :
                        return (this.Row["ExternalID"] == System.DBNull.Value);
                    case "Notes" :
                        return (this.Row["Notes"] == System.DBNull.Value);
                    case "Inactive" :
                        return (this.Row["Inactive"] == System.DBNull.Value);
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
                // The row counts as complete when UserUid is present. This matches IsRequired in
                // the map, which names UserUid alone.
                return ( this.Row["UserUid"] != System.DBNull.Value);
            }
        }

        /// <summary>
        /// Return the value of a property using the name of the property.
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>the value of the property</returns>
        public override object GetProperty(string propName)
        {
            // MacroGroupUid and UserUid come straight from their getters. Name, ExternalID, Notes
            // and Inactive give null for a DBNull cell, so callers never see DBNull.Value, and the
            // bool is boxed. Any other name goes to base.GetProperty.
            switch (propName)
            {
                case "MacroGroupUid" :
                    return this.MacroGroupUid;
                case "UserUid" :
                    return this.UserUid;
                case "Name" :
                    return (Row["Name"] == System.DBNull.Value) ? null : (object)this.Name;
                case "ExternalID" :
                    return (Row["ExternalID"] == System.DBNull.Value) ? null : (object)this.ExternalID;
                case "Notes" :
                    return (Row["Notes"] == System.DBNull.Value) ? null : (object)this.Notes;
                case "Inactive" :
                    return (Row["Inactive"] == System.DBNull.Value) ? null : (object)this.Inactive;
            }
            return base.GetProperty(propName);
        }
    }
}
