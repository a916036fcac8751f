/*
 * Describes the RelFormLayoutProcedure table to the entity framework: its name, key, columns,
 * typed DataTable schema and two foreign-key links to ListFormLayout and ListProcedure. Static
 * arrays back the list properties, and per-property lookups use switch statements on the column
 * name. WriteBasicSchema builds the columns and primary key, and WriteRelations then links the
 * table to parent tables already in the same DataSet. The relation names and key columns used in
 * GetRelationInfos, GetPropertyRelationInfo and WriteRelations must stay consistent with one
 * another.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class is used to describe the the table/view RelFormLayoutProcedure which exists in the database.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFormLayoutProcedureMap : Neo.Framework.EntityMap
	{
		/// <summary>
		///     Assigns a list to the generic entity list used by this class.
		/// </summary>
		/// <param name="list">The list (usually EntityObjects).</param>
		/// <returns>An entity list of the list's contents.</returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {

			// Builds a list typed to RelFormLayoutProcedure. A null input gives an empty list
			// instead of null.
			Neo.Framework.EntityObjectList<RelFormLayoutProcedure> eol = new Neo.Framework.EntityObjectList<RelFormLayoutProcedure>();
			if (list != null) {
				eol.AddRange(list);
			}
			return eol;
		}
		public override System.Type ObjectType { get	{ return typeof(RelFormLayoutProcedure);} }
		public override System.Type ObjectTypeList { get	{ return typeof(Neo.Framework.EntityObjectList<RelFormLayoutProcedure>);} }
		public override String TableName { get { return "RelFormLayoutProcedure"; } }
		/// <summary>
		/// Each call returns the same static array instance, so a caller that writes into it
		/// changes it for every later caller; the same holds for the other array properties.
		/// </summary>
		public override String[]	PrimaryKeyColumns { get	{ return pkcolumns;} }
		public override String[]	Columns { get	{ return columns;} }
		public override String[]	Attributes { get	{ return attributes;} }
		public override String[]	Relations { get	{ return relations;} }
		public override String[]	LargeProperties { get	{ return largeProperties;} }
		public override System.Collections.Generic.IDictionary<Object,Type> ClassMaps { get	{ return classMaps;} }
		public override bool IsView { get	{ return false;} }
		public override bool IsUDFView { get	{ return false;} }
		public override bool CustomUpdateCommand { get	{ return false;} }
		public override bool CustomInsertCommand { get	{ return false;} }
		public override bool CustomDeleteCommand { get	{ return false;} }
		public override String DatabaseSuffix { get	{ return "";} }
		public override String ClassMapColumn { get	{ return null;} }
		public override String[] UniqueIndexes { get	{ return uniqueindexes;} }
		/// <summary>
		/// Returns null for any name, which matches the empty uniqueindexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex) {
			return null;
		}
		private static readonly string[] pkcolumns = new string[] {"RelFormLayoutProcedureUid"};
		/// <summary>
		/// The columns and attributes arrays hold the same six names in the same order. HasColumn
		/// searches columns only.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelFormLayoutProcedureUid","FormLayoutUid","ProcedureUid","LastModifiedByUid","LastModifiedDate","UserDefined"};
		private static readonly string[] attributes = new string[] {"RelFormLayoutProcedureUid","FormLayoutUid","ProcedureUid","LastModifiedByUid","LastModifiedDate","UserDefined"};
		/// <summary>
		/// These names must match the keys that GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = new string[] {"FormLayout","Procedure"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get	{ return extendedProperties;} }
		private static readonly IDictionary<object, Type> classMaps = null;
		protected override IDictionary GetRelationInfos() {
			// The capacity of 2 matches the two entries added. This local hides the static
			// relations field inside this method.
			IDictionary relations = new Hashtable(2);
			relations.Add("FormLayout", new RelationInfo(Factory, typeof(ListFormLayout), typeof(RelFormLayoutProcedure), "FormLayoutUid", "FormLayoutUid"));
			relations.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(RelFormLayoutProcedure), "ProcedureUid", "ProcedureUid"));
			return relations;
		}
		/// <summary>
		/// A new initializer is made on each call. Its type matches the Guid type of the single key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			DataColumn col  = null;
			// The column is marked unique, and it is also made the primary key at the end of this
			// method.
			col = table.Columns.Add("RelFormLayoutProcedureUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("FormLayoutUid", typeof(System.Guid));
			col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			// LastModifiedByUid is the one column that is set to allow DBNull, and IsRequired also
			// leaves it out.
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// UserDefined is held as Int16 here. GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3 for it.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			// The primary key is set only after all columns exist, because it refers to a column
			// by name.
			table.PrimaryKey = new DataColumn[] {table.Columns["RelFormLayoutProcedureUid"]};
		}
		protected override void WriteRelations(System.Data.DataTable table) {
			DataRelation dr =null;
			// A relation is added only if it is not already in the DataSet and the parent table is
			// present. If ListFormLayout is added to the DataSet later, this call adds nothing.
			if (null==table.DataSet.Relations["ListFormLayout*RelFormLayoutProcedure.FormLayoutUid"] && table.DataSet.Tables.Contains("ListFormLayout") ) { 
				dr = table.DataSet.Relations.Add("ListFormLayout*RelFormLayoutProcedure.FormLayoutUid",table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"], table.DataSet.Tables["RelFormLayoutProcedure"].Columns["FormLayoutUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// On a FormLayout link, changes and deletes on the parent row take no action on
				// these child rows.
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (null==table.DataSet.Relations["ListProcedure*RelFormLayoutProcedure.ProcedureUid"] && table.DataSet.Tables.Contains("ListProcedure") ) { 
				dr = table.DataSet.Relations.Add("ListProcedure*RelFormLayoutProcedure.ProcedureUid",table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelFormLayoutProcedure"].Columns["ProcedureUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the FormLayout link, deleting a ListProcedure row cascades and deletes
				// the matching rows of this table.
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		/// <summary>
		/// This is a linear, case-sensitive match: "FormLayoutUid" returns true and "formlayoutuid"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string colName in columns) { 
				if (colName == propName) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Five of the six columns are required. LastModifiedByUid and any unknown name return
		/// false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) { 
				case "RelFormLayoutProcedureUid" : return true;
				case "FormLayoutUid" : return true;
				case "ProcedureUid" : return true;
				case "LastModifiedDate" : return true;
				case "UserDefined" : return true;
			}
			return false;
		}
		public override bool IsHidden(string propName) {
			switch (propName) { 
			}
			return false;
		}
		public override bool IsLargeProperty(string propName) {
			switch (propName) { 
			}
			return false;
		}
		/// <summary>
		/// No column has a size, so every name gives -1. The scale lookup below works the same way.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {	
			switch (propName) { 
			}
			return -1;
		}
		public override int GetPropertyScale(string propName) {	
			switch (propName) { 
			}
			return -1;
		}
		/// <summary>
		/// Only UserDefined has a precision (3). Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {	
			switch (propName) { 
				case "UserDefined" : return 3;
			}
			return -1;
		}
		/// <summary>
		/// Both branches return None, so every name gets the same behavior.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {	
			switch (propName) { 
				case "LastModifiedDate" : return Neo.Core.DateTimeBehavior.None;
			}
			return Neo.Core.DateTimeBehavior.None;
		}
		/// <summary>
		/// Unknown names throw here. GetPropertyType instead passes unknown names to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) { 
				case "RelFormLayoutProcedureUid" : return "UNIQUEIDENTIFIER";
				case "FormLayoutUid" : return "UNIQUEIDENTIFIER";
				case "ProcedureUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "UserDefined" : return "TINYINT";
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName) { 
				case "RelFormLayoutProcedureUid" : return typeof(System.Guid);
				case "FormLayoutUid" : return typeof(System.Guid);
				case "ProcedureUid" : return typeof(System.Guid);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "UserDefined" : return typeof(System.Int16);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Only the two foreign-key columns have relation info. Each call builds a new RelationInfo
		/// with the same arguments used in GetRelationInfos, and any other name returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) { 
				case "FormLayoutUid" : return new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormLayout), typeof(RelFormLayoutProcedure), "FormLayoutUid", "FormLayoutUid");
				case "ProcedureUid" : return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(RelFormLayoutProcedure), "ProcedureUid", "ProcedureUid");
			}
			return null;
		}
		/// <summary>
		/// The switch has no cases, so every name, known or not, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) { 
			}
			throw new ApplicationException("Unable to find property "+propName);
		}
	}
}
