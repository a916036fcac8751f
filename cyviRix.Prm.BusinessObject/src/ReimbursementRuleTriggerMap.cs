/*
 * Describes the ReimbursementRuleTrigger table to the Neo mapping layer: its columns, its single
 * Guid primary key, eight named relations and per-property metadata. Static name arrays back the
 * overridden list properties. The introspection methods answer by switching on the property name,
 * and property names are the same strings as column names. WriteBasicSchema builds the DataTable
 * columns and key. WriteRelations then links that table to others in the same DataSet, so it needs
 * the columns added first and a table registered as "ReimbursementRuleTrigger". Renaming a column
 * means changing the arrays, both schema methods and every switch together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class ReimbursementRuleTriggerMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can always enumerate
		/// the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ReimbursementRuleTrigger> entityList = new EntityObjectList<ReimbursementRuleTrigger>();
			if (list != null)  
				entityList.AddRange(list);
			
			return entityList;
		}

		/// <summary>
		/// The one key column, which is also made unique and set as the DataTable primary key in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = { "ReimbursementRuleTriggerUid" };

		/// <summary>
		/// HasColumn scans this array. It holds the same fourteen names, in the same order, as
		/// attributes below.
		/// </summary>
		private static readonly string[] columns =
		{		
			"ReimbursementRuleTriggerUid",
			"ReimbursementRuleUid",
			"Message",
			"PositiveTest",
			"DaysSinceLastTest",
			"Inactive",
			"UserDefined",
			"AgeRangeFrom",
			"AgeRangeTo",
			"GenderUid",
			"DiagnosisSearchDefinition",
			"ProcedureRequiresDiagnosis",
			"LastModifiedUid",
			"LastModifiedDate",		
		};

		private static readonly string[] attributes =
		{		
			"ReimbursementRuleTriggerUid",
			"ReimbursementRuleUid",
			"Message",
			"PositiveTest",
			"DaysSinceLastTest",
			"Inactive",
			"UserDefined",
			"AgeRangeFrom",
			"AgeRangeTo",
			"GenderUid",
			"DiagnosisSearchDefinition",
			"ProcedureRequiresDiagnosis",
			"LastModifiedUid",
			"LastModifiedDate",		
		};

		/// <summary>
		/// Eight relation names. They are the same strings used as keys in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations =
		{		
			"Gender",
			"ReimbursementRule",
			"LastModified",
			"RelReimbursementRuleDiagnosisReimbursementRuleTrigger",
			"RelReimbursementRuleEnforcedReimbursementRuleTrigger",
			"RelReimbursementRuleLetterModelReimbursementRuleTrigger",
			"RelReimbursementRuleProcedureReimbursementRuleTrigger",
			"VisitProcedureReimbursementRuleTrigger",		
		};

		/// <summary>
		/// Empty, so UniqueIndexes reports no unique indexes and GetUniqueIndexColumns has nothing
		/// to look up.
		/// </summary>
		private static readonly string[] uniqueindexes = { };
				
		private static readonly string[] largeProperties = { };

		/// <summary>
		/// Static, so every instance of this map hands out the same dictionary, and anything added
		/// to it is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		// cross domain mappings goes here, or null if not used
		private static readonly IDictionary<object,Type> classMaps = null;
		public override Type ObjectType { get { return typeof(ReimbursementRuleTrigger); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ReimbursementRuleTrigger>); } }

		public override string TableName { get { return "ReimbursementRuleTrigger"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// No cross-domain class mapping is used; ClassMapColumn below is null to match.
		/// </summary>
		public override IDictionary<object,Type> ClassMaps { get {return classMaps;} }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any name, which fits the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		// Return IDictionary of all relations for this class
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 8 matches the eight entries added. The first three entries make this
			// type the child, with the parent column given before the child column. For example,
			// LastModified joins UserPRM.PersonUid to LastModifiedUid, in the same order
			// WriteRelations uses. No update or delete rules are passed for these three.
			IDictionary dictionary = new Hashtable(8);
			dictionary.Add("Gender", new RelationInfo(this.Factory, typeof(ListGender), typeof(ReimbursementRuleTrigger), "GenderUid", "GenderUid" ));
			dictionary.Add("ReimbursementRule", new RelationInfo(this.Factory, typeof(ListReimbursementRule), typeof(ReimbursementRuleTrigger), "ReimbursementRuleUid", "ReimbursementRuleUid" ));
			dictionary.Add("LastModified", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ReimbursementRuleTrigger), "PersonUid", "LastModifiedUid" ));
			// From here on this type is the parent. The two Rule arguments pair up with the
			// UpdateRule and DeleteRule that WriteRelations sets for the same child table:
			// Cascade/Cascade for Diagnosis, LetterModel and Procedure, None/Cascade for Enforced,
			// and None/None for VisitProcedure.
			dictionary.Add("RelReimbursementRuleDiagnosisReimbursementRuleTrigger", new RelationInfo( this.Factory, typeof(ReimbursementRuleTrigger), typeof(RelReimbursementRuleDiagnosis), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid", Rule.Cascade, Rule.Cascade));
			dictionary.Add("RelReimbursementRuleEnforcedReimbursementRuleTrigger", new RelationInfo( this.Factory, typeof(ReimbursementRuleTrigger), typeof(RelReimbursementRuleEnforced), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid", Rule.None, Rule.Cascade));
			dictionary.Add("RelReimbursementRuleLetterModelReimbursementRuleTrigger", new RelationInfo( this.Factory, typeof(ReimbursementRuleTrigger), typeof(RelReimbursementRuleLetterModel), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid", Rule.Cascade, Rule.Cascade));
			dictionary.Add("RelReimbursementRuleProcedureReimbursementRuleTrigger", new RelationInfo( this.Factory, typeof(ReimbursementRuleTrigger), typeof(RelReimbursementRuleProcedure), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid", Rule.Cascade, Rule.Cascade));
			dictionary.Add("VisitProcedureReimbursementRuleTrigger", new RelationInfo( this.Factory, typeof(ReimbursementRuleTrigger), typeof(VisitProcedure), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid", Rule.None, Rule.None));
			
			return dictionary;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Keys for new objects come from NewGuidPkInitializer, which fits the single Guid key
			// column.
			return new NewGuidPkInitializer();
		}
		
		// Schema Methods
		protected override void WriteBasicSchema(DataTable table)
		{
			// The CLR types here match GetPropertyType case by case. ADO.NET columns already allow
			// null by default. Whether a value is required is reported separately by IsRequired,
			// and the six columns without an AllowDBNull assignment are exactly the six that
			// IsRequired lists.
			DataColumn column;
			column = table.Columns.Add("ReimbursementRuleTriggerUid", typeof(Guid)); column.Unique = true;
			column = table.Columns.Add("ReimbursementRuleUid", typeof(Guid)); column.AllowDBNull = true;
			column = table.Columns.Add("Message", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("PositiveTest", typeof(Boolean));
			column = table.Columns.Add("DaysSinceLastTest", typeof(int)); column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(Boolean));
			// Held as short here and in GetPropertyType, while GetPropertyTypeName reports TINYINT
			// and GetPropertyPrecision reports 3.
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("AgeRangeFrom", typeof(int)); column.AllowDBNull = true;
			column = table.Columns.Add("AgeRangeTo", typeof(int)); column.AllowDBNull = true;
			column = table.Columns.Add("GenderUid", typeof(Guid)); column.AllowDBNull = true;
			column = table.Columns.Add("DiagnosisSearchDefinition", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("ProcedureRequiresDiagnosis", typeof(Boolean)); 
			column = table.Columns.Add("LastModifiedUid", typeof(Guid)); column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Set after all columns exist. Making the column a primary key also makes it non-null
			// at DataTable level.
			table.PrimaryKey = new DataColumn[] {  table.Columns["ReimbursementRuleTriggerUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// Each block adds its relation only if no relation of that name exists yet and the
			// other table is already in the DataSet. So repeated calls don't try to add a
			// duplicate name, which DataRelationCollection rejects, and a link is made once both
			// tables are loaded. Names follow "Parent*Child.ChildColumn". Adding the relation also
			// creates the child foreign-key constraint whose rules are set next.
			if (table.DataSet.Relations["ListGender*ReimbursementRuleTrigger.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListGender*ReimbursementRuleTrigger.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListReimbursementRule*ReimbursementRuleTrigger.ReimbursementRuleUid"] == null && table.DataSet.Tables.Contains("ListReimbursementRule"))
			{
				// Deleting a ListReimbursementRule row in the DataSet deletes its trigger rows,
				// but a change to its key is not pushed down.
				DataRelation relation = table.DataSet.Relations.Add("ListReimbursementRule*ReimbursementRuleTrigger.ReimbursementRuleUid", table.DataSet.Tables["ListReimbursementRule"].Columns["ReimbursementRuleUid"], table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// The parent column is UserPRM.PersonUid, not a column named LastModifiedUid, so the
			// two column names differ here.
			if (table.DataSet.Relations["UserPRM*ReimbursementRuleTrigger.LastModifiedUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				DataRelation relation = table.DataSet.Relations.Add("UserPRM*ReimbursementRuleTrigger.LastModifiedUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["LastModifiedUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This table is the parent in this and the following blocks. With Cascade on both
			// rules, deleting a trigger row also deletes its RelReimbursementRuleDiagnosis rows in
			// the DataSet, and changing its key rewrites theirs.
			if (table.DataSet.Relations["ReimbursementRuleTrigger*RelReimbursementRuleDiagnosis.ReimbursementRuleTriggerUid"] == null && table.DataSet.Tables.Contains("RelReimbursementRuleDiagnosis"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ReimbursementRuleTrigger*RelReimbursementRuleDiagnosis.ReimbursementRuleTriggerUid", table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleTriggerUid"], table.DataSet.Tables["RelReimbursementRuleDiagnosis"].Columns["ReimbursementRuleTriggerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Deletes cascade to RelReimbursementRuleEnforced rows, while key changes do not.
			if (table.DataSet.Relations["ReimbursementRuleTrigger*RelReimbursementRuleEnforced.ReimbursementRuleTriggerUid"] == null && table.DataSet.Tables.Contains("RelReimbursementRuleEnforced"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ReimbursementRuleTrigger*RelReimbursementRuleEnforced.ReimbursementRuleTriggerUid", table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleTriggerUid"], table.DataSet.Tables["RelReimbursementRuleEnforced"].Columns["ReimbursementRuleTriggerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ReimbursementRuleTrigger*RelReimbursementRuleLetterModel.ReimbursementRuleTriggerUid"] == null && table.DataSet.Tables.Contains("RelReimbursementRuleLetterModel"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ReimbursementRuleTrigger*RelReimbursementRuleLetterModel.ReimbursementRuleTriggerUid", table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleTriggerUid"], table.DataSet.Tables["RelReimbursementRuleLetterModel"].Columns["ReimbursementRuleTriggerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ReimbursementRuleTrigger*RelReimbursementRuleProcedure.ReimbursementRuleTriggerUid"] == null && table.DataSet.Tables.Contains("RelReimbursementRuleProcedure"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ReimbursementRuleTrigger*RelReimbursementRuleProcedure.ReimbursementRuleTriggerUid", table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleTriggerUid"], table.DataSet.Tables["RelReimbursementRuleProcedure"].Columns["ReimbursementRuleTriggerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Neither key changes nor deletes are passed on to VisitProcedure rows.
			if (table.DataSet.Relations["ReimbursementRuleTrigger*VisitProcedure.ReimbursementRuleTriggerUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ReimbursementRuleTrigger*VisitProcedure.ReimbursementRuleTriggerUid", table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleTriggerUid"], table.DataSet.Tables["VisitProcedure"].Columns["ReimbursementRuleTriggerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		// Properties Introspection
		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive scan: "Message" is found, "message" is not, and any name
			// not in the array, null included, gives false.
			foreach(string s in columns)
				if(s == propName) return true;

			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			// Only these six names give true. Every other name, including ones not in the table,
			// gives false.
			switch(propName)
			{			
				case "ReimbursementRuleTriggerUid": return true;
				case "PositiveTest": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "ProcedureRequiresDiagnosis": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}
		
		public override bool IsHidden(string propName)
		{
			// No cases, so every name gives false. The same holds for IsLargeProperty below, which
			// fits the empty largeProperties array.
			switch(propName)
			{			
			}
			return false;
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
			// Message is the only name with a size limit, 1000. Every other name gives -1,
			// including the TEXT column DiagnosisSearchDefinition.
			switch(propName)
			{			
				case "Message": return 1000;
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			// No cases, so the scale is -1 for every name.
			switch(propName)
			{			
			}
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			// The INTEGER columns give 10 and the TINYINT column UserDefined gives 3. Every other
			// name gives -1.
			switch(propName)
			{			
				case "DaysSinceLastTest": return 10;
				case "UserDefined": return 3;
				case "AgeRangeFrom": return 10;
				case "AgeRangeTo": return 10;
			}
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every name, LastModifiedDate included, gives DateTimeBehavior.None.
			switch(propName)
			{			
				case "LastModifiedDate":	return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			// Returns the SQL type name for each of the fourteen columns. Unlike GetPropertyType,
			// an unknown name does not go to the base class: "Foo" throws ApplicationException
			// with the message "Unable to find property Foo".
			switch(propName)
			{			
				case "ReimbursementRuleTriggerUid":	return "UNIQUEIDENTIFIER";
				case "ReimbursementRuleUid":	return "UNIQUEIDENTIFIER";
				case "Message":	return "VARCHAR";
				case "PositiveTest":	return "BIT";
				case "DaysSinceLastTest":	return "INTEGER";
				case "Inactive":	return "BIT";
				case "UserDefined":	return "TINYINT";
				case "AgeRangeFrom":	return "INTEGER";
				case "AgeRangeTo":	return "INTEGER";
				case "GenderUid":	return "UNIQUEIDENTIFIER";
				case "DiagnosisSearchDefinition":	return "TEXT";
				case "ProcedureRequiresDiagnosis":	return "BIT";
				case "LastModifiedUid":	return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":	return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName)
		{
			// Names not listed here are passed to the base class rather than rejected.
			switch(propName)
			{			
				case "ReimbursementRuleTriggerUid":	return typeof(Guid);
				case "ReimbursementRuleUid":	return typeof(Guid);
				case "Message":	return typeof(string);
				case "PositiveTest":	return typeof(bool);
				case "DaysSinceLastTest":	return typeof(int);
				case "Inactive":	return typeof(bool);
				case "UserDefined":	return typeof(short);
				case "AgeRangeFrom":	return typeof(int);
				case "AgeRangeTo":	return typeof(int);
				case "GenderUid":	return typeof(Guid);
				case "DiagnosisSearchDefinition":	return typeof(string);
				case "ProcedureRequiresDiagnosis":	return typeof(bool);
				case "LastModifiedUid":	return typeof(Guid);
				case "LastModifiedDate":	return typeof(DateTime);
			}

			return base.GetPropertyType(propName);
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Keyed by the foreign-key column, not the relation name: "GenderUid" gives a
			// relation, "Gender" gives null. Each call builds a new RelationInfo with the same
			// arguments as the matching GetRelationInfos entry. Only these three columns give a
			// RelationInfo; every other name gives null.
			switch(propName)
			{			
				case "GenderUid": return new RelationInfo(this.Factory, typeof(ListGender), typeof(ReimbursementRuleTrigger), "GenderUid", "GenderUid" );
				case "ReimbursementRuleUid": return new RelationInfo(this.Factory, typeof(ListReimbursementRule), typeof(ReimbursementRuleTrigger), "ReimbursementRuleUid", "ReimbursementRuleUid" );
				case "LastModifiedUid": return new RelationInfo(this.Factory, typeof(UserPRM), typeof(ReimbursementRuleTrigger), "PersonUid", "LastModifiedUid" );
			}
			return null;
		}
 
		// Xml Methods
		public override string GetXmlPropertyRootName(string propName)
		{
			// With no cases, every name reaches the throw below.
			switch(propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
