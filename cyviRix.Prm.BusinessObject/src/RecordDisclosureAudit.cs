/*
 * Describes how disclosure-audit records map onto the Neo object framework and gives typed access
 * to them. RecordDisclosureAuditMap holds the static table metadata: its one Guid key, 25 columns,
 * seven relations, and the per-property size, precision, SQL type and CLR type. It also builds the
 * matching DataTable schema and DataSet relations. RecordDisclosureAuditFactory and
 * RecordDisclosureAuditRelation wrap base-class queries so results come back as typed lists, and
 * RecordDisclosureAudit is the row-backed entity they return. WriteRelations looks up columns by
 * name on the table in its DataSet, so that table must already carry the columns added by
 * WriteBasicSchema.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{

	/*************************************
	 * RecordDisclosureAuditRelation Class
	 *************************************/
	[ExcludeFromCodeCoverage]
	public class RecordDisclosureAuditRelation : ObjectRelationBase<RecordDisclosureAudit>
	{
		/// <summary>
		/// Both constructors pass their arguments unchanged to ObjectRelationBase; eo is the owning
		/// entity and aRelation names the relation.
		/// </summary>
		public RecordDisclosureAuditRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload also takes System.Data.Rule values for update and delete, the same enum
		/// WriteRelations sets on its DataSet constraints.
		/// </summary>
		public RecordDisclosureAuditRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<RecordDisclosureAudit> GetReadOnlyList()
		{
			// Each call gets a new list from the context's entity map factory, so the caller
			// receives a separate list object that the base fills and then marks read-only.
			IEntityObjectList<RecordDisclosureAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<RecordDisclosureAudit>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The three GetSortedList overloads share this pattern and differ only in how the sort is
		/// given: one property name, several property names, or an IComparer.
		/// </summary>
		public IEntityObjectList<RecordDisclosureAudit> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RecordDisclosureAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<RecordDisclosureAudit>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RecordDisclosureAudit> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RecordDisclosureAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<RecordDisclosureAudit>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RecordDisclosureAudit> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RecordDisclosureAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<RecordDisclosureAudit>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<RecordDisclosureAudit> Find(string qualifierFormat, params object[] parameters)
        {
			// The base result is cast to the typed list, so an object of any other type raises
			// InvalidCastException. The format and parameters go to the base as they are, unlike
			// the factory's Find, which builds a Qualifier first.
			return (IEntityObjectList<RecordDisclosureAudit>) base.Find(qualifierFormat, parameters);
		}
	}
	
	
		
	/************************************
	 * RecordDisclosureAuditFactory Class
	 ************************************/
	[ExcludeFromCodeCoverage]
	public class RecordDisclosureAuditFactory : ObjectFactoryTable<RecordDisclosureAudit>
	{
		/// <summary>
		/// The context passed in is handed to ObjectFactoryTable; every typed method below works
		/// against it.
		/// </summary>
		public RecordDisclosureAuditFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// The Guid is wrapped in a one-element array because pkcolumns lists exactly one key
        /// column; a key with more columns would need one entry per column, in that order.
        /// </summary>
        public RecordDisclosureAudit CreateObject (Guid pkvalue)
        {
			return CreateObject(new object[] { pkvalue});
        }

        /// <summary>
        /// Despite its name, this calls ReloadObject with the single-key array, so the caller gets
        /// whatever ReloadObject returns for that key.
        /// </summary>
        public RecordDisclosureAudit ReplaceObject (Guid arg0)
        {
			return ReloadObject(new object[] { arg0});
        }

		public RecordDisclosureAudit FindObject(Guid arg0)
		{
			return FindObject(new object[] { arg0});
		}

		public IEntityObjectList<RecordDisclosureAudit> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RecordDisclosureAudit> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier here, before the
			// base query runs.
			Qualifier q = Qualifier.Format(qualifierFormat , parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RecordDisclosureAudit> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored-procedure result is cast to the typed list; any other result type throws
			// InvalidCastException.
			return (IEntityObjectList<RecordDisclosureAudit>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RecordDisclosureAudit> FindAllObjects()
		{
			return (IEntityObjectList<RecordDisclosureAudit>)base.FindAllObjects();
		}

		public IEntityObjectList<RecordDisclosureAudit> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This one goes through Context.ReplaceEntityList and not through a base factory
			// method, then casts the result.
			return (IEntityObjectList<RecordDisclosureAudit>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Builds the Qualifier as Find does and passes the limit together with it to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<RecordDisclosureAudit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RecordDisclosureAudit>)FindWithLimit(limit, q);
		}
	}
	
	
	/*******************************
	 * RecordDisclosureAuditMap Class
	 *******************************/
	[ExcludeFromCodeCoverage]
	public class RecordDisclosureAuditMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can enumerate the
		/// result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eList = new EntityObjectList<RecordDisclosureAudit>();

			if(list != null)
			{	
				eList.AddRange(list);
			}
			return eList;
		}

		public override Type ObjectType { get { return typeof(RecordDisclosureAudit); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RecordDisclosureAudit>); } }

		/// <summary>
		/// WriteRelations looks up its own DataTable by this same literal name, so the two must
		/// stay equal.
		/// </summary>
		public override string TableName { get { return "RecordDisclosureAudit"; } }
		/// <summary>
		/// A single key column; the factory's one-Guid wrappers depend on this count.
		/// </summary>
		private static readonly string[] pkcolumns = { "RecordDisclosureAuditUid" };
		/// <summary>
		/// HasColumn searches this array. WriteBasicSchema adds the same 25 names in the same
		/// order.
		/// </summary>
		private static readonly string[] columns = { "RecordDisclosureAuditUid", "DisclosureDate", "UserUid", "PatientUid", "DisclosedBy", "DisclosedTo", "DisclosedToDescription", "DisclosureDescription", "DisclosurePurpose", "AttachmentGroupUid", "DocumentName", "IsPortal", "DisclosureMethod", "DisclosureType", "RecipientType", "VisitUid", "PatientReferralUid", "Status", "RequestedDate", "RequestedOfProviderUid", "DisclosureReasonUid", "CustomNotePrintUid", "DisclosureRecipientUid", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Same names in the same order as columns, so every property name equals its column name.
		/// </summary>
		private static readonly string[] attributes = { "RecordDisclosureAuditUid", "DisclosureDate", "UserUid", "PatientUid", "DisclosedBy", "DisclosedTo", "DisclosedToDescription", "DisclosureDescription", "DisclosurePurpose", "AttachmentGroupUid", "DocumentName", "IsPortal", "DisclosureMethod", "DisclosureType", "RecipientType", "VisitUid", "PatientReferralUid", "Status", "RequestedDate", "RequestedOfProviderUid", "DisclosureReasonUid", "CustomNotePrintUid", "DisclosureRecipientUid", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// The seven relation names, each matching a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "AttachmentGroup", "CustomNotePrint", "DisclosureReason", "Patient", "PatientReferral", "RequestedOfProvider", "Visit" };
		/// <summary>
		/// Empty arrays rather than null; GetUniqueIndexColumns returns null for any index name,
		/// which fits having no unique indexes.
		/// </summary>
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = {  };
		/// <summary>
		/// Static, so one dictionary is shared by every instance of this map; readonly fixes only
		/// the reference, not the contents.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Together with ClassMapColumn returning null, this leaves the map without any class-map
		/// column or class table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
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

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes;} }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties;} }

        /// <summary>
        /// The Hashtable is sized for its seven entries. In each RelationInfo the fourth argument
        /// is the column on the related type and the fifth the column here. So Patient and
        /// RequestedOfProvider join on the related table's PersonUid.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
			IDictionary relations = new Hashtable(7);
			relations.Add("AttachmentGroup", new RelationInfo(Factory,typeof(AttachmentGroup),typeof(RecordDisclosureAudit),"AttachmentGroupUid","AttachmentGroupUid"));
			relations.Add("CustomNotePrint", new RelationInfo(Factory,typeof(ListCustomNotePrint),typeof(RecordDisclosureAudit),"CustomNotePrintUid","CustomNotePrintUid"));
			relations.Add("DisclosureReason", new RelationInfo(Factory,typeof(ListDisclosureReason),typeof(RecordDisclosureAudit),"DisclosureReasonUid","DisclosureReasonUid"));
			relations.Add("Patient", new RelationInfo(Factory,typeof(Patient),typeof(RecordDisclosureAudit),"PersonUid","PatientUid"));
			relations.Add("PatientReferral", new RelationInfo(Factory,typeof(PatientReferral),typeof(RecordDisclosureAudit),"PatientReferralUid","PatientReferralUid"));
			relations.Add("RequestedOfProvider", new RelationInfo(Factory,typeof(Provider),typeof(RecordDisclosureAudit),"PersonUid","RequestedOfProviderUid"));
			relations.Add("Visit", new RelationInfo(Factory,typeof(Visit),typeof(RecordDisclosureAudit),"VisitUid","VisitUid"));
            return relations;
        }

		/// <summary>
		/// Returns a NewGuidPkInitializer, matching the single Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only the key is marked Unique. Setting PrimaryKey at the end also makes it non-nullable
		/// in ADO.NET. AllowDBNull is true by default on a DataColumn, so the required columns are
		/// not enforced at table level; IsRequired carries that rule. The short-integer columns are
		/// stored as Int16.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c = null;
			c = table.Columns.Add("RecordDisclosureAuditUid", typeof(System.Guid)); c.Unique = true;
			c = table.Columns.Add("DisclosureDate", typeof(System.DateTime));
			c = table.Columns.Add("UserUid", typeof(System.Guid));
			c = table.Columns.Add("PatientUid", typeof(System.Guid));
			c = table.Columns.Add("DisclosedBy", typeof(System.String));
			c = table.Columns.Add("DisclosedTo", typeof(System.String));
			c = table.Columns.Add("DisclosedToDescription", typeof(System.String));
			c = table.Columns.Add("DisclosureDescription", typeof(System.String));
			c = table.Columns.Add("DisclosurePurpose", typeof(System.String));
			// The nine columns given AllowDBNull here are exactly the nine that IsRequired reports
			// as not required.
			c = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));  c.AllowDBNull=true;
			c = table.Columns.Add("DocumentName", typeof(System.String));  c.AllowDBNull=true;
			c = table.Columns.Add("IsPortal", typeof(System.Int16));
			c = table.Columns.Add("DisclosureMethod", typeof(System.Int16));
			c = table.Columns.Add("DisclosureType", typeof(System.Int16));
			c = table.Columns.Add("RecipientType", typeof(System.Int16));
			c = table.Columns.Add("VisitUid", typeof(System.Guid));  c.AllowDBNull=true;
			c = table.Columns.Add("PatientReferralUid", typeof(System.Guid));  c.AllowDBNull=true;
			c = table.Columns.Add("Status", typeof(System.Int16));
			c = table.Columns.Add("RequestedDate", typeof(System.DateTime));
			c = table.Columns.Add("RequestedOfProviderUid", typeof(System.Guid));  c.AllowDBNull=true;
			c = table.Columns.Add("DisclosureReasonUid", typeof(System.Guid));  c.AllowDBNull=true;
			c = table.Columns.Add("CustomNotePrintUid", typeof(System.Guid));  c.AllowDBNull=true;
			c = table.Columns.Add("DisclosureRecipientUid", typeof(System.Guid));  c.AllowDBNull=true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));  c.AllowDBNull=true;
			table.PrimaryKey = new DataColumn[] {
				table.Columns["RecordDisclosureAuditUid"]
			};
		}

		/// <summary>
		/// table.DataSet must not be null, or the first lookup throws NullReferenceException. Each
		/// relation is added only if no relation of that name exists yet and its parent table is in
		/// the DataSet. A repeated call therefore skips relations that already exist instead of
		/// failing, and a later call adds the ones whose parent table has since arrived.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r = null;
			// Relation names follow ParentTable*RecordDisclosureAudit.ChildColumn. The same name
			// is checked and added, which keeps the guard and the add in step.
			if (table.DataSet.Relations["AttachmentGroup*RecordDisclosureAudit.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("AttachmentGroup")) {
				r = table.DataSet.Relations.Add("AttachmentGroup*RecordDisclosureAudit.AttachmentGroupUid", table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["AttachmentGroupUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// SetNull means deleting an AttachmentGroup row in the DataSet clears
				// AttachmentGroupUid on its child rows; this works because that column allows
				// DBNull.
				r.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["ListCustomNotePrint*RecordDisclosureAudit.CustomNotePrintUid"] == null && table.DataSet.Tables.Contains("ListCustomNotePrint")) {
				r = table.DataSet.Relations.Add("ListCustomNotePrint*RecordDisclosureAudit.CustomNotePrintUid", table.DataSet.Tables["ListCustomNotePrint"].Columns["CustomNotePrintUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["CustomNotePrintUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// With Rule.None no action is taken on child rows when the parent key changes or
				// the parent row is deleted.
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisclosureReason*RecordDisclosureAudit.DisclosureReasonUid"] == null && table.DataSet.Tables.Contains("ListDisclosureReason")) {
				r = table.DataSet.Relations.Add("ListDisclosureReason*RecordDisclosureAudit.DisclosureReasonUid", table.DataSet.Tables["ListDisclosureReason"].Columns["DisclosureReasonUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["DisclosureReasonUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Patient*RecordDisclosureAudit.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) {
				// The parent column is Patient.PersonUid, not a column named PatientUid, matching
				// the Patient entry in GetRelationInfos.
				r = table.DataSet.Relations.Add("Patient*RecordDisclosureAudit.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["PatientUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["PatientReferral*RecordDisclosureAudit.PatientReferralUid"] == null && table.DataSet.Tables.Contains("PatientReferral")) {
				r = table.DataSet.Relations.Add("PatientReferral*RecordDisclosureAudit.PatientReferralUid", table.DataSet.Tables["PatientReferral"].Columns["PatientReferralUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["PatientReferralUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Provider*RecordDisclosureAudit.RequestedOfProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
				// The DataSet relation is named after the Provider table, while GetRelationInfos
				// keys the same link as RequestedOfProvider; both join Provider.PersonUid to
				// RequestedOfProviderUid.
				r = table.DataSet.Relations.Add("Provider*RecordDisclosureAudit.RequestedOfProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["RequestedOfProviderUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Visit*RecordDisclosureAudit.VisitUid"] == null && table.DataSet.Tables.Contains("Visit")) {
				r = table.DataSet.Relations.Add("Visit*RecordDisclosureAudit.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["VisitUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// Visit is the second relation that uses SetNull, so deleting a Visit row clears
				// VisitUid on its child rows.
				r.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
		}

		/// <summary>
		/// A linear, ordinal and case-sensitive search: "PatientUid" returns true, "patientuid"
		/// returns false, and null returns false.
		/// </summary>
		public override bool HasColumn (string propName)
		{
			foreach (string c in columns) {
				if (c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Sixteen of the 25 columns are required. Any name not listed, including misspelled names,
		/// returns false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RecordDisclosureAuditUid": 
					return true;
				case "DisclosureDate": 
					return true;
				case "UserUid": 
					return true;
				case "PatientUid": 
					return true;
				case "DisclosedBy": 
					return true;
				case "DisclosedTo": 
					return true;
				case "DisclosedToDescription": 
					return true;
				case "DisclosureDescription": 
					return true;
				case "DisclosurePurpose": 
					return true;
				case "IsPortal": 
					return true;
				case "DisclosureMethod": 
					return true;
				case "DisclosureType": 
					return true;
				case "RecipientType": 
					return true;
				case "Status": 
					return true;
				case "RequestedDate": 
					return true;
				case "LastModifiedDate": 
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, so no property is hidden.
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
		/// Returns false for every name, consistent with the empty largeProperties array.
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
		/// These are the VARCHAR lengths, for example DisclosureDescription at 2000 and
		/// DocumentName at 255. Every other column and any unknown name gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "DisclosedBy": 
					return 1000;
				case "DisclosedTo": 
					return 1000;
				case "DisclosedToDescription": 
					return 1000;
				case "DisclosureDescription": 
					return 2000;
				case "DisclosurePurpose": 
					return 250;
				case "DocumentName": 
					return 255;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, so no property has a scale.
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
		/// Precision 3 is given only to the five TINYINT columns, since the largest TINYINT value,
		/// 255, has three digits. All other names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "IsPortal": 
					return 3;
				case "DisclosureMethod": 
					return 3;
				case "DisclosureType": 
					return 3;
				case "RecipientType": 
					return 3;
				case "Status": 
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate, the one DATETIME column, is treated as local time. DisclosureDate
		/// and RequestedDate are DATE columns and get None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": 
					return Neo.Core.DateTimeBehavior.Local;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike IsRequired and the size lookups, an unknown name here throws
		/// ApplicationException, so callers should pass only names from columns.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RecordDisclosureAuditUid": 
					return "UNIQUEIDENTIFIER";
				case "DisclosureDate": 
					return "DATE";
				case "UserUid": 
					return "UNIQUEIDENTIFIER";
				case "PatientUid": 
					return "UNIQUEIDENTIFIER";
				case "DisclosedBy": 
					return "VARCHAR";
				case "DisclosedTo": 
					return "VARCHAR";
				case "DisclosedToDescription": 
					return "VARCHAR";
				case "DisclosureDescription": 
					return "VARCHAR";
				case "DisclosurePurpose": 
					return "VARCHAR";
				case "AttachmentGroupUid": 
					return "UNIQUEIDENTIFIER";
				case "DocumentName": 
					return "VARCHAR";
				case "IsPortal": 
					return "TINYINT";
				case "DisclosureMethod": 
					return "TINYINT";
				case "DisclosureType": 
					return "TINYINT";
				case "RecipientType": 
					return "TINYINT";
				case "VisitUid": 
					return "UNIQUEIDENTIFIER";
				case "PatientReferralUid": 
					return "UNIQUEIDENTIFIER";
				case "Status": 
					return "TINYINT";
				case "RequestedDate": 
					return "DATE";
				case "RequestedOfProviderUid": 
					return "UNIQUEIDENTIFIER";
				case "DisclosureReasonUid": 
					return "UNIQUEIDENTIFIER";
				case "CustomNotePrintUid": 
					return "UNIQUEIDENTIFIER";
				case "DisclosureRecipientUid": 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": 
					return "DATETIME";
				case "LastModifiedByUid": 
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

        /// <summary>
        /// DisclosureDate and RequestedDate are typed NeoDate here, while the DataTable column is
        /// DateTime; LastModifiedDate stays DateTime. Unknown names fall through to the base
        /// implementation.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "RecordDisclosureAuditUid":
                    return typeof(Guid);
                case "DisclosureDate":
                    return typeof(NeoDate);
                case "UserUid":
                    return typeof(Guid);
                case "PatientUid":
                    return typeof(Guid);
                case "DisclosedBy":
                    return typeof(String);
                case "DisclosedTo":
                    return typeof(String);
                case "DisclosedToDescription":
                    return typeof(String);
                case "DisclosureDescription":
                    return typeof(String);
                case "DisclosurePurpose":
                    return typeof(String);
                case "AttachmentGroupUid":
                    return typeof(Guid);
                case "DocumentName":
                    return typeof(String);
                case "IsPortal":
                    return typeof(Int16);
                case "DisclosureMethod":
                    return typeof(Int16);
                case "DisclosureType":
                    return typeof(Int16);
                case "RecipientType":
                    return typeof(Int16);
                case "VisitUid":
                    return typeof(Guid);
                case "PatientReferralUid":
                    return typeof(Guid);
                case "Status":
                    return typeof(Int16);
                case "RequestedDate":
                    return typeof(NeoDate);
                case "RequestedOfProviderUid":
                    return typeof(Guid);
                case "DisclosureReasonUid":
                    return typeof(Guid);
                case "CustomNotePrintUid":
                    return typeof(Guid);
                case "DisclosureRecipientUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                default:
			        return base.GetPropertyType(propName);
            }
        }

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as the matching
		/// GetRelationInfos entry but keyed by foreign-key column. UserUid, DisclosureRecipientUid
		/// and LastModifiedByUid are Guid columns with no entry, so they return null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "AttachmentGroupUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(AttachmentGroup), typeof(RecordDisclosureAudit), "AttachmentGroupUid", "AttachmentGroupUid");
				case "CustomNotePrintUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListCustomNotePrint), typeof(RecordDisclosureAudit), "CustomNotePrintUid", "CustomNotePrintUid");
				case "DisclosureReasonUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListDisclosureReason), typeof(RecordDisclosureAudit), "DisclosureReasonUid", "DisclosureReasonUid");
				case "PatientUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(Patient), typeof(RecordDisclosureAudit), "PersonUid", "PatientUid");
				case "PatientReferralUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(PatientReferral), typeof(RecordDisclosureAudit), "PatientReferralUid", "PatientReferralUid");
				case "RequestedOfProviderUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(RecordDisclosureAudit), "PersonUid", "RequestedOfProviderUid");
				case "VisitUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(RecordDisclosureAudit), "VisitUid", "VisitUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Every name throws, valid column names included, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Adds nothing to RecordDisclosureAuditBase. The protected internal constructor limits
	/// construction to this assembly and to derived types, each from a DataRow and its
	/// ObjectContext.
	/// </summary>
	public class RecordDisclosureAudit : RecordDisclosureAuditBase
	{
		protected internal RecordDisclosureAudit(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
