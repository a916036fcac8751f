/*
 * Describes and reaches the eRxMedicationHistoryDetail entity through the Neo object framework. A
 * relation wrapper returns typed lists of the detail objects linked to an owning entity. A factory
 * creates, reloads and finds detail objects by Guid key, qualifier or stored procedure. A map
 * gives the table name, columns, types, required flags, size limits and the foreign-key links to
 * Patient and RelPatientMedication. The relation and factory mostly cast base-class results to the
 * typed entity or list, while the map's per-property switches and static arrays name the same
 * thirteen properties and must change together when a column is added.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed view over the detail objects reached from one owning entity through a named relation;
    /// every list method builds a new list per call, so callers never get a shared instance.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxMedicationHistoryDetailRelation : ObjectRelationBase<eRxMedicationHistoryDetail>
    {
        /// <summary>
        /// Binds the wrapper to the owning entity eo and the relation name; all lookup work is done
        /// by the base class.
        /// </summary>
        public eRxMedicationHistoryDetailRelation(IEntityObject eo, string aRelation )
            : base(eo, aRelation)
        {}

        /// <summary>
        /// Same as the two-argument form, but also hands the update and delete rules to the base
        /// for propagating changes from the owner.
        /// </summary>
        public eRxMedicationHistoryDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
            : base(eo, aRelation, updateRule, deleteRule)
        {}
        
        /// <summary>
        /// Creates an empty typed list through ObjectContext.EntityMapFactory and fills it with
        /// CopyToListAndMakeReadOnly, so the returned list is read-only while the relation keeps
        /// its own contents.
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryDetail> GetReadOnlyList()
        {
            IEntityObjectList<eRxMedicationHistoryDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistoryDetail>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Builds a fresh typed list and lets CopyToListAndSort fill and order it by the one named
        /// property in direction dir.
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryDetail> GetSortedList( string propName, SortDirection dir)
        {
            IEntityObjectList<eRxMedicationHistoryDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistoryDetail>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Overload taking several property names and one direction shared by all of them.
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryDetail> GetSortedList( string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<eRxMedicationHistoryDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistoryDetail>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Ordering comes entirely from the supplied non-generic IComparer, which receives the
        /// detail objects themselves.
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryDetail> GetSortedList( IComparer comparer)
        {
            IEntityObjectList<eRxMedicationHistoryDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistoryDetail>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find with the new modifier only to give a typed return; the cast throws
        /// InvalidCastException if the base ever returns a list of another type.
        /// </summary>
        public new IEntityObjectList<eRxMedicationHistoryDetail> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<eRxMedicationHistoryDetail>) base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Entry point for loading and creating detail objects within one ObjectContext; each method
    /// forwards to ObjectFactoryTable and casts the result.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxMedicationHistoryDetailFactory: ObjectFactoryTable<eRxMedicationHistoryDetail>
    {
        public eRxMedicationHistoryDetailFactory(ObjectContext context) : base(context)
        {
            
        }

        /// <summary>
        /// Creates a new object using the caller's Guid as its primary key instead of one from the
        /// key initializer.
        /// </summary>
        public eRxMedicationHistoryDetail CreateObject(Guid pkvalue)
        {
            return (eRxMedicationHistoryDetail)base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Despite its name, this reloads the object with key arg0 through base.ReloadObject.
        /// </summary>
        public eRxMedicationHistoryDetail ReplaceObject(Guid arg0)
        {
            return (eRxMedicationHistoryDetail) base.ReloadObject(arg0);
        }

        /// <summary>
        /// Looks up a single object by primary key; if the base returns null, the cast also yields
        /// null.
        /// </summary>
        public eRxMedicationHistoryDetail FindObject(Guid arg0)
        {
            return (eRxMedicationHistoryDetail)base.FindObject(arg0);
        }

        /// <summary>
        /// No cast is needed here because the generic base Find already returns the typed list.
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryDetail> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Qualifier.Format turns the format string and its parameters into a Qualifier before the
        /// same base Find runs.
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryDetail> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find(q);
        }

        /// <summary>
        /// Runs the stored procedure named sSPName with args through FindStoredProcedure and casts
        /// the untyped result.
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryDetail> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<eRxMedicationHistoryDetail>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<eRxMedicationHistoryDetail> FindAllObjects() 
        {
            return (IEntityObjectList<eRxMedicationHistoryDetail>) base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other finders, this goes through the shared Context rather than the factory
        /// base.
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryDetail> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<eRxMedicationHistoryDetail>) this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Same qualifier building as Find, with limit handed to FindWithLimit alongside it.
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return (IEntityObjectList<eRxMedicationHistoryDetail>)base.FindWithLimit(limit, q);
        }
    }

    /// <summary>
    /// Metadata for the eRxMedicationHistoryDetail table: names, types, sizes, nullability and
    /// relations that the framework reads by property name.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxMedicationHistoryDetailMap : EntityMap
    {
        /// <summary>
        /// The single-column Guid primary key, which WriteBasicSchema also marks unique and sets as
        /// the DataTable primary key.
        /// </summary>
        static readonly string[] pkcolumns = { "eRxMedicationHistoryDetailUid" };
        /// <summary>
        /// Database column names; HasColumn searches this array, so a new column must be added here
        /// as well as in the switches below.
        /// </summary>
        static readonly string[] columns = {"eRxMedicationHistoryDetailUid", "PatientUid", "Inactive", "IsDuplicate", "IsProcessed", "MedicationXML", "BenefitsXML", "RelPatientMedicationUid", "LastModifiedByUid", "LastModifiedDate", "LastDownloadedDate", "StructuredSIGDirection", "SigTextDirection"};
        /// <summary>
        /// Property names, identical in content and order to the column names, so each property
        /// maps to the column of the same name.
        /// </summary>
        static readonly string[] attributes = {"eRxMedicationHistoryDetailUid", "PatientUid", "Inactive", "IsDuplicate", "IsProcessed", "MedicationXML", "BenefitsXML", "RelPatientMedicationUid", "LastModifiedByUid", "LastModifiedDate", "LastDownloadedDate", "StructuredSIGDirection", "SigTextDirection"};
        /// <summary>
        /// Relation names; they must match the keys added in GetRelationInfos.
        /// </summary>
        static readonly string[] relations = {"Patient", "RelPatientMedication"};
        static readonly string[] uniqueindexes = {};
        static readonly string[] largeProperties = {};
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because the table has no class-map column (ClassMapColumn also returns null).
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input gives an empty list rather than null; otherwise every supplied entity is
        /// added in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<eRxMedicationHistoryDetail> eolist = new EntityObjectList<eRxMedicationHistoryDetail>();
            if (list != null)
            {
                eolist.AddRange(list);
            }
            return eolist;
        }
        
        public override System.Type ObjectType
        {
            get { return typeof(eRxMedicationHistoryDetail); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<eRxMedicationHistoryDetail>); }
        }
        
        public override string TableName
        {
            get { return "eRxMedicationHistoryDetail"; }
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
        
        /// <summary>
        /// The table is an ordinary table, not a view, and the three Custom*Command properties
        /// below use the framework's default insert, update and delete.
        /// </summary>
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
        /// Returns null for every index name, consistent with the empty uniqueindexes array;
        /// callers get null, not an empty array.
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
        /// Keys are the relation names from the relations array. Patient links Patient.PersonUid to
        /// this table's PatientUid, and RelPatientMedication links the same-named key column on
        /// both sides.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary m = new System.Collections.Hashtable( 2 );
            m.Add("Patient", new RelationInfo(this.Factory, typeof(Patient), typeof(eRxMedicationHistoryDetail), "PersonUid", "PatientUid" ));
            m.Add("RelPatientMedication", new RelationInfo(this.Factory, typeof(RelPatientMedication), typeof(eRxMedicationHistoryDetail), "RelPatientMedicationUid", "RelPatientMedicationUid" ));
            return m;
        }

        /// <summary>
        /// New objects get their primary key from NewGuidPkInitializer unless CreateObject is given
        /// a key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// DataColumn.AllowDBNull is already true by default, so the explicit settings only restate
        /// it. Inactive, IsDuplicate, IsProcessed and MedicationXML stay nullable in the DataTable,
        /// and their required status comes from IsRequired instead.
        /// </summary>
        protected override void WriteBasicSchema( DataTable table )
        {
            DataColumn c;
            c = table.Columns.Add( "eRxMedicationHistoryDetailUid", typeof(Guid) );
            c.Unique = true;
            c = table.Columns.Add( "PatientUid", typeof(Guid) );
            c.AllowDBNull = true;
            c = table.Columns.Add( "Inactive", typeof(bool) );
            c = table.Columns.Add( "IsDuplicate", typeof(bool) );
            c = table.Columns.Add( "IsProcessed", typeof(bool) );
            c = table.Columns.Add( "MedicationXML", typeof(string) );
            c = table.Columns.Add( "BenefitsXML", typeof(string) );
            // Applies to BenefitsXML, the column added just before, not to MedicationXML.
            c.AllowDBNull = true;
            c = table.Columns.Add( "RelPatientMedicationUid", typeof(Guid) );
            c.AllowDBNull = true;
            c = table.Columns.Add( "LastModifiedByUid", typeof(Guid) );
            c.AllowDBNull = true;
            c = table.Columns.Add( "LastModifiedDate", typeof(DateTime) );
            c.AllowDBNull = true;
            c = table.Columns.Add( "LastDownloadedDate", typeof(DateTime) );
            c.AllowDBNull = true;
            c = table.Columns.Add( "StructuredSIGDirection", typeof(string) );
            c.AllowDBNull = true;
            c = table.Columns.Add( "SigTextDirection", typeof(string) );
            c.AllowDBNull = true;
            // Set after every column exists; making the key column the primary key also makes it
            // non-nullable in the DataTable.
            table.PrimaryKey = new DataColumn[]{ table.Columns["eRxMedicationHistoryDetailUid"]};
        }
        
        /// <summary>
        /// Adds each relation only if no relation of that name exists yet and the parent table is
        /// already in the DataSet. Adding a duplicate name would throw, and a missing parent table
        /// would leave no parent column to link.
        /// </summary>
        protected override void WriteRelations( DataTable table )
        {
            DataRelation r;
            if ( table.DataSet.Relations["Patient*eRxMedicationHistoryDetail.PatientUid"] == null && table.DataSet.Tables.Contains( "Patient" ) )
            {
                r = table.DataSet.Relations.Add("Patient*eRxMedicationHistoryDetail.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eRxMedicationHistoryDetail"].Columns["PatientUid"]);
                // Relations.Add(name, parent, child) creates constraints by default, so
                // ChildKeyConstraint exists here. Changing a parent key does not propagate, but
                // deleting a Patient row deletes its detail rows in the DataSet.
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if ( table.DataSet.Relations["RelPatientMedication*eRxMedicationHistoryDetail.RelPatientMedicationUid"] == null && table.DataSet.Tables.Contains( "RelPatientMedication" ) )
            {
                r = table.DataSet.Relations.Add("RelPatientMedication*eRxMedicationHistoryDetail.RelPatientMedicationUid", table.DataSet.Tables["RelPatientMedication"].Columns["RelPatientMedicationUid"], table.DataSet.Tables["eRxMedicationHistoryDetail"].Columns["RelPatientMedicationUid"]);
                // Same rules for RelPatientMedication: no key propagation on update, cascade on
                // delete.
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }
        
        /// <summary>
        /// Linear search with ordinal, case-sensitive matching, so "patientuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string colName in columns)
            {
                if ( colName == propName )
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Only the key, the three flags and MedicationXML are required; PatientUid, BenefitsXML
        /// and the rest may be left unset.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch ( propName )
            {
                case "eRxMedicationHistoryDetailUid": return true;
                case "Inactive": return true;
                case "IsDuplicate": return true;
                case "IsProcessed": return true;
                case "MedicationXML": return true;
                default: return false;
            }
        }
        
        public override bool IsHidden(string propName)
        {
            switch ( propName )
            {				
                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch ( propName )
            {								
                default: return false;
            }
        }
        
        /// <summary>
        /// Only the two VARCHAR direction fields have a size limit (1200); -1 means no limit is
        /// recorded for a property.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch ( propName )
            {
                case "StructuredSIGDirection": return 1200;
                case "SigTextDirection": return 1200;
                default: return -1;
            }
        }

        public override int GetPropertyScale( string propName)
        {
        	switch ( propName )
        	{
        		default: return -1;
        	}
        }

        public override int GetPropertyPrecision( string propName)
        {
        	switch ( propName )
        	{
        		default: return -1;
        	}
        }

        /// <summary>
        /// Both date properties are DateOnly, so the time of day is not meant to be kept; other
        /// properties have no date behavior.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch ( propName )
            {				
                case "LastModifiedDate": return DateTimeBehavior.DateOnly;
                case "LastDownloadedDate": return DateTimeBehavior.DateOnly;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the database type name; an unknown name throws ApplicationException, unlike
        /// GetPropertyType, which falls back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch ( propName )
            {
                case "eRxMedicationHistoryDetailUid": return "UNIQUEIDENTIFIER";
                case "PatientUid": return "UNIQUEIDENTIFIER";
                case "Inactive": return "BIT";
                case "IsDuplicate": return "BIT";
                case "IsProcessed": return "BIT";
                case "MedicationXML": return "TEXT";
                case "BenefitsXML": return "TEXT";
                case "RelPatientMedicationUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "LastDownloadedDate": return "DATETIME";
                case "StructuredSIGDirection": return "VARCHAR";
                case "SigTextDirection": return "VARCHAR";
                default: throw new System.ApplicationException( "Unable to find property " + propName );
            }
        }

        /// <summary>
        /// CLR types here must match those given to the DataTable columns in WriteBasicSchema.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch ( propName )
            {
                case "eRxMedicationHistoryDetailUid": return typeof(Guid);
                case "PatientUid": return typeof(Guid);
                case "Inactive": return typeof(bool);
                case "IsDuplicate": return typeof(bool);
                case "IsProcessed": return typeof(bool);
                case "MedicationXML": return typeof(string);
                case "BenefitsXML": return typeof(string);
                case "RelPatientMedicationUid": return typeof(Guid);
                case "LastModifiedByUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
                case "LastDownloadedDate": return typeof(DateTime);
                case "StructuredSIGDirection": return typeof(string);
                case "SigTextDirection": return typeof(string);
                default: return base.GetPropertyType( propName );
            }
        }
        
        /// <summary>
        /// Keyed by the foreign-key property, not the relation name, and builds a new RelationInfo
        /// on each call with the same arguments as GetRelationInfos; non-key properties return
        /// null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch ( propName )
            {
                case "PatientUid": return new RelationInfo(this.Factory, typeof(Patient), typeof(eRxMedicationHistoryDetail), "PersonUid", "PatientUid" );
                case "RelPatientMedicationUid": return new RelationInfo(this.Factory, typeof(RelPatientMedication), typeof(eRxMedicationHistoryDetail), "RelPatientMedicationUid", "RelPatientMedicationUid" );
                default: return null;
            }
        }

        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName );
        }
    }
}
