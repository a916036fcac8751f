/*
 * Describes the MasterReimbursementRuleTrigger table to the Neo entity framework. It gives the
 * table name, the Guid primary key, the column, attribute and relation name lists, and
 * per-property metadata looked up by name through switch statements. GetRelationInfos builds the
 * four relations whose keys are listed in the relations array. WriteBasicSchema builds the
 * DataTable columns and primary key first, and WriteRelations then links this table to
 * neighbouring tables already in the same DataSet. The array getters return the shared static
 * arrays themselves, not copies.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is the implementation of the EntityMap for the MasterReimbursementRuleTrigger object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MasterReimbursementRuleTriggerMap : EntityMap
	{
		/// <summary>
		/// Create an object list for MasterReimbursementRuleTrigger.
		/// </summary>
		/// <param name="list">An IEnumerable list of IEntityObject items to add to the list.</param>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var eol = new EntityObjectList<MasterReimbursementRuleTrigger>();
			// A null source list yields an empty typed list rather than an exception.
			if (list != null)
				eol.AddRange(list);
			return eol;
		}

		/// <summary>
		/// Return the MasterReimbursementRuleTrigger type. 
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(MasterReimbursementRuleTrigger); }
		}

		/// <summary>
		/// Return the MasterReimbursementRuleTrigger List type.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<MasterReimbursementRuleTrigger>); }
		}

		/// <summary>
		/// Return the table name for MasterReimbursementRuleTrigger.
		/// </summary>
		public override string TableName
		{
			// WriteRelations looks this table up in the DataSet by the same literal name, so the
			// two must stay equal.
			get { return "MasterReimbursementRuleTrigger"; }
		}

		/// <summary>
		/// There is a single key column, the Guid that WriteBasicSchema marks unique and that
		/// GetPkInitializer fills for new objects.
		/// </summary>
		private static readonly string[] pkcolumns =
			{
				"MasterReimbursementRuleTriggerUid"
			};

		/// <summary>
		/// Returns the primary keys columns.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Holds the same nine names, in the same order, as the columns WriteBasicSchema adds;
		/// HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns =
			{
				"MasterReimbursementRuleTriggerUid",
				"MasterReimbursementRuleUid",
				"GenderUid",
				"AgeRangeFrom",
				"AgeRangeTo",
				"DaysSinceLastTest",
				"LastModifiedDate",
				"LastModifiedByUid",
				"UserDefined"
			};

		/// <summary>
		/// Returns all the column names.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Every column is also an attribute here: the names and order are identical to columns.
		/// </summary>
		private static readonly string[] attributes =
			{
				"MasterReimbursementRuleTriggerUid",
				"MasterReimbursementRuleUid",
				"GenderUid",
				"AgeRangeFrom",
				"AgeRangeTo",
				"DaysSinceLastTest",
				"LastModifiedDate",
				"LastModifiedByUid",
				"UserDefined"
			};

		/// <summary>
		/// Return all the attributes of the MasterReimbursementRuleTrigger type.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Each of the four names is a key that GetRelationInfos fills, so the two lists must
		/// change together.
		/// </summary>
		private static readonly string[] relations =
			{
				"Gender",
				"MasterReimbursementRule",
				"MasterRelReimbursementRuleDiagnosisMasterReimbursementRuleTrigger",
				"MasterRelReimbursementRuleProcedureMasterReimbursementRuleTrigger"
			};

		/// <summary>
		/// Returns all the relationships of the MasterReimbursementRuleTrigger type.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// No unique indexes are declared, so UniqueIndexes returns an empty array.
		/// </summary>
		private static readonly string[] uniqueindexes = { };

		/// <summary>
		/// Returns the column names for given unique index. 
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every index name, which is consistent with the empty uniqueindexes
			// list.
			return null;
		}

		/// <summary>
		/// Empty, matching IsLargeProperty, which returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = { };

		/// <summary>
		/// Returns all the large properties for this object.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns the StringDictionary for this table.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// A null map together with the null ClassMapColumn means rows always map to the single
		/// MasterReimbursementRuleTrigger type.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// True if this mapping represents a view.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// True if this mapping represents a view.
		/// </summary>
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

		/// <summary>
		/// Return the database suffix.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Subclass that actually performs the mapping should override 
		/// this function to return the table's class type column. Default
		/// returns null.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Returns unique index.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns extended properties.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Private relation informations.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The capacity of 4 matches the four relations added below.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(4);

			// In this entry and the next, this type is the child; the foreign key column has the
			// same name on the parent and child sides.
			relationInfos["Gender"] =
				new RelationInfo(Factory, typeof(ListGender), typeof(MasterReimbursementRuleTrigger),
					"GenderUid", "GenderUid");
			relationInfos["MasterReimbursementRule"] =
				new RelationInfo(Factory, typeof(MasterReimbursementRule), typeof(MasterReimbursementRuleTrigger),
					"MasterReimbursementRuleUid", "MasterReimbursementRuleUid");
			// Here this type is the parent of the diagnosis link rows. Rule.None is passed as both
			// the update and the delete rule, which matches the child key constraints set in
			// WriteRelations.
			relationInfos["MasterRelReimbursementRuleDiagnosisMasterReimbursementRuleTrigger"] =
				new RelationInfo(Factory, typeof(MasterReimbursementRuleTrigger), typeof(MasterRelReimbursementRuleDiagnosis),
					"MasterReimbursementRuleTriggerUid", "MasterReimbursementRuleTriggerUid", Rule.None, Rule.None);
			relationInfos["MasterRelReimbursementRuleProcedureMasterReimbursementRuleTrigger"] =
				new RelationInfo(Factory, typeof(MasterReimbursementRuleTrigger), typeof(MasterRelReimbursementRuleProcedure),
					"MasterReimbursementRuleTriggerUid", "MasterReimbursementRuleTriggerUid", Rule.None, Rule.None);
			return relationInfos;
		}

		/// <summary>
		/// Return the PKInitializer for MasterReimbursementRuleTrigger.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new object gets a freshly generated Guid as its key.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the relational shcema for MasterReimbursementRuleTrigger. Columns and PKs have
		/// already been written.
		/// </summary>
		/// <param name="table">DataTable</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			//Define the columns
			c = table.Columns.Add("MasterReimbursementRuleTriggerUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("MasterReimbursementRuleUid", typeof(Guid));
			// GenderUid, the age bounds, DaysSinceLastTest and LastModifiedByUid are the columns
			// explicitly allowed to be null; they are the ones IsRequired reports as false.
			c = table.Columns.Add("GenderUid", typeof(Guid));
			c.AllowDBNull = true;
			// Int32 corresponds to the INTEGER type name and precision 10 reported below.
			c = table.Columns.Add("AgeRangeFrom", typeof(Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("AgeRangeTo", typeof(Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("DaysSinceLastTest", typeof(Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			// The column is stored as Int16, while GetPropertyTypeName reports TINYINT and
			// precision 3.
			c = table.Columns.Add("UserDefined", typeof(Int16));
			//Define the PK
			table.PrimaryKey = new DataColumn[]
				{
					table.Columns["MasterReimbursementRuleTriggerUid"]
				};
		}

		/// <summary>
		/// Writes the relational schema for MasterReimbursementRuleTrigger. Columns and PKs have
		/// already been written. This is the second step of this function so that
		/// referring foreign keys can be set up. 
		/// </summary>
		/// <param name="table">DataTable</param>
		protected override void WriteRelations(DataTable table)
		{
			// Each block adds a relation only if no relation with that name exists yet and the
			// other table is already in the DataSet. This lets either table's map run first
			// without adding the same name twice, which DataRelationCollection rejects. Names
			// follow the pattern Parent*Child.Column.
			if (table.DataSet.Relations["ListGender*MasterReimbursementRuleTrigger.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListGender*MasterReimbursementRuleTrigger.GenderUid",
					table.DataSet.Tables["ListGender"].Columns["GenderUid"],
					table.DataSet.Tables["MasterReimbursementRuleTrigger"].Columns["GenderUid"]);
				// Rule.None means changing or deleting a ListGender key leaves trigger rows
				// untouched instead of cascading.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This is the same guard and non-cascading setup with MasterReimbursementRule as the
			// parent.
			if (table.DataSet.Relations["MasterReimbursementRule*MasterReimbursementRuleTrigger.MasterReimbursementRuleUid"] == null && table.DataSet.Tables.Contains("MasterReimbursementRule"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("MasterReimbursementRule*MasterReimbursementRuleTrigger.MasterReimbursementRuleUid",
					table.DataSet.Tables["MasterReimbursementRule"].Columns["MasterReimbursementRuleUid"],
					table.DataSet.Tables["MasterReimbursementRuleTrigger"].Columns["MasterReimbursementRuleUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// In this block and the next, this table is the parent and the link table holds
			// MasterReimbursementRuleTriggerUid.
			if (table.DataSet.Relations["MasterReimbursementRuleTrigger*MasterRelReimbursementRuleDiagnosis.MasterReimbursementRuleTriggerUid"] == null && table.DataSet.Tables.Contains("MasterRelReimbursementRuleDiagnosis"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("MasterReimbursementRuleTrigger*MasterRelReimbursementRuleDiagnosis.MasterReimbursementRuleTriggerUid",
					table.DataSet.Tables["MasterReimbursementRuleTrigger"].Columns["MasterReimbursementRuleTriggerUid"],
					table.DataSet.Tables["MasterRelReimbursementRuleDiagnosis"].Columns["MasterReimbursementRuleTriggerUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Skipped when MasterRelReimbursementRuleProcedure is not loaded; running
			// WriteRelations again after it loads will add the relation.
			if (table.DataSet.Relations["MasterReimbursementRuleTrigger*MasterRelReimbursementRuleProcedure.MasterReimbursementRuleTriggerUid"] == null && table.DataSet.Tables.Contains("MasterRelReimbursementRuleProcedure"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("MasterReimbursementRuleTrigger*MasterRelReimbursementRuleProcedure.MasterReimbursementRuleTriggerUid",
					table.DataSet.Tables["MasterReimbursementRuleTrigger"].Columns["MasterReimbursementRuleTriggerUid"],
					table.DataSet.Tables["MasterRelReimbursementRuleProcedure"].Columns["MasterReimbursementRuleTriggerUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// The comparison is an exact, case-sensitive string match, so "genderuid" returns
			// false.
			foreach (var column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only these four columns are required; any other name, including unknown ones, gives
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MasterReimbursementRuleTriggerUid": { return true; }
				case "MasterReimbursementRuleUid": { return true; }
				case "LastModifiedDate": { return true; }
				case "UserDefined": { return true; }
			}
			return false;
		}

		/// <summary>
		/// The switch has no cases, so every property is reported as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Every property, known or unknown, gets -1, so no size limit is reported for any column.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "MasterReimbursementRuleTriggerUid": { return -1; }
				case "MasterReimbursementRuleUid": { return -1; }
				case "GenderUid": { return -1; }
				case "AgeRangeFrom": { return -1; }
				case "AgeRangeTo": { return -1; }
				case "DaysSinceLastTest": { return -1; }
				case "LastModifiedDate": { return -1; }
				case "LastModifiedByUid": { return -1; }
				case "UserDefined": { return -1; }
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "MasterReimbursementRuleTriggerUid": { return -1; }
				case "MasterReimbursementRuleUid": { return -1; }
				case "GenderUid": { return -1; }
				case "AgeRangeFrom": { return -1; }
				case "AgeRangeTo": { return -1; }
				case "DaysSinceLastTest": { return -1; }
				case "LastModifiedDate": { return -1; }
				case "LastModifiedByUid": { return -1; }
				case "UserDefined": { return -1; }
			}
			return -1;
		}

		/// <summary>
		/// The precision is 10 for the three Int32 columns, 3 for UserDefined, and -1 for Guids,
		/// the date and unknown names.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "MasterReimbursementRuleTriggerUid": { return -1; }
				case "MasterReimbursementRuleUid": { return -1; }
				case "GenderUid": { return -1; }
				case "AgeRangeFrom": { return 10; }
				case "AgeRangeTo": { return 10; }
				case "DaysSinceLastTest": { return 10; }
				case "LastModifiedDate": { return -1; }
				case "LastModifiedByUid": { return -1; }
				case "UserDefined": { return 3; }
			}
			return -1;
		}

		/// <summary>
		/// Every name gets DateTimeBehavior.None, including LastModifiedDate.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": { return DateTimeBehavior.None; }
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike the size, scale and precision lookups, an unknown name throws here. For example,
		/// the relation name "Gender" throws, because only column names are listed.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MasterReimbursementRuleTriggerUid": { return @"UNIQUEIDENTIFIER"; }
				case "MasterReimbursementRuleUid": { return @"UNIQUEIDENTIFIER"; }
				case "GenderUid": { return @"UNIQUEIDENTIFIER"; }
				case "AgeRangeFrom": { return @"INTEGER"; }
				case "AgeRangeTo": { return @"INTEGER"; }
				case "DaysSinceLastTest": { return @"INTEGER"; }
				case "LastModifiedDate": { return @"DATETIME"; }
				case "LastModifiedByUid": { return @"UNIQUEIDENTIFIER"; }
				case "UserDefined": { return @"TINYINT"; }
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Names not listed here are passed on to the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MasterReimbursementRuleTriggerUid": { return typeof (Guid); }
				case "MasterReimbursementRuleUid": { return typeof (Guid); }
				case "GenderUid": { return typeof (Guid); }
				case "AgeRangeFrom": { return typeof (Int32); }
				case "AgeRangeTo": { return typeof (Int32); }
				case "DaysSinceLastTest": { return typeof (Int32); }
				case "LastModifiedDate": { return typeof (DateTime); }
				case "LastModifiedByUid": { return typeof (Guid); }
				case "UserDefined": { return typeof (Int16); }
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the two foreign key columns resolve, each to a new RelationInfo built with the same
		/// arguments as the "Gender" and "MasterReimbursementRule" entries in GetRelationInfos. Any
		/// other name gives null, including MasterReimbursementRuleTriggerUid, which child tables
		/// refer to.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "GenderUid")
			{
				return new RelationInfo(Factory, typeof(ListGender), typeof(MasterReimbursementRuleTrigger),
					"GenderUid", "GenderUid");
			}
			if (propName == "MasterReimbursementRuleUid")
			{
				return new RelationInfo(Factory, typeof(MasterReimbursementRule), typeof(MasterReimbursementRuleTrigger),
					"MasterReimbursementRuleUid", "MasterReimbursementRuleUid");
			}
			return null;
		}

		/// <summary>
		/// Gets the XML root property name.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		public override string GetXmlPropertyRootName(string propName)
		{
			// The switch has no cases, so this throws for every property name.
			switch (propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
