/*
 * Wraps one row of the ProviderProcedureModifier table as an entity object tied to an
 * ObjectContext. When the object is newly created, the constructor fills default values into any
 * empty columns. It then registers two relations, ProcedureModifier and Provider. Typed properties
 * read and write row columns through GetRowValue and SetRowValue. Relation properties read a
 * foreign-key column under the context's read lock and resolve the related object from it.
 * GetProperty and SetProperty dispatch on a property-name string to those typed members, turning
 * DBNull into null on reads and null into DBNull or Guid.Empty on writes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class also encapsulate the data that is related to the database table ProviderProcedureModifier. It is a class that can be used to describe a ProviderProcedureModifier. If the table ProviderProcedureModifier descends from another table i.e have a foreign key relation to that table then this class also encapsulate the data contained in that table. For example if you have a Address table that descends from the Person table where the PersonUid in Address is a foreign key to the Person tables primary key PersonUid. Then this class will also encapsulate the data in the Person table as the Address class is derived from the Person class. This class also encapsulate any relations to the ProviderProcedureModifier table. In the database diagram foreign key relations is drawn with a line with a round head of one end and the other end with a key  head.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderProcedureModifierBase : EntityObject<ProviderProcedureModifier>
    {
        #region Constructor.

        /// <summary>
        /// Defaults are applied only when IsCreated is true, so rows loaded from the database keep
        /// their stored values, including DBNull. The relations are registered in both cases.
        /// </summary>
        public ProviderProcedureModifierBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                // Row mutation is done inside the context's write lock keyed by this map's table
                // name, the same key that the read-lock paths below use.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () =>
                    {
                        // Each column is filled only if it is still DBNull, so values a caller
                        // already put into the row survive. Until a caller assigns
                        // ProcedureModifierUid or the ProcedureModifier relation, that key holds a
                        // freshly generated Guid.
                        if (Row["ProviderProcedureModifierUid"] == System.DBNull.Value) Row["ProviderProcedureModifierUid"] = System.Guid.NewGuid();
                        if (Row["ProcedureModifierUid"] == System.DBNull.Value) Row["ProcedureModifierUid"] = System.Guid.NewGuid();
                        if (Row["DisplayOrder"] == System.DBNull.Value) Row["DisplayOrder"] = 0;
                        if (Row["Hide"] == System.DBNull.Value) Row["Hide"] = false;
                        // The default is stored in UTC, matching the form the LastModifiedDate
                        // setter writes and the getter converts back to local time.
                        if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    });
            }
            // Relation infos come from the entity map by name. These names are the ones
            // GetProperty answers to with the related object.
            AddRelation("ProcedureModifier", base.EntityMap.GetRelationInfo("ProcedureModifier"));
            AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
        }

        #endregion

        #region Table Properties.

        /// <summary>
        /// Like the other Guid properties here, the value is read without a DBNull check. Callers
        /// that must tell an empty column apart should use IsDBNullValue or GetProperty.
        /// </summary>
        public virtual System.Guid ProviderProcedureModifierUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProviderProcedureModifierUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ProviderProcedureModifierUid", value, true);
            }
        }

        public virtual System.Guid ProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProviderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ProviderUid", value, true);
            }
        }

        public virtual System.Guid ProcedureModifierUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProcedureModifierUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ProcedureModifierUid", value, true);
            }
        }

        public virtual String Name
        {
            get
            {
                return GetRowValue<String>("Name", false);
            }
            set
            {
                SetRowValue<String>("Name", value, false);
            }
        }

        /// <summary>
        /// A new row starts at 0 because the constructor sets that default.
        /// </summary>
        public virtual int DisplayOrder
        {
            get
            {
                return GetRowValue<int>("DisplayOrder", true);
            }
            set
            {
                SetRowValue<int>("DisplayOrder", value, true);
            }
        }

        public virtual bool Hide
        {
            get
            {
                return GetRowValue<bool>("Hide", true);
            }
            set
            {
                SetRowValue<bool>("Hide", value, true);
            }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// The column holds UTC and the getter returns local time. For example, 12:00 stored UTC
        /// reads as 14:00 on a machine at UTC+2.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime v = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unconverted, so an unset or minimum value
                // reads back as exactly MinValue instead of being shifted by the local offset.
                return (v == DateTime.MinValue) ? v : v.ToLocalTime();
            }
            set
            {
                // ToUniversalTime treats a value whose Kind is Unspecified as local time. Callers
                // should pass local or UTC-kinded values. MinValue is stored unchanged, mirroring
                // the getter.
                DateTime v = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (v == DateTime.MinValue) ? v : v.ToUniversalTime(), true);
            }
        }
        #endregion

        #region Relations.

        /// <summary>
        /// Only the key read happens under the read lock. The related ListProcedureModifier is
        /// resolved afterwards through GetRelatedObject, and null is returned when the key column
        /// is DBNull.
        /// </summary>
        public virtual ListProcedureModifier ProcedureModifier
        {
            get
            {
                object idValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () =>
                    {
                        return Row["ProcedureModifierUid"];
                    });
                if (idValue != System.DBNull.Value)
                    return (ListProcedureModifier)GetRelatedObject("ListProcedureModifier", idValue);
                return null;
            }
            // Links this row's ProcedureModifierUid column to the related object's column of the
            // same name.
            set { SetRelatedObject(value, "ProcedureModifierUid", "ProcedureModifierUid"); }
        }

        /// <summary>
        /// Unlike ProcedureModifier, the whole lookup runs inside the read lock. It goes through
        /// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject.
        /// </summary>
        public virtual ListProcedureModifier ProcedureModifierPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () =>
                    {
                        object idValue = Row["ProcedureModifierUid"];
                        if (idValue != System.DBNull.Value)
                            return Context.GetObjectFromTable<ListProcedureModifier>(idValue, ObjectContext.LoadRules.Preferred);
                        return null;
                    });
            }
            set { SetRelatedObject(value, "ProcedureModifierUid", "ProcedureModifierUid"); }
        }

        /// <summary>
        /// Same pattern as ProcedureModifier: the key is read under lock, then the Provider is
        /// resolved, with null for a DBNull ProviderUid.
        /// </summary>
        public virtual Provider Provider
        {
            get
            {
                object idValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () =>
                    {
                        return Row["ProviderUid"];
                    });
                if (idValue != System.DBNull.Value)
                    return (Provider)GetRelatedObject("Provider", idValue);
                return null;
            }
            // The related Provider is matched through its PersonUid column, so ProviderUid here
            // holds that PersonUid value.
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }

        public virtual Provider ProviderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () =>
                    {
                        object idValue = Row["ProviderUid"];
                        if (idValue != System.DBNull.Value)
                            return Context.GetObjectFromTable<Provider>(idValue, ObjectContext.LoadRules.Preferred);
                        return null;
                    });
            }
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }

        #endregion

        #region Common Methods.

        /// <summary>
        /// Checks one named column for DBNull under the read lock. A name that matches none of the
        /// eight columns yields false rather than an error, so a misspelled name looks like a
        /// non-null value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                {
                    return propName == "ProviderProcedureModifierUid"
                        ? Row["ProviderProcedureModifierUid"] == System.DBNull.Value
                        : propName == "ProviderUid"
                            ? Row["ProviderUid"] == System.DBNull.Value
                            : propName == "ProcedureModifierUid"
                                ? Row["ProcedureModifierUid"] == System.DBNull.Value
                                : propName == "Name"
                                    ? Row["Name"] == System.DBNull.Value
                                    : propName == "DisplayOrder"
                                        ? Row["DisplayOrder"] == System.DBNull.Value
                                        : propName == "Hide"
                                            ? Row["Hide"] == System.DBNull.Value
                                            : propName == "LastModifiedByUid"
                                                ? Row["LastModifiedByUid"] == System.DBNull.Value
                                                : propName == "LastModifiedDate"
                                                    ? Row["LastModifiedDate"] == System.DBNull.Value
                                                    : false;
                });
        }


        /// <summary>
        /// The five checked columns must be non-null. Name, LastModifiedByUid and LastModifiedDate
        /// may stay DBNull on a complete object. The constructor's defaults fill four of the five
        /// but not ProviderUid, which the caller must set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["ProviderProcedureModifierUid"] != System.DBNull.Value &&
                    Row["ProviderUid"] != System.DBNull.Value &&
                    Row["ProcedureModifierUid"] != System.DBNull.Value &&
                                        Row["DisplayOrder"] != System.DBNull.Value &&
                    Row["Hide"] != System.DBNull.Value;
            }
        }

        /// <summary>
        /// Get the value of a property of this EntityObject.
        /// </summary>
        /// <param name="propName">Name of the property. E.g. FirstName</param>
        /// <returns>The value of the property or null if value is System.DBNull.Value.</returns>
        public override object GetProperty(string propName)
        {
            // Guid columns are returned through their typed getters. Name, DisplayOrder, Hide and
            // LastModifiedDate return null when their column is DBNull, and LastModifiedDate is
            // otherwise returned in local time.
            switch (propName)
            {
                case "ProviderProcedureModifierUid":
                    return this.ProviderProcedureModifierUid;
                case "ProviderUid":
                    return this.ProviderUid;
                case "ProcedureModifierUid":
                    return this.ProcedureModifierUid;
                case "Name":
                    return (Row["Name"] == System.DBNull.Value) ? null : (object)this.Name;
                case "DisplayOrder":
                    return (Row["DisplayOrder"] == System.DBNull.Value) ? null : (object)this.DisplayOrder;
                case "Hide":
                    return (Row["Hide"] == System.DBNull.Value) ? null : (object)this.Hide;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)this.LastModifiedDate;
                // Relation names return the related entity, or null when the key column is empty.
                case "ProcedureModifier":
                    return this.ProcedureModifier;
                case "Provider":
                    return this.Provider;
                // Names not handled here fall through to the base entity object.
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Set the value of a property of this EntityObject.
        /// </summary>
        /// <param name="propName">Name of the property. E.g. FirstName.</param>
        /// <param name="value">The value to assign to the property.</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ProviderProcedureModifierUid":
                    // A null value is turned into Guid.Empty before conversion, so Guid properties
                    // never become DBNull through SetProperty.
                    this.ProviderProcedureModifierUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case "ProviderUid":
                    this.ProviderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case "ProcedureModifierUid":
                    this.ProcedureModifierUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case "Name":
                    // Null writes DBNull straight into the row under the write lock, bypassing the
                    // typed setter. Any other value is converted to string and goes through the
                    // Name property.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = System.DBNull.Value; });
                    else this.Name = (String)Convert.ChangeType(value, typeof(String));
                    return;
                case "DisplayOrder":
                    // The same null-to-DBNull rule applies to DisplayOrder, which may leave
                    // IsComplete false until a value is set again.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayOrder"] = System.DBNull.Value; });
                    else this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                    return;
                case "Hide":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Hide"] = System.DBNull.Value; });
                    else this.Hide = (bool)Convert.ChangeType(value, typeof(bool));
                    return;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate property, so it is
                    // converted to UTC before storage.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; });
                    else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    return;
                default:
                    // Unrecognized property names, including the relation names, are passed to the
                    // base implementation.
                    base.SetProperty(propName, value);
                    return;
            }
        }
        #endregion
    }
}
