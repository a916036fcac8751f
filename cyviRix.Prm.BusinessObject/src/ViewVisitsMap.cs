/*
 * Describes the ViewVisits view to the mapping layer. It supplies the table name, the 21 column
 * names, the single VisitUid primary key, and the DataTable schema built in WriteBasicSchema. It
 * also answers per-property metadata queries such as size, SQL type, CLR type and whether a value
 * is required. The view declares no relations, unique indexes, large properties or class maps, and
 * IsView is true. The static arrays and dictionary are shared by every instance and returned
 * directly, not copied.
 */
using System;
using Neo.Core;
using Neo;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage()]

  public class ViewVisitsMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list; otherwise every item is added in enumeration
		/// order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewVisits> l = new EntityObjectList<ViewVisits>();
			if (list != null)
				 l.AddRange(list);

			return l;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(ViewVisits);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				  return typeof(EntityObjectList<ViewVisits>);
			}
		}

		public override string TableName
		{
			get
			{
				  return "ViewVisits";
			}
		}


		/// <summary>
		/// Single-column key, matching the PrimaryKey that WriteBasicSchema sets on the DataTable.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "VisitUid"  };
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}


		/// <summary>
		/// Same 21 names in the same order as attributes below; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "VisitUid",   "VisitDate",   "IsCompleted",   "CompletedDate",   "ClinicalNoteTypeUid",   "ClinicalNoteType",   "PatientUid",   "Patient",   "ExternalID",   "ServiceSiteUid",   "ServiceSite",   "RenderingProviderUid",   "RenderingProvider",   "ProviderUid",   "Provider",   "SupervisingProviderUid",   "SupervisingProvider",   "PrimaryProviderUid",   "PrimaryProvider",   "FinancialCenterUid",   "FinancialCenter"   };
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		private static readonly string[] attributes = new string[] { "VisitUid",   "VisitDate",   "IsCompleted",   "CompletedDate",   "ClinicalNoteTypeUid",   "ClinicalNoteType",   "PatientUid",   "Patient",   "ExternalID",   "ServiceSiteUid",   "ServiceSite",   "RenderingProviderUid",   "RenderingProvider",   "ProviderUid",   "Provider",   "SupervisingProviderUid",   "SupervisingProvider",   "PrimaryProviderUid",   "PrimaryProvider",   "FinancialCenterUid",   "FinancialCenter"   };
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// Empty, consistent with GetRelationInfos returning an empty Hashtable and
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly string[] relations = new string[] { };
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		private static readonly string[] uniqueindexes = new string[] { };
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties
		{
			get
			{
				 return largeProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// Static, so a single empty dictionary is shared by every ViewVisitsMap instance; an entry
		/// added through the getter would be seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get
			{
				 return extendedProperties;
			}
		}

		/// <summary>
		/// Null rather than an empty dictionary, paired with ClassMapColumn also returning null.
		/// </summary>
		private static readonly IDictionary<object,System.Type> classMaps = null;
		public override IDictionary<object,System.Type> ClassMaps
		{
			get
			{
				 return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				 return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				 return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				 return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				 return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				 return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				 return null;
			}
		}

		/// <summary>
		/// Returns null for any name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{

			 return null;
		}

		/// <summary>
		/// A new initializer object is created on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. AllowDBNull is set explicitly
		/// on exactly the eleven columns for which IsRequired returns false.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dco_VisitUid = table.Columns.Add("VisitUid", typeof(System.Guid));
			// VisitUid is made unique here and is also set as the primary key at the end of this
			// method.
			dco_VisitUid.Unique = true;
			// Stored as DateTime in the DataTable, while GetPropertyType reports NeoDate and
			// GetPropertyTypeName reports DATE for this property.
			DataColumn dco_VisitDate = table.Columns.Add("VisitDate", typeof(System.DateTime));
			DataColumn dco_IsCompleted = table.Columns.Add("IsCompleted", typeof(System.Boolean));
			DataColumn dco_CompletedDate = table.Columns.Add("CompletedDate", typeof(System.DateTime));
			dco_CompletedDate.AllowDBNull = true;
			DataColumn dco_ClinicalNoteTypeUid = table.Columns.Add("ClinicalNoteTypeUid", typeof(System.Guid));
			DataColumn dco_ClinicalNoteType = table.Columns.Add("ClinicalNoteType", typeof(System.String));
			DataColumn dco_PatientUid = table.Columns.Add("PatientUid", typeof(System.Guid));
			DataColumn dco_Patient = table.Columns.Add("Patient", typeof(System.String));
			dco_Patient.AllowDBNull = true;
			DataColumn dco_ExternalID = table.Columns.Add("ExternalID", typeof(System.String));
			dco_ExternalID.AllowDBNull = true;
			DataColumn dco_ServiceSiteUid = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			dco_ServiceSiteUid.AllowDBNull = true;
			DataColumn dco_ServiceSite = table.Columns.Add("ServiceSite", typeof(System.String));
			DataColumn dco_RenderingProviderUid = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
			dco_RenderingProviderUid.AllowDBNull = true;
			DataColumn dco_RenderingProvider = table.Columns.Add("RenderingProvider", typeof(System.String));
			dco_RenderingProvider.AllowDBNull = true;
			DataColumn dco_ProviderUid = table.Columns.Add("ProviderUid", typeof(System.Guid));
			DataColumn dco_Provider = table.Columns.Add("Provider", typeof(System.String));
			dco_Provider.AllowDBNull = true;
			DataColumn dco_SupervisingProviderUid = table.Columns.Add("SupervisingProviderUid", typeof(System.Guid));
			dco_SupervisingProviderUid.AllowDBNull = true;
			DataColumn dco_SupervisingProvider = table.Columns.Add("SupervisingProvider", typeof(System.String));
			dco_SupervisingProvider.AllowDBNull = true;
			DataColumn dco_PrimaryProviderUid = table.Columns.Add("PrimaryProviderUid", typeof(System.Guid));
			dco_PrimaryProviderUid.AllowDBNull = true;
			DataColumn dco_PrimaryProvider = table.Columns.Add("PrimaryProvider", typeof(System.String));
			dco_PrimaryProvider.AllowDBNull = true;
			DataColumn dco_FinancialCenterUid = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			DataColumn dco_FinancialCenter = table.Columns.Add("FinancialCenter", typeof(System.String));
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitUid"] };
		}

		/// <summary>
		/// Only the VARCHAR properties have a size. For example, ExternalID gives 25, while a Guid,
		/// date or bool property, or an unknown name, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ClinicalNoteType":
					return 100;
				case "Patient":
					return 225;
				case "ExternalID":
					return 25;
				case "ServiceSite":
					return 50;
				case "RenderingProvider":
					return 225;
				case "Provider":
					return 225;
				case "SupervisingProvider":
					return 225;
				case "PrimaryProvider":
					return 225;
				case "FinancialCenter":
					return 255;
				default:
					return -1;
			}

		}

		/// <summary>
		/// No property has a scale, so -1 is returned for every name; GetPropertyPrecision below
		/// does the same.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}

		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}

		}

		/// <summary>
		/// Linear, case-sensitive ordinal match against the 21 names, so "visituid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string field in this.Columns)
				 if (field == propName)
					 return true;

			return false;
		}

		/// <summary>
		/// The ten names here are the same set IsComplete checks on the entity; unlisted and
		/// unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "VisitUid":
					return true;
				case "VisitDate":
					return true;
				case "IsCompleted":
					return true;
				case "ClinicalNoteTypeUid":
					return true;
				case "ClinicalNoteType":
					return true;
				case "PatientUid":
					return true;
				case "ServiceSite":
					return true;
				case "ProviderUid":
					return true;
				case "FinancialCenterUid":
					return true;
				case "FinancialCenter":
					return true;
				default:
					return false;
			}

		}

		/// <summary>
		/// Both this and IsLargeProperty return false for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}

		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}

		}

		/// <summary>
		/// Both branches return None, so every property, CompletedDate included, gets the same
		/// behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "CompletedDate")
				return DateTimeBehavior.None;

			return DateTimeBehavior.None;
		}


		/// <summary>
		/// Returns the SQL type name for each column. An unknown name throws ApplicationException,
		/// unlike GetPropertyType, which defers to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "VisitDate":
					return "DATE";
				case "IsCompleted":
					return "BIT";
				case "CompletedDate":
					return "DATETIME";
				case "ClinicalNoteTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ClinicalNoteType":
					return "VARCHAR";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "Patient":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceSite":
					return "VARCHAR";
				case "RenderingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "RenderingProvider":
					return "VARCHAR";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "Provider":
					return "VARCHAR";
				case "SupervisingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "SupervisingProvider":
					return "VARCHAR";
				case "PrimaryProviderUid":
					return "UNIQUEIDENTIFIER";
				case "PrimaryProvider":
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
		/// VisitDate is reported as NeoDate, matching the VisitUid-based entity's VisitDate getter,
		/// even though its DataTable column is DateTime.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VisitUid":
					return typeof(System.Guid);
				case "VisitDate":
					return typeof(NeoDate);
				case "IsCompleted":
					return typeof(System.Boolean);
				case "CompletedDate":
					return typeof(System.DateTime);
				case "ClinicalNoteTypeUid":
					return typeof(System.Guid);
				case "ClinicalNoteType":
					return typeof(System.String);
				case "PatientUid":
					return typeof(System.Guid);
				case "Patient":
					return typeof(System.String);
				case "ExternalID":
					return typeof(System.String);
				case "ServiceSiteUid":
					return typeof(System.Guid);
				case "ServiceSite":
					return typeof(System.String);
				case "RenderingProviderUid":
					return typeof(System.Guid);
				case "RenderingProvider":
					return typeof(System.String);
				case "ProviderUid":
					return typeof(System.Guid);
				case "Provider":
					return typeof(System.String);
				case "SupervisingProviderUid":
					return typeof(System.Guid);
				case "SupervisingProvider":
					return typeof(System.String);
				case "PrimaryProviderUid":
					return typeof(System.Guid);
				case "PrimaryProvider":
					return typeof(System.String);
				case "FinancialCenterUid":
					return typeof(System.Guid);
				case "FinancialCenter":
					return typeof(System.String);
				default:
  				return base.GetPropertyType(propName);
			}

		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
  				return null;
			}

		}

		/// <summary>
		/// With no cases, every name throws ApplicationException, so this map supplies no XML root
		/// name for any property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
  				throw new ApplicationException("Unable to find property " + propName);
			}

		}
	}

}
