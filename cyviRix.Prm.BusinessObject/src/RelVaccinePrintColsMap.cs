/*
 * Describes the RelVaccinePrintCols table to the Neo entity layer: its columns, key, SQL and .NET
 * types, and two parent links, one to ListMisc and one to ListVaccineAdmin. Every instance shares
 * the static arrays at the end of the class, and most metadata members read from them or switch on
 * a property name. WriteBasicSchema builds the DataTable's columns and key. WriteRelations then
 * links that table to its parents inside the DataSet, and it expects the table to be in that
 * DataSet under the name RelVaccinePrintCols with those columns already added. GetRelationInfos
 * and GetPropertyRelationInfo describe the same two links as the DataRelations.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	
	using System.Data;
	
	using Neo.Core;
	using Neo.Core.Util;

	using Neo.Framework;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelVaccinePrintColsMap: EntityMap
	{
		#region Constructor

		/// <summary>
		/// A null input gives an empty typed list, not null, so callers can always add to or
		/// iterate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelVaccinePrintCols> eol = new EntityObjectList<RelVaccinePrintCols>();			
			if(list != null)
				eol.AddRange(list);
			return eol;
		}

		public override Type ObjectType {
			get { return typeof(RelVaccinePrintCols); }
		}

		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<RelVaccinePrintCols>); }
		}

		public override string TableName {
			get { return "RelVaccinePrintCols"; }
		}		
		
		/// <summary>
		/// These getters hand out the shared static arrays themselves, so writing into a returned
		/// array changes the map for every instance.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		public override string[] Columns {
			get { return columns; }
		}
		public override string[] Attributes {
			get { return attributes; }
		}
		public override string[] Relations {
			get { return relations; }
		}
		public override string[] LargeProperties {
			get { return largeProperties; }
		}
		/// <summary>
		/// classMaps is a static null, so callers get null here, not an empty dictionary.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}
		
		public override bool IsView {
			get { return false ; }
		}
		
		public override bool IsUDFView {
			get { return false ; }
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
			get { return "" ; }
		}
		
		public override string ClassMapColumn{
			get { 
				return null;
			}
		}	
		
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

        /// <summary>
        /// Returns null for every name, which fits the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		
		#endregion
		
		#region Schema
		
        /// <summary>
        /// The keys match the names in the relations array. Each entry pairs a parent key column
        /// with a child column here. PrintCols joins ListMisc.MiscUid to PrintColsUid, so the
        /// parent and child column names differ.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
			IDictionary relationInfos = new Hashtable(2);
			
			// Relation PrintCols
			relationInfos.Add(
						    	"PrintCols",
						    	new RelationInfo( Factory,
						                          typeof(ListMisc),
						                          typeof(RelVaccinePrintCols),
						                          "MiscUid",
						                          "PrintColsUid")
						   	);
						   
			// Relation VaccineAdmin
			relationInfos.Add(
						    	"VaccineAdmin",
						    	new RelationInfo( Factory,
						                          typeof(ListVaccineAdmin),
						                          typeof(RelVaccinePrintCols),
						                          "VaccineAdminUid",
						                          "VaccineAdminUid")
						   	);
						   
			
			return relationInfos;
		}
		

		/// <summary>
		/// Every new row gets a fresh Guid as its primary key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}		
        
        /// <summary>
        /// Columns are added in the same order as the columns array. Setting PrimaryKey makes the
        /// key column non-null. DisplayOrder, UserDefined and LastModifiedDate keep DataColumn's
        /// default of allowing DBNull, so their required status is recorded only in IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("RelVaccinePrintColsUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("PrintColsUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("VaccineAdminUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("DisplayOrder", typeof(int));
            column = table.Columns.Add("UserDefined", typeof(short));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["RelVaccinePrintColsUid"] };
        }		
        
		/// <summary>
		/// Each DataRelation is added only if none with that name exists and the parent table is in
		/// the DataSet, so a second call or an absent parent adds nothing. Names follow
		/// Parent*Child.Column. Deleting a parent row deletes its rows here, while a change to a
		/// parent's key is not passed on to them.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Relation PrintCols
			if (table.DataSet.Relations["ListMisc*RelVaccinePrintCols.PrintColsUid"] == null && table.DataSet.Tables.Contains("ListMisc"))
			{
				rel = table.DataSet.Relations.Add(
				                                  "ListMisc*RelVaccinePrintCols.PrintColsUid",
				                                  table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
				                                  table.DataSet.Tables["RelVaccinePrintCols"].Columns["PrintColsUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// Relation VaccineAdmin
			if (table.DataSet.Relations["ListVaccineAdmin*RelVaccinePrintCols.VaccineAdminUid"] == null && table.DataSet.Tables.Contains("ListVaccineAdmin"))
			{
				rel = table.DataSet.Relations.Add(
				                                  "ListVaccineAdmin*RelVaccinePrintCols.VaccineAdminUid",
				                                  table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminUid"],
				                                  table.DataSet.Tables["RelVaccinePrintCols"].Columns["VaccineAdminUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// A linear, case-sensitive scan of columns. Relation names such as PrintCols are not
		/// columns and return false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string mPropName in columns) {
				if (mPropName == propName) 
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// The two foreign keys and LastModifiedByUid are optional, matching the columns that
		/// WriteBasicSchema marks AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
			case "RelVaccinePrintColsUid": return true;
			case "DisplayOrder": return true;
			case "UserDefined": return true;
			case "LastModifiedDate": return true;
			default: return false;
			}
		}
		/// <summary>
		/// The switch has only a default, so every name, known or unknown, gets false here and in
		/// IsLargeProperty.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
			default: return false;
			}
		}
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
			default: return false;
			}
		}
		/// <summary>
		/// Every property gets -1 from this method and from GetPropertyScale, because neither
		/// switch names any property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			default: return -1;
			}
		}
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			default: return -1;
			}
		}
		/// <summary>
		/// Only the two integer columns have a precision: DisplayOrder (INTEGER) has 10 and
		/// UserDefined (TINYINT) has 3.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
			case "DisplayOrder": return 10;
			case "UserDefined": return 3;
			default: return -1;
			}
		}
		/// <summary>
		/// Marks LastModifiedDate as UTC; every other property gets None.
		/// </summary>
		public override DateTimeBehavior  GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			case "LastModifiedDate": return DateTimeBehavior.Utc;
			default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType passes it to the base class.
		/// UserDefined is TINYINT in SQL but short in .NET, and short covers the whole 0 to 255
		/// range.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName){
			case "RelVaccinePrintColsUid": return "UNIQUEIDENTIFIER"; 
			case "PrintColsUid": return "UNIQUEIDENTIFIER"; 
			case "VaccineAdminUid": return "UNIQUEIDENTIFIER"; 
			case "DisplayOrder": return "INTEGER"; 
			case "UserDefined": return "TINYINT"; 
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER"; 
			case "LastModifiedDate": return "DATETIME"; 
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName) {
			switch(propName){
			case "RelVaccinePrintColsUid": return typeof(System.Guid); 
			case "PrintColsUid": return typeof(System.Guid); 
			case "VaccineAdminUid": return typeof(System.Guid); 
			case "DisplayOrder": return typeof(int); 
			case "UserDefined": return typeof(short); 
			case "LastModifiedByUid": return typeof(System.Guid); 
			case "LastModifiedDate": return typeof(System.DateTime); 
			default: return base.GetPropertyType(propName);
			}
		}
		

        /// <summary>
        /// Keyed by foreign key column rather than relation name. It builds a new RelationInfo on
        /// each call with the same arguments as GetRelationInfos. Any other name, including
        /// PrintCols itself, returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "PrintColsUid":
						return new RelationInfo( Factory,
						                        typeof(ListMisc),
								                typeof(RelVaccinePrintCols),
								                "MiscUid",
								                "PrintColsUid");
				case "VaccineAdminUid":
						return new RelationInfo( Factory,
						                        typeof(ListVaccineAdmin),
								                typeof(RelVaccinePrintCols),
								                "VaccineAdminUid",
								                "VaccineAdminUid");
				default:  return null;
			}
		}

		#endregion

		// Extended Map Section		
		     
       #region -- Properties XML -- 
        public override string GetXmlPropertyRootName(string propName)
        {
            // The switch has only a default, so every property name throws.
            switch (propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }        
		#endregion		
		
		#region Static Declarations
		
		private static readonly string[] pkcolumns = { 
			"RelVaccinePrintColsUid" };
		
		/// <summary>
		/// The order matches the columns added in WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = { 
			"RelVaccinePrintColsUid",
			"PrintColsUid",
			"VaccineAdminUid",
			"DisplayOrder",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate" };
		
		/// <summary>
		/// Holds the same seven names as columns.
		/// </summary>
		private static readonly string[] attributes = { 
			"RelVaccinePrintColsUid",
			"PrintColsUid",
			"VaccineAdminUid",
			"DisplayOrder",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate" };
		
		/// <summary>
		/// Must stay in step with the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { 
			"PrintCols",
			"VaccineAdmin" };
		
		private static readonly string[] uniqueindexes = new string[] {
		};

        private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// Empty, but it is a single mutable static instance, so anything added to it is seen
		/// through every map instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object,Type> classMaps = null;
		#endregion	
	}
}
