/*
 * Describes the RelChargeTicketCategorySO table to the Neo mapping layer: its Guid primary key,
 * ten columns, three named relations and one unique index. It also answers per-property questions
 * such as required flags, sizes, precisions and SQL type names. WriteBasicSchema builds the
 * DataTable columns and key. WriteRelations then links that table to ListChargeTicketSO,
 * ListProcedureCategory and RelChargeTicketSO when those tables are in the same DataSet. The
 * static columns and attributes arrays hold the same names in the same order, and the per-property
 * switch methods key on those names, so a new column has to be added to each of them.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Core;
    using Neo.Core.Util;
	using Neo.Framework;
	

	[ExcludeFromCodeCoverage]
	public class RelChargeTicketCategorySOMap : EntityMap
	{
		/// <summary>
		/// Single-column key; WriteBasicSchema sets the DataTable's PrimaryKey to this same column.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"RelChargeTicketCategorySOUid"
		};

		/// <summary>
		/// A null input gives an empty typed list rather than null; otherwise every item is copied
		/// into a new EntityObjectList.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<RelChargeTicketCategorySO> newList = new EntityObjectList<RelChargeTicketCategorySO>();
			if (list != null)
			{
				newList.AddRange(list);
			}
			return newList;
		}

		
		/// <summary>
		/// Keys here must match the names in the relations array. In the first two entries the
		/// referenced list type comes before this type in the arguments. In the third, this type
		/// comes first, ahead of RelChargeTicketSO, and Rule.Cascade is passed for both rules.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary db = new Hashtable(3);
			db.Add("ChargeTicketSO", new RelationInfo(Factory, typeof(ListChargeTicketSO), typeof(RelChargeTicketCategorySO), "ChargeTicketSOUid", "ChargeTicketSOUid"));
			db.Add("ProcedureCategory", new RelationInfo(Factory, typeof(ListProcedureCategory), typeof(RelChargeTicketCategorySO), "ProcedureCategoryUid", "ProcedureCategoryUid"));
			db.Add("RelChargeTicketSORelChargeTicketCategorySO", new RelationInfo(Factory, typeof(RelChargeTicketCategorySO), typeof(RelChargeTicketSO), "RelChargeTicketCategorySOUid", "RelChargeTicketCategorySOUid", Rule.Cascade, Rule.Cascade));
			return db;
		}

		public override System.Type ObjectType
		{
			get { return typeof(RelChargeTicketCategorySO); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelChargeTicketCategorySO>); }
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		public override string TableName
		{
			get { return "RelChargeTicketCategorySO"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

        /// <summary>
        /// Same names and order as attributes; HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = new string[]
		{
			"RelChargeTicketCategorySOUid",
			"ChargeTicketSOUid",
			"ProcedureCategoryUid",
			"DisplayOrder",
			"Color",
			"Font",
			"Size",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		public override string[] Columns
		{
			get { return columns; }
		}

        protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn dc;
			dc = table.Columns.Add("RelChargeTicketCategorySOUid", typeof(Guid));
			dc.Unique = true;
			dc = table.Columns.Add("ChargeTicketSOUid", typeof(Guid)); // fk
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ProcedureCategoryUid", typeof(Guid)); // fk
			dc.AllowDBNull = true;
			// DisplayOrder, UserDefined and LastModifiedDate get no AllowDBNull line here;
			// IsRequired reports these three plus the key as required.
			dc = table.Columns.Add("DisplayOrder", typeof(Int16));
			dc = table.Columns.Add("Color", typeof(Int32));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Font", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Size", typeof(Double));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("UserDefined", typeof(Int16));
			dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Must stay after the columns are added, because it looks the key column up by name.
			table.PrimaryKey = new DataColumn[]{table.Columns["RelChargeTicketCategorySOUid"]};
		}
		
        protected override void WriteRelations(DataTable table)
        {
			DataRelation dr;
            // Each relation is added only if no relation of that name exists yet and the other
            // table is already in the DataSet. Repeated calls therefore add no duplicates, and a
            // missing table is skipped rather than causing a throw. Relations.Add takes the parent
            // column first, so here ListChargeTicketSO is the parent, and its key changes and
            // deletions cascade into this table.
            if ((table.DataSet.Relations["ListChargeTicketSO*RelChargeTicketCategorySO.ChargeTicketSOUid"] == null) && table.DataSet.Tables.Contains("ListChargeTicketSO"))
            {
				dr = table.DataSet.Relations.Add("ListChargeTicketSO*RelChargeTicketCategorySO.ChargeTicketSOUid", table.DataSet.Tables["ListChargeTicketSO"].Columns["ChargeTicketSOUid"], table.DataSet.Tables["RelChargeTicketCategorySO"].Columns["ChargeTicketSOUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if ((table.DataSet.Relations["ListProcedureCategory*RelChargeTicketCategorySO.ProcedureCategoryUid"] == null) && table.DataSet.Tables.Contains("ListProcedureCategory"))
            {
				dr = table.DataSet.Relations.Add("ListProcedureCategory*RelChargeTicketCategorySO.ProcedureCategoryUid", table.DataSet.Tables["ListProcedureCategory"].Columns["ProcedureCategoryUid"], table.DataSet.Tables["RelChargeTicketCategorySO"].Columns["ProcedureCategoryUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.Cascade;
                // Unlike the other two relations, deleting a ListProcedureCategory row takes no
                // action on related rows here, while key updates still cascade.
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["RelChargeTicketCategorySO*RelChargeTicketSO.RelChargeTicketCategorySOUid"] == null) && table.DataSet.Tables.Contains("RelChargeTicketSO"))
            {
				// Here this table is the parent, so RelChargeTicketSO rows follow its key changes
				// and deletions. The parent is looked up in the DataSet by name rather than
				// through the table argument.
				dr = table.DataSet.Relations.Add("RelChargeTicketCategorySO*RelChargeTicketSO.RelChargeTicketCategorySOUid", table.DataSet.Tables["RelChargeTicketCategorySO"].Columns["RelChargeTicketCategorySOUid"], table.DataSet.Tables["RelChargeTicketSO"].Columns["RelChargeTicketCategorySOUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
		}

		public override bool HasColumn(string propName)
		{
            // Exact, case-sensitive match against columns; for example "font" returns false while
            // "Font" returns true.
            foreach (string s in columns) 
            {
            	if(s == propName)
            	{
    				return true;
            	}
            }
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Only the key, DisplayOrder, UserDefined and LastModifiedDate are required; any other
			// name, including unknown ones, returns false.
			switch(propName)
			{
				case "RelChargeTicketCategorySOUid":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		private static readonly string[] uniqueindexes = new string[]
		{
			"IX_RelChargeTicketCategorySO"
		};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Only IX_RelChargeTicketCategorySO is known, and it covers the ChargeTicketSOUid and
			// ProcedureCategoryUid pair. Any other index name yields null, not an empty array.
			if (uniqueIndex == "IX_RelChargeTicketCategorySO")
			{
				return new string[] {"ChargeTicketSOUid","ProcedureCategoryUid"};
			}
			return null;
		}

		public override bool IsUDFView
		{
		    get { return false; }
		}

		public override bool IsView
		{
		    get { return false; }
		}

		private static readonly string[] largeProperties = new string[]{};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
                // Font is the only length-limited property, at 50 characters; -1 means no limit is
                // recorded.
                case "Font": return 50;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
			    // Precision counts decimal digits: Int16 up to 32767 has 5, and Int32 up to
			    // 2147483647 has 10. UserDefined gets 3, in line with its TINYINT type name,
			    // although its CLR type is Int16.
			    case "DisplayOrder": return 5;
			    case "Color": return 10;
			    case "UserDefined": return 3;
			}
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
                // Both paths return None, so every property, known or not, gets the same behavior.
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
			}
            return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelChargeTicketCategorySOUid": return "UNIQUEIDENTIFIER";
				case "ChargeTicketSOUid": return "UNIQUEIDENTIFIER";
				case "ProcedureCategoryUid": return "UNIQUEIDENTIFIER";
				case "DisplayOrder": return "SMALLINT";
				case "Color": return "INTEGER";
				case "Font": return "VARCHAR";
				case "Size": return "FLOAT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType passes them to the base class.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelChargeTicketCategorySOUid": return typeof(System.Guid);
				case "ChargeTicketSOUid": return typeof(System.Guid);
				case "ProcedureCategoryUid": return typeof(System.Guid);
				case "DisplayOrder": return typeof(System.Int16);
				case "Color": return typeof(System.Int32);
				case "Font": return typeof(string);
				case "Size": return typeof(System.Double);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Only the two foreign-key properties have a relation. A new RelationInfo is built
				// on each call, with the same arguments as the matching entries in
				// GetRelationInfos.
				case "ChargeTicketSOUid": return new RelationInfo(Factory, typeof(ListChargeTicketSO), typeof(RelChargeTicketCategorySO), "ChargeTicketSOUid", "ChargeTicketSOUid");
				case "ProcedureCategoryUid": return new RelationInfo(Factory, typeof(ListProcedureCategory), typeof(RelChargeTicketCategorySO), "ProcedureCategoryUid", "ProcedureCategoryUid");
			}
			return null;
		}
		
        public override StringDictionary ExtendedProperties
		{
            get { return extendedProperties; }
		}

        /// <summary>
        /// One static dictionary is shared by every map instance and is never filled here.
        /// </summary>
        private readonly static StringDictionary extendedProperties = new StringDictionary();


		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				// Every name, known column or not, throws, so no property has an XML root name.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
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

        public override string[] Relations
		{
			get { return relations; }
		}

        private static readonly string[] relations = new string[]
		{
			"ChargeTicketSO",
			"ProcedureCategory",
			"RelChargeTicketSORelChargeTicketCategorySO"
		};

        public override string[] Attributes
		{
			get { return attributes; }
		}

        private static readonly string[] attributes = new string[]
		{
			"RelChargeTicketCategorySOUid",
			"ChargeTicketSOUid",
			"ProcedureCategoryUid",
			"DisplayOrder",
			"Color",
			"Font",
			"Size",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		public override string DatabaseSuffix
		{
            get { return ""; }
		}

        private static readonly IDictionary<Object, System.Type> classMaps = null;

		public override IDictionary<Object, System.Type> ClassMaps
		{
            get { return classMaps; }
		}

		public override string ClassMapColumn
		{
            get { return null; }
		}
	}// end of class RelChargeTicketCategorySOMap
}
