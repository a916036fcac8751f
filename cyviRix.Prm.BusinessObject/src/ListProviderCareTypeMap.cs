/*
 * Maps the ListProviderCareType entity onto the "ListProviderCareType" table for the Neo
 * framework, and gives typed access to its objects. The map class reports the table's name, key,
 * columns and per-property metadata: required flags, sizes, precision, SQL and CLR types. It also
 * builds an in-memory DataTable schema and the DataRelations that link this table's key to five
 * child tables. WriteRelations looks up the "ProviderCareTypeUid" column that WriteBasicSchema
 * adds, so the schema must be written first. All metadata arrays are static, so every map instance
 * shares them. The factory class wraps ObjectFactoryTable lookups by Guid key, qualifier, stored
 * procedure or row limit, and casts the results to typed lists.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Xml.Serialization;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    /// <summary>
    /// Entity map for the ListProviderCareType table; code coverage tools skip it because of the
    /// attribute.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListProviderCareTypeMap : EntityMap {

        /// <summary>
        /// Wraps any sequence of entities in a new typed list; a null input yields an empty list
        /// rather than null. The cast to EntityObjectCollection gives access to AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<ListProviderCareType> listint = new EntityObjectList<ListProviderCareType>();
            if(list != null) {
                ((EntityObjectCollection<ListProviderCareType>)listint).AddRange(list);
            }
            return listint;
        }

        /// <summary>
        /// CLR type of a single entity; ObjectTypeList below gives the matching list type, which is
        /// the same list type CreateEntityList builds.
        /// </summary>
        public override Type ObjectType{
		    get { return typeof(ListProviderCareType);}
	    }

        public override Type ObjectTypeList{
		    get { return typeof(EntityObjectList<ListProviderCareType>);}
	    }

        /// <summary>
        /// WriteRelations looks up this same literal in the DataSet's Tables, so the two must stay
        /// in step.
        /// </summary>
        public override string TableName {
          get { return "ListProviderCareType";}
        }
        /// <summary>
        /// Returns the shared static array itself, so writing into the returned array would change
        /// it for every caller.
        /// </summary>
        public override string[] PrimaryKeyColumns{
            get { return ListProviderCareTypeMap.pkcolumns;}
        }
        public override string[] Columns{
            get { return ListProviderCareTypeMap.columns;}
        }
        public override string[] Attributes{
            get { return ListProviderCareTypeMap.attributes;}
        }
        public override string[] Relations{
            get { return ListProviderCareTypeMap.relations;}
        }
        public override string[] LargeProperties{
            get { return ListProviderCareTypeMap.largeProperties;}
        }
        /// <summary>
        /// Always null, because classMaps is never assigned; ClassMapColumn below is null as well.
        /// </summary>
        public override System.Collections.Generic.IDictionary<Object, Type> ClassMaps{
            get { return ListProviderCareTypeMap.classMaps;}
        }
        public override bool IsView{
            get {return false;}
        }
        public override bool IsUDFView{
            get {return false;}
        }
        public override bool CustomUpdateCommand{
            get { return false;}
        }
        public override bool CustomInsertCommand{
            get { return false;}
        }
        public override bool CustomDeleteCommand{
            get { return false;}
        }
        public override string DatabaseSuffix{
            get { return "";}
        }

        public override string ClassMapColumn{
            get { return null;}
        }

        /// <summary>
        /// An empty array, and GetUniqueIndexColumns returns null for any index name.
        /// </summary>
        public override string[] UniqueIndexes{
            get { return ListProviderCareTypeMap.uniqueindexes;}
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex){
            return null;
        }
        
        /// <summary>
        /// A single empty StringDictionary shared by all instances, since the field is static.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return ListProviderCareTypeMap.extendedProperties; }
        }

	/// <summary>
	/// Builds five RelationInfo entries keyed by the same names as the relations array. Each one
	/// gives parent type, child type, parent column, child column, then update and delete rules.
	/// All five use Rule.None. Hashtable.Add throws on a duplicate key, so each name may appear
	/// only once.
	/// </summary>
	protected override System.Collections.IDictionary GetRelationInfos(){
            System.Collections.IDictionary infos = new System.Collections.Hashtable(5);
            infos.Add("AppointmentProviderCareType",    new RelationInfo(this.Factory,typeof(ListProviderCareType),typeof(Appointment),"ProviderCareTypeUid","ProviderCareTypeUid",System.Data.Rule.None,System.Data.Rule.None));
            infos.Add("PatientProviderRelationshipProviderCareType",    new RelationInfo(this.Factory,typeof(ListProviderCareType),typeof(PatientProviderRelationship),"ProviderCareTypeUid","ProviderCareTypeUid",System.Data.Rule.None,System.Data.Rule.None));
            // The only link whose child column name differs from the key: Provider points here
            // through DefaultProviderCareTypeUid.
            infos.Add("ProviderDefaultProviderCareType",    new RelationInfo(this.Factory,typeof(ListProviderCareType),typeof(Provider),"ProviderCareTypeUid","DefaultProviderCareTypeUid",System.Data.Rule.None,System.Data.Rule.None));
            infos.Add("SuperbillProviderCareType",    new RelationInfo(this.Factory,typeof(ListProviderCareType),typeof(Superbill),"ProviderCareTypeUid","ProviderCareTypeUid",System.Data.Rule.None,System.Data.Rule.None));
            infos.Add("VisitProviderCareType",    new RelationInfo(this.Factory,typeof(ListProviderCareType),typeof(Visit),"ProviderCareTypeUid","ProviderCareTypeUid",System.Data.Rule.None,System.Data.Rule.None));
            return infos;
        }

		/// <summary>
		/// A new initializer instance is returned on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

        /// <summary>
        /// Adds the ten columns in the same order as the columns array. The three that set
        /// AllowDBNull (ExternalID, Notes, LastModifiedByUid) are exactly the three for which
        /// IsRequired returns false.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table){
            
            DataColumn column;
            column = table.Columns.Add("ProviderCareTypeUid", typeof(Guid));
            // The unique constraint makes the DataTable reject a second row with the same Guid
            // key.
            column.Unique=true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull=true;
            column = table.Columns.Add("Name", typeof(string));
            // Typed short to match GetPropertyType; UserDefined below is also short, although its
            // SQL type is TINYINT.
            column = table.Columns.Add("CopayColumnTypeID", typeof(short));
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull=true;
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("ExcludeFromReferrals", typeof(bool));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull=true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("UserDefined", typeof(short));
            // Uses the column by name, so this must follow the Add call that creates
            // ProviderCareTypeUid.
            table.PrimaryKey = new DataColumn[] { table.Columns["ProviderCareTypeUid"] };
        }

        /// <summary>
        /// Each relation is added only when no relation of that name exists yet and the child table
        /// is already in the DataSet. A repeated call therefore adds nothing twice, and an absent
        /// child table is skipped without error. A later call made once that table exists creates
        /// the skipped relation. table.DataSet must be non-null. Names follow
        /// "Parent*Child.ChildColumn".
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table){
        DataRelation relation;
        if(table.DataSet.Relations["ListProviderCareType*Appointment.ProviderCareTypeUid"] == null && table.DataSet.Tables.Contains("Appointment")){
                relation = table.DataSet.Relations.Add("ListProviderCareType*Appointment.ProviderCareTypeUid", table.DataSet.Tables["ListProviderCareType"].Columns["ProviderCareTypeUid"], table.DataSet.Tables["Appointment"].Columns["ProviderCareTypeUid"]);
                // Rule.None on both rules means key changes and deletions of parent rows are not
                // cascaded to child rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["ListProviderCareType*PatientProviderRelationship.ProviderCareTypeUid"] == null && table.DataSet.Tables.Contains("PatientProviderRelationship")){
                relation = table.DataSet.Relations.Add("ListProviderCareType*PatientProviderRelationship.ProviderCareTypeUid", table.DataSet.Tables["ListProviderCareType"].Columns["ProviderCareTypeUid"], table.DataSet.Tables["PatientProviderRelationship"].Columns["ProviderCareTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["ListProviderCareType*Provider.DefaultProviderCareTypeUid"] == null && table.DataSet.Tables.Contains("Provider")){
                // Joins this key to Provider.DefaultProviderCareTypeUid rather than a column of
                // the same name.
                relation = table.DataSet.Relations.Add("ListProviderCareType*Provider.DefaultProviderCareTypeUid", table.DataSet.Tables["ListProviderCareType"].Columns["ProviderCareTypeUid"], table.DataSet.Tables["Provider"].Columns["DefaultProviderCareTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["ListProviderCareType*Superbill.ProviderCareTypeUid"] == null && table.DataSet.Tables.Contains("Superbill")){
                relation = table.DataSet.Relations.Add("ListProviderCareType*Superbill.ProviderCareTypeUid", table.DataSet.Tables["ListProviderCareType"].Columns["ProviderCareTypeUid"], table.DataSet.Tables["Superbill"].Columns["ProviderCareTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["ListProviderCareType*Visit.ProviderCareTypeUid"] == null && table.DataSet.Tables.Contains("Visit")){
                relation = table.DataSet.Relations.Add("ListProviderCareType*Visit.ProviderCareTypeUid", table.DataSet.Tables["ListProviderCareType"].Columns["ProviderCareTypeUid"], table.DataSet.Tables["Visit"].Columns["ProviderCareTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

        }

        /// <summary>
        /// Linear scan of the ten column names using ordinal, case-sensitive string equality. For
        /// example, "name" returns false while "Name" returns true; a null argument returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
	    	foreach(string str in columns) {
		    	if(str == propName) {
			    	return true;
                }
            }
            return false;
	    }

	    /// <summary>
	    /// Seven of the ten columns are required. Any other name, known or unknown, returns false
	    /// rather than throwing.
	    /// </summary>
	    public override bool IsRequired(string propName) {
	    	switch(propName) {
            
                case "ProviderCareTypeUid":
                    return true;
                case "Name":
                    return true;
                case "CopayColumnTypeID":
                    return true;
                case "Inactive":
                    return true;
                case "ExcludeFromReferrals":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
                default:
                    return false;
            }
	    }

        public override bool IsHidden(string propName){
            return false;
        }

        public override bool IsLargeProperty(string propName){
            return false;
        }

        /// <summary>
        /// Maximum string lengths: ExternalID 25, Name 50. Every other property returns -1,
        /// including Notes, which is TEXT.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
	    	switch(propName) {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                default:
                    return -1;
            }
	    }
	    /// <summary>
	    /// Every property, known or not, returns -1.
	    /// </summary>
	    public override int GetPropertyScale(string propName) {
	    	switch(propName) {
                default:
                    return -1;
            }
	    }
	    /// <summary>
	    /// Digit precision of the integer columns: SMALLINT holds up to 32767 (5 digits) and
	    /// TINYINT up to 255 (3 digits). All other properties return -1.
	    /// </summary>
	    public override int GetPropertyPrecision(string propName) {
	    	switch(propName) {
                case "CopayColumnTypeID":
                    return 5;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
	    }

        /// <summary>
        /// Both branches return None, so every property gets the same behavior.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
	    	switch(propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                    default:
                        return DateTimeBehavior.None;
            }
	    }
	    /// <summary>
	    /// SQL type name per column. Unlike GetPropertyType, an unknown name throws
	    /// ApplicationException instead of falling back to the base class.
	    /// </summary>
	    public override string GetPropertyTypeName(string propName) {
	    	switch(propName) {
                case "ProviderCareTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "CopayColumnTypeID":
                    return "SMALLINT";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                case "ExcludeFromReferrals":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "UserDefined":
                    return "TINYINT";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
	    }

	    /// <summary>
	    /// Unknown names are passed to the base implementation rather than rejected here.
	    /// </summary>
	    public override Type GetPropertyType(string propName) {
	    	switch(propName) {
                case "ProviderCareTypeUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "CopayColumnTypeID":
                    return typeof(short);
                case "Notes":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "ExcludeFromReferrals":
                    return typeof(bool);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "UserDefined":
                    return typeof(short);
                default:
                    return base.GetPropertyType(propName);
            }
	    }

        /// <summary>
        /// No property of this entity resolves to a relation, so the result is always null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
	    	switch(propName) {
                default:
                    return null;
            }
	    }
	    /// <summary>
	    /// Throws ApplicationException for every name, including the ten known columns.
	    /// </summary>
	    public override string GetXmlPropertyRootName (string propName) {
	    	switch(propName) {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
	    }

        /// <summary>
        /// The single key column, matching the PrimaryKey set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                   "ProviderCareTypeUid"        };
        /// <summary>
        /// Read by HasColumn and by the Columns property; its order matches WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[] {
                   "ProviderCareTypeUid",
                   "ExternalID",
                   "Name",
                   "CopayColumnTypeID",
                   "Notes",
                   "Inactive",
                   "ExcludeFromReferrals",
                   "LastModifiedByUid",
                   "LastModifiedDate",
                   "UserDefined"        };
        /// <summary>
        /// Same ten names in the same order as columns.
        /// </summary>
        private static readonly string[] attributes = new string[] { 
                   "ProviderCareTypeUid",
                   "ExternalID",
                   "Name",
                   "CopayColumnTypeID",
                   "Notes",
                   "Inactive",
                   "ExcludeFromReferrals",
                   "LastModifiedByUid",
                   "LastModifiedDate",
                   "UserDefined"        };
        /// <summary>
        /// Keys into the table built by GetRelationInfos; a rename here must be repeated there.
        /// </summary>
        private static readonly string[] relations= new string[] {
                   "AppointmentProviderCareType",
                   "PatientProviderRelationshipProviderCareType",
                   "ProviderDefaultProviderCareType",
                   "SuperbillProviderCareType",
                   "VisitProviderCareType"        };
        private static readonly string[] uniqueindexes = new string[] {
        };
        private static readonly string[] largeProperties = new string[] {
        };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<Object, Type> classMaps = null;
    }

    /// <summary>
    /// Typed factory over ObjectFactoryTable; each method narrows a base result to
    /// ListProviderCareType.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListProviderCareTypeFactory : ObjectFactoryTable<ListProviderCareType> {
	    public ListProviderCareTypeFactory(ObjectContext context) : base(context) {
	    }

	   	/// <summary>
	   	/// Delegates to the base with the Guid key; the base's return value is passed straight
	   	/// through.
	   	/// </summary>
	   	public ListProviderCareType CreateObject(System.Guid pkvalue) {
		    return base.CreateObject(pkvalue);
	    }
        /// <summary>
        /// Delegates to base.ReloadObject for the given key.
        /// </summary>
        public ListProviderCareType ReplaceObject(System.Guid arg0) {
		    return base.ReloadObject(arg0);
	    }
        public ListProviderCareType FindObject(System.Guid arg0) {
		    return base.FindObject(arg0);
	    }
        public IEntityObjectList<ListProviderCareType> Find(Qualifier q){
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then runs the same search
        /// as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ListProviderCareType> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure and casts the result; a
        /// result that is not a typed list makes the cast throw InvalidCastException.
        /// </summary>
        public IEntityObjectList<ListProviderCareType> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ListProviderCareType>) FindStoredProcedure(sSPName, args);
       }

        public IEntityObjectList<ListProviderCareType> FindAllObjects() {
            return (IEntityObjectList<ListProviderCareType>) base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the shared Context rather than this factory, then casts the returned list
        /// in the same way.
        /// </summary>
        public IEntityObjectList<ListProviderCareType> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ListProviderCareType>) Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Parses the qualifier, then passes it with the limit to the inherited FindWithLimit
        /// overload that takes a Qualifier.
        /// </summary>
        public IEntityObjectList<ListProviderCareType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListProviderCareType>) FindWithLimit(limit, q);
        }
    }
}
