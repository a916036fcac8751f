/*
 * Describes how ListPrmAction objects map onto the ListPrmAction table: the type built, its key
 * and columns, three named relations and the DataTable schema. WriteBasicSchema adds the columns
 * in the order of the Columns array and then builds the key from the same key array, so names must
 * match across both arrays and the schema.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ListPrmAction, read off its base class (the map was missing).</summary>
	public class ListPrmActionMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "PrmActionUid" };
		private static readonly string[] columns = { "PrmActionUid", "ExternalID", "Name", "ActionAQN", "PrmRuleLevelUid", "UserDefinedControlGroupUid", "Notes", "UserDefinedControlParameters", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
		public override Type ObjectType { get { return typeof(ListPrmAction); } }
		public override string TableName { get { return "ListPrmAction"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		protected override IDictionary GetRelationInfos()
		{
			// Hashtable.Add throws on a repeated key, so each relation name appears once; entity
			// constructors look these names up through GetRelationInfo.
			IDictionary r = new Hashtable();
			// ListPrmAction is the first type here but the second in the two entries below, so the
			// action is on the opposite side of this link; all three join on same-named columns.
			r.Add("RelPrmRulePrmActionPrmAction", new RelationInfo(Factory, typeof(ListPrmAction), typeof(RelPrmRulePrmAction), "PrmActionUid", "PrmActionUid"));
			r.Add("UserDefinedControlGroup", new RelationInfo(Factory, typeof(ListUserDefinedControlGroup), typeof(ListPrmAction), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"));
			r.Add("PrmRuleLevel", new RelationInfo(Factory, typeof(ListPrmRuleLevel), typeof(ListPrmAction), "PrmRuleLevelUid", "PrmRuleLevelUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("PrmActionUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("ExternalID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Name", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ActionAQN", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PrmRuleLevelUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("UserDefinedControlGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("Notes", typeof(string)).AllowDBNull = true;
			table.Columns.Add("UserDefinedControlParameters", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Inactive", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("UserDefined", typeof(short)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			// Must run after the Add calls, because the key columns are looked up by name; only
			// PrmActionUid is declared non-null.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}

