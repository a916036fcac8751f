/*
 * Maps the ViewResultTracking view to ViewResultTracking objects for the mapping layer. It gives
 * the view's table name and its Guid primary key, plus 70 names that serve as both column and
 * property names. For each name it also gives the database type, CLR type, required flag, maximum
 * size and precision. The per-name lookups are switch statements that must stay in step with the
 * columns array and with the DataTable that WriteBasicSchema builds. WriteBasicSchema lays out the
 * in-memory table first, and WriteRelations then links it to the Visit, ListMessageUrgency and
 * VisitProcedure tables already in the same DataSet.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewResultTrackingMap
	/// <summary>
	/// Mapping for the ViewResultTracking view: column names, types, sizes, required fields and
	/// links to Visit, ListMessageUrgency and VisitProcedure.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewResultTrackingMap : EntityMap
	{
		/// <summary>
		/// A null source gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A new list is built on every call, so callers never share one list object.
			EntityObjectList<ViewResultTracking> entityList = new EntityObjectList<ViewResultTracking>();
			if (list != null)
			{
				// Only reached for a non-null source; an empty source gives the same empty list as
				// a null one.
				entityList.AddRange(list);
			}	
			return entityList;
		}
		public override Type ObjectType{get{return typeof(ViewResultTracking);}}
		public override Type ObjectTypeList{get{return typeof(EntityObjectList<ViewResultTracking>);}}
		/// <summary>
		/// WriteRelations looks this table up by the literal "ViewResultTracking", so a change here
		/// must be made there as well.
		/// </summary>
		public override string TableName{get{return "ViewResultTracking";}}
		/// <summary>
		/// The single key column must be the same one that WriteBasicSchema makes the DataTable
		/// primary key, and its Guid type matches the NewGuidPkInitializer below.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PK"};
		public override string[] PrimaryKeyColumns{get{return pkcolumns;}}
		/// <summary>
		/// Column order must match the attributes array below, since both list the same names entry
		/// for entry; add or remove a column in both.
		/// </summary>
		private static readonly string[] columns = new string[] {"PK",
					"ResultUid",
					"PatientUid",
					"PatientName",
					"DisplayTypeID",
					"RPNResultTypeID",
					"RPNResultUid",
					"AttachmentTypeUid",
					"AttachmentType",
					"HasAttachmentType",
					"UrgentTypeID",
					"Urgent",
					"AbnormalFlagCode",
					"ResultStatusID",
					"Status",
					"OrderDate",
					"OrderDateTime",
					"DueDate",
					"ResultDate",
					"ResultDateTime",
					"ProviderUid",
					"ProviderName",
					"ApproveDate",
					"ApproveProviderUid",
					"ApproveProviderName",
					"ObservationUid",
					"Template",
					"VisitUid",
					"CPT",
					"LaboratoryUid",
					"LaboratoryName",
					"OrderType",
					"Description",
					"PhaseName",
					"PatientCaseUid",
					"Technician",
					"ExtractDate",
					"ExtractDateTime",
					"ReceiveDate",
					"ReceiveDateTime",
					"PerformDate",
					"PerformDateTime",
					"Notes",
					"LOINCUid",
					"VisitProcedureUid",
					"PSC",
					"EstimatedDueDate",
					"Result",
					"LaboratoryOrderUid",
					"RelAttachmentGroupUid",
					"ResultingVisitUid",
					"ReferredByProviderUid",
					"ReferredByProviderName",
					"ServiceSiteUid",
					"ServiceSiteName",
					"PatientAddress",
					"PatientAddress1",
					"PatientAddress2",
					"PatientCity",
					"PatientState",
					"PatientZip",
					"CyvirixAccessionNumber",
					"LabAccessionNumber",
					"ObservationOrderResultStatusUid",
					"MessageUrgencyUid",
					"VisitDate",
					"VisitProcedureName",
					"UrgencyName",
					"UrgencyDisplayOrder",
					"IsDelete"};
		/// <summary>
		/// The same static array is returned on every call and is shared by all instances of the
		/// map. HasColumn also searches this array.
		/// </summary>
		public override string[] Columns{get{return columns;}}
		/// <summary>
		/// Every property name is spelled the same as its column name, so a property is found by
		/// using its column name directly.
		/// </summary>
		private static readonly string[] attributes = new string[] {"PK",
					"ResultUid",
					"PatientUid",
					"PatientName",
					"DisplayTypeID",
					"RPNResultTypeID",
					"RPNResultUid",
					"AttachmentTypeUid",
					"AttachmentType",
					"HasAttachmentType",
					"UrgentTypeID",
					"Urgent",
					"AbnormalFlagCode",
					"ResultStatusID",
					"Status",
					"OrderDate",
					"OrderDateTime",
					"DueDate",
					"ResultDate",
					"ResultDateTime",
					"ProviderUid",
					"ProviderName",
					"ApproveDate",
					"ApproveProviderUid",
					"ApproveProviderName",
					"ObservationUid",
					"Template",
					"VisitUid",
					"CPT",
					"LaboratoryUid",
					"LaboratoryName",
					"OrderType",
					"Description",
					"PhaseName",
					"PatientCaseUid",
					"Technician",
					"ExtractDate",
					"ExtractDateTime",
					"ReceiveDate",
					"ReceiveDateTime",
					"PerformDate",
					"PerformDateTime",
					"Notes",
					"LOINCUid",
					"VisitProcedureUid",
					"PSC",
					"EstimatedDueDate",
					"Result",
					"LaboratoryOrderUid",
					"RelAttachmentGroupUid",
					"ResultingVisitUid",
					"ReferredByProviderUid",
					"ReferredByProviderName",
					"ServiceSiteUid",
					"ServiceSiteName",
					"PatientAddress",
					"PatientAddress1",
					"PatientAddress2",
					"PatientCity",
					"PatientState",
					"PatientZip",
					"CyvirixAccessionNumber",
					"LabAccessionNumber",
					"ObservationOrderResultStatusUid",
					"MessageUrgencyUid",
					"VisitDate",
					"VisitProcedureName",
					"UrgencyName",
					"UrgencyDisplayOrder",
					"IsDelete"};
		public override string[] Attributes{get{return attributes;}}
		/// <summary>
		/// The relation is named "MessageUrgency", but its parent type is ListMessageUrgency and
		/// WriteRelations looks for a table named "ListMessageUrgency".
		/// </summary>
		private static readonly string[] relations = new string[] {"Visit",
					"MessageUrgency",
					"VisitProcedure"};
		public override string[] Relations{get{return relations;}}
		/// <summary>
		/// The Hashtable is sized for the three relations listed in the relations array; keep its
		/// keys equal to those names.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			// The Hashtable starts with a capacity of 3, one slot for each relation added below.
			IDictionary relationInfos = new Hashtable(
				3
			);
				// Both key names are "VisitUid", so the parent and this view share the column name
				// they join on.
				relationInfos.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(ViewResultTracking), "VisitUid", "VisitUid"));
				// The key here is the relation name, while GetPropertyRelationInfo reaches the
				// same link through the column name "MessageUrgencyUid".
				relationInfos.Add("MessageUrgency", new RelationInfo(Factory, typeof(ListMessageUrgency), typeof(ViewResultTracking), "MessageUrgencyUid", "MessageUrgencyUid"));
				// The three entries use distinct keys, since Hashtable.Add throws on a duplicate
				// key.
				relationInfos.Add("VisitProcedure", new RelationInfo(Factory, typeof(VisitProcedure), typeof(ViewResultTracking), "VisitProcedureUid", "VisitProcedureUid"));
			return relationInfos;
		}
		/// <summary>
		/// No unique indexes, so GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
		public override string[] UniqueIndexes{get{return uniqueindexes;}}
		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties{get{return largeProperties;}}
		/// <summary>
		/// This StringDictionary is static and empty, and one instance is shared by every instance
		/// of the map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties{get{return extendedProperties;}}
		/// <summary>
		/// Null class maps and a null ClassMapColumn mean every row maps to ViewResultTracking,
		/// with no subtype chosen by a column value.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps {get{return classMaps;}}
		/// <summary>
		/// Marks the map as a view, which is why it has no custom insert, update or delete
		/// commands.
		/// </summary>
		public override bool IsView { get{return true; }}
		/// <summary>
		/// The view is not flagged as a UDF view, so it goes through the plain view path together
		/// with IsView.
		/// </summary>
		public override bool IsUDFView { get{return false; }}
		/// <summary>
		/// All three custom-command flags are false, so no custom update, insert or delete command
		/// is declared for this map.
		/// </summary>
		public override bool CustomUpdateCommand { get{return false; }}
		public override bool CustomInsertCommand { get{return false; }}
		public override bool CustomDeleteCommand { get{return false; }}
		public override string DatabaseSuffix { get{return ""; }}
		public override string ClassMapColumn { get{return null; }}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// New objects get a fresh Guid as their PK.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer object is returned on each call.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			#region Schema
			// Columns are added in the same order as the columns array, so each DataColumn ordinal
			// equals its index there: PK is ordinal 0 and IsDelete is ordinal 69.
			DataColumn col;
			// PK is unique and is set as the table primary key at the end, after all columns
			// exist.
			col = table.Columns.Add("PK", typeof(System.Guid));
			// With Unique set, adding a second row whose PK equals an existing one throws a
			// ConstraintException.
			col.Unique = true;
			// Columns without AllowDBNull set keep the DataColumn default; PK, ResultUid,
			// DisplayTypeID, RPNResultTypeID, RPNResultUid, Urgent and ReferredByProviderName
			// match the required list in IsRequired.
			col = table.Columns.Add("ResultUid", typeof(System.Guid));
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayTypeID", typeof(System.Int16));
			col = table.Columns.Add("RPNResultTypeID", typeof(System.Int32));
			// Guid-typed columns here pair with UNIQUEIDENTIFIER in GetPropertyTypeName and with
			// System.Guid in GetPropertyType.
			col = table.Columns.Add("RPNResultUid", typeof(System.Guid));
			col = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AttachmentType", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("HasAttachmentType", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("UrgentTypeID", typeof(System.Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("Urgent", typeof(System.String));
			col = table.Columns.Add("AbnormalFlagCode", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultStatusID", typeof(System.Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("Status", typeof(System.String));
			col.AllowDBNull = true;
			// Date columns are plain DateTime in the DataTable, while GetPropertyType reports
			// NeoDate for this column and PrmDateTime for the DateTime ones.
			col = table.Columns.Add("OrderDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OrderDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("DueDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ApproveDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ApproveProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ApproveProviderName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ObservationUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Template", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CPT", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LaboratoryUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LaboratoryName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("OrderType", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Description", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhaseName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Technician", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExtractDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExtractDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReceiveDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReceiveDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("PerformDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("PerformDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LOINCUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitProcedureUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// PSC is an Int32 column, matching INTEGER and precision 10 in the lookups below.
			col = table.Columns.Add("PSC", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("EstimatedDueDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("Result", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LaboratoryOrderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("RelAttachmentGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultingVisitUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReferredByProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReferredByProviderName", typeof(System.String));
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSiteName", typeof(System.String));
			col.AllowDBNull = true;
			// PatientAddress is held as a String in the DataTable, while GetPropertyTypeName calls
			// it XML and GetPropertyType calls it Address.
			col = table.Columns.Add("PatientAddress", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientAddress1", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientAddress2", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientCity", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientState", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientZip", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("CyvirixAccessionNumber", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LabAccessionNumber", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ObservationOrderResultStatusUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageUrgencyUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitProcedureName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UrgencyName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UrgencyDisplayOrder", typeof(System.Int16));
			col.AllowDBNull = true;
			// IsDelete is an Int32 rather than a Boolean, in line with INTEGER and precision 10
			// below.
			col = table.Columns.Add("IsDelete", typeof(System.Int32));
			col.AllowDBNull = true;
			 #endregion
			// This must run after the PK column is added, because it looks the column up by name.
			table.PrimaryKey = new DataColumn[] {table.Columns["PK"]};
		}

		/// <summary>
		/// Each relation is added only when the parent table is in the DataSet and the relation
		/// name is not already there, so calling this again or before the parent is loaded adds no
		/// duplicate and throws nothing.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The table must already belong to a DataSet, because every step below goes through
			// table.DataSet. That DataSet must also hold a table named "ViewResultTracking".
			DataRelation rel;
			// Relation names take the form "Parent*Child.Column". The name lookup is how a second
			// call finds the existing relation and skips it.
			if( table.DataSet.Relations[ "Visit*ViewResultTracking.VisitUid" ] == null &&
				table.DataSet.Tables.Contains( "Visit" ))
			{
				// Adding a relation this way also adds a unique constraint on the parent column
				// and a foreign-key constraint on the child column. ChildKeyConstraint refers to
				// that foreign-key constraint, which is why it can be set right after.
				rel = table.DataSet.Relations.Add("Visit*ViewResultTracking.VisitUid", 
					table.DataSet.Tables["Visit"].Columns["VisitUid"],
					table.DataSet.Tables["ViewResultTracking"].Columns["VisitUid"]);
				// Rule.None means changes or deletes in the parent row never cascade into this
				// view's rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The parent table is looked up as "ListMessageUrgency", not by the relation name
			// "MessageUrgency" used in the relations array.
			if( table.DataSet.Relations[ "ListMessageUrgency*ViewResultTracking.MessageUrgencyUid" ] == null &&
				table.DataSet.Tables.Contains( "ListMessageUrgency" ))
			{
				rel = table.DataSet.Relations.Add("ListMessageUrgency*ViewResultTracking.MessageUrgencyUid", 
					table.DataSet.Tables["ListMessageUrgency"].Columns["MessageUrgencyUid"],
					table.DataSet.Tables["ViewResultTracking"].Columns["MessageUrgencyUid"]);
				// As with Visit, Rule.None keeps parent updates and deletes from changing this
				// view's rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Each of the three blocks is checked on its own, so a missing VisitProcedure table
			// skips only this relation and leaves the other two in place.
			if( table.DataSet.Relations[ "VisitProcedure*ViewResultTracking.VisitProcedureUid" ] == null &&
				table.DataSet.Tables.Contains( "VisitProcedure" ))
			{
				rel = table.DataSet.Relations.Add("VisitProcedure*ViewResultTracking.VisitProcedureUid", 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["ViewResultTracking"].Columns["VisitProcedureUid"]);
				// Same Rule.None settings as the two relations above, so all three links behave
				// alike toward their parents.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Exact, case-sensitive match against the column list; a null name gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// This is a linear scan over the 70 names, and it stops at the first match.
			foreach (string col in columns)
				if (col == propName) 
					return true;
			return false;
		}

		/// <summary>
		/// These seven match the columns left without AllowDBNull in WriteBasicSchema; any other
		/// name, including an unknown one, gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// In C#, switching on a null string matches no case, so a null name falls through to
			// false.
			switch(propName)
			{
				case "PK": return true;
				case "ResultUid": return true;
				case "DisplayTypeID": return true;
				case "RPNResultTypeID": return true;
				case "RPNResultUid": return true;
				case "Urgent": return true;
				case "ReferredByProviderName": return true;
			}
			return false;
		}
		
		/// <summary>
		/// The switch has no cases, so every name, known or not, gives false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		
		/// <summary>
		/// No large properties are listed, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		
		/// <summary>
		/// Maximum lengths in characters for string columns; -1 means no limit is set, as for TEXT,
		/// XML and non-string columns. PatientName allows 101, for example.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// A name not listed here gets -1 whether or not it is a real column, so -1 cannot tell
			// an unknown name from an unlimited one. For example, "Urgent" gives 1,
			// "VisitProcedureName" gives 800, and "Description" (TEXT) gives -1.
			switch (propName)
			{
				case "PatientName": return 101;
				case "AttachmentType": return 50;
				case "Urgent": return 1;
				case "AbnormalFlagCode": return 2;
				case "Status": return 50;
				case "ProviderName": return 250;
				case "ApproveProviderName": return 250;
				case "Template": return 100;
				case "CPT": return 30;
				case "LaboratoryName": return 100;
				case "OrderType": return 2;
				case "PhaseName": return 50;
				case "Technician": return 100;
				case "Result": return 8;
				case "ReferredByProviderName": return 250;
				case "ServiceSiteName": return 50;
				case "PatientAddress1": return 100;
				case "PatientAddress2": return 100;
				case "PatientCity": return 100;
				case "PatientState": return 100;
				case "PatientZip": return 100;
				case "CyvirixAccessionNumber": return 25;
				case "LabAccessionNumber": return 25;
				case "VisitProcedureName": return 800;
				case "UrgencyName": return 50;
			}
			return -1;
		}

		/// <summary>
		/// No column has a scale, so every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Digit counts for the integer columns: 5 for SMALLINT and 10 for INTEGER, matching the
		/// type names below.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// Only integer columns have a precision. For example, "UrgentTypeID" (SMALLINT) gives
			// 5, "PSC" (INTEGER) gives 10, and "HasAttachmentType" (BIT) gives -1.
			switch (propName)
			{
				case "DisplayTypeID": return 5;
				case "RPNResultTypeID": return 10;
				case "UrgentTypeID": return 5;
				case "ResultStatusID": return 5;
				case "PSC": return 10;
				case "UrgencyDisplayOrder": return 5;
				case "IsDelete": return 10;
			}
			return -1;
		}

		/// <summary>
		/// Every column, including the PrmDateTime ones, reports DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			switch (propName)
			{
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Database type names for each column; an unknown name throws, unlike GetPropertyType,
		/// which falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// Matching is exact and case-sensitive, so "pk" reaches the throw below. Every name in
			// the columns array has a case here.
			switch(propName)
			{
				case "PK": return "UNIQUEIDENTIFIER" ;
				case "ResultUid": return "UNIQUEIDENTIFIER" ;
				case "PatientUid": return "UNIQUEIDENTIFIER" ;
				case "PatientName": return "VARCHAR" ;
				case "DisplayTypeID": return "SMALLINT" ;
				case "RPNResultTypeID": return "INTEGER" ;
				case "RPNResultUid": return "UNIQUEIDENTIFIER" ;
				case "AttachmentTypeUid": return "UNIQUEIDENTIFIER" ;
				case "AttachmentType": return "VARCHAR" ;
				case "HasAttachmentType": return "BIT" ;
				case "UrgentTypeID": return "SMALLINT" ;
				case "Urgent": return "VARCHAR" ;
				case "AbnormalFlagCode": return "VARCHAR" ;
				case "ResultStatusID": return "SMALLINT" ;
				case "Status": return "VARCHAR" ;
				// Date-only columns map to DATE, and here to NeoDate in GetPropertyType.
				case "OrderDate": return "DATE" ;
				// Date-time columns use PRMDATETIMEUNCONVERTED and map to PrmDateTime, while
				// date-only columns use DATE and map to NeoDate.
				case "OrderDateTime": return "PRMDATETIMEUNCONVERTED" ;
				case "DueDate": return "DATE" ;
				case "ResultDate": return "DATE" ;
				case "ResultDateTime": return "PRMDATETIMEUNCONVERTED" ;
				case "ProviderUid": return "UNIQUEIDENTIFIER" ;
				case "ProviderName": return "VARCHAR" ;
				case "ApproveDate": return "DATE" ;
				case "ApproveProviderUid": return "UNIQUEIDENTIFIER" ;
				case "ApproveProviderName": return "VARCHAR" ;
				case "ObservationUid": return "UNIQUEIDENTIFIER" ;
				case "Template": return "VARCHAR" ;
				case "VisitUid": return "UNIQUEIDENTIFIER" ;
				case "CPT": return "VARCHAR" ;
				case "LaboratoryUid": return "UNIQUEIDENTIFIER" ;
				case "LaboratoryName": return "VARCHAR" ;
				case "OrderType": return "VARCHAR" ;
				// Description and Notes are TEXT, which is why GetPropertyMaxSize gives -1 for
				// both.
				case "Description": return "TEXT" ;
				case "PhaseName": return "VARCHAR" ;
				case "PatientCaseUid": return "UNIQUEIDENTIFIER" ;
				case "Technician": return "VARCHAR" ;
				case "ExtractDate": return "DATE" ;
				case "ExtractDateTime": return "PRMDATETIMEUNCONVERTED" ;
				case "ReceiveDate": return "DATE" ;
				case "ReceiveDateTime": return "PRMDATETIMEUNCONVERTED" ;
				case "PerformDate": return "DATE" ;
				case "PerformDateTime": return "PRMDATETIMEUNCONVERTED" ;
				case "Notes": return "TEXT" ;
				case "LOINCUid": return "UNIQUEIDENTIFIER" ;
				case "VisitProcedureUid": return "UNIQUEIDENTIFIER" ;
				case "PSC": return "INTEGER" ;
				case "EstimatedDueDate": return "DATE" ;
				case "Result": return "VARCHAR" ;
				case "LaboratoryOrderUid": return "UNIQUEIDENTIFIER" ;
				case "RelAttachmentGroupUid": return "UNIQUEIDENTIFIER" ;
				case "ResultingVisitUid": return "UNIQUEIDENTIFIER" ;
				case "ReferredByProviderUid": return "UNIQUEIDENTIFIER" ;
				case "ReferredByProviderName": return "VARCHAR" ;
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER" ;
				case "ServiceSiteName": return "VARCHAR" ;
				// PatientAddress is stored as XML and read as an Address object;
				// GetXmlPropertyRootName supplies its root element.
				case "PatientAddress": return "XML" ;
				case "PatientAddress1": return "VARCHAR" ;
				case "PatientAddress2": return "VARCHAR" ;
				case "PatientCity": return "VARCHAR" ;
				case "PatientState": return "VARCHAR" ;
				case "PatientZip": return "VARCHAR" ;
				case "CyvirixAccessionNumber": return "VARCHAR" ;
				case "LabAccessionNumber": return "VARCHAR" ;
				case "ObservationOrderResultStatusUid": return "UNIQUEIDENTIFIER" ;
				case "MessageUrgencyUid": return "UNIQUEIDENTIFIER" ;
				case "VisitDate": return "DATE" ;
				case "VisitProcedureName": return "VARCHAR" ;
				case "UrgencyName": return "VARCHAR" ;
				case "UrgencyDisplayOrder": return "SMALLINT" ;
				// IsDelete is the last column, ending a case list that follows the columns array
				// order.
				case "IsDelete": return "INTEGER" ;
			}
			// For a null name, the concatenation adds nothing, so the message ends right after
			// "property ".
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// CLR type for each column; keep it matching the DataColumn types in WriteBasicSchema,
		/// except date and XML columns, which use wrapper types here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			// Each case must agree with the column's type in WriteBasicSchema and its name in
			// GetPropertyTypeName. For example, "DisplayTypeID" is Int16 there, SMALLINT here and
			// precision 5.
			switch(propName)
			{
				case "PK": return typeof(System.Guid);
				case "ResultUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "PatientName": return typeof(System.String);
				case "DisplayTypeID": return typeof(System.Int16);
				case "RPNResultTypeID": return typeof(System.Int32);
				case "RPNResultUid": return typeof(System.Guid);
				case "AttachmentTypeUid": return typeof(System.Guid);
				case "AttachmentType": return typeof(System.String);
				case "HasAttachmentType": return typeof(System.Boolean);
				case "UrgentTypeID": return typeof(System.Int16);
				case "Urgent": return typeof(System.String);
				case "AbnormalFlagCode": return typeof(System.String);
				case "ResultStatusID": return typeof(System.Int16);
				case "Status": return typeof(System.String);
				// NeoDate is used for the DATE columns and PrmDateTime for the
				// PRMDATETIMEUNCONVERTED ones.
				case "OrderDate": return typeof(NeoDate);
				case "OrderDateTime": return typeof(PrmDateTime);
				case "DueDate": return typeof(NeoDate);
				case "ResultDate": return typeof(NeoDate);
				case "ResultDateTime": return typeof(PrmDateTime);
				case "ProviderUid": return typeof(System.Guid);
				case "ProviderName": return typeof(System.String);
				case "ApproveDate": return typeof(NeoDate);
				case "ApproveProviderUid": return typeof(System.Guid);
				case "ApproveProviderName": return typeof(System.String);
				case "ObservationUid": return typeof(System.Guid);
				case "Template": return typeof(System.String);
				case "VisitUid": return typeof(System.Guid);
				case "CPT": return typeof(System.String);
				case "LaboratoryUid": return typeof(System.Guid);
				case "LaboratoryName": return typeof(System.String);
				case "OrderType": return typeof(System.String);
				case "Description": return typeof(System.String);
				case "PhaseName": return typeof(System.String);
				case "PatientCaseUid": return typeof(System.Guid);
				case "Technician": return typeof(System.String);
				case "ExtractDate": return typeof(NeoDate);
				case "ExtractDateTime": return typeof(PrmDateTime);
				case "ReceiveDate": return typeof(NeoDate);
				case "ReceiveDateTime": return typeof(PrmDateTime);
				case "PerformDate": return typeof(NeoDate);
				case "PerformDateTime": return typeof(PrmDateTime);
				case "Notes": return typeof(System.String);
				case "LOINCUid": return typeof(System.Guid);
				case "VisitProcedureUid": return typeof(System.Guid);
				case "PSC": return typeof(System.Int32);
				case "EstimatedDueDate": return typeof(NeoDate);
				case "Result": return typeof(System.String);
				case "LaboratoryOrderUid": return typeof(System.Guid);
				case "RelAttachmentGroupUid": return typeof(System.Guid);
				case "ResultingVisitUid": return typeof(System.Guid);
				case "ReferredByProviderUid": return typeof(System.Guid);
				case "ReferredByProviderName": return typeof(System.String);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "ServiceSiteName": return typeof(System.String);
				// Address matches the XML type name and the root name returned by
				// GetXmlPropertyRootName.
				case "PatientAddress": return typeof(Address);
				case "PatientAddress1": return typeof(System.String);
				case "PatientAddress2": return typeof(System.String);
				case "PatientCity": return typeof(System.String);
				case "PatientState": return typeof(System.String);
				case "PatientZip": return typeof(System.String);
				case "CyvirixAccessionNumber": return typeof(System.String);
				case "LabAccessionNumber": return typeof(System.String);
				case "ObservationOrderResultStatusUid": return typeof(System.Guid);
				case "MessageUrgencyUid": return typeof(System.Guid);
				case "VisitDate": return typeof(NeoDate);
				case "VisitProcedureName": return typeof(System.String);
				case "UrgencyName": return typeof(System.String);
				case "UrgencyDisplayOrder": return typeof(System.Int16);
				case "IsDelete": return typeof(System.Int32);
			}
			// Names not listed are left to the base class rather than throwing, unlike
			// GetPropertyTypeName.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the three foreign-key columns have relation info, built the same way as in
		/// GetRelationInfos; other names give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// A new RelationInfo is created on every call, separate from the objects held in the
			// GetRelationInfos table.
			switch (propName)
			{
				// The key is the child column name, "VisitUid", whereas GetRelationInfos stores
				// the same link under "Visit".
				case "VisitUid": return new RelationInfo(Factory, typeof(Visit), typeof(ViewResultTracking), "VisitUid", "VisitUid");
				case "MessageUrgencyUid": return new RelationInfo(Factory, typeof(ListMessageUrgency), typeof(ViewResultTracking), "MessageUrgencyUid", "MessageUrgencyUid");
				case "VisitProcedureUid": return new RelationInfo(Factory, typeof(VisitProcedure), typeof(ViewResultTracking), "VisitProcedureUid", "VisitProcedureUid");
			}
			return null;
		}

		/// <summary>
		/// Only PatientAddress is an XML property; any other name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// The root element name comes from AddressBase, so it matches what the Address
				// type uses.
				case "PatientAddress": return AddressBase.RootName;
			}
			// Asking for any other name, including an ordinary VARCHAR column such as
			// "PatientCity", throws here.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	} //ViewResultTrackingMap
	#endregion
} // namespace cyviRix.Prm.BusinessObject
