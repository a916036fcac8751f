/*
 * Maps RelDiseaseGroupDisease objects to their table: column names, one Guid primary key,
 * relations to ListDisease and ListDiseaseGroup, and the DataTable schema. The columns array and
 * WriteBasicSchema name the same seven columns, so a column added to one belongs in the other.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of RelDiseaseGroupDisease, read off its base class (the map was missing).</summary>
	public class RelDiseaseGroupDiseaseMap : EntityMap
	{
		/// <summary>
		/// Static arrays returned by reference from PrimaryKeyColumns and Columns, so every map
		/// instance shares them.
		/// </summary>
		private static readonly string[] pkcolumns = { "RelDiseaseGroupDiseaseUid" };
		private static readonly string[] columns = { "RelDiseaseGroupDiseaseUid", "DiseaseGroupUid", "DiseaseUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		public override Type ObjectType { get { return typeof(RelDiseaseGroupDisease); } }
		public override string TableName { get { return "RelDiseaseGroupDisease"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			// Each key is a relation name; this entry joins the parent's DiseaseUid to this
			// entity's DiseaseUid.
			r.Add("Disease", new RelationInfo(Factory, typeof(ListDisease), typeof(RelDiseaseGroupDisease), "DiseaseUid", "DiseaseUid"));
			r.Add("DiseaseGroup", new RelationInfo(Factory, typeof(ListDiseaseGroup), typeof(RelDiseaseGroupDisease), "DiseaseGroupUid", "DiseaseGroupUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			// Only the key column rejects DBNull; every other column allows it.
			table.Columns.Add("RelDiseaseGroupDiseaseUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("DiseaseGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("DiseaseUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("DisplayOrder", typeof(int)).AllowDBNull = true;
			table.Columns.Add("UserDefined", typeof(short)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			// Looks up each pkcolumns name among the columns added above, so this has to come
			// after them.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}

