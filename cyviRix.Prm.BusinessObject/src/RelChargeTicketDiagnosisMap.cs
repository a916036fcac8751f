/*
 * Describes how RelChargeTicketDiagnosis objects map to the RelChargeTicketDiagnosis table:
 * nineteen columns, one Guid primary key, two parent relations and per-column metadata. Static
 * arrays back the Columns, Attributes, Relations and index properties. Switch methods answer
 * per-name questions such as whether a column is required, its length, precision, SQL type name
 * and .NET type. WriteBasicSchema builds the matching DataTable columns, and WriteRelations then
 * links that table to parent tables already in the same DataSet. Relation details are written
 * twice, keyed by relation name in GetRelationInfos and by foreign-key column in
 * GetPropertyRelationInfo, so both must change together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelChargeTicketDiagnosisMap : EntityMap
	{

		/// <summary>
		/// This is the single key column; it is also first in columns and is the column
		/// WriteBasicSchema makes the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] 
			{ 
				"RelChargeTicketDiagnosisUid" 
			};

		/// <summary>
		/// The index comments give each column's position; attributes lists the same names in the
		/// same order, and the switch methods below repeat these names as literal strings.
		/// </summary>
		private static readonly string[] columns = new string[] 
			{ 
				"RelChargeTicketDiagnosisUid", 	// 0
				"RelChargeTicketCategoryDiagnosisUid", 	// 1
				"Code9", 	// 2
				"Code10", 	// 3
				"CodeDescription", 	// 4
				"SearchDefinition", 	// 5
				"DiagnosisPanelUid", 	// 6
				"DisplayOrder", 	// 7
				"SnomedCTConceptId", 	// 8
				"Inactive", 	// 9
				"Color", 	// 10
				"Font", 	// 11
				"Size", 	// 12
				"UserDefined", 	// 13
				"LastModifiedByUid", 	// 14
				"LastModifiedDate", 	// 15
				"LexicalCode", 	// 16
				"LexicalDescription", 	// 17
				"ParentLexicalCode" 	// 18
			};

		private static readonly string[] attributes = new string[] 
			{ 
				"RelChargeTicketDiagnosisUid", 	// 0
				"RelChargeTicketCategoryDiagnosisUid", 	// 1
				"Code9", 	// 2
				"Code10", 	// 3
				"CodeDescription", 	// 4
				"SearchDefinition", 	// 5
				"DiagnosisPanelUid", 	// 6
				"DisplayOrder", 	// 7
				"SnomedCTConceptId", 	// 8
				"Inactive", 	// 9
				"Color", 	// 10
				"Font", 	// 11
				"Size", 	// 12
				"UserDefined", 	// 13
				"LastModifiedByUid", 	// 14
				"LastModifiedDate", 	// 15
				"LexicalCode", 	// 16
				"LexicalDescription", 	// 17
				"ParentLexicalCode" 	// 18
			};

		/// <summary>
		/// These are relation names; the same two strings are the keys that GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = new string[] 
			{ 
				"DiagnosisPanel", 	// 0
				"RelChargeTicketCategoryDiagnosis"	// 1
			};
		/// <summary>
		/// The array is empty, matching GetUniqueIndexColumns, whose switch has no cases.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] 
			{ 
			};	// 0		

		/// <summary>
		/// This always returns a typed list; a null input gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<RelChargeTicketDiagnosis> temp =  new EntityObjectList<RelChargeTicketDiagnosis>();
			if (list != null)
			temp.AddRange(list);
			return temp;
		}

		public override Type ObjectType 
		{
			get {return typeof(RelChargeTicketDiagnosis);}
		}

		public override Type ObjectTypeList 
		{
			get {return typeof(EntityObjectList<RelChargeTicketDiagnosis>);}
		}

		public override string TableName 
		{
			get {return "RelChargeTicketDiagnosis";}
		}

		public override string [] PrimaryKeyColumns 
		{
			get { return pkcolumns; }
		}

		public override string [] Columns 
		{
			get { return columns; }
		}

		public override string [] Attributes 
		{
			get { return attributes; }
		}

		public override string [] Relations 
		{
			get { return relations; }
		}

		
		/// <summary>
		/// The array is empty, and IsLargeProperty returns false for every name, so no column is
		/// marked large.
		/// </summary>
		private static readonly string[] largeProperties = new string[] 
			{ 
			};

		public override string [] LargeProperties 
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Nothing here adds to this dictionary, so ExtendedProperties hands out the same empty
		/// static instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties
			= new StringDictionary();

        /// <summary>
        /// The value is null, and ClassMapColumn also returns null, so neither gives any class-map
        /// data.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

		/// <summary>
		/// The table is mapped as a plain table, not a view, with no custom insert, update or
		/// delete command and an empty database suffix.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn 
		{
			get { return null;}
		}

		public override string [] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// The switch is empty, so every name, known or not, returns null.
		/// </summary>
		public override string [] GetUniqueIndexColumns(string uniqueIndex) 
		{
			switch (uniqueIndex) {
			}

			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get {return extendedProperties;}
		}

		/// <summary>
		/// Capacity 2 matches the two relations. Each RelationInfo names the parent type, this
		/// child type and the key column on each side, which share one name here.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() 
		{
			System.Collections.IDictionary relInfos = new Hashtable(2); 
			relInfos.Add("DiagnosisPanel", new RelationInfo(this.Factory, typeof(ListDiagnosisPanel), typeof(RelChargeTicketDiagnosis), "DiagnosisPanelUid", "DiagnosisPanelUid"));
			relInfos.Add("RelChargeTicketCategoryDiagnosis", new RelationInfo(this.Factory, typeof(RelChargeTicketCategoryDiagnosis), typeof(RelChargeTicketDiagnosis), "RelChargeTicketCategoryDiagnosisUid", "RelChargeTicketCategoryDiagnosisUid"));
			return relInfos;
		}

		/// <summary>
		/// New keys come from NewGuidPkInitializer, consistent with the Guid type of the key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types follow GetPropertyType, so UserDefined is Int16 in the DataTable even
		/// though GetPropertyTypeName reports TINYINT.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("RelChargeTicketDiagnosisUid", typeof(System.Guid));
			// The key column is marked unique here, and the primary key set at the end also
			// requires uniqueness.
			c.Unique = true;
			c = table.Columns.Add("RelChargeTicketCategoryDiagnosisUid", typeof(System.Guid));
			c = table.Columns.Add("Code9", typeof(String));
			c.AllowDBNull=(true);
			c = table.Columns.Add("Code10", typeof(String));
			c.AllowDBNull=(true);
			c = table.Columns.Add("CodeDescription", typeof(String));
			c.AllowDBNull=(true);
			c = table.Columns.Add("SearchDefinition", typeof(String));
			c.AllowDBNull=(true);
			c = table.Columns.Add("DiagnosisPanelUid", typeof(System.Guid));
			c.AllowDBNull=(true);
			c = table.Columns.Add("DisplayOrder", typeof(System.Int16));
			c = table.Columns.Add("SnomedCTConceptId", typeof(System.Int64));
			c.AllowDBNull=(true);
			c = table.Columns.Add("Inactive", typeof(System.Boolean));
			c = table.Columns.Add("Color", typeof(System.Int32));
			c.AllowDBNull=(true);
			c = table.Columns.Add("Font", typeof(String));
			c.AllowDBNull=(true);
			c = table.Columns.Add("Size", typeof(System.Double));
			c.AllowDBNull=(true);
			c = table.Columns.Add("UserDefined", typeof(System.Int16));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull=(true);
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("LexicalCode", typeof(System.Int64));
			c.AllowDBNull=(true);
			c = table.Columns.Add("LexicalDescription", typeof(String));
			c.AllowDBNull=(true);
			c = table.Columns.Add("ParentLexicalCode", typeof(System.Int64));
			c.AllowDBNull=(true);
			
			// The primary key is set after all columns exist, using the one column listed in
			// pkcolumns.
			table.PrimaryKey = new DataColumn[]{table.Columns["RelChargeTicketDiagnosisUid"]};			
		}

		/// <summary>
		/// Each relation is added only when it is not already in the DataSet and its parent table
		/// is present. As a result, repeated calls, or calls made before the parent table is
		/// loaded, never add a duplicate. Names follow the pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table) 
		{
			DataRelation relation;

			// ListDiagnosisPanel DiagnosisPanel
			if (table.DataSet.Relations["ListDiagnosisPanel*RelChargeTicketDiagnosis.DiagnosisPanelUid"] == null 
				&& table.DataSet.Tables.Contains("ListDiagnosisPanel"))
			{
				// The parent column comes first and the child column second; Add also creates a
				// foreign-key constraint on the child, whose rules are set next.
				relation = table.DataSet.Relations.Add("ListDiagnosisPanel*RelChargeTicketDiagnosis.DiagnosisPanelUid", 
					table.DataSet.Tables["ListDiagnosisPanel"].Columns["DiagnosisPanelUid"], 
					table.DataSet.Tables["RelChargeTicketDiagnosis"].Columns["DiagnosisPanelUid"]);
				// With Rule.None, no action is taken on the child rows when a panel row's key
				// changes or the row is deleted.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// RelChargeTicketCategoryDiagnosis RelChargeTicketCategoryDiagnosis
			if (table.DataSet.Relations["RelChargeTicketCategoryDiagnosis*RelChargeTicketDiagnosis.RelChargeTicketCategoryDiagnosisUid"] == null 
				&& table.DataSet.Tables.Contains("RelChargeTicketCategoryDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("RelChargeTicketCategoryDiagnosis*RelChargeTicketDiagnosis.RelChargeTicketCategoryDiagnosisUid", 
					table.DataSet.Tables["RelChargeTicketCategoryDiagnosis"].Columns["RelChargeTicketCategoryDiagnosisUid"], 
					table.DataSet.Tables["RelChargeTicketDiagnosis"].Columns["RelChargeTicketCategoryDiagnosisUid"]);
				// With Cascade, changing a category row's key rewrites the child rows' column, and
				// deleting the category row deletes its child rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}
		
		/// <summary>
		/// This is a linear scan of Columns with exact, case-sensitive comparison; for example,
		/// "code9" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in this.Columns)
				if (c == propName) return true;
			return false;

		}

		/// <summary>
		/// These are exactly the six columns that WriteBasicSchema leaves without an AllowDBNull
		/// call. Any other name, including one that is not a column, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) 
			{
				case "RelChargeTicketDiagnosisUid": return true;
				case "RelChargeTicketCategoryDiagnosisUid": return true;
				case "DisplayOrder": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// No column is hidden: every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName) 
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName) 
			{
				default: return false;
			}
		}

		/// <summary>
		/// Lengths are given for the six string columns; every other name, including a non-string
		/// column such as Color, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) 
			{
				case "Code9": return 25;
				case "Code10": return 25;
				case "CodeDescription": return 255;
				case "SearchDefinition": return 800;
				case "Font": return 50;
				case "LexicalDescription": return 350;
				default: return -1;
			}
		}
		
		/// <summary>
		/// No column has a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) 
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// Precision is given only for DisplayOrder (5), Color (10) and UserDefined (3); every
		/// other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) 
			{
				case "DisplayOrder": return 5;
				case "Color": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Both branches return DateTimeBehavior.None, so every name, known or not, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) 
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) 
			{
				case "RelChargeTicketDiagnosisUid": return "UNIQUEIDENTIFIER";
				case "RelChargeTicketCategoryDiagnosisUid": return "UNIQUEIDENTIFIER";
				case "Code9": return "VARCHAR";
				case "Code10": return "VARCHAR";
				case "CodeDescription": return "VARCHAR";
				case "SearchDefinition": return "VARCHAR";
				case "DiagnosisPanelUid": return "UNIQUEIDENTIFIER";
				case "DisplayOrder": return "SMALLINT";
				case "SnomedCTConceptId": return "BIGINT";
				case "Inactive": return "BIT";
				case "Color": return "INTEGER";
				case "Font": return "VARCHAR";
				case "Size": return "FLOAT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "LexicalCode": return "BIGINT";
				case "LexicalDescription": return "VARCHAR";
				case "ParentLexicalCode": return "BIGINT";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// An unknown name goes to the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) 
			{
				case "RelChargeTicketDiagnosisUid": return typeof(System.Guid);
				case "RelChargeTicketCategoryDiagnosisUid": return typeof(System.Guid);
				case "Code9": return typeof(System.String);
				case "Code10": return typeof(System.String);
				case "CodeDescription": return typeof(System.String);
				case "SearchDefinition": return typeof(System.String);
				case "DiagnosisPanelUid": return typeof(System.Guid);
				case "DisplayOrder": return typeof(System.Int16);
				case "SnomedCTConceptId": return typeof(System.Int64);
				case "Inactive": return typeof(System.Boolean);
				case "Color": return typeof(System.Int32);
				case "Font": return typeof(System.String);
				case "Size": return typeof(System.Double);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LexicalCode": return typeof(System.Int64);
				case "LexicalDescription": return typeof(System.String);
				case "ParentLexicalCode": return typeof(System.Int64);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// This is keyed by foreign-key column, not by relation name, and it builds a new
		/// RelationInfo on each call with the same arguments as GetRelationInfos. Any other name
		/// returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) 
			{
				case "DiagnosisPanelUid": return new RelationInfo(this.Factory, typeof(ListDiagnosisPanel), typeof(RelChargeTicketDiagnosis), "DiagnosisPanelUid", "DiagnosisPanelUid");
				case "RelChargeTicketCategoryDiagnosisUid": return new RelationInfo(this.Factory, typeof(RelChargeTicketCategoryDiagnosis), typeof(RelChargeTicketDiagnosis), "RelChargeTicketCategoryDiagnosisUid", "RelChargeTicketCategoryDiagnosisUid");
				default: return null;
			}
		}
		
		/// <summary>
		/// The switch has only a default case, so every name, valid or not, throws
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) 
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
