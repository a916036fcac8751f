	/*
	 * Describes to the Neo framework how rows of a search result keyed by a Guid map onto
	 * entities: the column and attribute lists, the DataTable schema, and per-property metadata
	 * such as whether a value is required, its size, its scale, its precision, its SQL type name
	 * and its CLR type. The base EntityMap reads these overrides; the arrays and the dictionary
	 * are static, so every instance of the map shares them. Each per-property lookup is a switch
	 * on the exact property name string. For that reason the columns list, WriteBasicSchema,
	 * IsRequired, GetPropertyTypeName and GetPropertyType must all name the same eighteen
	 * properties.
	 */
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Data.Common;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	namespace cyviRix.Prm.BusinessObject
	{
		/// <summary>
		/// Ties the IMO_View_ProblemIT_SearchResult entity to a view of the same name, with no
		/// relations, unique indexes, large properties or class maps.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IMO_View_ProblemIT_SearchResultMap : EntityMap
		{
			#region Implementation
			/// <summary>
			/// The single key column; WriteBasicSchema sets the same column as the DataTable
			/// primary key, and the two must stay in step.
			/// </summary>
			private static readonly string[] pkcolumns = new string[] { "SearchUid" };
			/// <summary>
			/// Columns and attributes hold the same names in the same order; GetProperty,
			/// IsDBNullValue and IsComplete in the entity name them as strings and must follow any
			/// change.
			/// </summary>
			private static readonly string[] columns = new string[] { "SearchUid", "Code10", "CodeDescription10", "HccCommunityFactors", "LexCode", "ManifestationCode10", "Billable10", "Specific10", "Primary10", "Code09", "CodeDescription09", "SnoMedCodeList", "ModifierCodeList", "ModifiersExistInSubCodes", "Syn", "DisplayOrder", "IMO_ProblemIT_Custom_Uid", "IMO_Notes" };
			private static readonly string[] attributes = new string[] { "SearchUid", "Code10", "CodeDescription10", "HccCommunityFactors", "LexCode", "ManifestationCode10", "Billable10", "Specific10", "Primary10", "Code09", "CodeDescription09", "SnoMedCodeList", "ModifierCodeList", "ModifiersExistInSubCodes", "Syn", "DisplayOrder", "IMO_ProblemIT_Custom_Uid", "IMO_Notes" };
			/// <summary>
			/// The empty relation list agrees with GetRelationInfos and GetPropertyRelationInfo,
			/// which also report no relations.
			/// </summary>
			private static readonly string[] relations = new string[0];
			private static readonly string[] uniqueindexes = new string[0];
			private static readonly string[] largeProperties = new string[0];
			/// <summary>
			/// Because this dictionary is static readonly, any entry added to it would be seen
			/// through every instance of the map.
			/// </summary>
			private static readonly StringDictionary extendedProperties = new StringDictionary();
			/// <summary>
			/// Null rather than an empty dictionary, so ClassMaps, like ClassMapColumn, yields null
			/// to callers.
			/// </summary>
			private static readonly IDictionary<object, Type> classMaps = null;

			/// <summary>
			/// A null list gives back an empty typed list instead of null; otherwise each item of
			/// the sequence is added to the new list.
			/// </summary>
			public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
			{
				var l = new EntityObjectList<IMO_View_ProblemIT_SearchResult>();
				if (list != null)
				{
					l.AddRange(list);
				}
				return l;
			}
			
			/// <summary>
			/// ObjectTypeList names the same generic list type that CreateEntityList builds, so the
			/// two overrides describe one list type.
			/// </summary>
			public override Type ObjectType { get{ return typeof(IMO_View_ProblemIT_SearchResult); } }
			public override Type ObjectTypeList { get{ return typeof(EntityObjectList<IMO_View_ProblemIT_SearchResult>); } }
			public override string TableName { get{ return "IMO_View_ProblemIT_SearchResult"; } }
			public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
			public override String[] Columns { get { return columns; } }
			public override String[] Attributes { get { return attributes; } }
			public override String[] Relations { get { return relations; } }
			public override String[] LargeProperties { get { return largeProperties; } }
			public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
			/// <summary>
			/// Marked as a view, unlike the custom table map, so rows come from queries and stored
			/// procedures.
			/// </summary>
			public override Boolean IsView { get { return true; } }
			public override Boolean IsUDFView { get { return false; } }
			public override Boolean CustomUpdateCommand { get { return false; } }
			public override Boolean CustomInsertCommand { get { return false; } }
			public override Boolean CustomDeleteCommand { get { return false; } }
		     
			public override String DatabaseSuffix { get { return ""; } }
			public override String ClassMapColumn { get { return null; } }
		    public override String[] UniqueIndexes { get { return uniqueindexes; } }
		    /// <summary>
		    /// Returns null for any index name, even though UniqueIndexes returns an empty array,
		    /// so callers get null here and not an empty array.
		    /// </summary>
		    public override string[] GetUniqueIndexColumns(String uniqueIndex)
		    {
		    	return null;
		    }
			public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
			protected override IDictionary GetRelationInfos()
			{
				// A new empty Hashtable is built on each call, so nothing is shared between
				// callers.
				IDictionary relations = new Hashtable(0);
					return relations;
			}
			
			public override Neo.Core.IPkInitializer GetPkInitializer()
			{
				// Supplies a Guid initializer even though rows are read from a view.
				return new NewGuidPkInitializer();
			}
			
			protected override void WriteBasicSchema(DataTable table)
			{
				DataColumn c;
				c = table.Columns.Add("SearchUid", typeof(System.Guid));
				// Unique plus the primary key below rejects a second row with the same SearchUid
				// in one DataTable, so a result set with repeated keys fails to load.
				c.Unique = true;
				c = table.Columns.Add("Code10", typeof(System.String));
				// Columns without AllowDBNull set keep the DataColumn default, so nullness here is
				// enforced by IsRequired and IsComplete rather than the schema.
				c = table.Columns.Add("CodeDescription10", typeof(System.String));
				c = table.Columns.Add("HccCommunityFactors", typeof(System.Decimal));
				c.AllowDBNull = true;
				c = table.Columns.Add("LexCode", typeof(System.Int64));
				c = table.Columns.Add("ManifestationCode10", typeof(System.Boolean));
				c = table.Columns.Add("Billable10", typeof(System.Boolean));
				c = table.Columns.Add("Specific10", typeof(System.Boolean));
				c = table.Columns.Add("Primary10", typeof(System.Boolean));
				c = table.Columns.Add("Code09", typeof(System.String));
				c = table.Columns.Add("CodeDescription09", typeof(System.String));
				c = table.Columns.Add("SnoMedCodeList", typeof(System.String));
				c.AllowDBNull = true;
				c = table.Columns.Add("ModifierCodeList", typeof(System.String));
				c.AllowDBNull = true;
				c = table.Columns.Add("ModifiersExistInSubCodes", typeof(System.Boolean));
				c = table.Columns.Add("Syn", typeof(System.Boolean));
				c = table.Columns.Add("DisplayOrder", typeof(System.Int32));
				// Nullable because a search result need not have a matching custom code row.
				c = table.Columns.Add("IMO_ProblemIT_Custom_Uid", typeof(System.Guid));
				c.AllowDBNull = true;
				c = table.Columns.Add("IMO_Notes", typeof(System.String));
				c.AllowDBNull = true;
				// Set after all columns exist; ADO.NET makes a primary key column reject nulls, so
				// SearchUid cannot be DBNull in the table.
				table.PrimaryKey = new DataColumn[] { table.Columns["SearchUid"] };
			}

			/// <summary>
			/// A linear scan with ordinal, case-sensitive matching, so "Code10" is found and
			/// "code10" returns false.
			/// </summary>
			public override Boolean HasColumn(String propName)
			{
				foreach(String c in columns)
				{
					if (c == propName) return true;
				}
				return false;
			}
			
			/// <summary>
			/// Returns true for thirteen names; the five columns that the schema marks AllowDBNull,
			/// and any unknown name, fall to false.
			/// </summary>
			public override Boolean IsRequired(String propName)
			{
				switch(propName)
				{
					case "SearchUid":
						return true;
					case "Code10":
						return true;
					case "CodeDescription10":
						return true;
					case "LexCode":
						return true;
					case "ManifestationCode10":
						return true;
					case "Billable10":
						return true;
					case "Specific10":
						return true;
					case "Primary10":
						return true;
					case "Code09":
						return true;
					case "CodeDescription09":
						return true;
					case "ModifiersExistInSubCodes":
						return true;
					case "Syn":
						return true;
					case "DisplayOrder":
						return true;

					default:
						return false;
				}
			}
			
			/// <summary>
			/// A switch with only a default, so every name, known or not, is reported as not
			/// hidden.
			/// </summary>
			public override Boolean IsHidden(String propName)
			{
				switch(propName)
				{

					default:
						return false;
				}
			}
			
			/// <summary>
			/// Every name gives false, which agrees with the empty largeProperties array.
			/// </summary>
			public override Boolean IsLargeProperty(String propName)
			{
				switch(propName)
				{

					default:
						return false;
				}
			}
			
			/// <summary>
			/// Code lengths are 100 here against 25 in the custom table map.
			/// </summary>
			public override Int32 GetPropertyMaxSize(String propName) 
			{
				// A return of -1 means no length limit is recorded; the TEXT columns
				// SnoMedCodeList and IMO_Notes get -1, as do the non-string columns.
				switch(propName)
				{
					case "Code10":
						return 100;
					case "CodeDescription10":
						return 500;
					case "Code09":
						return 100;
					case "CodeDescription09":
						return 500;
					case "ModifierCodeList":
						return 500;

					default:
						return -1;
				}
			}
			
			public override Int32 GetPropertyScale(String propName) 
			{
				switch(propName)
				{
					// Scale 3 with precision 4 leaves one digit before the point, so values run
					// from -9.999 to 9.999, e.g. 1.250.
					case "HccCommunityFactors":
						return 3;

					default:
						return -1;
				}
			}
			
			/// <summary>
			/// Precision 4 pairs with scale 3 for the DECIMAL column; LexCode, though BIGINT, falls
			/// to -1 with the other columns.
			/// </summary>
			public override Int32 GetPropertyPrecision(String propName) 
			{
				switch(propName)
				{
					case "HccCommunityFactors":
						return 4;
					case "DisplayOrder":
						// DisplayOrder uses precision 10 to fit an INTEGER.
						return 10;

					default:
						return -1;
				}
			}
			
			/// <summary>
			/// No property has date handling, so every name maps to DateTimeBehavior.None.
			/// </summary>
			public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
			{
				switch(propName)
				{

					default:
						return DateTimeBehavior.None;
				}
			}
			
			/// <summary>
			/// Names must match GetPropertyType; unknown names throw here but fall back to the base
			/// there.
			/// </summary>
			public override String GetPropertyTypeName(String propName)
			{
				switch(propName)
				{
					case "SearchUid": 
						return "UNIQUEIDENTIFIER";
					case "Code10": 
						return "VARCHAR";
					case "CodeDescription10": 
						return "VARCHAR";
					case "HccCommunityFactors": 
						return "DECIMAL";
					case "LexCode": 
						return "BIGINT";
					case "ManifestationCode10": 
						return "BIT";
					case "Billable10": 
						return "BIT";
					case "Specific10": 
						return "BIT";
					case "Primary10": 
						return "BIT";
					case "Code09": 
						return "VARCHAR";
					case "CodeDescription09": 
						return "VARCHAR";
					case "SnoMedCodeList": 
						return "TEXT";
					case "ModifierCodeList": 
						return "VARCHAR";
					case "ModifiersExistInSubCodes": 
						return "BIT";
					case "Syn": 
						return "BIT";
					case "DisplayOrder": 
						return "INTEGER";
					case "IMO_ProblemIT_Custom_Uid": 
						return "UNIQUEIDENTIFIER";
					case "IMO_Notes": 
						return "TEXT";
					default:
						// For a null name the message ends with the fixed prefix alone, because
						// string concatenation treats null as empty.
						throw new ApplicationException("Unable to find property " + propName);
				}
			}
			
			/// <summary>
			/// Each CLR type matches the DataColumn type that WriteBasicSchema gives the same
			/// column, for example BIGINT LexCode maps to Int64 in both places.
			/// </summary>
			public override Type GetPropertyType(String propName)
			{
				switch (propName)
				{
					case "SearchUid" :
							return typeof(System.Guid);
					case "Code10" :
							return typeof(System.String);
					case "CodeDescription10" :
							return typeof(System.String);
					case "HccCommunityFactors" :
							return typeof(System.Decimal);
					case "LexCode" :
							return typeof(System.Int64);
					case "ManifestationCode10" :
							return typeof(System.Boolean);
					case "Billable10" :
							return typeof(System.Boolean);
					case "Specific10" :
							return typeof(System.Boolean);
					case "Primary10" :
							return typeof(System.Boolean);
					case "Code09" :
							return typeof(System.String);
					case "CodeDescription09" :
							return typeof(System.String);
					case "SnoMedCodeList" :
							return typeof(System.String);
					case "ModifierCodeList" :
							return typeof(System.String);
					case "ModifiersExistInSubCodes" :
							return typeof(System.Boolean);
					case "Syn" :
							return typeof(System.Boolean);
					case "DisplayOrder" :
							return typeof(System.Int32);
					case "IMO_ProblemIT_Custom_Uid" :
							return typeof(System.Guid);
					case "IMO_Notes" :
							return typeof(System.String);
					default :
						return base.GetPropertyType(propName);
				}
			}
			
			/// <summary>
			/// No property carries relation metadata, so every lookup, whether the name is known or
			/// not, yields null.
			/// </summary>
			public override RelationInfo GetPropertyRelationInfo(String propName)
			{
				switch(propName)
				{

					default:
						return null;
				}
			}
			
			
			/// <summary>
			/// No XML root names are defined, so every call throws.
			/// </summary>
			public override string GetXmlPropertyRootName(String propName)
			{
				switch(propName)
				{
					default:
						throw new ApplicationException("Unable to find property "+propName);
				}
			}
			#endregion
		}
	}
