/*
 * Describes the ListConsentForm entity to the Neo framework through three types.
 * ListConsentFormRelation hands out typed copies of a related set. ListConsentFormFactory forwards
 * typed lookups, stored-procedure fetches and limited queries to ObjectFactoryTable.
 * ListConsentFormMap supplies table metadata: the key, the column list, SQL type names, sizes,
 * required flags and the two relations to ListAttachmentType and Attachment. The map's static
 * arrays back Columns, Attributes, Relations and HasColumn. WriteBasicSchema and WriteRelations
 * turn the same metadata into DataTable columns and DataSet relations.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Runtime;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Typed view over the ListConsentForm objects linked to the owner entity eo under the relation
	/// named aRelation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListConsentFormRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ListConsentForm> {
	
		public ListConsentFormRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {
		}
		/// <summary>
		/// Same as the two-argument constructor, but hands the update and delete Rule values to the
		/// base relation.
		/// </summary>
		public ListConsentFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Each call builds a new list from the context's EntityMapFactory and fills it through the
		/// base helper, so every caller gets its own list instance.
		/// </summary>
		public IEntityObjectList<ListConsentForm> GetReadOnlyList () {
			IEntityObjectList<ListConsentForm> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListConsentForm>();
			CopyToListAndMakeReadOnly(eol);
			return eol;
		}

		/// <summary>
		/// Sorts on the single property propName in direction dir. The result is again a fresh list
		/// per call.
		/// </summary>
		public IEntityObjectList<ListConsentForm> GetSortedList (string propName, SortDirection dir) {
			IEntityObjectList<ListConsentForm> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListConsentForm>();
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}

		/// <summary>
		/// Like the single-name overload, but passes the whole propertyNames array to the base
		/// sort.
		/// </summary>
		public IEntityObjectList<ListConsentForm> GetSortedList (string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListConsentForm> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListConsentForm>();
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}

		/// <summary>
		/// Leaves the ordering to the supplied non-generic IComparer instead of property names.
		/// </summary>
		public IEntityObjectList<ListConsentForm> GetSortedList (IComparer comparer) {
			IEntityObjectList<ListConsentForm> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListConsentForm>();
			CopyToListAndSort(eol, comparer);
			return eol;
		}

		/// <summary>
		/// Forwards the format string and parameters unchanged and returns the base result as a
		/// typed list.
		/// </summary>
		public IEntityObjectList<ListConsentForm> Find(string qualifierFormat, params object[] parameters) {
			return base.Find(qualifierFormat, parameters);
		}
	}
}
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Typed entry point for loading and creating ListConsentForm objects through the base
	/// ObjectFactoryTable.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListConsentFormFactory: Neo.Framework.ObjectFactoryTable<cyviRix.Prm.BusinessObject.ListConsentForm> {
		public ListConsentFormFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// The Guid becomes the primary key value of the new object.
		/// </summary>
		public ListConsentForm CreateObject(Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Reload an object from the database to make sure it's latest committed version
		/// </summary>
		public ListConsentForm ReplaceObject(Guid arg0) {
			// Despite its name, this calls ReloadObject, so it returns the reloaded instance for
			// that key.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Finds a single ListConsentForm with a primary key.
		/// </summary>
		public ListConsentForm FindObject(Guid arg0) {
			// The cast needs the base result to be a ListConsentForm; a null result passes through
			// the cast unchanged.
			return (ListConsentForm)base.FindObject(arg0);
		}
	
		/// <summary>
		/// returns a list of ListConsentForm objects qualified by a qualifier
		/// </summary>
		/// <param name="q">Qualifier</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListConsentForm> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		
		/// <summary>
		/// Format and create a Qualifier and return list of ListConsentForm objects
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Qualifier parameters</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListConsentForm> Find(string qualifierFormat, params object[] parameters) {
			// Builds a Qualifier from the format string and its parameters, then takes the same
			// path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Finds an entity list using a stored procedure
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Type-safe list of stored procedure arguments</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListConsentForm> FetchEntityList(string sSPName, params object[] args) {
			// The explicit interface cast throws InvalidCastException if the base returns a list
			// that is not of ListConsentForm.
			return (IEntityObjectList<ListConsentForm>) base.FindStoredProcedure(sSPName, args);
		}
		
		
		/// <summary>
		/// Returns all ListConsentForm objects.
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListConsentForm> FindAllObjects() {
			return (IEntityObjectList<ListConsentForm>) base.FindAllObjects();
		}

		/// <summary>
		/// Replaces an entity ListConsentForm list using a stored procedure
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Type-safe list of stored procedure arguments</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListConsentForm> ReplaceEntityList(string sSPName, params object[] args) {
			// Unlike FetchEntityList, this goes through the shared Context rather than the
			// factory's own lookup.
			return (IEntityObjectList<ListConsentForm>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Format and create a Qualifier and return list of ListConsentForm objects
		/// </summary>
		/// <param name="limit">Object Limit</param>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Qualifier parameters</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListConsentForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The formatted qualifier and the limit are both passed to the base, which caps the
			// number of objects returned.
			return (IEntityObjectList<ListConsentForm>) base.FindWithLimit(limit, q);
		}
	}
}

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Static metadata for the ListConsentForm table, read by the framework when it builds rows,
	/// relations and property checks.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListConsentFormMap : Neo.Framework.EntityMap {
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			// A null input yields an empty list instead of an exception.
			EntityObjectList<ListConsentForm> eoc = new EntityObjectList<ListConsentForm>();
			if (list != null)
				eoc.AddRange(list);
			return eoc;
		}

		public override Type ObjectType {
			get {
				return typeof(ListConsentForm);
			}
		}
	
		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ListConsentForm>);
			}
		}
		/// <summary>
		/// The same table name is used in WriteRelations to look up this table inside the DataSet.
		/// </summary>
		public override string TableName {
			get {
				return "ListConsentForm";
			}
		}
	
		/// <summary>
		/// Returns the shared static array itself, so any change a caller makes to it alters the
		/// metadata for every user of the map.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}
	
		public override string[] Columns {
			get {
				return columns;
			}
		}
	
		public override string[] Attributes {
			get {
				return attributes;
			}
		}
	
		public override string[] Relations {
			get {
				return relations;
			}
		}

		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		public override IDictionary<object, System.Type> ClassMaps {
			get {
				return classMaps;
			}
		}
	
		/// <summary>
		/// The table is a plain table: not a view, not a UDF view, and none of its update, insert
		/// or delete commands is custom.
		/// </summary>
		public override bool IsView {
			get {
				return false;
			}
		}
	
		public override bool IsUDFView {
			get {
				return false;
			}
		}
	
		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}
	
		public override string DatabaseSuffix {
			get {
				return "";
			}
		}
		/// <summary>
		/// A null column goes together with ClassMaps being null.
		/// </summary>
		public override string ClassMapColumn {
			get {
				return null;
			}
		}
	
		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}
		
		/// <summary>
		/// Only IX_Name is known, and it covers the single column Name. Any other index name
		/// returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			switch (uniqueIndex) {
				case "IX_Name": return new string[] { "Name" };
			}
			return null;
		}
		
		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}
		
		protected override IDictionary GetRelationInfos() {
			// Capacity 2 matches the two entries added. Their keys are the same names as the
			// static relations array.
			Hashtable relationInfos = new Hashtable(2);
			// ListAttachmentType is the parent and ListConsentForm the child, joined on
			// AttachmentTypeUid. No rules are passed here.
			relationInfos.Add("AttachmentType", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListAttachmentType), typeof(cyviRix.Prm.BusinessObject.ListConsentForm), "AttachmentTypeUid", "AttachmentTypeUid"));
			// This form is the parent of Attachment rows through ConsentFormUid. Updates and
			// deletes do not propagate (Rule.None).
			relationInfos.Add("AttachmentConsentForm", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListConsentForm), typeof(cyviRix.Prm.BusinessObject.Attachment), "ConsentFormUid", "ConsentFormUid", Rule.None, Rule.None));
			return relationInfos;
		}

		/// <summary>
		/// New objects get a fresh Guid key, which matches the Guid type of ConsentFormUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}
	
		/// <summary>
		/// Column order and types here mirror the columns array and GetPropertyType.
		/// DataColumn.AllowDBNull already defaults to true, so the DataTable does not reject nulls
		/// in required columns; that requirement is reported by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;
			col = table.Columns.Add("ConsentFormUid", typeof(System.Guid));
			// Unique is also implied by the primary key set at the end of this method.
			col.Unique = true;

			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Name", typeof(string));

			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(bool));

			col = table.Columns.Add("UserDefined", typeof(short));

			col = table.Columns.Add("IsUsed", typeof(bool));

			col = table.Columns.Add("Form", typeof(string));
			col.AllowDBNull = true;

			// Holds at most 16 bytes, according to GetPropertyMaxSize.
			col = table.Columns.Add("FormHash", typeof(byte[]));
			col.AllowDBNull = true;

			col = table.Columns.Add("UseAllSignatures", typeof(bool));

			col = table.Columns.Add("RootObjectType", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Must come after the columns are added, because it looks the key column up by name.
			table.PrimaryKey = new DataColumn[] {table.Columns["ConsentFormUid"]};
		}
	
		/// <summary>
		/// Each relation is added only if no relation with that name exists yet and the other table
		/// is already in the DataSet. This lets the method run for either table in any order
		/// without the DuplicateNameException that Relations.Add throws on a repeated name.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation dr;



			if (table.DataSet.Relations["ListAttachmentType*ListConsentForm.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType")) {
				dr = table.DataSet.Relations.Add("ListAttachmentType*ListConsentForm.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListConsentForm"].Columns["AttachmentTypeUid"]);
				// With Rule.None, changing or deleting a ListAttachmentType key does not cascade
				// to the linked ListConsentForm rows in the DataSet.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListConsentForm*Attachment.ConsentFormUid"] == null && table.DataSet.Tables.Contains("Attachment")) {
				// Same guarded pattern for the Attachment child table, keyed on ConsentFormUid.
				dr = table.DataSet.Relations.Add("ListConsentForm*Attachment.ConsentFormUid", table.DataSet.Tables["ListConsentForm"].Columns["ConsentFormUid"], table.DataSet.Tables["Attachment"].Columns["ConsentFormUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		
		/// <summary>
		/// Linear scan over the static columns array using ordinal, case-sensitive string equality.
		/// For example, "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The listed names are exactly the columns that WriteBasicSchema leaves without an
		/// explicit AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "ConsentFormUid":return true;
				case "Name":return true;
				case "Inactive":return true;
				case "UserDefined":return true;
				case "IsUsed":return true;
				case "UseAllSignatures":return true;
				case "LastModifiedDate":return true;
			}
			return false;
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// -1 means no size is declared. Notes and Form (TEXT) fall into this case, as do all
		/// non-string columns except FormHash.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID":return 25;
				case "Name":return 100;
				case "FormHash":return 16;
				case "RootObjectType":return 256;
			}
			return -1;
		}
		
		/// <summary>
		/// The switch is empty, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			}
			return -1;
		}

		/// <summary>
		/// UserDefined is the only property with a precision. 3 fits the TINYINT type name given
		/// below.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "UserDefined":return 3;
			}
			return -1;
		}

		/// <summary>
		/// LastModifiedDate is tagged as UTC; every other property gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate":return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType falls back to the
		/// base class for them.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "ConsentFormUid":return "UNIQUEIDENTIFIER";
				case "ExternalID":return "VARCHAR";
				case "Name":return "VARCHAR";
				case "Notes":return "TEXT";
				case "Inactive":return "BIT";
				case "UserDefined":return "TINYINT";
				case "IsUsed":return "BIT";
				case "Form":return "TEXT";
				case "FormHash":return "BINARY";
				case "UseAllSignatures":return "BIT";
				case "RootObjectType":return "VARCHAR";
				case "AttachmentTypeUid":return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":return "DATETIME";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "ConsentFormUid":return typeof(System.Guid);
				case "ExternalID":return typeof(string);
				case "Name":return typeof(string);
				case "Notes":return typeof(string);
				case "Inactive":return typeof(bool);
				case "UserDefined":return typeof(short);
				case "IsUsed":return typeof(bool);
				case "Form":return typeof(string);
				case "FormHash":return typeof(byte[]);
				case "UseAllSignatures":return typeof(bool);
				case "RootObjectType":return typeof(string);
				case "AttachmentTypeUid":return typeof(System.Guid);
				case "LastModifiedByUid":return typeof(System.Guid);
				case "LastModifiedDate":return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only AttachmentTypeUid returns RelationInfo, built the same way as the AttachmentType
		/// entry in GetRelationInfos. Every other name returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "AttachmentTypeUid":return new Neo.Core.Util.RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListAttachmentType),typeof(cyviRix.Prm.BusinessObject.ListConsentForm), "AttachmentTypeUid", "AttachmentTypeUid");
			}
			return null;
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[] {
			 "ConsentFormUid"};
	
		/// <summary>
		/// Same names, in the same order, as attributes and the columns created in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {
			 "ConsentFormUid","ExternalID","Name","Notes","Inactive","UserDefined","IsUsed","Form","FormHash","UseAllSignatures","RootObjectType","AttachmentTypeUid",
			"LastModifiedByUid",
			"LastModifiedDate"};

		private static readonly string[] attributes = new string[] {
			 "ConsentFormUid","ExternalID","Name","Notes","Inactive","UserDefined","IsUsed","Form","FormHash","UseAllSignatures","RootObjectType","AttachmentTypeUid",
			"LastModifiedByUid",
			"LastModifiedDate"};
	
		private static readonly string[] relations = new string[] {
			 "AttachmentType","AttachmentConsentForm"};

		private static readonly string[] uniqueindexes = new string[] {
			 "IX_Name"};

		/// <summary>
		/// Empty, which agrees with IsLargeProperty always returning false.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {};

		/// <summary>
		/// A single static instance shared by every map object, so entries added to it are seen
		/// everywhere.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
}
