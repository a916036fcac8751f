using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The map class of Prm schema's RelReimbursementRuleEnforced business object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelReimbursementRuleEnforcedMap : EntityMap
	{
		/// <summary>
		/// Creates a new empty entity list to hold objects corresponding to RelReimbursementRuleEnforced.
		/// </summary>
		/// <returns>New entity list</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelReimbursementRuleEnforced> newList = new EntityObjectList<RelReimbursementRuleEnforced>();
			// A null source yields an empty typed list rather than an error, so callers can pass
			// null to get an empty container.
			if (list != null) newList.AddRange(list);
			return newList;
		}

		/// <summary>
		/// Gets the Type of the RelReimbursementRuleEnforced class.
		/// </summary>
		/// <value>The type</value>
		public override Type ObjectType { get { return typeof(RelReimbursementRuleEnforced); } }
		/// <summary>
		/// Gets the type of the list class for the RelReimbursementRuleEnforced class.
		/// </summary>
		/// <value>The Type</value>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelReimbursementRuleEnforced>); } }

		/// <summary>
		/// Gets the name of the database table which defines this RelReimbursementRuleEnforced.
		/// </summary>
		/// <value>The name of the database table.</value>
		public override string TableName { get { return "RelReimbursementRuleEnforced"; } }

		/// <summary>
		/// Gets the primary key columns for this RelReimbursementRuleEnforced.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Gets the columns of this RelReimbursementRuleEnforced.
		/// </summary>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Gets the attributes of this RelReimbursementRuleEnforced.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// Gets the relations of this RelReimbursementRuleEnforced.
		/// </summary>
		public override string[] Relations { get { return relations; } }

		/// <summary>
		/// Gets the string properties of the RelReimbursementRuleEnforced business object that are LARGE DATA TYPES.
		/// Empty if no large properties exist.
		/// </summary>
		/// <value>The large properties.</value>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Gets the mapping of classes that extend this RelReimbursementRuleEnforced.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Gets whether this object is a database view.
		/// </summary>
		/// <value><c>true</c> if this is a view; otherwise, <c>false</c>.</value>
		public override bool IsView { get { return false; } }

		/// <summary>
		/// Gets whether this is a UDF defined View.
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Gets whether the full update command for this object is defined locally.
		/// If true, the stored procedures has the suffix _Full_Update_Text_From_Neo.
		/// If false, the update stored procedures has the suffix _Update.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		
		/// <summary>
		/// Gets whether the full insert command for this object is defined locally.
		/// If true, the stored procedures has the suffix _Full_Insert_Text_From_Neo.
		/// If false, the insert stored procedures has the suffix _Insert.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		
		/// <summary>
		/// Gets whether the full delete command for this object is defined locally.
		/// If true, the stored procedures has the suffix _Full_Delete_Text_From_Neo.
		/// If false, the delete stored procedures has the suffix _Delete.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }
		
		/// <summary>
		/// Gets the COMMAND suffix for this table.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Gets the identifying column for class map.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Returns the string names of the unique indexes defined for this object.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns the columns for the given unique index
		/// </summary>
		/// <param name="uniqueIndex">String name of unique index defined for this object.</param>
		/// <returns>The columns corresponding to the given unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		/// <summary>
		/// Gets the XSD extended properties for this business object.  The <see cref="StringDictionary"/> contains
		/// all of the extended properties defined for this business object.
		/// </summary>
		/// <returns>Returns the defined extended properties.</returns>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Gets the relation infos for all the relations on this object.
		/// </summary>
		/// <returns>Returns a mapping from name to RelationInfo.</returns>
		protected override IDictionary GetRelationInfos() {
			// Keys here must match the names in the relations array, because callers look up
			// relation info by those names.
			IDictionary result = new Hashtable(3);
			// The LetterModel relation points at ListLetterModel, so the relation name and the
			// target type differ; lookups by type must use ListLetterModel.
			result.Add(@"LetterModel", new RelationInfo(this.Factory, typeof(ListLetterModel), typeof(RelReimbursementRuleEnforced), "LetterModelUid", "LetterModelUid"));
			result.Add(@"ReimbursementRuleTrigger", new RelationInfo(this.Factory, typeof(ReimbursementRuleTrigger), typeof(RelReimbursementRuleEnforced), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid"));
			result.Add(@"VisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(RelReimbursementRuleEnforced), "VisitProcedureUid", "VisitProcedureUid"));
			return result;
		}

		/// <summary>
		/// Gets the primary key initializer for this object.
		/// </summary>
		/// <returns>A primary key initializer.</returns>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// This method defines the basic schema for this business object.  This will be called
		/// when the map copies itself the <see cref="DataSet"/> maintained by the <see cref="DataFactory"/>.
		/// </summary>
		/// <param name="table">The table to define.</param>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			// The key column is marked unique in the DataTable, and it is also set as the primary
			// key at the end of this method.
			column = table.Columns.Add("RelReimbursementRuleEnforcedUid", typeof(Guid));
			column.Unique = true;

			// ReimbursementRuleTriggerUid keeps the default AllowDBNull here, but IsRequired
			// reports it as required, so the requirement is enforced by the framework rather than
			// by the DataTable.
			column = table.Columns.Add("ReimbursementRuleTriggerUid", typeof(Guid));

			// Procedure and letter links are optional, so one row can enforce a rule against a
			// procedure, a letter template, or neither.
			column = table.Columns.Add("VisitProcedureUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LetterModelUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("Message", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			// LastModifiedDate, UserDefined and Inactive are required per IsRequired, yet the
			// table allows nulls; creation code is expected to fill defaults.
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			column = table.Columns.Add("UserDefined", typeof(short));

			column = table.Columns.Add("Inactive", typeof(bool));

			// The primary key must be set after the column exists; finds by key on the table
			// depend on it.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelReimbursementRuleEnforcedUid"] };
		}

		/// <summary>
		/// This method defines the relations for this business object.  This will be called
		/// when the map copies itself the <see cref="DataSet"/> maintained by the <see cref="DataFactory"/>.
		/// </summary>
		/// <param name="table">The table to define.</param>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			// Each relation is added only once per DataSet and only if the parent table has
			// already been loaded, so calling this again or in any table order does not throw a
			// duplicate-relation error.
			if (table.DataSet.Relations["ListLetterModel*RelReimbursementRuleEnforced.LetterModelUid"] == null && table.DataSet.Tables.Contains("ListLetterModel")) {
				relation = table.DataSet.Relations.Add(
				    "ListLetterModel*RelReimbursementRuleEnforced.LetterModelUid",
				    table.DataSet.Tables["ListLetterModel"].Columns["LetterModelUid"],
				    table.DataSet.Tables["RelReimbursementRuleEnforced"].Columns["LetterModelUid"]);
				// Deleting a letter model does not remove the rows that reference it; the child
				// rows keep a dangling LetterModelUid in memory.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ReimbursementRuleTrigger*RelReimbursementRuleEnforced.ReimbursementRuleTriggerUid"] == null && table.DataSet.Tables.Contains("ReimbursementRuleTrigger")) {
				relation = table.DataSet.Relations.Add(
				    "ReimbursementRuleTrigger*RelReimbursementRuleEnforced.ReimbursementRuleTriggerUid",
				    table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleTriggerUid"],
				    table.DataSet.Tables["RelReimbursementRuleEnforced"].Columns["ReimbursementRuleTriggerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a trigger cascades to these rows in the DataSet, so removing a rule
				// also removes every enforced link under it.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["VisitProcedure*RelReimbursementRuleEnforced.VisitProcedureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure")) {
				relation = table.DataSet.Relations.Add(
				    "VisitProcedure*RelReimbursementRuleEnforced.VisitProcedureUid",
				    table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
				    table.DataSet.Tables["RelReimbursementRuleEnforced"].Columns["VisitProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a visit procedure likewise cascades, removing the rule links attached
				// to that procedure.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Gets whether the given property name is defined for this object.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the property name is defined.</returns>
		public override bool HasColumn(string propName) {
			// The comparison is ordinal and case sensitive, so "message" is not recognised as the
			// Message column.
			foreach (string column in columns) {
				if (column == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Gets whether the given property is required to have a value.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the property is required.</returns>
		public override bool IsRequired(string propName) {
			// This list must stay in step with the nullability chosen in WriteBasicSchema and with
			// the database columns.
			switch (propName) {
				case "RelReimbursementRuleEnforcedUid": return true;
				case "ReimbursementRuleTriggerUid": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				case "Inactive": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Gets whether this property is hidden from the user.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the property value is hidden.</returns>
		public override bool IsHidden(string propName) {
			return false;
		}

		/// <summary>
		/// Gets whether the given property is large, containing such large data
		/// values such as entire documents or images.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the property value is large.</returns>
		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Gets the maximum size of the property.  -1 if no maximum exists.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The maximum size of the property.</returns>
		public override int GetPropertyMaxSize(string propName) {
			// Message is the only length-limited property, capped at 1000 characters to match the
			// VARCHAR column.
			if (propName == "Message") return 1000;
			return -1;
		}

		/// <summary>
		/// Returns the fixed-point scale for the given property name.
		/// </summary>
		/// <param name="propName">Name of the property being queried.</param>
		/// <returns>Scale of the property.</returns>
		public override int GetPropertyScale(string propName) {
			return -1;
		}

		/// <summary>
		/// Returns the fixed-point precision for the given property name.
		/// </summary>
		/// <param name="propName">Name of the property being queried.</param>
		/// <returns>Precision of the property.</returns>
		public override int GetPropertyPrecision(string propName) {
			// The precision of 3 reflects the TINYINT column, which holds at most 255, even though
			// the .NET type is short.
			if (propName == "UserDefined") return 3;
			return -1;
		}

		/// <summary>
		/// Gets the <see cref="DateTimeBehavior"/> of the given property name.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>DateTimeBehavior associated with the given property.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// Server behaviour marks LastModifiedDate as stamped on the server side rather than by
			// the client clock.
			if (propName == "LastModifiedDate") return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the underlying SQL Schema type name for the given property name.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>A string value of the SQL type name (i.e. NVARCHAR).</returns>
		/// <exception cref="ApplicationException">Thrown if the property cannot be found.</exception>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "RelReimbursementRuleEnforcedUid": return "UNIQUEIDENTIFIER";
				case "ReimbursementRuleTriggerUid": return "UNIQUEIDENTIFIER";
				case "VisitProcedureUid": return "UNIQUEIDENTIFIER";
				case "LetterModelUid": return "UNIQUEIDENTIFIER";
				case "Message": return "VARCHAR";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// UserDefined is TINYINT in SQL but Int16 in .NET, so values above 255 or below 0
				// will fail on save.
				case "UserDefined": return "TINYINT";
				case "Inactive": return "BIT";
				// Unknown names throw here, unlike GetPropertyType, which falls back to the base
				// class.
				default: throw new ApplicationException(@"Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the System Type for the given property name.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Returns the System.Type.</returns>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "RelReimbursementRuleEnforcedUid": return typeof(Guid);
				case "ReimbursementRuleTriggerUid": return typeof(Guid);
				case "VisitProcedureUid": return typeof(Guid);
				case "LetterModelUid": return typeof(Guid);
				case "Message": return typeof(String);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "UserDefined": return typeof(Int16);
				case "Inactive": return typeof(Boolean);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the relation info of the source object, if the given property is a link property.  Returns null
		/// if property name given is not a link property.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>The relation info of the source object.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			// These must match the entries built in GetRelationInfos; a new instance is returned
			// on each call.
			if (propName == "LetterModelUid") {
				return new RelationInfo(this.Factory, typeof(ListLetterModel), typeof(RelReimbursementRuleEnforced), "LetterModelUid", "LetterModelUid");
			}
			if (propName == "ReimbursementRuleTriggerUid") {
				return new RelationInfo(this.Factory, typeof(ReimbursementRuleTrigger), typeof(RelReimbursementRuleEnforced), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid");
			}
			if (propName == "VisitProcedureUid") {
				return new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(RelReimbursementRuleEnforced), "VisitProcedureUid", "VisitProcedureUid");
			}
			return null;
		}

		/// <summary>
		/// Returns the XML tag name to use for the given property name.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>A string value of the tag name.</returns>
		/// <exception cref="ApplicationException">Thrown if the property name cannot be found.</exception>
		public override string GetXmlPropertyRootName(string propName) {
			// No property has an XML root name, so every call throws, including for valid column
			// names.
			throw new ApplicationException(@"Unable to find property " + propName);
		}



		#region Static Data

		private static readonly string[] pkcolumns = new string[] {
			"RelReimbursementRuleEnforcedUid"};

		/// <summary>
		/// Column order matches the order used in WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"RelReimbursementRuleEnforcedUid",
			"ReimbursementRuleTriggerUid",
			"VisitProcedureUid",
			"LetterModelUid",
			"Message",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
			"Inactive"};

		private static readonly string[] attributes = new string[] {
			"RelReimbursementRuleEnforcedUid",
			"ReimbursementRuleTriggerUid",
			"VisitProcedureUid",
			"LetterModelUid",
			"Message",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
			"Inactive"};

		private static readonly string[] relations = new string[] {
			"LetterModel",
			"ReimbursementRuleTrigger",
			"VisitProcedure"};

		private static readonly string[] uniqueindexes = new string[] {
			};

		private static readonly string[] largeProperties = new string[] {
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null means no subclasses are mapped, consistent with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		#endregion
	}
}
