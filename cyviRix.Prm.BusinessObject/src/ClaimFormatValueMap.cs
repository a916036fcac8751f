#pragma warning disable 1591
#pragma warning disable 0108

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    /// Provides access to the schema information for Prm.ClaimFormatValues objects.  
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClaimFormatValueMap : EntityMap 
	{
        /// <summary>
        /// Creates an IEntityObjectList that can hold objects of type ClaimFormatValue.
        /// </summary>
        /// <param name="list">The list to copy</param>
        /// <returns>The correct list</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The result is always a typed list, even for a null source, so callers never have to
            // check for null.
            EntityObjectList<ClaimFormatValue> ret = new EntityObjectList<ClaimFormatValue>();
            if (list != null)
            {
                ret.AddRange(list);
            }

            return ret;
        }

		#region Static Members
		/// <summary>
		/// Holds the single-column key also declared in WriteBasicSchema; if the key changes, both
		/// places must change together.
		/// </summary>
		private static readonly string[] pkcolumns = { "ClaimFormatValueUid" };
		/// <summary>
		/// The order of this list matches the column order created in WriteBasicSchema, and
		/// HasColumn searches it by exact, case-sensitive name.
		/// </summary>
		private static readonly string[] columns = { "ClaimFormatValueUid", "FinancialCenterUid", "ClaimFormatValueTypeUid", "Value", "ProviderUid", "ServiceSiteUid", "ProcedureUid", "Value2", "Value3", "Value4", "Value5", "Value6", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "MedicalServicesProviderUid" };
		private static readonly string[] attributes = { "ClaimFormatValueUid", "FinancialCenterUid", "ClaimFormatValueTypeUid", "Value", "ProviderUid", "ServiceSiteUid", "ProcedureUid", "Value2", "Value3", "Value4", "Value5", "Value6", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "MedicalServicesProviderUid" };
		/// <summary>
		/// Each name here must also be a key returned by GetRelationInfos, or a lookup of that
		/// relation finds nothing.
		/// </summary>
		private static readonly string[] relations = { "ClaimFormatValueType", "FinancialCenter", "Procedure", "ServiceSite", "MedicalServicesProvider", "Provider" };
		/// <summary>
		/// The name must match the string compared in GetUniqueIndexColumns, or the index reports
		/// no columns.
		/// </summary>
		private static readonly string[] uniqueindexes = { "IdxUniqueClaimFormatValue" };
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Stays null because this table has no class map column; see ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion Static Members
		#region Constructor
		/// <summary>
		/// Creates a new object of type ClaimFormatValueMap
		/// </summary>
		public ClaimFormatValueMap()
		{
		}
		#endregion Constructor
		#region Methods

		/// <summary>
		/// Return the Type for  ClaimFormatValue
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ClaimFormatValue);
			}
		}

		/// <summary>
		/// Return the Type for the collection of  ClaimFormatValue objects
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ClaimFormatValue>);
			}
		}

		/// <summary>
		/// This table's name
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ClaimFormatValue";
			}
		}

		/// <summary>
		/// A list of the primary key columns in order
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// The columns / properties on the schema object
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// The DB attributes / properties aka columns not referenced by the distinct table
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// The relations to other objects
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// The properties whose size is indeterminate
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// The class maps of this object; none for this table
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Whether this table is a view
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Whether this table is a view based on a user defined function
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Whether updates use a custom command
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Whether inserts use a custom command
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Whether deletes use a custom command
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The suffix of the database holding this table
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// The column that selects the class map; none for this table
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The unique indexes of this table
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns the columns of the given unique index.
		/// </summary>
		/// <param name="uniqueIndex">Name of the index</param>
		/// <returns>The columns of the index, or null if the index is unknown</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// The six columns together identify one setting, so a type can hold only one value for
			// each combination of provider, site, financial center, procedure and medical services
			// provider. Null parts count as the broadest match.
			if (uniqueIndex == "IdxUniqueClaimFormatValue")
				return new string[]{"ClaimFormatValueTypeUid","ProviderUid","ServiceSiteUid","FinancialCenterUid","ProcedureUid","MedicalServicesProviderUid"};
			
			// Any other index name, including a different letter case, gives null rather than an
			// exception.
			return null;
		}

		/// <summary>
		/// The extended properties that this object contains. 
		/// The extended properties are set in the schema file and used by the code 
		/// generator to add additional information to the generated classes.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// A list of relationships between this object and others
		/// </summary>
		/// <returns>A dictionary of RelationInfos</returns>
		protected override IDictionary GetRelationInfos()
		{
			// The capacity matches the six relations added below and the six names in the
			// relations array.
			IDictionary infos = new System.Collections.Hashtable(6);
			infos.Add("ClaimFormatValueType", new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(ClaimFormatValue), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"));
			infos.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ClaimFormatValue), "FinancialCenterUid", "FinancialCenterUid"));
			infos.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(ClaimFormatValue), "ProcedureUid", "ProcedureUid"));
			infos.Add("ServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(ClaimFormatValue), "ServiceSiteUid", "ServiceSiteUid"));
			// The parent key is CorporationUid, not a column named like the child, so the relation
			// joins MedicalServicesProviderUid to CorporationUid.
			infos.Add("MedicalServicesProvider", new RelationInfo(Factory, typeof(MedicalServicesProvider), typeof(ClaimFormatValue), "CorporationUid", "MedicalServicesProviderUid"));
			// A provider row is keyed by PersonUid, so ProviderUid joins to that column.
			infos.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(ClaimFormatValue), "PersonUid", "ProviderUid"));
			return infos;
		}

		/// <summary>
		/// Determines what kind of primary key generation is generated for this table
		/// </summary>
		/// <returns>The type of primary key</returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Write the DB schema for this object based on its schema
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn dcol;
            dcol = table.Columns.Add("ClaimFormatValueUid", typeof(System.Guid));
            // Also set as the primary key at the end of this method; Unique keeps lookups by key
            // from matching duplicate rows.
            dcol.Unique = true;
            dcol = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
            dcol.AllowDBNull = true;
            // AllowDBNull is left at its default here, matching IsRequired returning true for this
            // column and for Value.
            dcol = table.Columns.Add("ClaimFormatValueTypeUid", typeof(System.Guid));
            dcol = table.Columns.Add("Value", typeof(string));
            dcol = table.Columns.Add("ProviderUid", typeof(System.Guid));
            dcol.AllowDBNull = true;
            dcol = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            dcol.AllowDBNull = true;
            dcol = table.Columns.Add("ProcedureUid", typeof(System.Guid));
            dcol.AllowDBNull = true;
            dcol = table.Columns.Add("Value2", typeof(string));
            dcol.AllowDBNull = true;
            dcol = table.Columns.Add("Value3", typeof(string));
            dcol.AllowDBNull = true;
            dcol = table.Columns.Add("Value4", typeof(string));
            dcol.AllowDBNull = true;
            dcol = table.Columns.Add("Value5", typeof(string));
            dcol.AllowDBNull = true;
            dcol = table.Columns.Add("Value6", typeof(string));
            dcol.AllowDBNull = true;
            // Stored as TINYINT (see GetPropertyTypeName) but held as a short, so values outside 0
            // to 255 are accepted in memory and only fail at the database.
            dcol = table.Columns.Add("UserDefined", typeof(short));
            // Not marked nullable, matching IsRequired. GetPropertyDateTimeBehavior stores it as
            // UTC.
            dcol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dcol = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dcol.AllowDBNull = true;
            dcol = table.Columns.Add("MedicalServicesProviderUid", typeof(System.Guid));
            dcol.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["ClaimFormatValueUid"] };
		}

		/// <summary>
		/// Write the DB schema of the relationships between this table and others
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
            DataRelation rel;
            
            // Each relation is added only once per DataSet and only when the parent table is
            // loaded, so this method can run again and still work on a partial DataSet without
            // throwing.
            if (table.DataSet.Relations["ListClaimFormatValueType*ClaimFormatValue.ClaimFormatValueTypeUid"] == null && table.DataSet.Tables.Contains("ListClaimFormatValueType"))
            {
            	rel = table.DataSet.Relations.Add("ListClaimFormatValueType*ClaimFormatValue.ClaimFormatValueTypeUid",
            		table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"],
            		table.DataSet.Tables["ClaimFormatValue"].Columns["ClaimFormatValueTypeUid"]);
            	// Changing or deleting a claim format value type cascades to its values, so
            	// removing a type in memory also removes its rows here.
            	rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
            	rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            
            if (table.DataSet.Relations["FinancialCenter*ClaimFormatValue.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
            {
            	rel = table.DataSet.Relations.Add("FinancialCenter*ClaimFormatValue.FinancialCenterUid",
            		table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
            		table.DataSet.Tables["ClaimFormatValue"].Columns["FinancialCenterUid"]);
            	// With Rule.None, deleting or rekeying a financial center that still has values
            	// here throws instead of changing the child rows.
            	rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            	rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            if (table.DataSet.Relations["ListProcedure*ClaimFormatValue.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
            {
            	rel = table.DataSet.Relations.Add("ListProcedure*ClaimFormatValue.ProcedureUid",
            		table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
            		table.DataSet.Tables["ClaimFormatValue"].Columns["ProcedureUid"]);
            	rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            	rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            if (table.DataSet.Relations["ListServiceSite*ClaimFormatValue.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
            {
            	rel = table.DataSet.Relations.Add("ListServiceSite*ClaimFormatValue.ServiceSiteUid",
            		table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],
            		table.DataSet.Tables["ClaimFormatValue"].Columns["ServiceSiteUid"]);
            	rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            	rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            if (table.DataSet.Relations["MedicalServicesProvider*ClaimFormatValue.MedicalServicesProviderUid"] == null && table.DataSet.Tables.Contains("MedicalServicesProvider"))
            {
            	rel = table.DataSet.Relations.Add("MedicalServicesProvider*ClaimFormatValue.MedicalServicesProviderUid",
            		table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"],
            		table.DataSet.Tables["ClaimFormatValue"].Columns["MedicalServicesProviderUid"]);
            	rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            	// Deleting the medical services provider removes its values, but changing its key
            	// is refused while values still point at it.
            	rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            
            if (table.DataSet.Relations["Provider*ClaimFormatValue.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
            	rel = table.DataSet.Relations.Add("Provider*ClaimFormatValue.ProviderUid",
            		table.DataSet.Tables["Provider"].Columns["PersonUid"],
            		table.DataSet.Tables["ClaimFormatValue"].Columns["ProviderUid"]);
            	rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            	// Same rules as the medical services provider: a delete cascades and a key change
            	// is refused.
            	rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            
		}
		
		/// <summary>
		/// Whether this map has a specific column
		/// </summary>
		/// <param name="propName">The column name</param>
		/// <returns>true if it has it, false if not</returns>
		public override bool HasColumn(string propName)
		{
			// A linear search over sixteen names; matching is exact and case-sensitive.
			foreach (string p in columns)
			{
				if (p == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Whether a particular property on a business object is required
		/// </summary>
		/// <param name="propName">The property name on the business object</param>
		/// <returns>true if the property is required, false if not.</returns>
		public override bool IsRequired(string propName)
		{
			// Only these five are required; every other column, including the foreign keys other
			// than the type, may be null.
			switch (propName)
			{
				case "ClaimFormatValueUid": return true;
				case "ClaimFormatValueTypeUid": return true;
				case "Value": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Whether a particular property on a business object is supposed to be hidden
		/// in all user interface cases.
		/// </summary>
		/// <param name="propName">The property name on the business object</param>
		/// <returns>true if the property is hidden, false if not.</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Returns true if the property returns a huge (>20KB) value.
		/// </summary>
		/// <param name="propName">The property name on the business object</param>
		/// <returns>True if it has a lot of data</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// The size of the property
		/// </summary>
		/// <param name="propName">The property name on the business object</param>
		/// <returns>The size of the property.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// The six value columns are each limited to 255 characters. -1 means no limit is
				// declared.
				case "Value": return 255;
				case "Value2": return 255;
				case "Value3": return 255;
				case "Value4": return 255;
				case "Value5": return 255;
				case "Value6": return 255;
				default: return -1;
			}
		}

		/// <summary>
		/// The scale of the property
		/// </summary>
		/// <param name="propName">The property name on the business object</param>
		/// <returns>The scale of the property.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{				default: return -1;
			}
		}

		/// <summary>
		/// The precision of the property
		/// </summary>
		/// <param name="propName">The property name on the business object</param>
		/// <returns>The precision of the property.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Three digits is enough for the 0 to 255 range of the TINYINT column.
				case "UserDefined": return 3;				default: return -1;
			}
		}

        /// <summary>
        /// The DateTimeBehavior of the property
        /// </summary>
        /// <param name="propName">The property name on the business object</param>
        /// <returns>The DateTimeBehavior of the property.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			switch (propName)
			{
				// Only LastModifiedDate is forced to UTC; every other column keeps standard
				// handling.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
            }
        }


		/// <summary>
		/// Gets the type for the given property on the business object
		/// </summary>
		/// <param name="propName">The business object property</param>
		/// <returns>The type the property should be</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ClaimFormatValueUid": return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "ClaimFormatValueTypeUid": return "UNIQUEIDENTIFIER";
				case "Value": return "VARCHAR";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "ProcedureUid": return "UNIQUEIDENTIFIER";
				case "Value2": return "VARCHAR";
				case "Value3": return "VARCHAR";
				case "Value4": return "VARCHAR";
				case "Value5": return "VARCHAR";
				case "Value6": return "VARCHAR";
				case "UserDefined": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "MedicalServicesProviderUid": return "UNIQUEIDENTIFIER";
				// An unknown name throws here, while GetPropertyType falls back to the base class;
				// callers must not expect the same behaviour from both.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets the type for the given property on the business object
		/// </summary>
		/// <param name="propName">The business object property</param>
		/// <returns>The type the property should be</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ClaimFormatValueUid": return typeof(System.Guid);
				case "FinancialCenterUid": return typeof(System.Guid);
				case "ClaimFormatValueTypeUid": return typeof(System.Guid);
				case "Value": return typeof(string);
				case "ProviderUid": return typeof(System.Guid);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "ProcedureUid": return typeof(System.Guid);
				case "Value2": return typeof(string);
				case "Value3": return typeof(string);
				case "Value4": return typeof(string);
				case "Value5": return typeof(string);
				case "Value6": return typeof(string);
				// Int16 matches the DataColumn type in WriteBasicSchema, even though the SQL type
				// is TINYINT.
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "MedicalServicesProviderUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Gets any relation information from the given property
		/// </summary>
		/// <param name="propName">The business object property</param>
		/// <returns>Any relation info or null</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// These must stay the same as the entries in GetRelationInfos; the key pairs are
			// repeated rather than shared.
			if (propName == "ClaimFormatValueTypeUid") return new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(ClaimFormatValue), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid");
			if (propName == "FinancialCenterUid") return new RelationInfo(Factory, typeof(FinancialCenter), typeof(ClaimFormatValue), "FinancialCenterUid", "FinancialCenterUid");
			if (propName == "ProcedureUid") return new RelationInfo(Factory, typeof(ListProcedure), typeof(ClaimFormatValue), "ProcedureUid", "ProcedureUid");
			if (propName == "ServiceSiteUid") return new RelationInfo(Factory, typeof(ListServiceSite), typeof(ClaimFormatValue), "ServiceSiteUid", "ServiceSiteUid");
			if (propName == "MedicalServicesProviderUid") return new RelationInfo(Factory, typeof(MedicalServicesProvider), typeof(ClaimFormatValue), "CorporationUid", "MedicalServicesProviderUid");
			if (propName == "ProviderUid") return new RelationInfo(Factory, typeof(Provider), typeof(ClaimFormatValue), "PersonUid", "ProviderUid");
			return null;
		}

        /// <summary>
        /// Gets the root name of a property that is serialized to the database as Xml
        /// </summary>
        /// <param name="propName">The xml property</param>
        /// <returns>The root element name</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
			switch (propName)
			{
				// No property of this table is stored as XML, so every name throws.
				default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

		#endregion Methods
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
