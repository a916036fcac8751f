/*
 * Describes the PersonContact table to the framework: its name, its key and column lists, the
 * DataTable schema it builds, and the relations that PersonContactBase registers by name. The
 * columns array and WriteBasicSchema list the same names in the same order. A column added to one
 * of them must also be added to the other and given a property in PersonContactBase.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of PersonContact.</summary>
	public class PersonContactMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "PersonContactUid" };
		private static readonly string[] columns = { "PersonContactUid", "PersonUid", "ContactPersonUid", "ContactRelationshipUid", "DisplayOrder", "EmergencyContact", "AuthorizedToMakzenmeRiaDecisions", "AllowHIPAARelease", "PowerOfAttorney", "LastModifiedByUid", "LastModifiedDate" };
		public override Type ObjectType { get { return typeof(PersonContact); } }
		public override string TableName { get { return "PersonContact"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// True only for names in pkcolumns, so PersonContactUid is the single required property
		/// and every other column may be empty.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			// In each entry the first type and column are the side whose key is referenced, and
			// the second pair is the side holding the reference: here PersonContact.PersonUid
			// points at Person.PersonUid.
			r.Add("Person", new RelationInfo(Factory, typeof(Person), typeof(PersonContact), "PersonUid", "PersonUid"));
			// Same two types as the Person entry but a different child column, so one contact row
			// refers to two Person rows.
			r.Add("ContactPerson", new RelationInfo(Factory, typeof(Person), typeof(PersonContact), "PersonUid", "ContactPersonUid"));
			r.Add("ContactRelationship", new RelationInfo(Factory, typeof(ListRelationship), typeof(PersonContact), "RelationshipUid", "ContactRelationshipUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("PersonContactUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("PersonUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ContactPersonUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ContactRelationshipUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("DisplayOrder", typeof(int)).AllowDBNull = true;
			table.Columns.Add("EmergencyContact", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("AuthorizedToMakzenmeRiaDecisions", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("AllowHIPAARelease", typeof(short)).AllowDBNull = true;
			table.Columns.Add("PowerOfAttorney", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			// Runs after the columns are added because it looks each key up by name; once it is
			// set, the DataTable rejects duplicate PersonContactUid values.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
