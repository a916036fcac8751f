/*
 * Describes the ViewFindVisit entity to the Neo persistence framework as a database view with 23
 * columns, the single key column VisitUid, and one relation, "Patient", to ViewFindPatient. Nearly
 * every override answers by returning constants or by switching on a property name. The static
 * arrays at the bottom back the column, attribute, relation and index lists. WriteBasicSchema
 * builds the DataTable's columns and key, and WriteRelations links that table to a ViewFindPatient
 * table in the same DataSet. GetRelationInfos and GetPropertyRelationInfo describe the same
 * PersonUid-to-PatientUid link, so a change to one must be made in the other.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewFindVisitMap
	/// <summary>
	/// Definition for the  ViewFindVisit entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindVisitMap : EntityMap
	{
		/// <summary>
		/// Builds a typed list from any sequence of entities. A null input yields an empty list
		/// rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindVisit> eolist = new EntityObjectList<ViewFindVisit>();
			if (list != null) eolist.AddRange(list);
			return eolist;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewFindVisit); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindVisit>); }
		}

		public override string TableName
		{
			get { return "ViewFindVisit"; }
		}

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

		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marks the entity as mapped to a view rather than a table. It is not a
		/// user-defined-function view.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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
			get { return ""; }
		}

		/// <summary>
		/// Returns no class-map column, which matches classMaps being null below.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, which matches uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Capacity 1 fits the single relation. The key "Patient" must match the entry in the
		/// relations array. ViewFindPatient.PersonUid is the parent column and
		/// ViewFindVisit.PatientUid is the child column, the same pairing WriteRelations uses.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(1);
			infos.Add("Patient", new RelationInfo(this.Factory, typeof(ViewFindPatient), typeof(ViewFindVisit), "PersonUid", "PatientUid"));
			return infos;
		}

		/// <summary>
		/// Supplies a NewGuidPkInitializer for VisitUid, the only key column, which holds Guid
		/// values.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds columns in the same order as the columns array. The nine columns given no explicit
		/// AllowDBNull here are the nine that IsRequired reports as required, so keep the two in
		/// step.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsCompleted", typeof(System.Boolean));
			col = table.Columns.Add("VisitDate", typeof(System.DateTime));
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("PatientName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitStatus", typeof(System.String));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col = table.Columns.Add("ProviderName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("RenderingProviderName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("SupervisingProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("SupervisingProviderName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitTypeName", typeof(System.String));
			col = table.Columns.Add("ClinicalNoteTypeUid", typeof(System.Guid));
			col = table.Columns.Add("ClinicalNoteType", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSite", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			col = table.Columns.Add("FinancialCenter", typeof(System.String));
			col.AllowDBNull = true;
			// Setting PrimaryKey makes VisitUid unique and non-nullable in the DataTable, on top
			// of the Unique flag set earlier.
			table.PrimaryKey = new DataColumn[] {table.Columns["VisitUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Adds the relation at most once per DataSet, because of the name check. It is added
			// only when a ViewFindPatient table is already present, and is skipped otherwise. The
			// lookup expects this table to be named "ViewFindVisit" in the DataSet.
			if (table.DataSet.Relations["ViewFindPatient*ViewFindVisit.PatientUid"] == null && table.DataSet.Tables.Contains("ViewFindPatient"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ViewFindPatient*ViewFindVisit.PatientUid", table.DataSet.Tables["ViewFindPatient"].Columns["PersonUid"], table.DataSet.Tables["ViewFindVisit"].Columns["PatientUid"]);
				// DataRelation constraints cascade by default. Rule.None stops a change to or
				// deletion of a parent PersonUid from rewriting or deleting visit rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Does a linear, case-sensitive search over the 23 column names. A null or unknown name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName) return true;
			return false;
		}

		/// <summary>
		/// Nine of the 23 columns are required, for example "VisitDate" returns true and
		/// "PatientName" returns false. Any unknown name also returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "VisitUid":
					return true;
				
				case "IsCompleted":
					return true;
				
				case "VisitDate":
					return true;
				
				case "PatientUid":
					return true;
				
				case "VisitStatus":
					return true;
				
				case "ProviderUid":
					return true;
				
				case "VisitTypeName":
					return true;
				
				case "ClinicalNoteTypeUid":
					return true;
				
				case "FinancialCenterUid":
					return true;
				
				default:
					return false;
			}

		}
		
		/// <summary>
		/// No property is hidden, whatever name is passed.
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
		/// No property is large, which is consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				
				default:
					return false;
			}
		}

		/// <summary>
		/// Gives maximum lengths only for the nine string columns, for example "VisitStatus" gives
		/// 10. Guid, Boolean and date columns, and unknown names, fall to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "PatientName":
					return 225;
				
				case "VisitStatus":
					return 10;
				
				case "ProviderName":
					return 250;
				
				case "RenderingProviderName":
					return 250;
				
				case "SupervisingProviderName":
					return 250;
				
				case "VisitTypeName":
					return 25;
				
				case "ClinicalNoteType":
					return 100;
				
				case "ServiceSite":
					return 50;
				
				case "FinancialCenter":
					return 255;
				
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for any name, since none of the columns carries a scale.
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
		/// Returns -1 for any name, since none of the columns carries a precision.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns None for every name, VisitDate included.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns database type names. An unknown name throws ApplicationException, unlike
		/// GetPropertyType, which defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				
				case "AppointmentUid":
					return "UNIQUEIDENTIFIER";
				
				case "IsCompleted":
					return "BIT";
				
				case "VisitDate":
					return "DATE";
				
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				
				case "PatientName":
					return "VARCHAR";
				
				case "VisitStatus":
					return "VARCHAR";
				
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				
				case "ProviderName":
					return "VARCHAR";
				
				case "RenderingProviderUid":
					return "UNIQUEIDENTIFIER";
				
				case "RenderingProviderName":
					return "VARCHAR";
				
				case "SupervisingProviderUid":
					return "UNIQUEIDENTIFIER";
				
				case "SupervisingProviderName":
					return "VARCHAR";
				
				case "PatientCaseUid":
					return "UNIQUEIDENTIFIER";
				
				case "VisitTypeUid":
					return "UNIQUEIDENTIFIER";
				
				case "VisitTypeName":
					return "VARCHAR";
				
				case "ClinicalNoteTypeUid":
					return "UNIQUEIDENTIFIER";
				
				case "ClinicalNoteType":
					return "VARCHAR";
				
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				
				case "ServiceSite":
					return "VARCHAR";
				
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				
				case "FinancialCenter":
					return "VARCHAR";
				
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// VisitDate is reported as NeoDate here, although WriteBasicSchema gives its DataTable
		/// column the type DateTime.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "VisitUid":
					return typeof(System.Guid);
				
				case "AppointmentUid":
					return typeof(System.Guid);
				
				case "IsCompleted":
					return typeof(System.Boolean);
				
				case "VisitDate":
					return typeof(NeoDate);
				
				case "PatientUid":
					return typeof(System.Guid);
				
				case "PatientName":
					return typeof(System.String);
				
				case "VisitStatus":
					return typeof(System.String);
				
				case "LastModifiedByUid":
					return typeof(System.Guid);
				
				case "ProviderUid":
					return typeof(System.Guid);
				
				case "ProviderName":
					return typeof(System.String);
				
				case "RenderingProviderUid":
					return typeof(System.Guid);
				
				case "RenderingProviderName":
					return typeof(System.String);
				
				case "SupervisingProviderUid":
					return typeof(System.Guid);
				
				case "SupervisingProviderName":
					return typeof(System.String);
				
				case "PatientCaseUid":
					return typeof(System.Guid);
				
				case "VisitTypeUid":
					return typeof(System.Guid);
				
				case "VisitTypeName":
					return typeof(System.String);
				
				case "ClinicalNoteTypeUid":
					return typeof(System.Guid);
				
				case "ClinicalNoteType":
					return typeof(System.String);
				
				case "ServiceSiteUid":
					return typeof(System.Guid);
				
				case "ServiceSite":
					return typeof(System.String);
				
				case "FinancialCenterUid":
					return typeof(System.Guid);
				
				case "FinancialCenter":
					return typeof(System.String);
				
				default:
					// Any name not listed here, including names outside the columns array, is
					// passed to EntityMap.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only PatientUid has a relation. Each call builds a new RelationInfo that is equal in
		/// content to the one in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "PatientUid":
					return new RelationInfo(this.Factory, typeof(ViewFindPatient), typeof(ViewFindVisit), "PersonUid", "PatientUid"); 
				
				default:
					return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every property name, because no property of this entity has an XML root
			// name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		private static readonly string[] pkcolumns = new string[1] {"VisitUid"};
		/// <summary>
		/// Each array length must equal its initializer count, or the code does not compile. The 23
		/// names follow the column order used in WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[23] {"VisitUid", "AppointmentUid", "IsCompleted", "VisitDate", "PatientUid", "PatientName", "VisitStatus", "LastModifiedByUid", "ProviderUid", "ProviderName", "RenderingProviderUid", "RenderingProviderName", "SupervisingProviderUid", "SupervisingProviderName", "PatientCaseUid", "VisitTypeUid", "VisitTypeName", "ClinicalNoteTypeUid", "ClinicalNoteType", "ServiceSiteUid", "ServiceSite", "FinancialCenterUid", "FinancialCenter"};
		/// <summary>
		/// Holds the same names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[23] {"VisitUid", "AppointmentUid", "IsCompleted", "VisitDate", "PatientUid", "PatientName", "VisitStatus", "LastModifiedByUid", "ProviderUid", "ProviderName", "RenderingProviderUid", "RenderingProviderName", "SupervisingProviderUid", "SupervisingProviderName", "PatientCaseUid", "VisitTypeUid", "VisitTypeName", "ClinicalNoteTypeUid", "ClinicalNoteType", "ServiceSiteUid", "ServiceSite", "FinancialCenterUid", "FinancialCenter"};
		/// <summary>
		/// Must match the key used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[1] {"Patient"};
		private static readonly string[] uniqueindexes = new string[0] {};
		private static readonly string[] largeProperties = new string[0] {};
		/// <summary>
		/// Empty and static, so every ViewFindVisitMap instance returns this same mutable
		/// StringDictionary from ExtendedProperties. An entry added through one instance is seen by
		/// all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null because ClassMapColumn is null and no subtypes are mapped.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
	#endregion	
}
