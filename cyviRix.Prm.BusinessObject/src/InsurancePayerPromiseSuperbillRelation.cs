/*
 * Provides the typed data-access layer for records that link an insurance payer promise to a
 * superbill with an amount. The relation class wraps a parent entity's set of these records and
 * hands out typed lists. The factory turns Guid keys, qualifier format strings and stored
 * procedure names into lookups through an ObjectContext. The map describes the table's columns,
 * key, SQL types, required flags and relations to the framework. Its static arrays back the
 * property getters and HasColumn, so a column change must be mirrored in the arrays, the schema
 * and every property switch.
 */
namespace cyviRix.Prm.BusinessObject
{    
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Collections;
	using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// Typed wrapper over ObjectRelationBase; each list getter creates a new empty list through the
    /// context's EntityMapFactory and fills it with one of the base class's copy helpers.
    /// </summary>
    [ExcludeFromCodeCoverage]    
    public class InsurancePayerPromiseSuperbillRelation : ObjectRelationBase<InsurancePayerPromiseSuperbill> {
        public InsurancePayerPromiseSuperbillRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
        }
        /// <summary>
        /// Passes the update and delete rules on to the base; the shorter constructor leaves them
        /// to the base's defaults.
        /// </summary>
        public InsurancePayerPromiseSuperbillRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// The list is filled first and then made read-only by CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromiseSuperbill> GetReadOnlyList() {
            IEntityObjectList<InsurancePayerPromiseSuperbill> ret = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerPromiseSuperbill>();
            this.CopyToListAndMakeReadOnly(ret);
            return ret;
        }
        
        /// <summary>
        /// Sorts the copied records by one property in the given direction.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromiseSuperbill> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<InsurancePayerPromiseSuperbill> ret = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerPromiseSuperbill>();
            this.CopyToListAndSort(ret, propName, dir);
            return ret;
        }
        
        /// <summary>
        /// All the property names go to the base sort together, with one direction applied to them
        /// all.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromiseSuperbill> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<InsurancePayerPromiseSuperbill> ret = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerPromiseSuperbill>();
            this.CopyToListAndSort(ret, propertyNames, dir);
            return ret;
        }
        
        /// <summary>
        /// The comparer decides the order on its own, so no direction is passed.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromiseSuperbill> GetSortedList(IComparer comparer) {
            IEntityObjectList<InsurancePayerPromiseSuperbill> ret = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerPromiseSuperbill>();
            this.CopyToListAndSort(ret, comparer);
            return ret;
        }
        
        /// <summary>
        /// Hides the base Find with new only to narrow the return type; the base result is cast,
        /// not converted.
        /// </summary>
        public new IEntityObjectList<InsurancePayerPromiseSuperbill> Find(string qualifierFormat, params object[] parameters) {
            return ((IEntityObjectList<InsurancePayerPromiseSuperbill>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Typed front end over ObjectFactoryTable; the single-key methods wrap the Guid in a
    /// one-element array because the key has one column, InsurancePromiseSuperbillUid.
    /// </summary>
    [ExcludeFromCodeCoverage]    
    public class InsurancePayerPromiseSuperbillFactory : ObjectFactoryTable<InsurancePayerPromiseSuperbill> {
        public InsurancePayerPromiseSuperbillFactory(ObjectContext context) : 
                base(context) {
        }
        public InsurancePayerPromiseSuperbill CreateObject(Guid pkvalue) {
            return CreateObject(new object[] {pkvalue});
        }
        /// <summary>
        /// Delegates to ReloadObject with the key.
        /// </summary>
        public InsurancePayerPromiseSuperbill ReplaceObject(Guid arg0) {
            return ReloadObject(new object[] {arg0});
        }
        public InsurancePayerPromiseSuperbill FindObject(Guid arg0) {
            return FindObject(new object[] {arg0});
        }
        public IEntityObjectList<InsurancePayerPromiseSuperbill> Find(Qualifier q) {
            return base.Find(q);
        }
        /// <summary>
        /// Qualifier.Format builds the qualifier from the format string and parameters, and the
        /// query then follows the same path as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<InsurancePayerPromiseSuperbill> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromiseSuperbill> FetchEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<InsurancePayerPromiseSuperbill>)(base.FindStoredProcedure(sSPName, args)));
        }
        public IEntityObjectList<InsurancePayerPromiseSuperbill> FindAllObjects() {
            return ((IEntityObjectList<InsurancePayerPromiseSuperbill>)(base.FindAllObjects()));
        }
        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than a base factory method.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromiseSuperbill> ReplaceEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<InsurancePayerPromiseSuperbill>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
        /// <summary>
        /// The limit and the formatted qualifier are passed together to the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromiseSuperbill> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<InsurancePayerPromiseSuperbill>)(base.FindWithLimit(limit, q)));
        }        
    }    
    
    /// <summary>
    /// Describes the table, its columns, key and relations to the framework; the property methods
    /// answer per column name and mostly fall back to -1, false or null for unknown names.
    /// </summary>
    [ExcludeFromCodeCoverage]    
    public class InsurancePayerPromiseSuperbillMap : EntityMap 
    {     
        /// <summary>
        /// A null input yields an empty list rather than an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<InsurancePayerPromiseSuperbill> ret = new EntityObjectList<InsurancePayerPromiseSuperbill>();
            if (list != null) 
                ret.AddRange(list);
            return ret;
        }
        public override System.Type ObjectType { 
            get {
                return typeof(InsurancePayerPromiseSuperbill);
            } 
        }
        public override System.Type ObjectTypeList { 
            get {
                return typeof(EntityObjectList<InsurancePayerPromiseSuperbill>);
            } 
        }
        /// <summary>
        /// The same name is used as the DataSet table name in WriteRelations, so the two must stay
        /// in step.
        /// </summary>
        public override string TableName { 
            get {
                return "InsurancePayerPromiseSuperbill";
            } 
        }
        
        public override string[] PrimaryKeyColumns { 
            get {
                return pkcolumns; 
            } 
        }
        public override string[] Columns { 
            get {
                return columns; 
            } 
        }
        public override string[] Attributes { 
            get {
                return attributes; 
            } 
        }
        public override string[] Relations { 
            get {
                return relations; 
            } 
        }
        public override string[] LargeProperties { 
            get {
                return largeProperties; 
            } 
        }
        public override IDictionary<Object, System.Type> ClassMaps { 
            get {
                return classMaps; 
            } 
        }
        public override bool IsView { 
            get {
                return false; 
            } 
        }
        public override bool IsUDFView { 
            get {
                return false; 
            } 
        }
        public override bool CustomUpdateCommand {
            get {
                return false; 
            } 
        }
        public override bool CustomInsertCommand {
            get {
                return false;               
            } 
        }
        public override bool CustomDeleteCommand {
            get {
                return false;               
            } 
        }
        public override string DatabaseSuffix {
            get {
                return "";               
            } 
        }
        public override string ClassMapColumn { 
            get {
                return null; 
            } 
        }
        /// <summary>
        /// Empty, consistent with GetUniqueIndexColumns returning null for any name.
        /// </summary>
        public override string[] UniqueIndexes {
            get { 
                return uniqueindexes; 
            } 
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties; 
            }
        }
        /// <summary>
        /// Keys match the relations array. The first two entries make this type the child of
        /// Superbill and InsurancePayerPromise; the last two make it the parent of two view types,
        /// with Rule.None for update and delete. Both sides of each relation use the same column
        /// name.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary ret = new System.Collections.Hashtable(4);
			ret.Add("Superbill", new RelationInfo(this.Factory, typeof(Superbill), typeof(InsurancePayerPromiseSuperbill), "SuperbillUid","SuperbillUid"));
			ret.Add("InsurancePromise", new RelationInfo(this.Factory, typeof(InsurancePayerPromise), typeof(InsurancePayerPromiseSuperbill), "InsurancePromiseUid","InsurancePromiseUid"));
			ret.Add("ViewSuperbillFullInsuranceSuperbill", new RelationInfo(this.Factory, typeof(InsurancePayerPromiseSuperbill), typeof(ViewSuperbillFullInsurance), "SuperbillUid","SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			ret.Add("ViewSuperbillPromisePaymentSuperbill", new RelationInfo(this.Factory, typeof(InsurancePayerPromiseSuperbill), typeof(ViewSuperbillPromisePayment), "SuperbillUid","SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			return ret;
        }
        /// <summary>
        /// New primary keys come from NewGuidPkInitializer.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// The key column is marked unique and also set as the table's primary key; only
        /// LastModifiedDate sets AllowDBNull explicitly.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            DataColumn col;
            col = table.Columns.Add("InsurancePromiseSuperbillUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("InsurancePromiseUid", typeof(System.Guid));
            col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
            col = table.Columns.Add("Amount", typeof(decimal));
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["InsurancePromiseSuperbillUid"] };
        }

        /// <summary>
        /// Each block adds a relation only if no relation with that name exists yet and the other
        /// table is already in the DataSet, so repeated calls add nothing twice.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
			DataRelation dataRelation;
			// For example, if the Superbill table is not in the DataSet yet, this relation is
			// skipped; a later call made after that table is added would create it.
			if( table.DataSet.Relations["Superbill*InsurancePayerPromiseSuperbill.SuperbillUid"]  == null && table.DataSet.Tables.Contains("Superbill") )
			{
				dataRelation = table.DataSet.Relations.Add("Superbill*InsurancePayerPromiseSuperbill.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["InsurancePayerPromiseSuperbill"].Columns["SuperbillUid"]);
				// Rule.None means a change or delete of the parent key takes no action on the
				// related rows.
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( table.DataSet.Relations["InsurancePayerPromise*InsurancePayerPromiseSuperbill.InsurancePromiseUid"]  == null && table.DataSet.Tables.Contains("InsurancePayerPromise") )
			{
				dataRelation = table.DataSet.Relations.Add("InsurancePayerPromise*InsurancePayerPromiseSuperbill.InsurancePromiseUid", table.DataSet.Tables["InsurancePayerPromise"].Columns["InsurancePromiseUid"], table.DataSet.Tables["InsurancePayerPromiseSuperbill"].Columns["InsurancePromiseUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Here this table is the parent and the view table is the child, both joined on
			// SuperbillUid.
			if( table.DataSet.Relations["InsurancePayerPromiseSuperbill*ViewSuperbillFullInsurance.SuperbillUid"]  == null && table.DataSet.Tables.Contains("ViewSuperbillFullInsurance") )
			{
				dataRelation = table.DataSet.Relations.Add("InsurancePayerPromiseSuperbill*ViewSuperbillFullInsurance.SuperbillUid", table.DataSet.Tables["InsurancePayerPromiseSuperbill"].Columns["SuperbillUid"], table.DataSet.Tables["ViewSuperbillFullInsurance"].Columns["SuperbillUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( table.DataSet.Relations["InsurancePayerPromiseSuperbill*ViewSuperbillPromisePayment.SuperbillUid"]  == null && table.DataSet.Tables.Contains("ViewSuperbillPromisePayment") )
			{
				dataRelation = table.DataSet.Relations.Add("InsurancePayerPromiseSuperbill*ViewSuperbillPromisePayment.SuperbillUid", table.DataSet.Tables["InsurancePayerPromiseSuperbill"].Columns["SuperbillUid"], table.DataSet.Tables["ViewSuperbillPromisePayment"].Columns["SuperbillUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
        }

        /// <summary>
        /// Linear, case-sensitive scan of the static columns array.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string c in columns)
                if (c == propName)
                    return true;
            return false;
        }        
            
        /// <summary>
        /// LastModifiedDate and any unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
			switch (propName) {
					case "InsurancePromiseSuperbillUid": return true;
					case "InsurancePromiseUid": return true;
					case "SuperbillUid": return true;
					case "Amount": return true;
				default: return false;
			}
		}

        public override bool IsHidden(string propName)
        {
			return false;
		}
		
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

		/// <summary>
		/// No maximum size is recorded for any property, so -1 is returned for every name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			return -1;
		}

		public override int GetPropertyScale(string propName) 
		{
			return -1;
		}
		
        /// <summary>
        /// Only Amount reports a precision, 19; its scale stays -1 as for every property.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
		{
			if (propName == "Amount")
				return 19;
   			return -1;
		}

		/// <summary>
		/// Both branches return None, so the result is the same for every name.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
    		if (propName == "LastModifiedDate")
    		    return Neo.Core.DateTimeBehavior.None;
			return Neo.Core.DateTimeBehavior.None;
		}

        /// <summary>
        /// An unknown name throws ApplicationException, unlike GetPropertyType, which falls back to
        /// the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
			switch (propName) {
					case "InsurancePromiseSuperbillUid": return "UNIQUEIDENTIFIER";
					case "InsurancePromiseUid": return "UNIQUEIDENTIFIER";
					case "SuperbillUid": return "UNIQUEIDENTIFIER";
					case "Amount": return "MONEY";
					case "LastModifiedDate": return "DATETIME";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Each case matches the column type set in WriteBasicSchema; other names go to the base
        /// implementation.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
			switch (propName) {
                    case "InsurancePromiseSuperbillUid": return typeof(System.Guid);
                    case "InsurancePromiseUid": return typeof(System.Guid);
                    case "SuperbillUid": return typeof(System.Guid);
                    case "Amount": return typeof(decimal);
                    case "LastModifiedDate": return typeof(System.DateTime);
			 }
			 return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Only the two foreign-key columns map to a relation. SuperbillUid returns the Superbill
        /// relation, not the view relations that share that column.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
			if (propName == "SuperbillUid") 
			    return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Superbill), typeof(InsurancePayerPromiseSuperbill), "SuperbillUid","SuperbillUid");
			if (propName == "InsurancePromiseUid") 
			    return new Neo.Core.Util.RelationInfo(this.Factory, typeof(InsurancePayerPromise), typeof(InsurancePayerPromiseSuperbill), "InsurancePromiseUid","InsurancePromiseUid");
			return null;
        }
        
        /// <summary>
        /// Throws for every name, known columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Column order matches WriteBasicSchema, and attributes repeats the columns list.
        /// </summary>
        static string[] pkcolumns = new string[] { "InsurancePromiseSuperbillUid" };
        static string[] columns = new string[] { "InsurancePromiseSuperbillUid","InsurancePromiseUid","SuperbillUid","Amount","LastModifiedDate" };
        static string[] attributes = new string[] { "InsurancePromiseSuperbillUid","InsurancePromiseUid","SuperbillUid","Amount","LastModifiedDate" };
        static string[] relations = new string[] { "Superbill","InsurancePromise","ViewSuperbillFullInsuranceSuperbill","ViewSuperbillPromisePaymentSuperbill" };
        static string[] uniqueindexes = new string[] {  };
        static string[] largeProperties = new string[] {  };
        /// <summary>
        /// Static, so the one empty dictionary is shared by every map instance.
        /// </summary>
        static System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        static IDictionary<object, Type> classMaps = null;
    }
}
