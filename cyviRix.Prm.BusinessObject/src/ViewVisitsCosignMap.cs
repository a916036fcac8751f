/*
 * Describes the row layout and per-column metadata of the read-only view ViewVisitsCosign, which
 * the Neo EntityMap base class queries by property name. The 27 names appear in several places
 * that must agree: the columns and attributes arrays, the DataTable schema built by
 * WriteBasicSchema, and the switch lookups for required flags, sizes, SQL type names and CLR
 * types. Every switch matches names exactly and is case-sensitive. The name arrays are static and
 * returned as-is, so all instances and callers share them. The view has no relations, unique
 * indexes, large properties or class-map column, and its key is the single Guid column VisitUid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Maps to the View/Table ViewVisitsCosign
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewVisitsCosignMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed EntityObjectList&lt;ViewVisitsCosign&gt;. A null
		/// input gives an empty list instead of throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eoList = new EntityObjectList<ViewVisitsCosign>();

			if (list != null)
				eoList.AddRange(list);

			return eoList;
		}
		#region Member Objects
		public override Type ObjectType
		{
			get { return typeof(ViewVisitsCosign); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewVisitsCosign>); }
		}

		public override string TableName {
			get { return "ViewVisitsCosign"; }
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so writing into it would change the
		/// key for every caller. It must stay in step with the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns {
            get { return columns; }
		}
		public override string[] Attributes {
            get { return attributes; }
		}
		public override string[] Relations {
            get { return relations; }
		}
		public override string[] LargeProperties {
			get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get { return true; }
        }
        public override bool IsUDFView
        {
            get { return false; }
        }
        /// <summary>
        /// All three custom-command flags are false, so none of the custom insert, update or delete
        /// paths are requested for this view.
        /// </summary>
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
        /// A null column here and a null classMaps mean there is no discriminator: every row maps
        /// to ViewVisitsCosign.
        /// </summary>
        public override string ClassMapColumn
		{
			get { return null; }
		}

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for any index name, not an empty array. This matches the empty
        /// uniqueindexes list.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        /// <summary>
        /// Returns an empty Hashtable created with capacity 0, matching the empty relations array,
        /// so the view exposes no navigable relations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
		{
			IDictionary t = new Hashtable(0);
			return t;
		}
		#endregion

        #region IPkInitializer
        /// <summary>
        /// Returns a fresh NewGuidPkInitializer on each call, matching the Guid type of the
        /// VisitUid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        #endregion

        #region Schema
        /// <summary>
        /// Adds columns in the same order as the columns array. Because col is reassigned by every
        /// Add, each AllowDBNull line applies to the column added just before it.
        /// </summary>
        protected override void WriteBasicSchema (DataTable table) {
            var col = table.Columns.Add("VisitUid", typeof(System.Guid));
            // Marks VisitUid unique, so the DataTable throws a ConstraintException if a second row
            // has the same VisitUid.
            col.Unique = true;
            col = table.Columns.Add("VisitDate", typeof(System.DateTime));
            col = table.Columns.Add("IsCompleted", typeof(System.Boolean));
            col = table.Columns.Add("CompletedDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("ClinicalNoteTypeUid", typeof(System.Guid));
            col = table.Columns.Add("ClinicalNoteType", typeof(string));
            col = table.Columns.Add("PatientUid", typeof(System.Guid));
            col = table.Columns.Add("Patient", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ServiceSite", typeof(string));
            col = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("RenderingProvider", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderUid", typeof(System.Guid));
            col = table.Columns.Add("Provider", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SupervisingProviderUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("SupervisingProvider", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PrimaryProviderUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PrimaryProvider", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
            col = table.Columns.Add("FinancialCenter", typeof(string));
            col = table.Columns.Add("VisitCoSignUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("CosignUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Cosigner", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("IsApproved", typeof(System.Int16));
            col.AllowDBNull = true;
            col = table.Columns.Add("CosignSignatureUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("IsCosigned", typeof(System.Boolean));
            col.AllowDBNull = true;

            // Must run after VisitUid has been added, or the lookup by name gives null. In .NET,
            // setting PrimaryKey also makes the key column unique and disallows null in it.
            table.PrimaryKey = new DataColumn[] {
				table.Columns["VisitUid"]
			};
        }

		/// <summary>
		/// Runs a linear, case-sensitive scan over the 27 names. For example, "visituid" returns
		/// false, and so does null, because no entry equals it.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string col in columns) {
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Ten names are required; any other name, including an unknown one, returns false. This
		/// list is separate from the AllowDBNull settings in WriteBasicSchema. For example,
		/// ServiceSite is required here but gets no AllowDBNull line there.
		/// </summary>
		public override bool IsRequired (string propName) {
			switch (propName) {
				case "VisitUid" : return true;
				case "VisitDate" : return true;
				case "IsCompleted" : return true;
				case "ClinicalNoteTypeUid" : return true;
				case "ClinicalNoteType" : return true;
				case "PatientUid" : return true;
				case "ServiceSite" : return true;
				case "ProviderUid" : return true;
				case "FinancialCenterUid" : return true;
				case "FinancialCenter" : return true;
				default: return false;
			}
		}

		/// <summary>
		/// Reports no property as hidden, whatever the name.
		/// </summary>
		public override bool IsHidden (string propName) {
			switch (propName) {
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, consistent with the empty largeProperties array.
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
		/// Gives maximum lengths only for the ten string columns. For example, "Patient" returns
		/// 225 and "FinancialCenter" returns 255. Non-string and unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize (string propName) {
			switch (propName) {
				case "ClinicalNoteType" : return 100;
				case "Patient" : return 225;
				case "ExternalID" : return 25;
				case "ServiceSite" : return 50;
				case "RenderingProvider" : return 225;
				case "Provider" : return 225;
				case "SupervisingProvider" : return 225;
				case "PrimaryProvider" : return 225;
				case "FinancialCenter" : return 255;
				case "Cosigner" : return 225;
				default: return -1;
			}
		}

		/// <summary>
		/// No column has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale (string propName) {
			switch (propName) {
				default: return -1;
			}
		}

		/// <summary>
		/// Only IsApproved, the SMALLINT column, has a precision. Its value is 5, the number of
		/// digits in 32767; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision (string propName) {
			switch (propName) {
				case "IsApproved" : return 5;
				default: return -1;
			}
		}

		/// <summary>
		/// CompletedDate and every other name both resolve to None, so the explicit case does not
		/// change the result.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "CompletedDate" : return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the SQL type name for each of the 27 columns. VisitDate is DATE while
		/// CompletedDate is DATETIME. Unlike the size and precision lookups, an unknown name throws
		/// an ApplicationException that contains the name.
		/// </summary>
		public override string GetPropertyTypeName (string propName) {
			switch (propName) {
				case "VisitUid" : return "UNIQUEIDENTIFIER";
				case "VisitDate" : return "DATE";
				case "IsCompleted" : return "BIT";
				case "CompletedDate" : return "DATETIME";
				case "ClinicalNoteTypeUid" : return "UNIQUEIDENTIFIER";
				case "ClinicalNoteType" : return "VARCHAR";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "Patient" : return "VARCHAR";
				case "ExternalID" : return "VARCHAR";
				case "ServiceSiteUid" : return "UNIQUEIDENTIFIER";
				case "ServiceSite" : return "VARCHAR";
				case "RenderingProviderUid" : return "UNIQUEIDENTIFIER";
				case "RenderingProvider" : return "VARCHAR";
				case "ProviderUid" : return "UNIQUEIDENTIFIER";
				case "Provider" : return "VARCHAR";
				case "SupervisingProviderUid" : return "UNIQUEIDENTIFIER";
				case "SupervisingProvider" : return "VARCHAR";
				case "PrimaryProviderUid" : return "UNIQUEIDENTIFIER";
				case "PrimaryProvider" : return "VARCHAR";
				case "FinancialCenterUid" : return "UNIQUEIDENTIFIER";
				case "FinancialCenter" : return "VARCHAR";
				case "VisitCoSignUid" : return "UNIQUEIDENTIFIER";
				case "CosignUid" : return "UNIQUEIDENTIFIER";
				case "Cosigner" : return "VARCHAR";
				case "IsApproved" : return "SMALLINT";
				case "CosignSignatureUid" : return "UNIQUEIDENTIFIER";
				case "IsCosigned" : return "BIT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		
		/// <summary>
		/// VisitDate maps to NeoDate here, although WriteBasicSchema gives its column type
		/// DateTime. Names outside the 27 are passed to the base implementation instead of
		/// throwing.
		/// </summary>
		public override Type GetPropertyType (string propName) {
			switch (propName) {
				case "VisitUid" : return typeof(System.Guid);
				case "VisitDate" : return typeof(NeoDate);
				case "IsCompleted" : return typeof(System.Boolean);
				case "CompletedDate" : return typeof(System.DateTime);
				case "ClinicalNoteTypeUid" : return typeof(System.Guid);
				case "ClinicalNoteType" : return typeof(System.String);
				case "PatientUid" : return typeof(System.Guid);
				case "Patient" : return typeof(System.String);
				case "ExternalID" : return typeof(System.String);
				case "ServiceSiteUid" : return typeof(System.Guid);
				case "ServiceSite" : return typeof(System.String);
				case "RenderingProviderUid" : return typeof(System.Guid);
				case "RenderingProvider" : return typeof(System.String);
				case "ProviderUid" : return typeof(System.Guid);
				case "Provider" : return typeof(System.String);
				case "SupervisingProviderUid" : return typeof(System.Guid);
				case "SupervisingProvider" : return typeof(System.String);
				case "PrimaryProviderUid" : return typeof(System.Guid);
				case "PrimaryProvider" : return typeof(System.String);
				case "FinancialCenterUid" : return typeof(System.Guid);
				case "FinancialCenter" : return typeof(System.String);
				case "VisitCoSignUid" : return typeof(System.Guid);
				case "CosignUid" : return typeof(System.Guid);
				case "Cosigner" : return typeof(System.String);
				case "IsApproved" : return typeof(System.Int16);
				case "CosignSignatureUid" : return typeof(System.Guid);
				case "IsCosigned" : return typeof(System.Boolean);
				default: return base.GetPropertyType(propName);
			}
		}
		#endregion
		#region RelationInfo
		/// <summary>
		/// Returns null for every name, since the view has no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo (string propName) {
			switch (propName) {
				default:
					return null;
			}
		}
		#endregion
		#region GetXmlPropertyRootName
		/// <summary>
		/// Throws for every name, including valid column names, so no property has an XML root
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
		        default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		private static readonly string[] pkcolumns = new string[] {"VisitUid"};
		/// <summary>
		/// Any new column must be added to both columns and attributes (which list the same names
		/// in the same order), to WriteBasicSchema, and to each switch above. Otherwise HasColumn
		/// and the type lookups will disagree.
		/// </summary>
		private static readonly string[] columns = new string[] {"VisitUid","VisitDate","IsCompleted","CompletedDate","ClinicalNoteTypeUid","ClinicalNoteType","PatientUid","Patient","ExternalID","ServiceSiteUid","ServiceSite","RenderingProviderUid","RenderingProvider","ProviderUid","Provider","SupervisingProviderUid","SupervisingProvider","PrimaryProviderUid","PrimaryProvider","FinancialCenterUid","FinancialCenter","VisitCoSignUid","CosignUid","Cosigner","IsApproved","CosignSignatureUid","IsCosigned"};
		private static readonly string[] attributes = new string[] {"VisitUid","VisitDate","IsCompleted","CompletedDate","ClinicalNoteTypeUid","ClinicalNoteType","PatientUid","Patient","ExternalID","ServiceSiteUid","ServiceSite","RenderingProviderUid","RenderingProvider","ProviderUid","Provider","SupervisingProviderUid","SupervisingProvider","PrimaryProviderUid","PrimaryProvider","FinancialCenterUid","FinancialCenter","VisitCoSignUid","CosignUid","Cosigner","IsApproved","CosignSignatureUid","IsCosigned"};
		/// <summary>
		/// relations, uniqueindexes and largeProperties are empty arrays, not null, so callers can
		/// iterate them without a null check.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// A single shared, mutable dictionary. Entries added through ExtendedProperties are seen
		/// by every instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary ();
        private static readonly IDictionary<object, Type> classMaps = null;

	}
}
