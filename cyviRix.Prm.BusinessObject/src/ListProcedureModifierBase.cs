/*
 * Wraps one DataRow of procedure-modifier data as an entity object, so each typed property reads
 * or writes a single column of that row through GetRowValue and SetRowValue. The constructor runs
 * first. For a newly created row it fills missing key, flag, date and UserDefined values under the
 * context's write lock. It then builds the relation objects held in the readonly fields and
 * registers them, plus two more, with the entity map's relation info. GetProperty, SetProperty and
 * IsDBNullValue give string-keyed access to the same columns, mapping DBNull to null and back.
 * IsComplete reports whether every required column holds a value.
 */
using Newtonsoft.Json;
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Reflection;
using System.CodeDom.Compiler;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Column values live only in the wrapped row; the fields below hold just the relation objects
    /// the constructor builds.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListProcedureModifierBase : EntityObject<ListProcedureModifier>
    {
        #region Private fields
        /// <summary>
        /// Each relation field is readonly and assigned once in the constructor, so the matching
        /// public property returns that same instance for the object's lifetime.
        /// </summary>
        private readonly ClinicCenterProcedureModifierRelation _ClinicCenterProcedureModifierProcedureModifier;
        /// <summary>
        /// The four ListProcedure relations numbered 1 to 4 are kept apart because each is
        /// registered under its own relation name and gets its own relation info from the entity
        /// map.
        /// </summary>
        private readonly ListProcedureRelation _ListProcedureProcedureModifier1;
        private readonly ListProcedureRelation _ListProcedureProcedureModifier2;
        private readonly ListProcedureRelation _ListProcedureProcedureModifier3;
        private readonly ListProcedureRelation _ListProcedureProcedureModifier4;
        private readonly ProviderProcedureModifierRelation _ProviderProcedureModifierProcedureModifier;
        private readonly SuperbillProcedureModifierRelation _SuperbillProcedureModifierProcedureModifier;
        /// <summary>
        /// Same numbered pattern as the ListProcedure relations: one VisitProcedure relation per
        /// name from 1 to 4, each with Rule.None for update and delete.
        /// </summary>
        private readonly VisitProcedureRelation _VisitProcedureProcedureModifier1;
        private readonly VisitProcedureRelation _VisitProcedureProcedureModifier2;
        private readonly VisitProcedureRelation _VisitProcedureProcedureModifier3;
        private readonly VisitProcedureRelation _VisitProcedureProcedureModifier4;



        #endregion

        #region Constructor

        /// <summary>
        /// The DataRow holds the column values, and the context supplies the lock and object lookup
        /// used by every accessor. Both go to the base constructor before any default is written or
        /// any relation is added.
        /// </summary>
        public ListProcedureModifierBase(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {

            // Defaults are written only when IsCreated is true, so rows loaded with existing data
            // are left untouched. Within a new row only columns still holding DBNull are filled,
            // which keeps any value the caller already placed there. The write lock is keyed by
            // the table name, so these writes do not overlap other locked reads or writes on this
            // table through the same context lock.
            if (IsCreated)
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A new row without a key gets a fresh Guid, which is why the key check in
                    // IsComplete passes for newly created objects.
                    if ((this.Row["ProcedureModifierUid"] == DBNull.Value))
                        this.Row["ProcedureModifierUid"] = System.Guid.NewGuid();

                    if ((this.Row["Inactive"] == DBNull.Value))
                        this.Row["Inactive"] = false;

                    // The default is stored in UTC; the LastModifiedDate getter converts it to
                    // local time when read.
                    if ((this.Row["LastModifiedDate"] == DBNull.Value))
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;

                    // The literal 1 is the default for new rows; the column is read and written as
                    // a short through the UserDefined property.
                    if ((this.Row["UserDefined"] == DBNull.Value))
                        this.Row["UserDefined"] = 1;

                }
                );


            // Create relationships
            _ClinicCenterProcedureModifierProcedureModifier = new ClinicCenterProcedureModifierRelation((global::Neo.Core.IEntityObject)(this), "ClinicCenterProcedureModifierProcedureModifier", Rule.None, Rule.Cascade);
            // The clinic center, provider and Garvivex links cascade on delete, so deleting a modifier
            // also deletes those link rows. All other relations use Rule.None for both update and
            // delete.
            this.AddRelation<ClinicCenterProcedureModifier>("ClinicCenterProcedureModifierProcedureModifier", this.EntityMap.GetRelationInfo("ClinicCenterProcedureModifierProcedureModifier"), _ClinicCenterProcedureModifierProcedureModifier);
            // Each relation object is built with its name and its update and delete rules. The
            // same name string is then passed to AddRelation and GetRelationInfo, pairing the
            // object with that name's info from the entity map.
            _ListProcedureProcedureModifier1 = new ListProcedureRelation((global::Neo.Core.IEntityObject)(this), "ListProcedureProcedureModifier1", Rule.None, Rule.None);
            this.AddRelation<ListProcedure>("ListProcedureProcedureModifier1", this.EntityMap.GetRelationInfo("ListProcedureProcedureModifier1"), _ListProcedureProcedureModifier1);
            _ListProcedureProcedureModifier2 = new ListProcedureRelation((global::Neo.Core.IEntityObject)(this), "ListProcedureProcedureModifier2", Rule.None, Rule.None);
            this.AddRelation<ListProcedure>("ListProcedureProcedureModifier2", this.EntityMap.GetRelationInfo("ListProcedureProcedureModifier2"), _ListProcedureProcedureModifier2);
            _ListProcedureProcedureModifier3 = new ListProcedureRelation((global::Neo.Core.IEntityObject)(this), "ListProcedureProcedureModifier3", Rule.None, Rule.None);
            this.AddRelation<ListProcedure>("ListProcedureProcedureModifier3", this.EntityMap.GetRelationInfo("ListProcedureProcedureModifier3"), _ListProcedureProcedureModifier3);
            _ListProcedureProcedureModifier4 = new ListProcedureRelation((global::Neo.Core.IEntityObject)(this), "ListProcedureProcedureModifier4", Rule.None, Rule.None);
            this.AddRelation<ListProcedure>("ListProcedureProcedureModifier4", this.EntityMap.GetRelationInfo("ListProcedureProcedureModifier4"), _ListProcedureProcedureModifier4);
            _ProviderProcedureModifierProcedureModifier = new ProviderProcedureModifierRelation((global::Neo.Core.IEntityObject)(this), "ProviderProcedureModifierProcedureModifier", Rule.None, Rule.Cascade);
            this.AddRelation<ProviderProcedureModifier>("ProviderProcedureModifierProcedureModifier", this.EntityMap.GetRelationInfo("ProviderProcedureModifierProcedureModifier"), _ProviderProcedureModifierProcedureModifier);
            _SuperbillProcedureModifierProcedureModifier = new SuperbillProcedureModifierRelation((global::Neo.Core.IEntityObject)(this), "SuperbillProcedureModifierProcedureModifier", Rule.None, Rule.None);
            this.AddRelation<SuperbillProcedureModifier>("SuperbillProcedureModifierProcedureModifier", this.EntityMap.GetRelationInfo("SuperbillProcedureModifierProcedureModifier"), _SuperbillProcedureModifierProcedureModifier);
            _VisitProcedureProcedureModifier1 = new VisitProcedureRelation((global::Neo.Core.IEntityObject)(this), "VisitProcedureProcedureModifier1", Rule.None, Rule.None);
            this.AddRelation<VisitProcedure>("VisitProcedureProcedureModifier1", this.EntityMap.GetRelationInfo("VisitProcedureProcedureModifier1"), _VisitProcedureProcedureModifier1);
            _VisitProcedureProcedureModifier2 = new VisitProcedureRelation((global::Neo.Core.IEntityObject)(this), "VisitProcedureProcedureModifier2", Rule.None, Rule.None);
            this.AddRelation<VisitProcedure>("VisitProcedureProcedureModifier2", this.EntityMap.GetRelationInfo("VisitProcedureProcedureModifier2"), _VisitProcedureProcedureModifier2);
            _VisitProcedureProcedureModifier3 = new VisitProcedureRelation((global::Neo.Core.IEntityObject)(this), "VisitProcedureProcedureModifier3", Rule.None, Rule.None);
            this.AddRelation<VisitProcedure>("VisitProcedureProcedureModifier3", this.EntityMap.GetRelationInfo("VisitProcedureProcedureModifier3"), _VisitProcedureProcedureModifier3);
            _VisitProcedureProcedureModifier4 = new VisitProcedureRelation((global::Neo.Core.IEntityObject)(this), "VisitProcedureProcedureModifier4", Rule.None, Rule.None);
            this.AddRelation<VisitProcedure>("VisitProcedureProcedureModifier4", this.EntityMap.GetRelationInfo("VisitProcedureProcedureModifier4"), _VisitProcedureProcedureModifier4);
            // ProcedureCodeType is registered from its relation info alone, with no relation
            // object. Its property reads the ProcedureCodeTypeUid column and fetches the related
            // row by that key instead.
            this.AddRelation("ProcedureCodeType", this.EntityMap.GetRelationInfo("ProcedureCodeType"));
            // The Garvivex relation object is created inline and not kept in a field, so no
            // accessor on this class returns it. The Garvivex properties look the record up by
            // this object's own key instead, with Rule.Cascade as the delete rule.
            this.AddRelation<GarvivexListProcedureModifier>("GarvivexListProcedureModifierProcedureModifier", this.EntityMap.GetRelationInfo("GarvivexListProcedureModifierProcedureModifier"),new ObjectRelationBase<GarvivexListProcedureModifier>((global::Neo.Core.IEntityObject)(this), "GarvivexListProcedureModifierProcedureModifier", Rule.None, Rule.Cascade)
        );
        }

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.UniqueIdentifier, IsPrimaryKey = true, IsIdentity = true, IsAutoSync = true)]

        /// <summary>
        /// Primary key column, filled with a new Guid for created rows. GetProperty returns it
        /// without a DBNull check, and SetProperty turns a null into Guid.Empty rather than DBNull.
        /// </summary>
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

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.VarChar, Size = 20, IsAutoSync = true)]

        /// <summary>
        /// Optional column: IsComplete does not require it, and SetProperty with a null writes
        /// DBNull into the row directly.
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.Bit, IsAutoSync = true)]

        /// <summary>
        /// Required by IsComplete, and set to false by the constructor on new rows that lack a
        /// value.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.VarChar, Size = 20, IsAutoSync = true)]

        /// <summary>
        /// Modifier, ShortDescription and LongDescription get no constructor default, so a new
        /// object stays incomplete until all three are set.
        /// </summary>
        public virtual string Modifier
        {
            get
            {
                return GetRowValue<string>("Modifier", true);
            }
            set
            {
                SetRowValue<string>("Modifier", value, true);
            }
        }

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.VarChar, Size = 20, IsAutoSync = true)]

        public virtual string ANSICode
        {
            get
            {
                return GetRowValue<string>("ANSICode", false);
            }
            set
            {
                SetRowValue<string>("ANSICode", value, false);
            }
        }

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.VarChar, Size = 50, IsAutoSync = true)]

        public virtual string ShortDescription
        {
            get
            {
                return GetRowValue<string>("ShortDescription", true);
            }
            set
            {
                SetRowValue<string>("ShortDescription", value, true);
            }
        }

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.VarChar, Size = 100, IsAutoSync = true)]

        public virtual string LongDescription
        {
            get
            {
                return GetRowValue<string>("LongDescription", true);
            }
            set
            {
                SetRowValue<string>("LongDescription", value, true);
            }
        }

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.Text, IsAutoSync = true)]

        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
            set
            {
                SetRowValue<string>("Notes", value, false);
            }
        }

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.UniqueIdentifier, IsAutoSync = true)]

        /// <summary>
        /// Gets no default in the constructor. SetProperty turns a null into Guid.Empty here
        /// instead of DBNull, so this column cannot be cleared to DBNull by name.
        /// </summary>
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

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.DateTime, IsAutoSync = true)]

        /// <summary>
        /// Stored in UTC but read and written in local time. DateTime.MinValue passes through
        /// unconverted in both directions, so it never shifts by the zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // Example: with a local offset of UTC+2, a stored 12:00 reads back as 14:00, while
                // a stored MinValue reads back unchanged.
                System.DateTime retval = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (retval != DateTime.MinValue)
                    return retval.ToLocalTime();
                else
                    return retval;
            }
            set
            {
                // value is already a DateTime, so this conversion returns it unchanged.
                var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Example: in UTC+2, assigning a local 14:00 stores 12:00. A value whose Kind is
                // already Utc is left as it is by ToUniversalTime, and MinValue is stored
                // unchanged.
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.SmallInt, IsAutoSync = true)]

        public virtual short UserDefined
        {
            get
            {
                // Required by IsComplete and defaulted to 1 on new rows; SetProperty converts
                // incoming values to short before they reach this setter.
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }

        #endregion

        #region Column properties [Column(SqlDbType = SqlDbType.UniqueIdentifier, IsAutoSync = true)]

        /// <summary>
        /// Foreign key read by both ProcedureCodeType and ProcedureCodeTypePreferred; when it holds
        /// DBNull, both return null.
        /// </summary>
        public virtual System.Guid ProcedureCodeTypeUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProcedureCodeTypeUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ProcedureCodeTypeUid", value, false);
            }
        }

        #endregion

        #region Column properties

        public virtual ListProcedureCodeType ProcedureCodeType
        {
            get
            {
                // Only the key read is done under the read lock. The related object is then
                // fetched through the "ListProcedureCodeType" relation after the lock is released.
                object pk = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["ProcedureCodeTypeUid"]);
                if( pk != DBNull.Value)
                    return (ListProcedureCodeType)GetRelatedObject("ListProcedureCodeType", pk);
                else
                    return null;
            }
            // Both code-type setters pass the object to SetRelatedObject with the same
            // ProcedureCodeTypeUid column names, so assigning either property has the same effect.
            set
            {
                SetRelatedObject(value, "ProcedureCodeTypeUid", "ProcedureCodeTypeUid");
            }
        }

        public virtual ListProcedureCodeType ProcedureCodeTypePreferred
        {
            get
            {
                // Unlike ProcedureCodeType, this reads the key and fetches the object from the
                // context's table in one read-locked step, without going through the registered
                // relation.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object pk = this.Row["ProcedureCodeTypeUid"];
                    if (pk != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<ListProcedureCodeType>(pk);
                    } else
                        return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ProcedureCodeTypeUid", "ProcedureCodeTypeUid");
            }
        }


        #endregion

        #region GarvivexListProcedureModifier  read-only properties

        /// <summary>
        /// The Garvivex record shares this modifier's primary key, so it is looked up by
        /// ProcedureModifierUid as an inverse one-to-one relation.
        /// </summary>
        public virtual GarvivexListProcedureModifier GarvivexListProcedureModifierProcedureModifier
        {
            get
            {
                // The key read here is this object's own primary key, not a foreign key;
                // GetInverseRelatedObject resolves the Garvivex record that uses it.
                object pk = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["ProcedureModifierUid"]);
                if( pk != DBNull.Value)
                    return (GarvivexListProcedureModifier)GetInverseRelatedObject("GarvivexListProcedureModifier", pk);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ProcedureModifierUid", "ProcedureModifierUid");
            }
        }

        public virtual GarvivexListProcedureModifier GarvivexListProcedureModifierProcedureModifierPreferred
        {
            get
            {
                // Fetches the Garvivex record directly from the context's table by this object's
                // primary key, all inside one read lock, instead of through the inverse relation.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object pk = this.Row["ProcedureModifierUid"];
                    if (pk != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<GarvivexListProcedureModifier>(pk);
                    } else
                        return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ProcedureModifierUid", "ProcedureModifierUid");
            }
        }

        #endregion

        #region Relationship read-only properties. These get RelationInfo from the class instance's EntityMap.

        /// <summary>
        /// Returns the instance the constructor created, so repeated reads see the same relation
        /// object.
        /// </summary>
        public ClinicCenterProcedureModifierRelation ClinicCenterProcedureModifierProcedureModifier
        {
            get
            {
                return _ClinicCenterProcedureModifierProcedureModifier;
            }
        }

        public ListProcedureRelation ListProcedureProcedureModifier1
        {
            get
            {
                return _ListProcedureProcedureModifier1;
            }
        }

        public ListProcedureRelation ListProcedureProcedureModifier2
        {
            get
            {
                return _ListProcedureProcedureModifier2;
            }
        }

        public ListProcedureRelation ListProcedureProcedureModifier3
        {
            get
            {
                return _ListProcedureProcedureModifier3;
            }
        }

        public ListProcedureRelation ListProcedureProcedureModifier4
        {
            get
            {
                return _ListProcedureProcedureModifier4;
            }
        }

        public ProviderProcedureModifierRelation ProviderProcedureModifierProcedureModifier
        {
            get
            {
                return _ProviderProcedureModifierProcedureModifier;
            }
        }

        public SuperbillProcedureModifierRelation SuperbillProcedureModifierProcedureModifier
        {
            get
            {
                return _SuperbillProcedureModifierProcedureModifier;
            }
        }

        public VisitProcedureRelation VisitProcedureProcedureModifier1
        {
            get
            {
                return _VisitProcedureProcedureModifier1;
            }
        }

        public VisitProcedureRelation VisitProcedureProcedureModifier2
        {
            get
            {
                return _VisitProcedureProcedureModifier2;
            }
        }

        public VisitProcedureRelation VisitProcedureProcedureModifier3
        {
            get
            {
                return _VisitProcedureProcedureModifier3;
            }
        }

        public VisitProcedureRelation VisitProcedureProcedureModifier4
        {
            get
            {
                return _VisitProcedureProcedureModifier4;
            }
        }

        #endregion

        #region GetProperty, SetProperty

        // This is for objects that must check for NULL values.
        // If a column can be NULL and you want a .NET null object returned,
        //  then update the generating SQL script to set NullableProperty = true.
        // Do not write any code in this method.

        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the table's read lock, so a check does not overlap a
            // locked write to the same table.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                                {

                // Names are matched as exact, case-sensitive strings; "inactive" would not match
                // "Inactive" and would fall through to false.
                switch (propName)
                { 
                    case "ProcedureModifierUid":
                        return (Row["ProcedureModifierUid"] == DBNull.Value);
    
                    case "ExternalID":
                        return (Row["ExternalID"] == DBNull.Value);
    
                    case "Inactive":
                        return (Row["Inactive"] == DBNull.Value);
    
                    case "Modifier":
                        return (Row["Modifier"] == DBNull.Value);
    
                    case "ANSICode":
                        return (Row["ANSICode"] == DBNull.Value);
    
                    case "ShortDescription":
                        return (Row["ShortDescription"] == DBNull.Value);
    
                    case "LongDescription":
                        return (Row["LongDescription"] == DBNull.Value);
    
                    case "Notes":
                        return (Row["Notes"] == DBNull.Value);
    
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
    
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
    
                    case "UserDefined":
                        return (Row["UserDefined"] == DBNull.Value);
    
                    case "ProcedureCodeTypeUid":
                        return (Row["ProcedureCodeTypeUid"] == DBNull.Value);
    
                }
                // Any name not in the switch returns false rather than throwing, including the
                // relation names ProcedureCodeType and
                // GarvivexListProcedureModifierProcedureModifier.
                return false;
            });
        }

        // Check whether any required field was not set
        public override bool IsComplete
        {
            // Required columns are the key, Inactive, Modifier, ShortDescription, LongDescription
            // and UserDefined; the other six columns may stay DBNull. Example: a newly created
            // object gets its key, Inactive and UserDefined from the constructor, so it reports
            // complete once Modifier and both descriptions are set.
            get
            {
                if (Row["ProcedureModifierUid"] == DBNull.Value)
                    return false;

                if (Row["Inactive"] == DBNull.Value)
                    return false;

                if (Row["Modifier"] == DBNull.Value)
                    return false;

                if (Row["ShortDescription"] == DBNull.Value)
                    return false;

                if (Row["LongDescription"] == DBNull.Value)
                    return false;

                if (Row["UserDefined"] == DBNull.Value)
                    return false;

                // Reached only when all six required columns hold values.
                return true;
            }
        }

        // Wrapper property accessor
        public override object GetProperty(string propName)
        {
            // For most columns the row is checked for DBNull first and null is returned, so the
            // typed getter runs only on a real value. The three Guid columns skip this check and
            // go straight to their getters.
            switch (propName)
            { 
                case "ProcedureModifierUid":
                    return this.ProcedureModifierUid;
    
                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value)
                        return null;
                    else
                        return this.ExternalID;
    
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                        return null;
                    else
                        return this.Inactive;
    
                case "Modifier":
                    if (Row["Modifier"] == DBNull.Value)
                        return null;
                    else
                        return this.Modifier;
    
                case "ANSICode":
                    if (Row["ANSICode"] == DBNull.Value)
                        return null;
                    else
                        return this.ANSICode;
    
                case "ShortDescription":
                    if (Row["ShortDescription"] == DBNull.Value)
                        return null;
                    else
                        return this.ShortDescription;
    
                case "LongDescription":
                    if (Row["LongDescription"] == DBNull.Value)
                        return null;
                    else
                        return this.LongDescription;
    
                case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                        return null;
                    else
                        return this.Notes;
    
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
    
                // A non-null date comes back through the property, so the caller gets local time,
                // not the stored UTC value.
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    else
                        return this.LastModifiedDate;
    
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
                        return null;
                    else
                        return this.UserDefined;
    
                case "ProcedureCodeTypeUid":
                    return this.ProcedureCodeTypeUid;
    
                // Two relation names are handled here alongside the columns, returning the related
                // object or null. Other relations, such as the numbered ListProcedure and
                // VisitProcedure ones, go to the base class.
                case "ProcedureCodeType":
                    return this.ProcedureCodeType;
    
                case "GarvivexListProcedureModifierProcedureModifier":
                    return this.GarvivexListProcedureModifierProcedureModifier;
        		
				default:
                    return base.GetProperty(propName);
            }
        }

        // Wrapper property setter
        public override void SetProperty(string propName, object value)
        {
            // For most columns, a null writes DBNull straight into the row under the write lock,
            // bypassing the typed setter. Any other value goes through Convert.ChangeType and then
            // the typed property. Example: SetProperty("UserDefined", 3) converts the int 3 to
            // short 3, while 70000 makes the conversion throw OverflowException because it exceeds
            // the short range.
            switch (propName)
            { 
                case "ProcedureModifierUid":
                    // A null is replaced by Guid.Empty before conversion, so the Guid columns
                    // never become DBNull through this method.
                    this.ProcedureModifierUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
    
                case "ExternalID":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ExternalID"] = System.DBNull.Value);
                    else
                        this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
    
                // Conversion follows Convert rules, so a string such as "true" or "False" becomes
                // a bool, while text that is not a boolean throws FormatException.
                case "Inactive":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value);
                    else
                        this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
    
                case "Modifier":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Modifier"] = System.DBNull.Value);
                    else
                        this.Modifier = (string)Convert.ChangeType(value, typeof(string));
                    break;
    
                case "ANSICode":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ANSICode"] = System.DBNull.Value);
                    else
                        this.ANSICode = (string)Convert.ChangeType(value, typeof(string));
                    break;
    
                case "ShortDescription":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ShortDescription"] = System.DBNull.Value);
                    else
                        this.ShortDescription = (string)Convert.ChangeType(value, typeof(string));
                    break;
    
                case "LongDescription":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LongDescription"] = System.DBNull.Value);
                    else
                        this.LongDescription = (string)Convert.ChangeType(value, typeof(string));
                    break;
    
                case "Notes":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Notes"] = System.DBNull.Value);
                    else
                        this.Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
    
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
    
                // A non-null date goes through the LastModifiedDate setter, so it is stored in UTC
                // unless it is DateTime.MinValue.
                case "LastModifiedDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
                    else
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
    
                case "UserDefined":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = System.DBNull.Value);
                    else
                        this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
    
                case "ProcedureCodeTypeUid":
                    this.ProcedureCodeTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
    
                // Names not handled above are passed to the base class setter, including
                // ProcedureCodeType, which GetProperty handles here but this switch does not.
                default:
                    base.SetProperty(propName, value);
                    break;
    
            }
        }

        #endregion

    }
}
