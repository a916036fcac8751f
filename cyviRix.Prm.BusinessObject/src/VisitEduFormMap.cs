/*
 * Describes how VisitEduForm entities map onto the VisitEduForm table: column and attribute names,
 * the primary key, CLR and database types, size and precision limits, required flags, date
 * handling, and six foreign-key relations to ListEduForm, ListReport, MedicationSIG, Provider,
 * UserPRM and Visit. The same six key pairings appear three times: as RelationInfo entries keyed
 * by relation name, as a RelationInfo per foreign-key property, and as ADO.NET DataRelations. A
 * change to one pairing must therefore be made in all three places. WriteBasicSchema builds the
 * DataTable columns, and WriteRelations then links that table to whichever parent tables its
 * DataSet already holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using FrameworkEntityObjectList = Neo.Framework.EntityObjectList;
using FrameworkEntityObjectCollection = Neo.Framework.EntityObjectCollection;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitEduFormMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null source yields an empty typed list rather than an error; otherwise every item is
		/// appended through AddRange on the typed collection.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<VisitEduForm> l = new Neo.Framework.EntityObjectList<VisitEduForm>();
			if (list != null) ((Neo.Framework.EntityObjectCollection<VisitEduForm>)l).AddRange(list);
			return l;
		}
		public override System.Type ObjectType
		{
			get { return typeof(VisitEduForm); }
		}
		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<VisitEduForm>); }
		}
		public override string TableName
		{
			get { return "VisitEduForm"; }
		}
		/// <summary>
		/// A single-column key; the same column becomes the DataTable primary key in
		/// WriteBasicSchema, and GetPkInitializer pairs with it.
		/// </summary>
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
		public override System.Collections.Generic.IDictionary<Object, Type> ClassMaps
		{
			get { return classMaps; }
		}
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
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// Returns null, in step with the null classMaps field.
		/// </summary>
		public override String ClassMapColumn
		{
			get { return null; }
		}
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Every name falls to the default and gets null, which agrees with uniqueindexes being
		/// empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default: return null;
			}
		}

		/// <summary>
		/// The same static StringDictionary instance goes to every caller, so an entry added
		/// through this property is seen by every VisitEduFormMap; it starts empty.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		private readonly static string[] pkcolumns = new string[] {"VisitEduFormUid"};
		/// <summary>
		/// Both this array and attributes hold the same 21 names in the same order, so renaming a
		/// column means changing both arrays, WriteBasicSchema and every switch below.
		/// </summary>
		private readonly static string[] columns = new string[] {"VisitEduFormUid","VisitUid","EduFormUid","MedicationSIGUid","ReportUid","ReleaseProviderUid","Name","Notes","IsDelete","IsAddendum","IsAssociationAdded","PrintedDate","PrintedUserUid","AddendumNotes","DALNELIO_TransactionId","DALNELIO_ProgramId","Data","DataContentType","PatientCommunications","LastModifiedByUid","LastModifiedDate"};
		private readonly static string[] attributes = new string[] {"VisitEduFormUid","VisitUid","EduFormUid","MedicationSIGUid","ReportUid","ReleaseProviderUid","Name","Notes","IsDelete","IsAddendum","IsAssociationAdded","PrintedDate","PrintedUserUid","AddendumNotes","DALNELIO_TransactionId","DALNELIO_ProgramId","Data","DataContentType","PatientCommunications","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private readonly static string[] relations = new string[] {"EduForm","Report","MedicationSIG","ReleaseProvider","PrintedUser","Visit"};
		private readonly static string[] uniqueindexes = new string[] {};
		private readonly static string[] largeProperties = new string[] {};
		private readonly static System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		private readonly static IDictionary<Object, Type> classMaps = null;
		/// <summary>
		/// Capacity 6 matches the six relations, and Hashtable.Add throws on a duplicate key, so
		/// each name may appear only once. Each RelationInfo gives the parent type, this child
		/// type, the parent's key column and this table's foreign-key column. ReleaseProvider and
		/// PrintedUser both target a PersonUid key, in different parent types.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var result = new Hashtable(6);
 
			result.Add("EduForm", new RelationInfo(Factory, typeof(Prm.BusinessObject.ListEduForm), typeof(Prm.BusinessObject.VisitEduForm), "EduFormUid", "EduFormUid"));
			result.Add("Report", new RelationInfo(Factory, typeof(Prm.BusinessObject.ListReport), typeof(Prm.BusinessObject.VisitEduForm), "ReportUid", "ReportUid"));
			result.Add("MedicationSIG", new RelationInfo(Factory, typeof(Prm.BusinessObject.MedicationSIG), typeof(Prm.BusinessObject.VisitEduForm), "MedicationSIGUid", "MedicationSIGUid"));
			result.Add("ReleaseProvider", new RelationInfo(Factory, typeof(Prm.BusinessObject.Provider), typeof(Prm.BusinessObject.VisitEduForm), "PersonUid", "ReleaseProviderUid"));
			result.Add("PrintedUser", new RelationInfo(Factory, typeof(Prm.BusinessObject.UserPRM), typeof(Prm.BusinessObject.VisitEduForm), "PersonUid", "PrintedUserUid"));
			result.Add("Visit", new RelationInfo(Factory, typeof(Prm.BusinessObject.Visit), typeof(Prm.BusinessObject.VisitEduForm), "VisitUid", "VisitUid"));
			return result;
		}
		/// <summary>
		/// Hands out a new NewGuidPkInitializer on each call rather than a shared one.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column order and CLR types mirror columns and GetPropertyType, except
		/// PatientCommunications: it is a string column here, while GetPropertyType reports UidList
		/// and GetPropertyTypeName reports XML.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("VisitEduFormUid", typeof(System.Guid)); col.Unique = true;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col = table.Columns.Add("EduFormUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("MedicationSIGUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("ReportUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("ReleaseProviderUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("IsDelete", typeof(bool));
			col = table.Columns.Add("IsAddendum", typeof(bool));
			col = table.Columns.Add("IsAssociationAdded", typeof(bool));
			col = table.Columns.Add("PrintedDate", typeof(System.DateTime)); col.AllowDBNull = true;
			col = table.Columns.Add("PrintedUserUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("AddendumNotes", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("DALNELIO_TransactionId", typeof(Int32)); col.AllowDBNull = true;
			col = table.Columns.Add("DALNELIO_ProgramId", typeof(Int32)); col.AllowDBNull = true;
			col = table.Columns.Add("Data", typeof(System.Byte[])); col.AllowDBNull = true;
			col = table.Columns.Add("DataContentType", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("PatientCommunications", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Assigned after all columns exist because it looks the key column up by name; in
			// ADO.NET a primary key column also becomes unique and non-nullable.
			table.PrimaryKey = new DataColumn[] {table.Columns["VisitEduFormUid"]};
		}

		/// <summary>
		/// Each block adds a DataRelation only if none of that name exists yet and the parent table
		/// is already in the DataSet. This lets the method run more than once without a
		/// duplicate-name error. A parent table that is absent at call time is simply not linked.
		/// Names follow Parent*Child.ForeignKeyColumn, and the child column is looked up through
		/// the table named VisitEduForm.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListEduForm*VisitEduForm.EduFormUid"] == null && table.DataSet.Tables.Contains("ListEduForm"))
			{
				rel = table.DataSet.Relations.Add("ListEduForm*VisitEduForm.EduFormUid",table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"],table.DataSet.Tables["VisitEduForm"].Columns["EduFormUid"]);
				// Rule.None on both rules means no action is taken on VisitEduForm rows when a
				// ListEduForm key changes or its row is deleted.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListReport*VisitEduForm.ReportUid"] == null && table.DataSet.Tables.Contains("ListReport"))
			{
				rel = table.DataSet.Relations.Add("ListReport*VisitEduForm.ReportUid",table.DataSet.Tables["ListReport"].Columns["ReportUid"],table.DataSet.Tables["VisitEduForm"].Columns["ReportUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["MedicationSIG*VisitEduForm.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				rel = table.DataSet.Relations.Add("MedicationSIG*VisitEduForm.MedicationSIGUid",table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"],table.DataSet.Tables["VisitEduForm"].Columns["MedicationSIGUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a MedicationSIG row cascades and removes its VisitEduForm rows, while
				// key changes are not propagated.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["Provider*VisitEduForm.ReleaseProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				// The parent side is Provider.PersonUid, not a column named ReleaseProviderUid;
				// UserPRM below uses PersonUid the same way.
				rel = table.DataSet.Relations.Add("Provider*VisitEduForm.ReleaseProviderUid",table.DataSet.Tables["Provider"].Columns["PersonUid"],table.DataSet.Tables["VisitEduForm"].Columns["ReleaseProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["UserPRM*VisitEduForm.PrintedUserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				rel = table.DataSet.Relations.Add("UserPRM*VisitEduForm.PrintedUserUid",table.DataSet.Tables["UserPRM"].Columns["PersonUid"],table.DataSet.Tables["VisitEduForm"].Columns["PrintedUserUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Visit*VisitEduForm.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				rel = table.DataSet.Relations.Add("Visit*VisitEduForm.VisitUid",table.DataSet.Tables["Visit"].Columns["VisitUid"],table.DataSet.Tables["VisitEduForm"].Columns["VisitUid"]);
				// Visit is the only parent that cascades both rules: a changed VisitUid is copied
				// into its child rows, and a deleted Visit row removes its VisitEduForm rows.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		/// <summary>
		/// A linear, case-sensitive scan of Columns: "Name" returns true, but "name" and a relation
		/// name such as "Visit" return false.
		/// </summary>
		public override bool HasColumn(string propName) { 
			foreach (var item in Columns)
			{
				if (item == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Six properties are required; any other name, including an unknown one, returns false
		/// rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName) { 
			switch (propName) {
				case "VisitEduFormUid": return true;
				case "VisitUid": return true;
				case "IsDelete": return true;
				case "IsAddendum": return true;
				case "IsAssociationAdded": return true;
				case "LastModifiedDate": return true;
			} return false; 
		}
		public override bool IsHidden(string propName) { return false; }
		public override bool IsLargeProperty(string propName) { return false; }
		/// <summary>
		/// Only Name (255) and DataContentType (25) have a limit; every other name gets -1,
		/// including the TEXT, XML and VARBINARY columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) { 
			switch (propName) {
				case "Name": return 255;
				case "DataContentType": return 25;
			} return -1; 
		}
		/// <summary>
		/// Scale is -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			return -1;
		}

		/// <summary>
		/// The two Int32 columns report precision 10, the digit count of Int32.MaxValue
		/// (2147483647); every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "DALNELIO_TransactionId": return 10;
				case "DALNELIO_ProgramId": return 10;
			}
			return -1;
		}
		/// <summary>
		/// The two date columns are DateOnly; any other name, known or not, gets None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			if (propName == "PrintedDate") return Neo.Core.DateTimeBehavior.DateOnly;
			if (propName == "LastModifiedDate") return Neo.Core.DateTimeBehavior.DateOnly;
			return Neo.Core.DateTimeBehavior.None;
		}
		/// <summary>
		/// An unknown name throws ApplicationException here, whereas IsRequired returns false and
		/// GetPropertyType defers to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName) { 
			switch (propName) {
				case "VisitEduFormUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "EduFormUid": return "UNIQUEIDENTIFIER";
				case "MedicationSIGUid": return "UNIQUEIDENTIFIER";
				case "ReportUid": return "UNIQUEIDENTIFIER";
				case "ReleaseProviderUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "IsDelete": return "BIT";
				case "IsAddendum": return "BIT";
				case "IsAssociationAdded": return "BIT";
				case "PrintedDate": return "DATETIME";
				case "PrintedUserUid": return "UNIQUEIDENTIFIER";
				case "AddendumNotes": return "TEXT";
				case "DALNELIO_TransactionId": return "INTEGER";
				case "DALNELIO_ProgramId": return "INTEGER";
				case "Data": return "VARBINARY";
				case "DataContentType": return "VARCHAR";
				case "PatientCommunications": return "XML";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			} 
		}

		/// <summary>
		/// Unknown names fall through to the base implementation. PatientCommunications reports
		/// UidList, the type whose base class supplies the root name in GetXmlPropertyRootName.
		/// </summary>
		public override System.Type GetPropertyType(string propName) { 
			switch (propName) {
				case "VisitEduFormUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				case "EduFormUid": return typeof(System.Guid);
				case "MedicationSIGUid": return typeof(System.Guid);
				case "ReportUid": return typeof(System.Guid);
				case "ReleaseProviderUid": return typeof(System.Guid);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "IsDelete": return typeof(bool);
				case "IsAddendum": return typeof(bool);
				case "IsAssociationAdded": return typeof(bool);
				case "PrintedDate": return typeof(System.DateTime);
				case "PrintedUserUid": return typeof(System.Guid);
				case "AddendumNotes": return typeof(string);
				case "DALNELIO_TransactionId": return typeof(Int32);
				case "DALNELIO_ProgramId": return typeof(Int32);
				case "Data": return typeof(System.Byte[]);
				case "DataContentType": return typeof(string);
				case "PatientCommunications": return typeof(cyviRix.Prm.BusinessObject.UidList);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			} 
		}

		/// <summary>
		/// Builds a new RelationInfo per call, keyed by the foreign-key property rather than by
		/// relation name. The arguments repeat GetRelationInfos, so both must change together. Any
		/// other property, such as Name, gets null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) { 
			switch (propName) {
				case "EduFormUid": return new RelationInfo(Factory, typeof(Prm.BusinessObject.ListEduForm),  typeof(Prm.BusinessObject.VisitEduForm), "EduFormUid", "EduFormUid");
				case "ReportUid": return new RelationInfo(Factory, typeof(Prm.BusinessObject.ListReport),  typeof(Prm.BusinessObject.VisitEduForm), "ReportUid", "ReportUid");
				case "MedicationSIGUid": return new RelationInfo(Factory, typeof(Prm.BusinessObject.MedicationSIG),  typeof(Prm.BusinessObject.VisitEduForm), "MedicationSIGUid", "MedicationSIGUid");
				case "ReleaseProviderUid": return new RelationInfo(Factory, typeof(Prm.BusinessObject.Provider),  typeof(Prm.BusinessObject.VisitEduForm), "PersonUid", "ReleaseProviderUid");
				case "PrintedUserUid": return new RelationInfo(Factory, typeof(Prm.BusinessObject.UserPRM),  typeof(Prm.BusinessObject.VisitEduForm), "PersonUid", "PrintedUserUid");
				case "VisitUid": return new RelationInfo(Factory, typeof(Prm.BusinessObject.Visit),  typeof(Prm.BusinessObject.VisitEduForm), "VisitUid", "VisitUid");
			} return null; 
		}

		/// <summary>
		/// PatientCommunications is the only property with an XML root name; any other name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) { 
			switch (propName) {
				case "PatientCommunications": return cyviRix.Prm.BusinessObject.UidListBase.RootName;
				default: throw new ApplicationException("Unable to find property " + propName);
			} 
		}
	}
}
