/*
 * Maps the ViewVisitNote database view to typed objects and describes its schema and links to the
 * Neo layer. ViewVisitNoteBase reads each column from the underlying DataRow on every access.
 * Where a property allows it, DBNull becomes null, and the two DATETIME columns are converted to
 * local time. On construction it registers two relations: Patient, found through PatientUid, and
 * VisitCoSignVisit, the VisitCoSign rows sharing its VisitUid. ViewVisitNoteMap supplies the
 * names, types, sizes and RelationInfo entries those relations look up, and adds matching
 * DataRelations once the related tables share its DataSet. ViewVisitNoteFactory and
 * ViewVisitNoteRelation return typed lists from keys, qualifiers, stored procedures or an owning
 * relation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using RDALinqQuery = System.Linq.Enumerable;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Row-backed base for ViewVisitNote: values are read from the DataRow when asked for and not
    /// cached in fields; only the VisitCoSign relation object is held.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewVisitNoteBase : EntityObject<ViewVisitNote>
    {
        /// <summary>
        /// Created once in the constructor and returned as-is by VisitCoSignVisit, so all callers
        /// share one relation object.
        /// </summary>
        private readonly VisitCoSignRelation _VisitCoSignVisit;

        /// <summary>
        /// Both relation names are used to look up RelationInfo in the entity map, so they must
        /// match the keys ViewVisitNoteMap.GetRelationInfos adds.
        /// </summary>
        public ViewVisitNoteBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool isCreated = this.IsCreated;

            // Rule.None for update and delete matches the RelationInfo and the DataRelation the
            // map builds for this link.
            _VisitCoSignVisit = new VisitCoSignRelation(this, "VisitCoSignVisit", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<VisitCoSign>("VisitCoSignVisit", base.EntityMap.GetRelationInfo("VisitCoSignVisit"), _VisitCoSignVisit);

            // Patient gets no relation object of its own; the Patient getter resolves it by this
            // name through GetRelatedObject.
            AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
        }

        public virtual Guid VisitUid
        {
            get { return GetRowValue<Guid>("VisitUid", false); }
        }

        public virtual Guid AppointmentUid
        {
            get { return GetRowValue<Guid>("AppointmentUid", false); }
        }

        public virtual NeoDate VisitDate
        {
            get { return GetRowValue<NeoDate>("VisitDate", false); }
        }

        public virtual bool IsCompleted
        {
            get { return GetRowValue<bool>("IsCompleted", true); }
        }

        public virtual Guid PatientUid
        {
            get { return GetRowValue<Guid>("PatientUid", false); }
        }

        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
        }

        /// <summary>
        /// A stored DateTime.MinValue is returned unchanged so it still compares equal to MinValue;
        /// any other value goes through ToLocalTime. For example, a UTC value of 12:00 read on a
        /// machine at UTC+2 comes back as 14:00. The map reports DateTimeBehavior.Local for this
        /// column.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
                return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
        }

        /// <summary>
        /// Same MinValue guard and local conversion as LastModifiedDate; a DBNull row value is
        /// reported as null only through VisitDateTimeNull and GetProperty.
        /// </summary>
        public virtual DateTime VisitDateTime
        {
            get
            {
                DateTime value = GetRowValue<DateTime>("VisitDateTime", false);
                return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
        }

        /// <summary>
        /// Checks the raw row value for DBNull under the context read lock, so a missing visit time
        /// becomes null instead of whatever GetRowValue yields. A present value is read again
        /// through VisitDateTime and so is converted to local time.
        /// </summary>
        public virtual DateTime? VisitDateTimeNull
        {
            get { return EntityObjectLockExtension.PerformUsingReadLock<DateTime?>(Context.EntityObjectLock, emap.TableName, ()=> { 
                    object value = Row["VisitDateTime"];
                    if (value == DBNull.Value) return null;
                    else return (DateTime?)VisitDateTime;
            });
            }
        }

        public virtual string MedicalRecordNumber
        {
            get { return GetRowValue<string>("MedicalRecordNumber", false); }
        }

        public virtual NeoDate Birthdate
        {
            get { return GetRowValue<NeoDate>("Birthdate", false); }
        }

        public virtual string Reason
        {
            get { return GetRowValue<string>("Reason", false); }
        }

        /// <summary>
        /// Reads PatientUid under the read lock, then resolves the Patient through the registered
        /// Patient relation outside the lock; a DBNull key gives null without any lookup.
        /// </summary>
        public virtual Patient Patient
        {
            get { object value = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, ()=> {  return  Row["PatientUid"]; });
                return value == DBNull.Value ? null : (Patient) GetRelatedObject("Patient", value);
            }
            // Passes the local column PatientUid and the Patient key column PersonUid, the same
            // pair the Patient RelationInfo in the map joins on.
            set
            {
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }

        /// <summary>
        /// Skips the registered relation and asks the context for the Patient by key with
        /// LoadRules.Preferred, keeping the whole lookup inside the read lock.
        /// </summary>
        public virtual Patient PatientPreferred
        {
            get { return EntityObjectLockExtension.PerformUsingReadLock<Patient>(Context.EntityObjectLock, emap.TableName, ()=> { 
                object value = Row["PatientUid"];
                return value == DBNull.Value ? null : Context.GetObjectFromTable<Patient>(value, ObjectContext.LoadRules.Preferred);
            });
        }
            set
            {
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }

        public VisitCoSignRelation VisitCoSignVisit
        {
            get
            {
                return _VisitCoSignVisit;
            }
        }

        /// <summary>
        /// Tests the raw row value under the read lock. Any name not listed, including Patient,
        /// returns false, so an unknown name looks the same as a non-null column.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, ()=> { 
            switch (propName)
            {
                case "VisitUid" : return  Row["VisitUid"] == DBNull.Value;
                case "AppointmentUid" : return  Row["AppointmentUid"] == DBNull.Value;
                case "VisitDate" : return  Row["VisitDate"] == DBNull.Value;
                case "IsCompleted" : return  Row["IsCompleted"] == DBNull.Value;
                case "PatientUid" : return  Row["PatientUid"] == DBNull.Value;
                case "LastModifiedByUid" : return  Row["LastModifiedByUid"] == DBNull.Value;
                case "LastModifiedDate" : return  Row["LastModifiedDate"] == DBNull.Value;
                case "VisitDateTime" : return  Row["VisitDateTime"] == DBNull.Value;
                case "MedicalRecordNumber" : return  Row["MedicalRecordNumber"] == DBNull.Value;
                case "Birthdate" : return  Row["Birthdate"] == DBNull.Value;
                case "Reason" : return  Row["Reason"] == DBNull.Value;
                default: return false;
            }
            });
        }

        /// <summary>
        /// True only when VisitUid, VisitDate, IsCompleted and PatientUid all hold values; this
        /// reads the row without taking the read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ( Row["VisitUid"] != DBNull.Value && Row["VisitDate"] != DBNull.Value && Row["IsCompleted"] != DBNull.Value && Row["PatientUid"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Nullable columns are checked for DBNull first and return null rather than a default
        /// value. VisitUid, AppointmentUid, PatientUid and LastModifiedByUid come straight from
        /// their typed getters. Patient returns the related object, and any other name goes to the
        /// base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "VisitUid":
                    return VisitUid;
                case "AppointmentUid":
                    return AppointmentUid;
                case "VisitDate":
                    return (Row["VisitDate"] == DBNull.Value) ? null : ((object) VisitDate);
                case "IsCompleted":
                    return (Row["IsCompleted"] == DBNull.Value) ? null : ((object) IsCompleted);
                case "PatientUid":
                    return PatientUid;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == DBNull.Value) ? null : ((object) LastModifiedDate);
                case "VisitDateTime":
                    return (Row["VisitDateTime"] == DBNull.Value) ? null : ((object) VisitDateTime);
                case "MedicalRecordNumber":
                    return (Row["MedicalRecordNumber"] == DBNull.Value) ? null : ((object) MedicalRecordNumber);
                case "Birthdate":
                    return (Row["Birthdate"] == DBNull.Value) ? null : ((object) Birthdate);
                case "Reason":
                    return (Row["Reason"] == DBNull.Value) ? null : ((object) Reason);
                case "Patient":
                    return Patient;
                default:
                    return base.GetProperty(propName);
            }
        }
    }

    /// <summary>
    /// Each list method makes a new list through the context's entity map factory and lets the base
    /// copy the related objects into it, either read-only or sorted.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewVisitNoteRelation : ObjectRelationBase<ViewVisitNote>
    {
        public ViewVisitNoteRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ViewVisitNoteRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ViewVisitNote> GetReadOnlyList()
        {
            IEntityObjectList<ViewVisitNote> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitNote>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ViewVisitNote> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewVisitNote> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitNote>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ViewVisitNote> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewVisitNote> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitNote>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ViewVisitNote> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewVisitNote> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitNote>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the base Find returns something other
        /// than an IEntityObjectList&lt;ViewVisitNote&gt;.
        /// </summary>
        public IEntityObjectList<ViewVisitNote> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewVisitNote>) base.Find(qualifierFormat, parameters);
        }
    }

    [ExcludeFromCodeCoverage]
    public class ViewVisitNoteFactory : ObjectFactoryView<ViewVisitNote>
    {
        public ViewVisitNoteFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Passes the key to the base ReloadObject, whereas FindObject below uses the base
        /// FindObject.
        /// </summary>
        public ViewVisitNote ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
        public ViewVisitNote FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ViewVisitNote> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and arguments with Qualifier.Format, then runs
        /// the Qualifier-based base Find.
        /// </summary>
        public IEntityObjectList<ViewVisitNote> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure through the base FindStoredProcedure and casts the
        /// result to the typed list.
        /// </summary>
        public IEntityObjectList<ViewVisitNote> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewVisitNote>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ViewVisitNote> FindAllObjects()
        {
            return (IEntityObjectList<ViewVisitNote>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through Context.ReplaceEntityList rather than the factory base, passing the
        /// procedure name and arguments straight on.
        /// </summary>
        public IEntityObjectList<ViewVisitNote> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewVisitNote>)Context.ReplaceEntityList(sSPName, args);
        }
    }

    [ExcludeFromCodeCoverage]
    public class ViewVisitNoteMap : EntityMap
    {
        /// <summary>
        /// VisitUid is the key and also the parent column of the VisitCoSignVisit relation, so
        /// VisitCoSign rows join on it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "VisitUid"};

        /// <summary>
        /// Eleven columns; attributes repeats them in the same order, so each property maps to a
        /// column of the same name.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "VisitUid",
            "AppointmentUid",
            "VisitDate",
            "IsCompleted",
            "PatientUid",
            "LastModifiedByUid",
            "LastModifiedDate",
            "VisitDateTime",
            "MedicalRecordNumber",
            "Birthdate",
            "Reason"};

        private static readonly string[] attributes =  new string[] {
            "VisitUid",
            "AppointmentUid",
            "VisitDate",
            "IsCompleted",
            "PatientUid",
            "LastModifiedByUid",
            "LastModifiedDate",
            "VisitDateTime",
            "MedicalRecordNumber",
            "Birthdate",
            "Reason"};

        /// <summary>
        /// These names must match the keys in GetRelationInfos and the names the ViewVisitNoteBase
        /// constructor registers.
        /// </summary>
        private static readonly string[] relations = new string[] {
            "Patient",
            "VisitCoSignVisit"};

        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };

        /// <summary>
        /// Null rather than empty, so ClassMaps returns null, as ClassMapColumn does.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Static, so every instance of this map shares one mutable dictionary.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// A null input yields an empty list; otherwise every given object is added.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewVisitNote> genericList = new EntityObjectList<ViewVisitNote>();
            if (list != null)
            {
                genericList.AddRange(list);
            }

           return genericList;
        }

        public override Type ObjectType
        {
            get { return typeof(ViewVisitNote); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewVisitNote>); }
        }

        public override string TableName
        {
            get { return "ViewVisitNote"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get { return true; }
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
        /// Returns null for any name, not an empty array; UniqueIndexes is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// For Patient, Patient is the parent and this view the child, joining PersonUid to
        /// PatientUid. VisitCoSignVisit makes this view the parent of VisitCoSign, joining VisitUid
        /// on both sides with no update or delete rule. The Hashtable capacity of 2 matches the two
        /// entries.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relations = new System.Collections.Hashtable(2);
            relations.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(ViewVisitNote), "PersonUid", "PatientUid"));
            relations.Add("VisitCoSignVisit",  new RelationInfo(Factory, typeof(ViewVisitNote), typeof(VisitCoSign), "VisitUid", "VisitUid", System.Data.Rule.None, System.Data.Rule.None));
            return relations;
        }

        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, for the Guid key VisitUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// VisitDate and Birthdate are DateTime columns in the DataTable even though
        /// GetPropertyType reports NeoDate for them. Setting PrimaryKey to VisitUid makes that
        /// column unique and non-nullable in the DataTable.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn column;
            column = table.Columns.Add("VisitUid", typeof(System.Guid));
                column.Unique = true;
                column = table.Columns.Add("AppointmentUid", typeof(System.Guid));
                column.AllowDBNull = true;
                column = table.Columns.Add("VisitDate", typeof(System.DateTime));
                column = table.Columns.Add("IsCompleted", typeof(System.Boolean));
                column = table.Columns.Add("PatientUid", typeof(System.Guid));
                column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
                column.AllowDBNull = true;
                column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
                column = table.Columns.Add("VisitDateTime", typeof(System.DateTime));
                column.AllowDBNull = true;
                column = table.Columns.Add("MedicalRecordNumber", typeof(System.String));
                column.AllowDBNull = true;
                column = table.Columns.Add("Birthdate", typeof(System.DateTime));
                column.AllowDBNull = true;
                column = table.Columns.Add("Reason", typeof(System.String));
                column.AllowDBNull = true;
            table.PrimaryKey = new System.Data.DataColumn[] {
                table.Columns["VisitUid"]};
        }
        /// <summary>
        /// Each DataRelation is added only when none of that name is in the DataSet yet and the
        /// other table is present. So whichever of the two tables is written second creates the
        /// link, and writing again adds no duplicate name, which DataRelationCollection.Add would
        /// reject. Names follow the Parent*Child.Column pattern.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation relation;
            if (table.DataSet.Relations["Patient*ViewVisitNote.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
            {
                relation = table.DataSet.Relations.Add("Patient*ViewVisitNote.PatientUid",
                    table.DataSet.Tables["Patient"].Columns["PersonUid"],
                    table.DataSet.Tables["ViewVisitNote"].Columns["PatientUid"]);
                    // Rule.None on the child key constraint means changing or deleting a Patient
                    // row makes no cascading change to ViewVisitNote rows.
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ViewVisitNote*VisitCoSign.VisitUid"] == null && table.DataSet.Tables.Contains("VisitCoSign"))
            {
                relation = table.DataSet.Relations.Add("ViewVisitNote*VisitCoSign.VisitUid",
                    table.DataSet.Tables["ViewVisitNote"].Columns["VisitUid"],
                    table.DataSet.Tables["VisitCoSign"].Columns["VisitUid"]);
                    // Likewise, changing or deleting a ViewVisitNote row makes no cascading change
                    // to its VisitCoSign rows.
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan with string ==; for example HasColumn("visituid") returns
        /// false while HasColumn("VisitUid") returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Five columns are required; AppointmentUid, LastModifiedByUid, VisitDateTime,
        /// MedicalRecordNumber, Birthdate, Reason and any unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "VisitUid":
                    return true;
                case "VisitDate":
                    return true;
                case "IsCompleted":
                    return true;
                case "PatientUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// MedicalRecordNumber is limited to 25; every other name, known or not, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "MedicalRecordNumber":
                    return 25;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only the two DATETIME columns are marked Local, matching the ToLocalTime conversion in
        /// their getters; the DATE columns VisitDate and Birthdate get None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Local;
                case "VisitDateTime":
                    return DateTimeBehavior.Local;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Database type names per column; an unknown name throws ApplicationException, unlike
        /// GetPropertyType, which defers to the base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "AppointmentUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitDate":
                    return "DATE";
                case "IsCompleted":
                    return "BIT";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "VisitDateTime":
                    return "DATETIME";
                case "MedicalRecordNumber":
                    return "VARCHAR";
                case "Birthdate":
                    return "DATE";
                case "Reason":
                    return "TEXT";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The DATE columns map to NeoDate and the DATETIME columns to DateTime; an unknown name
        /// goes to the base map instead of throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "VisitUid":
                    return typeof(Guid);
                case "AppointmentUid":
                    return typeof(Guid);
                case "VisitDate":
                    return typeof(NeoDate);
                case "IsCompleted":
                    return typeof(bool);
                case "PatientUid":
                    return typeof(Guid);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "VisitDateTime":
                    return typeof(DateTime);
                case "MedicalRecordNumber":
                    return typeof(String);
                case "Birthdate":
                    return typeof(NeoDate);
                case "Reason":
                    return typeof(String);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only PatientUid yields a RelationInfo, built anew on each call with the same arguments
        /// as the Patient entry in GetRelationInfos; every other name, VisitUid included, gets
        /// null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "PatientUid":
                    return new RelationInfo(Factory, typeof(Patient), typeof(ViewVisitNote), "PersonUid", "PatientUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// The switch has only a default branch, so every name, including the eleven real columns,
        /// throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {

                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
