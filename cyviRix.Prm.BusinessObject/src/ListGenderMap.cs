/*
 * Describes the ListGender table to the Neo entity framework, using static arrays that every
 * instance shares. It lists the table name, nine columns, the GenderUid primary key and nineteen
 * named relations from a gender row to child tables, with Person linked twice. It builds the
 * matching ADO.NET schema in two steps: WriteBasicSchema adds the columns and primary key, and
 * WriteRelations then adds DataRelations to the owning DataSet, but only for child tables already
 * loaded. It also answers per-property questions such as required flags, SQL type names, maximum
 * lengths and precision.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	
	/// <summary>
	/// Excluded from code coverage; the class holds only fixed mapping data and has no per-instance
	/// state, so every instance returns the same static arrays and dictionary.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListGenderMap : EntityMap
	{
		/// <summary>
		/// A single key column, matching the PrimaryKey that WriteBasicSchema sets on the DataTable
		/// and the Guid keys from GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"GenderUid"};
		/// <summary>
		/// Column names in the same order that WriteBasicSchema adds them; HasColumn searches this
		/// array, so a name missing here reports false there.
		/// </summary>
		private static readonly string[] columns = new string[]{"GenderUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Holds the same nine names as columns, so every persisted column is also exposed as an
		/// attribute.
		/// </summary>
		private static readonly string[] attributes = new string[]{"GenderUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Relation names that must equal the keys added in GetRelationInfos; there are nineteen,
		/// which is the capacity given to that Hashtable.
		/// </summary>
		private static readonly string[] relations = new string[]{"InsurancePayerContactGender", "ListHistoryGroupGender", "ListPETemplateGender", "MasterReimbursementRuleTriggerGender", "PersonBirthGender", "PersonGender", "ReimbursementRuleTriggerGender", "RelCCSymptomHpiGender", "RelCCSymptomHpiCategoryGender", "RelDpnGroupDpnNodeGender", "RelEduFormAssociationGender", "RelHMRuleGenderGender", "RelPETemplateDescriptionGender", "RelPETemplateParentSystemGender", "RelPETemplateSymptomGender", "RelPETemplateSystemGender", "RelPlanGroupPlanNodeGender", "ViewResponsiblePartyGender", "ViewInsuredPartyGender"};
		/// <summary>
		/// Empty arrays instead of null, so callers can iterate without a null check;
		/// GetUniqueIndexColumns still returns null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		#region EntityMap

		/// <summary>
		/// Wraps the given objects in a typed list of ListGender; a null argument yields an empty
		/// list rather than null. AddRange gets no cast here, so a non-ListGender element is left
		/// to the list's own handling.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var iList = new EntityObjectList<ListGender>();
			if (list != null)
				iList.AddRange(list);
			return iList;
		}

		/// <summary>
		/// The entity class this map describes; ObjectTypeList below is its typed list, the same
		/// type CreateEntityList builds.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ListGender); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListGender>); }
		}

		public override string TableName
		{
			get { return "ListGender"; }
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

		/// <summary>
		/// One StringDictionary shared by all instances and handed out by ExtendedProperties; since
		/// it is mutable, an entry added through any instance is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, as is ClassMapColumn, so this map names no column or type table for choosing
		/// subclasses.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;


		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// This and the four flags below all report false: the table is neither a view nor a UDF
		/// view, and no custom update, insert or delete command is declared.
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

		/// <summary>
		/// An empty suffix, so the table name is used with nothing appended.
		/// </summary>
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
		/// Returns null for any name, consistent with UniqueIndexes being empty.
		/// </summary>
		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Builds a new Hashtable on each call, keyed by the names in the relations array. Each
		/// RelationInfo links ListGender.GenderUid as parent to a child column with Rule.None for
		/// update and delete. Hashtable.Add throws on a duplicate key, so each name may appear only
		/// once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dictionary = new Hashtable(19);

			dictionary.Add("InsurancePayerContactGender", new RelationInfo(Factory, typeof(ListGender), typeof(InsurancePayerContact), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("ListHistoryGroupGender", new RelationInfo(Factory, typeof(ListGender), typeof(ListHistoryGroup), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("ListPETemplateGender", new RelationInfo(Factory, typeof(ListGender), typeof(ListPETemplate), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("MasterReimbursementRuleTriggerGender", new RelationInfo(Factory, typeof(ListGender), typeof(MasterReimbursementRuleTrigger), "GenderUid", "GenderUid", Rule.None, Rule.None));
			// Person is linked twice: here through BirthGenderUid and on the next line through
			// GenderUid. The two different keys keep the relations apart.
			dictionary.Add("PersonBirthGender", new RelationInfo(Factory, typeof(ListGender), typeof(Person), "GenderUid", "BirthGenderUid", Rule.None, Rule.None));
			dictionary.Add("PersonGender", new RelationInfo(Factory, typeof(ListGender), typeof(Person), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("ReimbursementRuleTriggerGender", new RelationInfo(Factory, typeof(ListGender), typeof(ReimbursementRuleTrigger), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("RelCCSymptomHpiGender", new RelationInfo(Factory, typeof(ListGender), typeof(RelCCSymptomHpi), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("RelCCSymptomHpiCategoryGender", new RelationInfo(Factory, typeof(ListGender), typeof(RelCCSymptomHpiCategory), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("RelDpnGroupDpnNodeGender", new RelationInfo(Factory, typeof(ListGender), typeof(RelDpnGroupDpnNode), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("RelEduFormAssociationGender", new RelationInfo(Factory, typeof(ListGender), typeof(RelEduFormAssociation), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("RelHMRuleGenderGender", new RelationInfo(Factory, typeof(ListGender), typeof(RelHMRuleGender), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("RelPETemplateDescriptionGender", new RelationInfo(Factory, typeof(ListGender), typeof(RelPETemplateDescription), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("RelPETemplateParentSystemGender", new RelationInfo(Factory, typeof(ListGender), typeof(RelPETemplateParentSystem), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("RelPETemplateSymptomGender", new RelationInfo(Factory, typeof(ListGender), typeof(RelPETemplateSymptom), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("RelPETemplateSystemGender", new RelationInfo(Factory, typeof(ListGender), typeof(RelPETemplateSystem), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("RelPlanGroupPlanNodeGender", new RelationInfo(Factory, typeof(ListGender), typeof(RelPlanGroupPlanNode), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("ViewResponsiblePartyGender", new RelationInfo(Factory, typeof(ListGender), typeof(ViewResponsibleParty), "GenderUid", "GenderUid", Rule.None, Rule.None));
			dictionary.Add("ViewInsuredPartyGender", new RelationInfo(Factory, typeof(ListGender), typeof(ViewInsuredParty), "GenderUid", "GenderUid", Rule.None, Rule.None));
			return dictionary;
		}

		/// <summary>
		/// New ListGender rows get a freshly generated Guid as GenderUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the nine columns in the order of the columns array. AllowDBNull is set explicitly
		/// only on the four columns that IsRequired reports as optional. Setting PrimaryKey at the
		/// end also makes GenderUid unique and non-null in ADO.NET, on top of the explicit Unique
		/// flag.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("GenderUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			// Inactive gets no explicit AllowDBNull setting; IsRequired lists it as required.
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("ANSICode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			// Held as a .NET short, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3 digits.
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// LastModifiedDate is required per IsRequired, and GetPropertyDateTimeBehavior treats
			// it as local time.
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[]{table.Columns["GenderUid"]};
		}

		/// <summary>
		/// Needs table.DataSet to be non-null and to contain this table under the name
		/// "ListGender". Each block first checks that no relation of the same name exists and that
		/// the child table is present. That makes repeated calls harmless, and a later call picks
		/// up child tables loaded since. Names follow "ListGender*Child.Column", for example
		/// "ListGender*Person.BirthGenderUid".
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			if (table.DataSet.Relations["ListGender*InsurancePayerContact.GenderUid"] == null && table.DataSet.Tables.Contains("InsurancePayerContact"))
			{
				// The Add overload creates a foreign-key constraint on the child table. Setting
				// both rules to None means that changing or deleting a parent GenderUid is not
				// cascaded to child rows.
				relation = table.DataSet.Relations.Add("ListGender*InsurancePayerContact.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["InsurancePayerContact"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*ListHistoryGroup.GenderUid"] == null && table.DataSet.Tables.Contains("ListHistoryGroup"))
			{
				relation = table.DataSet.Relations.Add("ListGender*ListHistoryGroup.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["ListHistoryGroup"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*ListPETemplate.GenderUid"] == null && table.DataSet.Tables.Contains("ListPETemplate"))
			{
				relation = table.DataSet.Relations.Add("ListGender*ListPETemplate.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["ListPETemplate"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*MasterReimbursementRuleTrigger.GenderUid"] == null && table.DataSet.Tables.Contains("MasterReimbursementRuleTrigger"))
			{
				relation = table.DataSet.Relations.Add("ListGender*MasterReimbursementRuleTrigger.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["MasterReimbursementRuleTrigger"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Both Person relations depend on the same table check, so once Person is loaded both
			// are created in the same call, each with a distinct name.
			if (table.DataSet.Relations["ListGender*Person.BirthGenderUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				relation = table.DataSet.Relations.Add("ListGender*Person.BirthGenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["Person"].Columns["BirthGenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*Person.GenderUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				relation = table.DataSet.Relations.Add("ListGender*Person.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["Person"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*ReimbursementRuleTrigger.GenderUid"] == null && table.DataSet.Tables.Contains("ReimbursementRuleTrigger"))
			{
				relation = table.DataSet.Relations.Add("ListGender*ReimbursementRuleTrigger.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelCCSymptomHpi.GenderUid"] == null && table.DataSet.Tables.Contains("RelCCSymptomHpi"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelCCSymptomHpi.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelCCSymptomHpi"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelCCSymptomHpiCategory.GenderUid"] == null && table.DataSet.Tables.Contains("RelCCSymptomHpiCategory"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelCCSymptomHpiCategory.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelCCSymptomHpiCategory"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelDpnGroupDpnNode.GenderUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupDpnNode"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelDpnGroupDpnNode.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelEduFormAssociation.GenderUid"] == null && table.DataSet.Tables.Contains("RelEduFormAssociation"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelEduFormAssociation.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelEduFormAssociation"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelHMRuleGender.GenderUid"] == null && table.DataSet.Tables.Contains("RelHMRuleGender"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelHMRuleGender.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelHMRuleGender"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelPETemplateDescription.GenderUid"] == null && table.DataSet.Tables.Contains("RelPETemplateDescription"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelPETemplateDescription.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelPETemplateDescription"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelPETemplateParentSystem.GenderUid"] == null && table.DataSet.Tables.Contains("RelPETemplateParentSystem"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelPETemplateParentSystem.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelPETemplateParentSystem"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelPETemplateSymptom.GenderUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSymptom"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelPETemplateSymptom.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelPETemplateSystem.GenderUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSystem"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelPETemplateSystem.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelPETemplateSystem"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelPlanGroupPlanNode.GenderUid"] == null && table.DataSet.Tables.Contains("RelPlanGroupPlanNode"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelPlanGroupPlanNode.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The two view-backed tables get the same constraint rules as ordinary tables when
			// present in the DataSet.
			if (table.DataSet.Relations["ListGender*ViewResponsibleParty.GenderUid"] == null && table.DataSet.Tables.Contains("ViewResponsibleParty"))
			{
				relation = table.DataSet.Relations.Add("ListGender*ViewResponsibleParty.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["ViewResponsibleParty"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*ViewInsuredParty.GenderUid"] == null && table.DataSet.Tables.Contains("ViewInsuredParty"))
			{
				relation = table.DataSet.Relations.Add("ListGender*ViewInsuredParty.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["ViewInsuredParty"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#endregion EntityMap
		
		#region Column Info
		
		/// <summary>
		/// Linear, case-sensitive scan of the nine column names; for example "name" returns false
		/// while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
			{
				if (columnName == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Five required properties, exactly the columns without an explicit AllowDBNull in
		/// WriteBasicSchema; any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "GenderUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden; every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns false for every name, matching the empty largeProperties array, so Notes is not
		/// treated as large here even though its SQL type is TEXT.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Limits in characters for the three VARCHAR columns, such as 50 for Name. Every other
		/// name, including Notes, returns -1, meaning no size is given.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "ANSICode":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property declares a scale; every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only UserDefined has a precision; 3 digits covers the TINYINT range 0 to 255. All other
		/// names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked Local; every other name, known or not, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// SQL type names per column. An unknown name throws ApplicationException, unlike
		/// GetPropertyType, which defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "GenderUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "ANSICode":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the same .NET types WriteBasicSchema uses for the columns. Names outside the
		/// nine go to the base implementation rather than throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "GenderUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "ANSICode":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property carries a relation, so null is returned for every name; relations are
		/// reached through GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, since no property here is mapped with an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion Column Info
	}
}
#pragma warning restore 1591
