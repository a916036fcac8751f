/*
 * Presents one row of the ViewERAServiceAmountQualifer mapping as a read-only business object
 * whose properties all read from the DataRow held by the base EntityObject. The plain getters use
 * GetRowValue and return non-nullable types for the bool and short columns. InactiveNull and
 * UserDefinedNull add a nullable view of those two columns by reading the raw row under a read
 * lock keyed on the mapped table name. IsDBNullValue performs the same raw DBNull test for any
 * known column. GetProperty calls that test before each typed getter, so name-based access turns
 * DBNull into null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>Base class for the <strong>ViewERAServiceAmountQualifer</strong> business object.</summary>
    /// <remarks>This file is regenerated. Place your code modifications in the file which is generated once.</remarks>
    [ExcludeFromCodeCoverage]
    public class ViewERAServiceAmountQualiferBase : EntityObject<ViewERAServiceAmountQualifer>
    {
        #region Constructor
        ///<summary>Creates a new instance of the ViewERAServiceAmountQualifer class.</summary>
        public ViewERAServiceAmountQualiferBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool IsAlreadyCreated = this.IsCreated;
        }
        #endregion

        #region Persistent Properties
        /// <summary>The ERACodeUid property maps to the database column ERACodeUid.</summary>
        public virtual System.Guid ERACodeUid
        {
            get {
                // The identifier column is read through the base helper with no DBNull handling at
                // this level.
                return GetRowValue<System.Guid>("ERACodeUid", false);
            }
        }

        /// <summary>The ExternalID property maps to the database column ExternalID.</summary>
        public virtual string ExternalID
        {
            get {
                return GetRowValue<string>("ExternalID", false);
            }
        }

        /// <summary>The Code property maps to the database column Code.</summary>
        public virtual string Code
        {
            get {
                return GetRowValue<string>("Code", false);
            }
        }

        /// <summary>The Type property maps to the database column Type.</summary>
        public virtual string Type
        {
            get {
                return GetRowValue<string>("Type", false);
            }
        }

        /// <summary>The Description property maps to the database column Description.</summary>
        public virtual string Description
        {
            get {
                return GetRowValue<string>("Description", false);
            }
        }

        /// <summary>The Notes property maps to the database column Notes.</summary>
        public virtual string Notes
        {
            get {
                return GetRowValue<string>("Notes", false);
            }
        }

        /// <summary>The Inactive property maps to the database column Inactive.</summary>
        public virtual bool Inactive
        {
            get {
                // Being a plain bool, this getter cannot report a missing value. InactiveNull and
                // IsDBNullValue exist for that.
                return GetRowValue<bool>("Inactive", false);
            }
        }

        /// <summary>This is a special property used by the framework to work with nullable types.</summary>
        public virtual bool? InactiveNull
        {
            get
            {
                object o;

                // The read lock is taken on the table name from the entity map, and the delegate's
                // result is returned as the property's value.
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate
                                                                                         {
                                                                                         o = base.Row["Inactive"];

                                                                                         // DBNull becomes null; any other value is read again
                                                                                         // through the typed Inactive getter while still
                                                                                         // inside the lock. Example: a stored false gives
                                                                                         // false, not null.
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

        /// <summary>The UserDefined property maps to the database column UserDefined.</summary>
        public virtual short UserDefined
        {
            get {
                // The typed getter returns short; for DBNull use UserDefinedNull or check
                // IsDBNullValue first.
                return GetRowValue<short>("UserDefined", false);
            }
        }

        /// <summary>This is a special property used by the framework to work with nullable types.</summary>
        public virtual short? UserDefinedNull
        {
            get
            {
                object o;

                // Mirrors InactiveNull for the UserDefined column: one locked delegate tests the
                // raw value for DBNull and only otherwise calls the typed getter.
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate
                                                                                         {
                                                                                         o = base.Row["UserDefined"];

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
            // The conditional chain stops at the first column name equal to propName and compares
            // that raw row value with DBNull. An unrecognised or null name falls through to false,
            // so an unknown property is never reported as DBNull.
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
                // Reported as complete unconditionally; nothing is checked or loaded here.
                return true;
            }
        }

        /// <summary>Returns the property requested.</summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The identifier is boxed and returned directly, skipping the DBNull check that
                // the other cases use.
                case "ERACodeUid": return this.ERACodeUid;
                // String columns go through IsDBNullValue first, so a DBNull Description, for
                // example, is returned as null rather than passed to the typed getter.
                case "ExternalID": return this.IsDBNullValue("ExternalID") ? null : this.ExternalID;
                case "Code": return this.IsDBNullValue("Code") ? null : this.Code;
                case "Type": return this.IsDBNullValue("Type") ? null : this.Type;
                case "Description": return this.IsDBNullValue("Description") ? null : this.Description;
                case "Notes": return this.IsDBNullValue("Notes") ? null : this.Notes;
                // The object cast lets null and the boxed value share one conditional expression.
                // Example: a DBNull UserDefined gives null, and a stored 5 gives a boxed short 5.
                case "Inactive": return this.IsDBNullValue("Inactive") ? null : (object)this.Inactive;
                case "UserDefined": return this.IsDBNullValue("UserDefined") ? null : (object)this.UserDefined;
                default:
                    // Any other property name is passed to the base implementation.
                    return base.GetProperty(propName);
            }
        }
        #endregion
    }
}
