/*
 * Describes how the MedicalServicesProvider entity maps onto its database table for the Neo
 * framework: table and column names, the single Guid key CorporationUid, each property's SQL type,
 * CLR type, size and required flag, and eight named relations. The name arrays are static, so
 * every instance shares them. Columns, Attributes and HasColumn all work from the same seven names
 * in the same order. GetRelationInfos and WriteRelations describe the same eight links twice, once
 * as RelationInfo objects keyed by relation name and once as DataRelations in a DataSet, so a
 * change to a key column or delete rule has to be made in both. WriteRelations looks up the
 * columns that WriteBasicSchema creates, so it only works on a DataSet whose
 * MedicalServicesProvider table already has that schema.
 */
#pragma warning disable 0618

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// This is a strongly-typed EntityMap class.  For a commented description of
	/// these methods, please see the Framework's 
	/// and Neo.Core.IEntityMap interface documentation.
	/// 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MedicalServicesProviderMap : EntityMap
	{
				/// <summary>
				/// Wraps any sequence of entities in a typed
				/// EntityObjectList&lt;MedicalServicesProvider&gt;. A null input gives an empty
				/// list rather than null, so callers can always enumerate the result.
				/// </summary>
				public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<MedicalServicesProvider> arr = new EntityObjectList<MedicalServicesProvider>();
			if (list != null)
			{
				arr.AddRange(list);
			}

			return arr;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(MedicalServicesProvider);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<MedicalServicesProvider>);
			}
		}

		public override string TableName
		{
			get
			{
				return "MedicalServicesProvider";
			}
		}

		/// <summary>
		/// The key is the single CorporationUid column. The same array instance is handed to every
		/// caller, so writing into it would change the key for all maps of this type.
		/// </summary>
		private readonly static string[] pkcolumns = { "CorporationUid" };
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Column names in table order. Attributes repeats them one for one, and HasColumn searches
		/// this array.
		/// </summary>
		private readonly static string[] columns = new string[]
			{
				"CorporationUid", 
				"ExternalID", 
				"Inactive", 
				"MedicalServicesTypeUid", 
				"Notes", 
				"LastModifiedByUid", 
				"LastModifiedDate"
			};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Identical to the column list, so here every attribute has a column of the same name.
		/// </summary>
		private readonly static string[] attributes = new string[]
			{
				"CorporationUid", 
				"ExternalID", 
				"Inactive", 
				"MedicalServicesTypeUid", 
				"Notes", 
				"LastModifiedByUid", 
				"LastModifiedDate"
			};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// Relation names, eight in all, each matching one key added in GetRelationInfos.
		/// </summary>
		private readonly static string[] relations = new string[]
			{
				"Corporation", 
				"MedicalServicesType", 
				"ClaimFormatValuzenmeRiaServicesProvider", 
				"DirectMailUserMedicalServicesProvider", 
				"ListProcedurzenmeRiaServicesProvider", 
				"PatientCareManagementMedicalServicesProvider", 
				"PatientProviderRelationshipMedicalServicesProvider", 
				"SuperbillProcedurzenmeRiaServicesProvider"
			};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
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
        /// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private readonly static string[] uniqueindexes = new string[] { };
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        private readonly static string[] largeProperties = new string[]
			{
			};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Empty, and shared by every instance through the static field.
		/// </summary>
		private readonly static StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Callers get null here, not an empty dictionary, and ClassMapColumn is null as well.
		/// </summary>
		private readonly static IDictionary<object, System.Type> classMaps = null;
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		
				/// <summary>
		/// Returns RelationInfos.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 8 matches the eight entries added below. Hashtable.Add throws on a
			// duplicate key, so each relation name may appear only once. Most entries pass the
			// update and delete rules that WriteRelations also sets on the DataSet constraint.
			// MedicalServicesType passes no rules and lists ListMedicalServicesType as its first
			// type.
			IDictionary hash = new Hashtable(8);
			// Corporation refers to Corporation.
			hash.Add("Corporation", new RelationInfo(base.Factory, typeof(MedicalServicesProvider), typeof(Corporation), "CorporationUid", "CorporationUid", Rule.None, Rule.None));
			// MedicalServicesType refers to ListMedicalServicesType.
			hash.Add("MedicalServicesType", new RelationInfo(base.Factory, typeof(ListMedicalServicesType), typeof(MedicalServicesProvider), "MedicalServicesTypeUid", "MedicalServicesTypeUid"));
			// ClaimFormatValuzenmeRiaServicesProvider refers to ClaimFormatValue.
			hash.Add("ClaimFormatValuzenmeRiaServicesProvider", new RelationInfo(base.Factory, typeof(MedicalServicesProvider), typeof(ClaimFormatValue), "CorporationUid", "MedicalServicesProviderUid", Rule.None, Rule.Cascade));
			// DirectMailUserMedicalServicesProvider refers to DirectMailUser.
			hash.Add("DirectMailUserMedicalServicesProvider", new RelationInfo(base.Factory, typeof(MedicalServicesProvider), typeof(DirectMailUser), "CorporationUid", "MedicalServicesProviderUid", Rule.None, Rule.Cascade));
			// ListProcedurzenmeRiaServicesProvider refers to ListProcedure.
			hash.Add("ListProcedurzenmeRiaServicesProvider", new RelationInfo(base.Factory, typeof(MedicalServicesProvider), typeof(ListProcedure), "CorporationUid", "MedicalServicesProviderUid", Rule.None, Rule.SetNull));
			// PatientCareManagementMedicalServicesProvider refers to PatientCareManagement.
			hash.Add("PatientCareManagementMedicalServicesProvider", new RelationInfo(base.Factory, typeof(MedicalServicesProvider), typeof(PatientCareManagement), "CorporationUid", "MedicalServicesProviderUid", Rule.None, Rule.None));
			// PatientProviderRelationshipMedicalServicesProvider refers to PatientProviderRelationship.
			hash.Add("PatientProviderRelationshipMedicalServicesProvider", new RelationInfo(base.Factory, typeof(MedicalServicesProvider), typeof(PatientProviderRelationship), "CorporationUid", "MedicalServicesProviderUid", Rule.None, Rule.None));
			// SuperbillProcedurzenmeRiaServicesProvider refers to SuperbillProcedure.
			hash.Add("SuperbillProcedurzenmeRiaServicesProvider", new RelationInfo(base.Factory, typeof(MedicalServicesProvider), typeof(SuperbillProcedure), "CorporationUid", "MedicalServicesProviderUid", Rule.None, Rule.SetNull));
			return hash;
		}
		
		/// <summary>
		/// A new initializer is created on every call rather than shared.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Creates the basic schema for the table with no relations defined in an external schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// columns
			DataColumn column;
			// CorporationUid is the only key column. Marking it unique, and then making it the
			// primary key below, makes the table reject a second row with the same Guid and refuse
			// a null key.
			column = table.Columns.Add("CorporationUid", typeof(Guid));
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(string));
			// AllowDBNull is already true for a new DataColumn, so these assignments spell out the
			// nullable columns rather than change them. Inactive and LastModifiedDate also keep
			// that default, so their required status comes from IsRequired, not from the
			// DataTable.
			column.AllowDBNull = true;

			column = table.Columns.Add("Inactive", typeof(bool));

			column = table.Columns.Add("MedicalServicesTypeUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			// primary key
			table.PrimaryKey = new DataColumn[]{ table.Columns["CorporationUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// Each block adds one DataRelation only when no relation of that name exists yet and
			// the other table is in the DataSet. Calling this again therefore adds no duplicate,
			// and a DataSet without the other table simply gets no link to it.
			DataRelation rel;
			//Corporation: MedicalServicesProvider-Corporation
			if (table.DataSet.Relations["MedicalServicesProvider*Corporation.CorporationUid"] == null && table.DataSet.Tables.Contains("Corporation"))
			{
				// Relations.Add takes the parent column first, so here
				// MedicalServicesProvider.CorporationUid is the parent and
				// Corporation.CorporationUid the child. It also creates the foreign-key constraint
				// that ChildKeyConstraint returns.
				rel = table.DataSet.Relations.Add(
					"MedicalServicesProvider*Corporation.CorporationUid",
					table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"],
					table.DataSet.Tables["Corporation"].Columns["CorporationUid"]);
				// With Rule.None, changing or deleting a parent row that still has child rows
				// throws while the DataSet enforces constraints, instead of changing the children.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			//MedicalServicesType: MedicalServicesProvider-ListMedicalServicesType
			if (table.DataSet.Relations["ListMedicalServicesType*MedicalServicesProvider.MedicalServicesTypeUid"] == null && table.DataSet.Tables.Contains("ListMedicalServicesType"))
			{
				// The direction is reversed here: ListMedicalServicesType is the parent and this
				// table's MedicalServicesTypeUid is the child column, matching
				// GetPropertyRelationInfo.
				rel = table.DataSet.Relations.Add(
					"ListMedicalServicesType*MedicalServicesProvider.MedicalServicesTypeUid",
					table.DataSet.Tables["ListMedicalServicesType"].Columns["MedicalServicesTypeUid"],
					table.DataSet.Tables["MedicalServicesProvider"].Columns["MedicalServicesTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			//ClaimFormatValuzenmeRiaServicesProvider: MedicalServicesProvider-ClaimFormatValue
			if (table.DataSet.Relations["MedicalServicesProvider*ClaimFormatValue.MedicalServicesProviderUid"] == null && table.DataSet.Tables.Contains("ClaimFormatValue"))
			{
				// Deleting a provider row from the DataSet also deletes its ClaimFormatValue rows,
				// because DeleteRule is Cascade. Keep this rule in step with the
				// ClaimFormatValuzenmeRiaServicesProvider entry in GetRelationInfos.
				rel = table.DataSet.Relations.Add(
					"MedicalServicesProvider*ClaimFormatValue.MedicalServicesProviderUid",
					table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"],
					table.DataSet.Tables["ClaimFormatValue"].Columns["MedicalServicesProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			//DirectMailUserMedicalServicesProvider: MedicalServicesProvider-DirectMailUser
			if (table.DataSet.Relations["MedicalServicesProvider*DirectMailUser.MedicalServicesProviderUid"] == null && table.DataSet.Tables.Contains("DirectMailUser"))
			{
				rel = table.DataSet.Relations.Add(
					"MedicalServicesProvider*DirectMailUser.MedicalServicesProviderUid",
					table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"],
					table.DataSet.Tables["DirectMailUser"].Columns["MedicalServicesProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			//ListProcedurzenmeRiaServicesProvider: MedicalServicesProvider-ListProcedure
			if (table.DataSet.Relations["MedicalServicesProvider*ListProcedure.MedicalServicesProviderUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				// With SetNull, deleting a provider row keeps its ListProcedure rows and sets
				// their MedicalServicesProviderUid to DBNull.
				rel = table.DataSet.Relations.Add(
					"MedicalServicesProvider*ListProcedure.MedicalServicesProviderUid",
					table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"],
					table.DataSet.Tables["ListProcedure"].Columns["MedicalServicesProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			//PatientCareManagementMedicalServicesProvider: MedicalServicesProvider-PatientCareManagement
			if (table.DataSet.Relations["MedicalServicesProvider*PatientCareManagement.MedicalServicesProviderUid"] == null && table.DataSet.Tables.Contains("PatientCareManagement"))
			{
				// As with the Corporation link, PatientCareManagement rows, and below
				// PatientProviderRelationship rows, block changes to or deletion of their provider
				// row.
				rel = table.DataSet.Relations.Add(
					"MedicalServicesProvider*PatientCareManagement.MedicalServicesProviderUid",
					table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"],
					table.DataSet.Tables["PatientCareManagement"].Columns["MedicalServicesProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			//PatientProviderRelationshipMedicalServicesProvider: MedicalServicesProvider-PatientProviderRelationship
			if (table.DataSet.Relations["MedicalServicesProvider*PatientProviderRelationship.MedicalServicesProviderUid"] == null && table.DataSet.Tables.Contains("PatientProviderRelationship"))
			{
				rel = table.DataSet.Relations.Add(
					"MedicalServicesProvider*PatientProviderRelationship.MedicalServicesProviderUid",
					table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"],
					table.DataSet.Tables["PatientProviderRelationship"].Columns["MedicalServicesProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			//SuperbillProcedurzenmeRiaServicesProvider: MedicalServicesProvider-SuperbillProcedure
			if (table.DataSet.Relations["MedicalServicesProvider*SuperbillProcedure.MedicalServicesProviderUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure"))
			{
				// Same SetNull behaviour as ListProcedure: SuperbillProcedure rows survive with a
				// null provider reference.
				rel = table.DataSet.Relations.Add(
					"MedicalServicesProvider*SuperbillProcedure.MedicalServicesProviderUid",
					table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"],
					table.DataSet.Tables["SuperbillProcedure"].Columns["MedicalServicesProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
		}

		/// <summary>
		/// Ordinal, case-sensitive match against the seven column names: "Notes" gives true, while
		/// "notes" or null gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string p in columns)
			{
				if (p == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only CorporationUid, Inactive and LastModifiedDate are required. Unknown names count as
		/// not required rather than being rejected.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CorporationUid": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		/// <summary>
		/// No property is hidden, so the empty switch returns false for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// No property is marked large, in line with the empty LargeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// A result of -1 means no size limit is recorded. Only ExternalID has one, 25, which fits
		/// its VARCHAR type; Notes is TEXT and gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
			}
			return -1;
		}

		/// <summary>
		/// No property records a scale, and GetPropertyPrecision below does the same for precision,
		/// so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// LastModifiedDate is treated as client local time. Every other property falls back to
		/// DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Local;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CorporationUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "MedicalServicesTypeUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CorporationUid": return typeof(Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "MedicalServicesTypeUid": return typeof(Guid);
				case "Notes": return typeof(System.String);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			// Names outside the seven columns are resolved by EntityMap's own lookup.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the MedicalServicesTypeUid foreign key maps to a relation, and any other property
		/// gives null. Each call builds a new RelationInfo with the same arguments as the
		/// MedicalServicesType entry in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "MedicalServicesTypeUid": return new RelationInfo(base.Factory, typeof(ListMedicalServicesType), typeof(MedicalServicesProvider), "MedicalServicesTypeUid", "MedicalServicesTypeUid");
			}
			return null;
        }

        /// <summary>
        /// None of this map's properties has an XML root name, so every call throws, whatever the
        /// name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
	}
}
