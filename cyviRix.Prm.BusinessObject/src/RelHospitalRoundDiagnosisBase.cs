/*
 * Wraps each row of a diagnosis table that points at a hospital round in a typed entity, and
 * supplies the list, factory and schema types that go with it. The map describes the table: its
 * columns, primary key, the parent relation to the HospitalRound table, and per-column limits. The
 * factory creates and finds entities by their single Guid key or by qualifiers. The entity reads
 * and writes its DataRow under a per-table lock taken from its context, using emap.TableName as
 * the lock key. The relation class returns copied, sorted or read-only lists of these entities for
 * an owning object.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;



    /// <summary>
    /// Base entity over one DataRow. Typed properties read and write the row's columns. The
    /// Null-suffixed and GetProperty/SetProperty paths map DBNull to and from null. The
    /// HospitalRound properties resolve the foreign key column into the parent entity.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "These classes are generated and the code cannot be refactored.")]
    [ExcludeFromCodeCoverage]
    public class RelHospitalRoundDiagnosisBase : EntityObject<RelHospitalRoundDiagnosis>
    {
        /// <summary>
        /// Runs for both loaded and newly created rows. Only a row flagged IsCreated gets defaults,
        /// so values already loaded from storage are never overwritten.
        /// </summary>
        public RelHospitalRoundDiagnosisBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {

            // Defaults are filled inside the table write lock, so another thread using the same
            // table lock cannot see a half-initialised row.
            if ( IsCreated )
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {

                    // IsComplete rejects a row whose key is DBNull, so a new row gets a fresh Guid
                    // unless the caller already placed one in the row.
                    if (Row["RelHospitalRoundDiagnosisUid"] == DBNull.Value)
                        Row["RelHospitalRoundDiagnosisUid"] = Guid.NewGuid();

                    // IsRequired in the map lists LastModifiedDate as required. The value is
                    // stored in UTC, which the LastModifiedDate getter assumes when it converts to
                    // local time.
                    if ( Row["LastModifiedDate"] == DBNull.Value )
			            Row["LastModifiedDate"] = DateTime.UtcNow;

                });
            }

            // The name "HospitalRound" must match the key used in the map's GetRelationInfos and
            // the name passed to GetRelatedObject below.
            AddRelation("HospitalRound", EntityMap.GetRelationInfo("HospitalRound"));
        }

        /// <summary>
        /// Primary key value, also the only entry in the map's PrimaryKeyColumns.
        /// </summary>
        public virtual Guid RelHospitalRoundDiagnosisUid
        {
            get
            {
                return GetRowValue<Guid>("RelHospitalRoundDiagnosisUid", false );
            }
            set
            {
                SetRowValue<Guid>("RelHospitalRoundDiagnosisUid", value, true );
            }
        }
        /// <summary>
        /// Foreign key to the parent round. The HospitalRound and HospitalRoundPreferred properties
        /// read this column to find the parent.
        /// </summary>
        public virtual Guid HospitalRoundUid
        {
            get
            {
                return GetRowValue<Guid>("HospitalRoundUid", false );
            }
            set
            {
                SetRowValue<Guid>("HospitalRoundUid", value, true );
            }
        }
        public virtual String Code9
        {
            get
            {
                return GetRowValue<String>("Code9", false );
            }
            set
            {
                SetRowValue<String>("Code9", value, false );
            }
        }
        public virtual String Code10
        {
            get
            {
                return GetRowValue<String>("Code10", false );
            }
            set
            {
                SetRowValue<String>("Code10", value, false );
            }
        }
        public virtual String CodeDescription
        {
            get
            {
                return GetRowValue<String>("CodeDescription", false );
            }
            set
            {
                SetRowValue<String>("CodeDescription", value, false );
            }
        }
        /// <summary>
        /// The typed getter cannot express a missing value; use SnomedCTConceptIdNull or
        /// IsDBNullValue to tell a DBNull column apart from a stored number.
        /// </summary>
        public virtual Int64 SnomedCTConceptId
        {
            get
            {
                return GetRowValue<Int64>("SnomedCTConceptId", false );
            }
            set
            {
                SetRowValue<Int64>("SnomedCTConceptId", value, false );
            }
        }
        /// <summary>
        /// The NullTable allows you to set a property to null.
        /// </summary>
        /// <remarks>
        /// This operation cannot be done on a regular object instance.
        /// </remarks>
        public virtual Nullable<Int64> SnomedCTConceptIdNull
        {
            // Checks the raw cell under a read lock first, so a DBNull column yields null instead
            // of going through the typed getter.
            get
            {
                Object v;
                return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int64>>(emap.TableName, () =>
                {
                    v = Row["SnomedCTConceptId"];
                    if(v == DBNull.Value) return null;

                    return SnomedCTConceptId;
                });
            }
            set
            {
                // A null value writes DBNull straight into the row. A value goes through the typed
                // setter, so it follows the same path as assigning SnomedCTConceptId directly.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        Row["SnomedCTConceptId"] = DBNull.Value;
                        return;
                    }

                    SnomedCTConceptId = value.Value;
                });
            }
        }

        /// <summary>
        /// The row holds UTC and callers see local time. For example, 12:00 stored, read on a
        /// machine at UTC+2, returns 14:00. DateTime.MinValue is passed through unchanged in both
        /// directions, so the empty sentinel is never shifted into an invalid range.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                // get the DateTime from the row
                DateTime dt = base.GetRowValue<DateTime>("LastModifiedDate", true);
                // convert it to local time - assumes the date is in UTC in the DB
                return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
            }
            // ToUniversalTime treats a value whose Kind is Unspecified as local time, so callers
            // should pass local or UTC-kinded values. A UTC-kinded value is stored as is.
            set
            {
                // Convert to the value that we are storing
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Convert the datetime from local time to UTC
                base.SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
            }
        }

        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false );
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false );
            }
        }

        /// <summary>
        /// Resolves the parent round from the foreign key column. A DBNull key gives null without a
        /// lookup.
        /// </summary>
        public virtual HospitalRound HospitalRound
        {
            get
            {
                // Only the cell read is done under the read lock; the related-object lookup runs
                // after the lock is released.
                Object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HospitalRoundUid"]);
                if(v != DBNull.Value)
                    return (HospitalRound)GetRelatedObject("HospitalRound", v);
                return null;
            }
            set
            {
                // Setting the parent goes through SetRelatedObject with the same column name on
                // both sides, HospitalRoundUid, matching the map's RelationInfo.
                SetRelatedObject(value, "HospitalRoundUid", "HospitalRoundUid");
            }
        }
        /// <summary>
        /// Same as HospitalRound, but forces the object to be returned in
        /// the specified updateable context.
        /// </summary>
        public virtual HospitalRound HospitalRoundPreferred
        {
            get
            {
                // Unlike HospitalRound, the key read and the lookup happen inside one read lock.
                // The parent is loaded through the context with LoadRules.Preferred instead of
                // GetRelatedObject.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    Object v = Row["HospitalRoundUid"];
                    if ( v != DBNull.Value)
                        return Context.GetObjectFromTable<HospitalRound>(v, ObjectContext.LoadRules.Preferred);

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "HospitalRoundUid", "HospitalRoundUid");
            }
        }



        /// <summary>
        /// Determines if the specified value is DBNull
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool IsDBNullValue(string propName)
        {
            // Each case inspects the raw cell under the table read lock. Any other name, including
            // the relation name "HospitalRound", returns false instead of deferring to the base
            // class.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {

                switch (propName)
                {
                    case "RelHospitalRoundDiagnosisUid":
                        return Row["RelHospitalRoundDiagnosisUid"] == DBNull.Value;
                    case "HospitalRoundUid":
                        return Row["HospitalRoundUid"] == DBNull.Value;
                    case "Code9":
                        return Row["Code9"] == DBNull.Value;
                    case "Code10":
                        return Row["Code10"] == DBNull.Value;
                    case "CodeDescription":
                        return Row["CodeDescription"] == DBNull.Value;
                    case "SnomedCTConceptId":
                        return Row["SnomedCTConceptId"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Determines if all required properties have been assigned.
        /// </summary>
        /// <returns></returns>
        public override bool IsComplete
        {
            get
            {
                // Intentionally not locking, because all types of access to Row should return not null if it is not null initially.

                if(Row["RelHospitalRoundDiagnosisUid"] == DBNull.Value)
                    return false;
                // Only the two key columns are checked. LastModifiedDate, though required by the
                // map, is not checked here; the constructor fills it for created rows.
                if(Row["HospitalRoundUid"] == DBNull.Value)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Gets a specific property of the object.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Nullable columns (Code9, Code10, CodeDescription, SnomedCTConceptId,
            // LastModifiedDate) return null for DBNull. The Guid columns are returned through
            // their typed getters with no DBNull check. Unknown names fall through to the base
            // class.
            switch (propName)
            {
                case "RelHospitalRoundDiagnosisUid":
                    return this.RelHospitalRoundDiagnosisUid;
                case "HospitalRoundUid":
                    return this.HospitalRoundUid;
                case "Code9":
                    if(Row["Code9"] == DBNull.Value) return null;
                    return this.Code9;
                case "Code10":
                    if(Row["Code10"] == DBNull.Value) return null;
                    return this.Code10;
                case "CodeDescription":
                    if(Row["CodeDescription"] == DBNull.Value) return null;
                    return this.CodeDescription;
                case "SnomedCTConceptId":
                    if(Row["SnomedCTConceptId"] == DBNull.Value) return null;
                    return this.SnomedCTConceptId;
                case "LastModifiedDate":
                    if(Row["LastModifiedDate"] == DBNull.Value) return null;
                    // Returns the local-time value produced by the LastModifiedDate getter, not
                    // the raw UTC cell.
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "HospitalRound":
                    // Returns the resolved parent entity, or null when the foreign key is DBNull.
                    return this.HospitalRound;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a specific property on the object.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Inverse of GetProperty. For the nullable columns a null value writes DBNull under
            // the write lock and skips the typed setter. Other values are converted with
            // Convert.ChangeType; for example, the string "42" becomes Int64 42 for
            // SnomedCTConceptId, and a string that is not a number throws FormatException.
            switch (propName)
            {
                case "RelHospitalRoundDiagnosisUid":
                    // A null value becomes Guid.Empty instead of DBNull. Convert.ChangeType
                    // returns a Guid argument unchanged but does not parse strings into Guid, so a
                    // string here raises InvalidCastException.
                    this.RelHospitalRoundDiagnosisUid =(Guid)Convert.ChangeType( (value == null) ? Guid.Empty : value, typeof(Guid));
                    break;
                case "HospitalRoundUid":
                    this.HospitalRoundUid =(Guid)Convert.ChangeType( (value == null) ? Guid.Empty : value, typeof(Guid));
                    break;
                case "Code9":
                    if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code9"] = DBNull.Value); break; }
                    this.Code9 =(String)Convert.ChangeType( value, typeof(String));
                    break;
                case "Code10":
                    if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code10"] = DBNull.Value); break; }
                    this.Code10 =(String)Convert.ChangeType( value, typeof(String));
                    break;
                case "CodeDescription":
                    if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CodeDescription"] = DBNull.Value); break; }
                    this.CodeDescription =(String)Convert.ChangeType( value, typeof(String));
                    break;
                case "SnomedCTConceptId":
                    if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedCTConceptId"] = DBNull.Value); break; }
                    this.SnomedCTConceptId =(Int64)Convert.ChangeType( value, typeof(Int64));
                    break;
                case "LastModifiedDate":
                    if ( value == null ) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break; }
                    // The converted value goes through the LastModifiedDate setter, so it is
                    // treated as local time and stored as UTC.
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    // Same Guid.Empty substitution for null as the key columns, even though the
                    // schema allows DBNull for this column.
                    this.LastModifiedByUid =(Guid)Convert.ChangeType( (value == null) ? Guid.Empty : value, typeof(Guid));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

    /// <summary>
    /// Typed collection of these entities held by an owning object under a relation name. Each list
    /// method builds a fresh list from the map factory and fills it from the relation, so the
    /// returned list is separate from the relation itself.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "These classes are generated and the code cannot be refactored.")]
    [ExcludeFromCodeCoverage]
    public class RelHospitalRoundDiagnosisRelation : ObjectRelationBase<RelHospitalRoundDiagnosis>
    {
        public RelHospitalRoundDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Takes the ADO.NET update and delete rules to apply to this relation, in addition to the
        /// owning object and relation name.
        /// </summary>
        public RelHospitalRoundDiagnosisRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The list is created empty by the factory, then filled and frozen by
        /// CopyToListAndMakeReadOnly before it is returned.
        /// </summary>
        public IEntityObjectList<RelHospitalRoundDiagnosis> GetReadOnlyList()
        {
            IEntityObjectList<RelHospitalRoundDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelHospitalRoundDiagnosis>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts a copy by one property name in the given direction; the relation's own order is
        /// untouched.
        /// </summary>
        public IEntityObjectList<RelHospitalRoundDiagnosis> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelHospitalRoundDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelHospitalRoundDiagnosis>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts a copy by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<RelHospitalRoundDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelHospitalRoundDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelHospitalRoundDiagnosis>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts a copy using a caller-supplied comparer instead of property names.
        /// </summary>
        public IEntityObjectList<RelHospitalRoundDiagnosis> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelHospitalRoundDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelHospitalRoundDiagnosis>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find only to cast its result to the typed list. The cast fails if the
        /// base returns a different list type.
        /// </summary>
        public new IEntityObjectList<RelHospitalRoundDiagnosis> Find(string qualifierFormat,params object[] parameters)
        {
            return (IEntityObjectList<RelHospitalRoundDiagnosis>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Creates and finds entities of this table within one ObjectContext. Every key-based method
    /// wraps its single Guid in a one-element array, matching the map's single primary key column.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "These classes are generated and the code cannot be refactored.")]
    [ExcludeFromCodeCoverage]
    public class RelHospitalRoundDiagnosisFactory : ObjectFactoryTable<RelHospitalRoundDiagnosis>
    {
        public RelHospitalRoundDiagnosisFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// The Guid becomes the only element of the key array passed to the base CreateObject.
        /// </summary>
        public RelHospitalRoundDiagnosis CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Intended for use by xml deserialization in object hydration
        /// </summary>
        public RelHospitalRoundDiagnosis ReplaceObject(Guid arg0)
        {
            // Calls ReloadObject on the base rather than a create or find method.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Returns the object based upon the primary key of the table.
        /// </summary>
        /// <param name="arg0">A value of type System.Guid</param>
        public RelHospitalRoundDiagnosis FindObject(Guid arg0)
        {
            // Looks up by the single key column. What happens for an unknown key is decided by the
            // base FindObject.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds all objects based on some qualifier.
        /// </summary>
        public IEntityObjectList<RelHospitalRoundDiagnosis> Find(Qualifier q)
        {
            return (IEntityObjectList<RelHospitalRoundDiagnosis>)base.Find(q);
        }

        /// <summary>
        /// Finds all objects based on some qualifier.
        /// </summary>
        public new IEntityObjectList<RelHospitalRoundDiagnosis> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are turned into a Qualifier first, so this overload
            // and Find(Qualifier) share one lookup path.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        
        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure with the given arguments and
        /// casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<RelHospitalRoundDiagnosis> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelHospitalRoundDiagnosis>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<RelHospitalRoundDiagnosis> FindAllObjects()
        {
            return (IEntityObjectList<RelHospitalRoundDiagnosis>)base.FindAllObjects();
        }

        public IEntityObjectList<RelHospitalRoundDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other finders, this delegates to the context rather than the factory
            // base.
            return (IEntityObjectList<RelHospitalRoundDiagnosis>)this.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<RelHospitalRoundDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Builds the Qualifier the same way as Find, then passes the row limit to the base
            // FindWithLimit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelHospitalRoundDiagnosis>)base.FindWithLimit(limit, q);
        }
    }

    /// <summary>
    /// Static description of the table for the framework: its column and attribute names, primary
    /// key, relation to HospitalRound, schema and DataSet relation setup, and per-property metadata
    /// such as size, SQL type, CLR type and required flag.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "These classes are generated and the code cannot be refactored.")]
    [ExcludeFromCodeCoverage]
    public class RelHospitalRoundDiagnosisMap : EntityMap
    {
        #region IEntityMap Members

        /// <summary>
        /// Create an Entity List given the current EntityMap.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null source yields an empty typed list rather than null, so callers can enumerate
            // the result without a check.
            EntityObjectList<RelHospitalRoundDiagnosis> eol = new EntityObjectList<RelHospitalRoundDiagnosis>();
            if (list != null)
            {
                eol.AddRange(list);
            }

            return eol;
        }

        /// <summary>
        /// Gets the type of the object that is handled by this factory.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(RelHospitalRoundDiagnosis); }
        }

        /// <summary>
        /// Gets the type of the object list that is handled by this factory
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelHospitalRoundDiagnosis>); }
        }

        /// <summary>
        /// Gets the TableName mapped to the Entity
        /// </summary>
        public override string TableName
        {
            // The entity uses emap.TableName as its lock key. This string is also the table name
            // that WriteRelations looks up in the DataSet.
            get { return "RelHospitalRoundDiagnosis"; }
        }

        /// <summary>
        /// Gets an array of the column names in the primary key.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// One column only. This is why the factory methods wrap a single Guid into their key
        /// arrays.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{
            "RelHospitalRoundDiagnosisUid"
        };

        /// <summary>
        /// Gets an array of the columns in the order defined on the map.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Order matters where the framework relies on the map's column order. HasColumn scans this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[]{
            "RelHospitalRoundDiagnosisUid"
            ,"HospitalRoundUid"
            ,"Code9"
            ,"Code10"
            ,"CodeDescription"
            ,"SnomedCTConceptId"
            ,"LastModifiedDate"
            ,"LastModifiedByUid"
            };

        /// <summary>
        /// Gets an array of the attributes in the order defined on the map.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Same names and order as the column list, so each property maps to the column of the same
        /// name.
        /// </summary>
        private static readonly string[] attributes = new string[]{
            "RelHospitalRoundDiagnosisUid"
            ,"HospitalRoundUid"
            ,"Code9"
            ,"Code10"
            ,"CodeDescription"
            ,"SnomedCTConceptId"
            ,"LastModifiedDate"
            ,"LastModifiedByUid"
            };


        /// <summary>
        /// Gets an array of the relationships in the order defined on the map.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Single relation, keyed the same as in GetRelationInfos and the entity constructor's
        /// AddRelation call.
        /// </summary>
        private static readonly string[] relations = new string[]{
            "HospitalRound"
            };

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Gets the class maps of the entity.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// No class map is defined, matching the null ClassMapColumn below.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for every index name; the uniqueindexes array is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        private static readonly string[] uniqueindexes = new string[]{
            };


        private static readonly string[] largeProperties = new string[] {
        };

        /// <summary>
        /// A map of the extended properties about the table.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Gets a Hashtable of the RelationshipInfos on the entity.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 1 for the single relation. The key "HospitalRound" is what the entity
            // constructor looks up through EntityMap.GetRelationInfo.
            Hashtable ht = new Hashtable(1);
            // Parent type comes first, then child type, then the parent and child key columns,
            // which are both named HospitalRoundUid.
            ht.Add("HospitalRound", new Neo.Core.Util.RelationInfo(Factory, typeof(HospitalRound), typeof(RelHospitalRoundDiagnosis), "HospitalRoundUid", "HospitalRoundUid"));
            return ht;
        }

        /// <summary>
        /// Gets a primary key based upon the primary key initializer on the map.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New keys come from NewGuidPkInitializer, consistent with the entity constructor
            // filling a missing key with a new Guid.
            return new NewGuidPkInitializer();
        }
        #endregion

        /// <summary>
        /// Writes the table schema for the DataTable
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // Columns
            dc = table.Columns.Add("RelHospitalRoundDiagnosisUid", typeof(System.Guid));
            // The key column is marked unique here, as well as being made the table's primary key
            // below.
            dc.Unique = true;

            // No AllowDBNull change here or for LastModifiedDate, although IsRequired reports both
            // as required. A missing value is caught by IsComplete for the foreign key and by the
            // constructor default for the date.
            dc = table.Columns.Add("HospitalRoundUid", typeof(System.Guid));

            dc = table.Columns.Add("Code9", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("Code10", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("CodeDescription", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("SnomedCTConceptId", typeof(System.Int64));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;


            // primary key definition
            table.PrimaryKey = new DataColumn[]{table.Columns["RelHospitalRoundDiagnosisUid"]};

        }

        /// <summary>
        /// Writes the relations for the DataTable
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // Adds the parent relation once per DataSet, and only if the HospitalRound table is
            // already present. If this runs before that table is added, no relation is created by
            // this call. The name encodes parent, child and column as Parent*Child.Column.
            if( (table.DataSet.Relations["HospitalRound*RelHospitalRoundDiagnosis.HospitalRoundUid"] == null) && table.DataSet.Tables.Contains("HospitalRound"))
            {
                System.Data.DataRelation dr = table.DataSet.Relations.Add(
                            "HospitalRound*RelHospitalRoundDiagnosis.HospitalRoundUid",
			                table.DataSet.Tables["HospitalRound"].Columns["HospitalRoundUid"]
			                ,table.DataSet.Tables["RelHospitalRoundDiagnosis"].Columns["HospitalRoundUid"]
		                );
                // Rule.None leaves child rows unchanged when a parent key changes. Rule.Cascade
                // deletes a round's diagnosis rows in the DataSet when the parent row is deleted.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }


        
        /// <summary>
        /// Determines if there is a column as described by the passed in property name.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive scan. For example, "code9" returns false because only "Code9"
            // matches.
            foreach(string column in columns)
            {
                if (column == propName) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Determines if the value is required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // Only the primary key, the foreign key and LastModifiedDate are required;
            // LastModifiedByUid is optional even though SetProperty never stores DBNull in it.
            switch (propName)
            {
                case "RelHospitalRoundDiagnosisUid":
                    return true;
                case "HospitalRoundUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if the value is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            // No property of this table is hidden.
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if the property is queryable via SQL
        /// </summary>
        public override bool IsLargeProperty(string propName)
        { 
            // No property is marked large, matching the empty largeProperties array.
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the maximum value length.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Limits apply only to the three string columns: 25 characters for each code and 255
            // for the description. Every other name gives -1.
            switch (propName)
            {
                case "Code9":
                    return 25;
                case "Code10":
                    return 25;
                case "CodeDescription":
                    return 255;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the scale of the value.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            // No property defines a scale, so every name gives -1.
            switch (propName)
            {
                default:
                    return -1;
            }
        }

         /// <summary>
        /// Returns the precision of the value.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            // No property defines a precision, so every name gives -1.
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gets the date time format for the specified property.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // LastModifiedDate alone reports DateTimeBehavior.None; every other name, including
            // unknown ones, reports Utc. The local and UTC conversion for that column is done by
            // the entity's LastModifiedDate property.
            switch (propName)
            {
                case "RelHospitalRoundDiagnosisUid":
                    return DateTimeBehavior.Utc;
                case "HospitalRoundUid":
                    return DateTimeBehavior.Utc;
                case "Code9":
                    return DateTimeBehavior.Utc;
                case "Code10":
                    return DateTimeBehavior.Utc;
                case "CodeDescription":
                    return DateTimeBehavior.Utc;
                case "SnomedCTConceptId":
                    return DateTimeBehavior.Utc;
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                case "LastModifiedByUid":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.Utc;
            }
        }

        /// <summary>
        /// Gets the type name of the specified property
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            // Unlike GetPropertyType, an unknown name, including the relation name
            // "HospitalRound", is not passed to the base class.
            switch (propName)
            {
                case "RelHospitalRoundDiagnosisUid":
                    return "UNIQUEIDENTIFIER";
                case "HospitalRoundUid":
                    return "UNIQUEIDENTIFIER";
                case "Code9":
                    return "VARCHAR";
                case "Code10":
                    return "VARCHAR";
                case "CodeDescription":
                    return "VARCHAR";
                case "SnomedCTConceptId":
                    return "BIGINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
            }
            // Reached for any name not in the switch.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Gets the type of the specified property
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelHospitalRoundDiagnosisUid":
                    return typeof(Guid);
                case "HospitalRoundUid":
                    return typeof(Guid);
                case "Code9":
                    return typeof(String);
                case "Code10":
                    return typeof(String);
                case "CodeDescription":
                    return typeof(String);
                case "SnomedCTConceptId":
                    return typeof(Int64);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
            }
            // Names outside the eight columns, such as the relation name, are resolved by the base
            // map.
            return base.GetPropertyType(propName);
        }


        /// <summary>
        /// Returns a RelationInfo instance for the given property, or null if the property is not a foreign key.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Only the foreign key column has relation info. A new instance with the same
            // arguments as the GetRelationInfos entry is built on every call.
            switch (propName)
            {
                case "HospitalRoundUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(HospitalRound), typeof(RelHospitalRoundDiagnosis), "HospitalRoundUid", "HospitalRoundUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the xml property root names.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // No property has an xml root name here, so every call throws.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
