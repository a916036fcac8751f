/*
 * Describes the NoteFilterUser table to the Neo entity framework: five columns, their CLR and SQL
 * types, which are required, a Guid primary key, and links to ListNoteFilter through NoteFilterUid
 * and to UserPRM through UserUid. The static arrays at the bottom hold the lists that the
 * properties return. WriteBasicSchema builds the DataTable columns and key. WriteRelations joins
 * this table only to parent tables already present in the same DataSet. The name-keyed lookups
 * switch on exact column names; depending on the method, an unknown name returns a default, goes
 * to the base class, or throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// To customize, override this object in NoteFilterUser.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class NoteFilterUserMap : EntityMap {
		
		#region Constructors
		public NoteFilterUserMap() {
		}
		#endregion
		#region Method overrides
		/// <summary>
		/// Always returns a typed NoteFilterUser list; a null input gives an empty one.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<NoteFilterUser> toreturn = new EntityObjectList<NoteFilterUser>();
			if (list != null)
				toreturn.AddRange(list);
			return toreturn;
		}
		#endregion

		#region EntityMap method overrides
		public override Type ObjectType { get { return typeof(NoteFilterUser); } }
		public override Type ObjectTypeList { get { return typeof (EntityObjectList<NoteFilterUser>);} }
		/// <summary>
		/// This must match the literal "NoteFilterUser" that WriteRelations uses to reach this
		/// table in the DataSet.
		/// </summary>
		public override string TableName { get { return "NoteFilterUser"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return "" ; } }
		public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for every name; UniqueIndexes is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion
		#region EntityMap protected method overrides
		/// <summary>
		/// The keys "NoteFilter" and "User" are the names NoteFilterUserBase passes to AddRelation.
		/// The column pairs match those joined in WriteRelations.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary rels = new Hashtable(2);
			rels.Add("NoteFilter", new RelationInfo(this.Factory, typeof(ListNoteFilter), typeof(NoteFilterUser), "NoteFilterUid", "NoteFilterUid"));
			// The user side is a UserPRM row, joined on its key column PersonUid.
			rels.Add("User", new RelationInfo(this.Factory, typeof(UserPRM), typeof(NoteFilterUser), "PersonUid", "UserUid"));
			return rels;
		}

        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("NoteFilterUserUid", typeof(System.Guid));
			// The PrimaryKey assignment below also makes this column unique and non-null in the
			// DataTable.
			column.Unique = true;
			column = table.Columns.Add("NoteFilterUid", typeof(System.Guid));
			column = table.Columns.Add("UserUid", typeof(System.Guid));
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// This affects only LastModifiedByUid. The other non-key columns keep the default that
			// allows DBNull, so required-ness comes from IsRequired and IsComplete, not from the
			// DataTable.
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["NoteFilterUserUid"] };
		}

		/// <summary>
		/// A relation is skipped if its name already exists, which avoids a duplicate-name error,
		/// or if the parent table is not yet in the DataSet.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation datarel;
			if (table.DataSet.Relations["ListNoteFilter*NoteFilterUser.NoteFilterUid"] == null && table.DataSet.Tables.Contains("ListNoteFilter")) {
				datarel = table.DataSet.Relations.Add("ListNoteFilter*NoteFilterUser.NoteFilterUid", table.DataSet.Tables["ListNoteFilter"].Columns["NoteFilterUid"], table.DataSet.Tables["NoteFilterUser"].Columns["NoteFilterUid"]);
				// With Rule.None, changes and deletes of parent keys are not cascaded to
				// NoteFilterUser rows.
				datarel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				datarel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["UserPRM*NoteFilterUser.UserUid"] == null && table.DataSet.Tables.Contains("UserPRM")) {
				datarel = table.DataSet.Relations.Add("UserPRM*NoteFilterUser.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["NoteFilterUser"].Columns["UserUid"]);
				datarel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				datarel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#endregion
		#region EntityMap methods
		/// <summary>
		/// Exact, case-sensitive match against the columns array; a null name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only LastModifiedByUid is optional; IsComplete in NoteFilterUserBase checks the same
		/// four columns.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "NoteFilterUserUid":
					return true;
				case "NoteFilterUid":
					return true;
				case "UserUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName) { return false; }

		/// <summary>
		/// Every name, known or not, reports -1 for size, scale and precision.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Local for LastModifiedDate matches NoteFilterUserBase, which stores UTC and returns
		/// local time.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// An unknown name throws here but is passed to the base class in GetPropertyType.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "NoteFilterUserUid":
					return "UNIQUEIDENTIFIER";
				case "NoteFilterUid":
					return "UNIQUEIDENTIFIER";
				case "UserUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "NoteFilterUserUid":
					return typeof(System.Guid);
				case "NoteFilterUid":
					return typeof(System.Guid);
				case "UserUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by foreign-key column rather than relation name; each call returns a new
		/// RelationInfo, and other names give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "NoteFilterUid": return new RelationInfo(this.Factory, typeof(ListNoteFilter), typeof(NoteFilterUser), "NoteFilterUid", "NoteFilterUid");
				case "UserUid": return new RelationInfo(this.Factory, typeof(UserPRM), typeof(NoteFilterUser), "PersonUid", "UserUid");
				default: return null;
			}
		}
		
		/// <summary>
		/// Throws for every name; no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
		
		#region Instance data
		/// <summary>
		/// These static arrays are shared by all instances and returned directly by the properties.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "NoteFilterUserUid" };
		static readonly string[] columns = new string[] { "NoteFilterUserUid", "NoteFilterUid", "UserUid", "LastModifiedDate", "LastModifiedByUid" };
		static readonly string[] attributes = new string[] { "NoteFilterUserUid", "NoteFilterUid", "UserUid", "LastModifiedDate", "LastModifiedByUid" };
		static readonly string[] relations = new string[] { "NoteFilter", "User" };
		static readonly string[] uniqueindexes = new string[0];
		static readonly string[] largeProperties = new string[0];
        static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;	
		#endregion
	}
}
