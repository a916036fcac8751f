/*
 * Presents one row of the ViewERARemarkCode view as a read-only business object: each property
 * reads its column from the DataRow held by the base EntityObject, and none of them has a setter.
 * The typed getters go through GetRowValue. InactiveNull, UserDefinedNull and IsDBNullValue
 * instead read the raw row inside a read lock taken on the mapped table name. GetProperty joins
 * the two paths: it asks IsDBNullValue whether a column holds DBNull before calling the typed
 * getter, so lookups by name return null instead of reaching the typed read. The
 * ViewERARemarkCodeMap schema lets every one of these columns hold DBNull, so each column can
 * reach these getters empty.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>Base class for the <strong>ViewERARemarkCode</strong> business object.</summary>
    /// <remarks>This file is regenerated. Place your code modifications in the file which is generated once.</remarks>
    [ExcludeFromCodeCoverage]
    public class ViewERARemarkCodeBase : EntityObject<ViewERARemarkCode>
    {
        #region Constructor
        ///<summary>Creates a new instance of the ViewERARemarkCode class.</summary>
        public ViewERARemarkCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool IsAlreadyCreated = this.IsCreated;
        }
        #endregion

        #region Persistent Properties
        /// <summary>The ERACodeUid property maps to the database column ViewERARemarkCode.ERACodeUid.</summary>
        public virtual System.Guid ERACodeUid
        {
            get {
                // Reads the key column through the base helper. The ViewERARemarkCodeMap makes
                // this column unique and the primary key, though its schema still allows DBNull
                // there.
                return GetRowValue<System.Guid>("ERACodeUid", false);
            }
        }

        /// <summary>The ExternalID property maps to the database column ViewERARemarkCode.ExternalID.</summary>
        public virtual string ExternalID
        {
            get {
                return GetRowValue<string>("ExternalID", false);
            }
        }

        /// <summary>The Code property maps to the database column ViewERARemarkCode.Code.</summary>
        public virtual string Code
        {
            get {
                return GetRowValue<string>("Code", false);
            }
        }

        /// <summary>The Type property maps to the database column ViewERARemarkCode.Type.</summary>
        public virtual string Type
        {
            get {
                return GetRowValue<string>("Type", false);
            }
        }

        /// <summary>The Description property maps to the database column ViewERARemarkCode.Description.</summary>
        public virtual string Description
        {
            get {
                return GetRowValue<string>("Description", false);
            }
        }

        /// <summary>The Notes property maps to the database column ViewERARemarkCode.Notes.</summary>
        public virtual string Notes
        {
            get {
                return GetRowValue<string>("Notes", false);
            }
        }

        /// <summary>The Inactive property maps to the database column ViewERARemarkCode.Inactive.</summary>
        public virtual bool Inactive
        {
            get {
                // The plain getter returns bool, which has no way to express a DBNull column.
                // Callers that must tell a missing value from false use InactiveNull or
                // IsDBNullValue instead.
                return GetRowValue<bool>("Inactive", false);
            }
        }

        /// <summary>This is a special property used by the framework to work with nullable types.</summary>
        public virtual bool? InactiveNull
        {
            get
            {
                object o;

                // The raw row value is inspected under the table's read lock, so the DBNull test
                // and the typed read below happen within one locked delegate. The delegate's
                // return value becomes the property's result.
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate
                                                                                         {
                                                                                         o = base.Row["Inactive"];

                                                                                         // Example: a row holding DBNull yields null here,
                                                                                         // while a stored false yields false, so the two
                                                                                         // cases stay distinct. Only the non-null branch
                                                                                         // calls the typed Inactive getter.
                                                                                         if (o == DBNull.Value)
                                                                                         {
                                                                                         return null;
                                                                                         }
                                                                                         else
                                                                                         {
                                                                                         return new bool?(this.Inactive);
                                                                                         }
                                                                        });
            }
        }

        /// <summary>The UserDefined property maps to the database column ViewERARemarkCode.UserDefined.</summary>
        public virtual short UserDefined
        {
            get {
                // Returns a short for a column that the map types as TINYINT with precision 3. A
                // DBNull value has no short form; UserDefinedNull handles that case.
                return GetRowValue<short>("UserDefined", false);
            }
        }

        /// <summary>This is a special property used by the framework to work with nullable types.</summary>
        public virtual short? UserDefinedNull
        {
            get
            {
                object o;

                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate
                                                                                         {
                                                                                         o = base.Row["UserDefined"];

                                                                                         // Same pattern as InactiveNull. DBNull maps to null,
                                                                                         // and any other value is re-read through the typed
                                                                                         // UserDefined getter while the read lock is still
                                                                                         // held.
                                                                                         if (o == DBNull.Value)
                                                                                         {
                                                                                         return null;
                                                                                         }
                                                                                         else
                                                                                         {
                                                                                         return new short?(this.UserDefined);
                                                                                         }
                                                                        });
            }
        }
        #endregion

        #region Business Object Methods
        /// <summary>Determines whether the value in the property is a null database value.</summary>
        public override bool IsDBNullValue(string propName)
        {
            // The chained conditionals compare propName against each known column in turn, and
            // only the first match reads its column. A name that matches none, including null,
            // yields false without touching the row. Example: IsDBNullValue("Notes") is true when
            // Notes holds DBNull, while IsDBNullValue("Foo") is false.
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate
                                                                                     {
                                                                                     return (
                                                                                        propName == "ERACodeUid" ? base.Row["ERACodeUid"] == DBNull.Value : 
                                                                                        propName == "ExternalID" ? base.Row["ExternalID"] == DBNull.Value : 
                                                                                        propName == "Code" ? base.Row["Code"] == DBNull.Value : 
                                                                                        propName == "Type" ? base.Row["Type"] == DBNull.Value : 
                                                                                        propName == "Description" ? base.Row["Description"] == DBNull.Value : 
                                                                                        propName == "Notes" ? base.Row["Notes"] == DBNull.Value : 
                                                                                        propName == "Inactive" ? base.Row["Inactive"] == DBNull.Value : 
                                                                                        propName == "UserDefined" ? base.Row["UserDefined"] == DBNull.Value : 
                                                                                        false );
                                                                    });
        }

        /// <summary>Indicates whether all objects needed in the business object has been retrieved.</summary>
        public override bool IsComplete
        {
            get
            {
                // The map declares no relations, and this getter reports the object complete
                // without any check.
                return true;
            }
        }

        /// <summary>Returns the property requested.</summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The key is returned without a DBNull check, so this case yields a boxed Guid and
                // never null.
                case "ERACodeUid": return this.ERACodeUid;
                // Each nullable column is checked first, so a DBNull ExternalID comes back as null
                // rather than being passed to the typed getter.
                case "ExternalID": return this.IsDBNullValue("ExternalID") ? null : this.ExternalID;
                case "Code": return this.IsDBNullValue("Code") ? null : this.Code;
                case "Type": return this.IsDBNullValue("Type") ? null : this.Type;
                case "Description": return this.IsDBNullValue("Description") ? null : this.Description;
                case "Notes": return this.IsDBNullValue("Notes") ? null : this.Notes;
                // Value-type columns are cast to object so both arms of the conditional share a
                // type. A DBNull Inactive gives null, while a stored true gives a boxed true.
                case "Inactive": return this.IsDBNullValue("Inactive") ? null : (object)this.Inactive;
                case "UserDefined": return this.IsDBNullValue("UserDefined") ? null : (object)this.UserDefined;
                default:
                    // Names not matched above, such as an unknown column, are handed to the base
                    // class to resolve.
                    return base.GetProperty(propName);
            }
        }
        #endregion
    }
}
