/*
 * Describes the UDF-backed view ViewFindProviderDefaultSig as fixed metadata: the entity and list
 * types, the table name, the single key column ProviderDefaultSIGUid, thirteen column names, and
 * for each property its CLR type, SQL type name, size limit and whether it is required. It is
 * flagged as a UDF view twice, through IsUDFView and through an IsUDFView entry in
 * ExtendedProperties. WriteBasicSchema builds the matching in-memory DataTable. The name arrays
 * and dictionary are static and returned by reference, so every instance of the map shares them.
 * Column names are matched exactly, so renaming a column means updating the arrays, every switch
 * and the schema calls together.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
#region ViewFindProviderDefaultSig_EntityMap
	/// <summary> 
	/// Generated map class for ViewFindProviderDefaultSig.
	///
	/// This class is generated from the database table ViewFindProviderDefaultSig and contains metadata.
	/// Only generated properties are included here. Customizable sourcefile is ViewFindProviderDefaultSig.cs
	/// To customize, override methods or create partial file and create partial class for ViewFindProviderDefaultSigMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProviderDefaultSigMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty list; otherwise every item is appended through AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var el = new EntityObjectList<ViewFindProviderDefaultSig>();
			if (list != null)
				el.AddRange(list);
			return el;
		}

        #region Schema properties
		public override System.Type ObjectType
		{
			get
			{
				return typeof(ViewFindProviderDefaultSig);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindProviderDefaultSig>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewFindProviderDefaultSig";
			}
		}

		/// <summary>
		/// Only ProviderDefaultSIGUid forms the key; KdbConfigurationUid is also a Guid but is
		/// neither key nor unique.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{"ProviderDefaultSIGUid"};

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

	    /// <summary>
	    /// Thirteen names, listed in the same order WriteBasicSchema adds the columns; HasColumn
	    /// scans this array.
	    /// </summary>
	    static readonly string[] columns = new string[]{

			"ProviderDefaultSIGUid",
			"KdbConfigurationUid",
			"ExternalID",
			"Name",
			"Inactive",
			"Notes",
			"FormularyProdFormuStatName",
			"NDC",
			"CopayRetail",
			"CopayMail",
			"CopaySpecialty",
			"CopayLongTerm",
			"KdbConfiguration"	    };

		public override string[] Columns
		{
		    get
		    {
		        return columns;
		    }
		}

		/// <summary>
		/// The same thirteen names as the columns array.
		/// </summary>
		static readonly string[] attributes = new string[]{            "ProviderDefaultSIGUid",            "KdbConfigurationUid",            "ExternalID",            "Name",            "Inactive",            "Notes",            "FormularyProdFormuStatName",            "NDC",            "CopayRetail",            "CopayMail",            "CopaySpecialty",            "CopayLongTerm",            "KdbConfiguration"	    };
        
		public override string[] Attributes
		{
		    get
		    {
		        return attributes;
		    }
		}

	    /// <summary>
	    /// No relations are mapped, which agrees with the empty Hashtable from GetRelationInfos and
	    /// the null from GetPropertyRelationInfo.
	    /// </summary>
	    static readonly string[] relations = new string[0];

		public override string[] Relations
		{
		    get
		    {
		        return relations;
		    }
		}

	    static readonly string[] uniqueindexes = new string[]{
	    };

		public override string[] UniqueIndexes
		{
		    get
		    {
		        return uniqueindexes;
		    }
		}

		/// <summary>
		/// Returns null for any index name, since the unique index list is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		/// <summary>
		/// Empty even though Notes is typed LONGVARCHAR, so IsLargeProperty reports false for Notes
		/// as well.
		/// </summary>
		static readonly string[] largeProperties = new string[0];

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// The IsUDFView entry holds the string "true", the same flag that the IsUDFView override
		/// returns as a bool.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary(){
			{"IsUDFView","true"}
		};

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		#region Relation map methods

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		#endregion

		/// <summary>
		/// The ClassMap dictionary defines the mapping between object types.
		/// The key is the value of the object class map column,
		/// the value is the object class type,
		/// This is for use with single object search objects.
		/// For those fetching several characteristic decendants, the factory FetchMultiple... method should be used.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Both ClassMaps and ClassMapColumn are null, so no class map column picks a subtype for a
		/// row.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
	
		public override bool IsView { get { return true; } }

		/// <summary>
		/// Both IsView and IsUDFView are true; the matching factory derives from
		/// ObjectFactoryUDFView and its reload takes an extra argument array.
		/// </summary>
		public override bool IsUDFView { get { return true; } }

		public override bool CustomUpdateCommand { get { return false; } }
	
		public override bool CustomInsertCommand { get { return false; } }
	
		public override bool CustomDeleteCommand { get { return false; } }
	
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Each call returns a new initializer instance.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{ 
			return new NewGuidPkInitializer(); 
		}

		#endregion

		#region Mapping DataTable schema
		/// <summary>
		/// Every column except Inactive is explicitly set to accept DBNull, and
		/// ProviderDefaultSIGUid is also marked unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ProviderDefaultSIGUid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;
			column = table.Columns.Add("KdbConfigurationUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column.AllowDBNull = true;
			// Inactive gets no AllowDBNull assignment, so it keeps the DataColumn default of true;
			// its requirement is expressed through IsRequired and the entity's IsComplete check,
			// not through the DataTable schema.
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormularyProdFormuStatName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("NDC", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("CopayRetail", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("CopayMail", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("CopaySpecialty", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("CopayLongTerm", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("KdbConfiguration", typeof(System.String));
			column.AllowDBNull = true;
			// For view we need to define a primary key.
			DataColumn[] primaryKeys = new DataColumn[1];
			primaryKeys[0] = table.Columns["ProviderDefaultSIGUid"];
			// Assigning DataTable.PrimaryKey sets AllowDBNull to false on the key column, so the
			// reset to true on the next line only works because it comes after this assignment.
			table.PrimaryKey = primaryKeys;
			table.Columns["ProviderDefaultSIGUid"].AllowDBNull = true;
		}
		#endregion

        #region Property metadata methods
		/// <summary>
		/// The == comparison is ordinal and case-sensitive: "NDC" returns true, "Ndc" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
		    foreach (string columnName in columns)
			    if (columnName == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Inactive is the only required property, matching the entity's IsComplete, which is true
		/// only when the Inactive cell is not DBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "Inactive":
					return true;
				default:
					break;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return false;
		}

		/// <summary>
		/// String limits range from 20 for NDC to 250 for KdbConfiguration; Notes, both Guid
		/// columns, Inactive and unknown names get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "FormularyProdFormuStatName":
					return 100;
				case "NDC":
					return 20;
				case "CopayRetail":
					return 100;
				case "CopayMail":
					return 100;
				case "CopaySpecialty":
					return 100;
				case "CopayLongTerm":
					return 100;
				case "KdbConfiguration":
					return 250;
				default:
					break;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Notes is the only LONGVARCHAR column, and an unknown name throws ApplicationException,
		/// while GetPropertyType hands the same name to the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ProviderDefaultSIGUid":
					return "UNIQUEIDENTIFIER";
				case "KdbConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Notes":
					return "LONGVARCHAR";
				case "FormularyProdFormuStatName":
					return "VARCHAR";
				case "NDC":
					return "VARCHAR";
				case "CopayRetail":
					return "VARCHAR";
				case "CopayMail":
					return "VARCHAR";
				case "CopaySpecialty":
					return "VARCHAR";
				case "CopayLongTerm":
					return "VARCHAR";
				case "KdbConfiguration":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ProviderDefaultSIGUid":
					return typeof(System.Guid);
				case "KdbConfigurationUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Notes":
					return typeof(System.String);
				case "FormularyProdFormuStatName":
					return typeof(System.String);
				case "NDC":
					return typeof(System.String);
				case "CopayRetail":
					return typeof(System.String);
				case "CopayMail":
					return typeof(System.String);
				case "CopaySpecialty":
					return typeof(System.String);
				case "CopayLongTerm":
					return typeof(System.String);
				case "KdbConfiguration":
					return typeof(System.String);
				default:
					break;
			}
			// Names outside the thirteen mapped columns are resolved by the base EntityMap.
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null; ;
			}
		}

		/// <summary>
		/// Get the element root name for a XML type property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property is XML-typed, so every name, known or unknown, throws.
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName); ;
			}
		}
		#endregion
	}
#endregion
}
