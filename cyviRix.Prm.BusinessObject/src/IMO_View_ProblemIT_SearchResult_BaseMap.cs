/*
 * Describes a read-only view record to the entity framework it derives from: the entity and list
 * types, the table name, key and column names, and per-column facts such as nullability, maximum
 * size, scale, precision, SQL type name and CLR type. The static arrays declared mid-class are the
 * lists of names that HasColumn searches and the property getters hand out. The switch-based
 * lookups and WriteBasicSchema repeat the same twenty names, so any column change must be made in
 * every one of them. No relations or unique indexes are declared, so the relation and index
 * lookups return empty results or null.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	
	///<summary>
	/// The map is designed to provide access to critical metadata for the
	/// <see cref="IMO_View_ProblemIT_SearchResult_Base"/> class.  
	/// See the Metadata Guide for examples of what metadata is and how to 
	/// access it in a consistent way through the framework.
	///</summary>
	/// 
	public class IMO_View_ProblemIT_SearchResult_BaseMap : EntityMap
	{
		/// <summary>
		/// Copies any sequence of entities into a list typed for this view; a null input gives an
		/// empty list instead of null, so callers can iterate the result without checking.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<IMO_View_ProblemIT_SearchResult_Base> entityList = new EntityObjectList<IMO_View_ProblemIT_SearchResult_Base>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}
		public override System.Type ObjectType
		{
		  get { return typeof(IMO_View_ProblemIT_SearchResult_Base); }
		}
		public override System.Type ObjectTypeList
		{
		  get { return typeof(EntityObjectList<IMO_View_ProblemIT_SearchResult_Base>); }
		}
		public override string TableName
		{
			get { return "IMO_View_ProblemIT_SearchResult_Base"; }
		}
		/// <summary>
		/// Hands out the static array itself, so one instance is shared by every caller and every
		/// map object; the same holds for Columns, Attributes, Relations and UniqueIndexes.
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
			get { return false;}
		}

		public override bool CustomInsertCommand
		{
			get { return false;}
		}
		public override bool CustomDeleteCommand
		{
			get { return false;}
		}
		public override string DatabaseSuffix
		{
			get { return "";}
		}
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }		
		}
		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }		
		}

		/// <summary>
		/// The empty Hashtable agrees with the empty relations array and with
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(0);
			return dict;
		}	
	
		/// <summary>
		/// A new NewGuidPkInitializer object is built on each call, so no initializer state is
		/// shared between callers.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// If ConcreteObjectType is not the same type as ObjectType, creation is left to the base
		/// class; only in the equal case is the entity built directly from the row and context.
		/// </summary>
		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			if (ConcreteObjectType != ObjectType)
			{
				return base.CreateInstance(row, context);
			}
			return new IMO_View_ProblemIT_SearchResult_Base(row, context);
		}
		
		/// <summary>
		/// The single key column Code10 matches the PrimaryKey that WriteBasicSchema sets on the
		/// DataTable.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{"Code10"};
		/// <summary>
		/// Twenty names, in the same order as the columns that WriteBasicSchema adds; HasColumn
		/// scans this array.
		/// </summary>
		static readonly string[] columns = new string[]{"Code10","CodeDescription10","HccCommunityFactors","LexCode","LexText","LexCodeForCodeDescription10","ManifestationCode10","Billable10","Specific10","Primary10","Code09","CodeDescription09","SnoMedCodeList","ModifierCodeList","ModifiersExistInSubCodes","Syn","Code09PrefBase","Code10PrefBase","IMO_ProblemIT_Custom_Uid","Custom"};
		/// <summary>
		/// Repeats the column list name for name and in the same order.
		/// </summary>
		static readonly string[] attributes = new string[]{"Code10","CodeDescription10","HccCommunityFactors","LexCode","LexText","LexCodeForCodeDescription10","ManifestationCode10","Billable10","Specific10","Primary10","Code09","CodeDescription09","SnoMedCodeList","ModifierCodeList","ModifiersExistInSubCodes","Syn","Code09PrefBase","Code10PrefBase","IMO_ProblemIT_Custom_Uid","Custom"}; 
		static readonly string[] relations = new string[]{}; 
		static readonly string[] uniqueindexes = new string[]{}; 
		
		/// <summary>
		/// Static but not readonly and never filled here, so the one empty dictionary is shared by
		/// every map instance.
		/// </summary>
		static StringDictionary extendedProperties = new StringDictionary();

		
		/// <summary>
		/// Adds the columns in the same order and with the same CLR types that GetPropertyType
		/// reports. The ten columns with no explicit AllowDBNull line are exactly the ones
		/// IsRequired names; because DataColumn.AllowDBNull defaults to true, the DataTable itself
		/// still accepts nulls in them.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Code10 column
			col = table.Columns.Add("Code10", typeof(string));
			// indicates code10 is unique
			col.Unique = true;
			col.AllowDBNull = true;
			// CodeDescription10 column
			col = table.Columns.Add("CodeDescription10", typeof(string));
			col.AllowDBNull = true;
			// HccCommunityFactors column
			col = table.Columns.Add("HccCommunityFactors", typeof(decimal));
			col.AllowDBNull = true;
			// LexCode column
			col = table.Columns.Add("LexCode", typeof(int));
			// LexText column
			col = table.Columns.Add("LexText", typeof(string));
			col.AllowDBNull = true;
			// LexCodeForCodeDescription10 column
			col = table.Columns.Add("LexCodeForCodeDescription10", typeof(int));
			col.AllowDBNull = true;
			// ManifestationCode10 column
			col = table.Columns.Add("ManifestationCode10", typeof(int));
			// Billable10 column
			col = table.Columns.Add("Billable10", typeof(bool));
			// Specific10 column
			col = table.Columns.Add("Specific10", typeof(int));
			// Primary10 column
			col = table.Columns.Add("Primary10", typeof(int));
			// Code09 column
			col = table.Columns.Add("Code09", typeof(string));
			col.AllowDBNull = true;
			// CodeDescription09 column
			col = table.Columns.Add("CodeDescription09", typeof(string));
			col.AllowDBNull = true;
			// SnoMedCodeList column
			col = table.Columns.Add("SnoMedCodeList", typeof(string));
			col.AllowDBNull = true;
			// ModifierCodeList column
			col = table.Columns.Add("ModifierCodeList", typeof(string));
			col.AllowDBNull = true;
			// ModifiersExistInSubCodes column
			col = table.Columns.Add("ModifiersExistInSubCodes", typeof(int));
			// Syn column
			col = table.Columns.Add("Syn", typeof(int));
			// Code09PrefBase column
			col = table.Columns.Add("Code09PrefBase", typeof(int));
			// Code10PrefBase column
			col = table.Columns.Add("Code10PrefBase", typeof(int));
			// IMO_ProblemIT_Custom_Uid column
			col = table.Columns.Add("IMO_ProblemIT_Custom_Uid", typeof(Guid));
			col.AllowDBNull = true;
			// Custom column
			col = table.Columns.Add("Custom", typeof(int));
			// primary key
			table.PrimaryKey = new DataColumn[] { table.Columns["Code10"] };
			// Assigning PrimaryKey makes ADO.NET set AllowDBNull to false on Code10, so this line
			// must come after that assignment to make Code10 nullable again; placed before it, it
			// would be overwritten.
			table.Columns["Code10"].AllowDBNull = true;
		}

		/// <summary>
		/// Linear scan with ordinal, case-sensitive string equality over the twenty names; for
		/// example "Code10" returns true, while "code10" or a null name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
            foreach (string s in columns)
            {
                if (s == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The ten names listed here are the integer and bit columns left without an explicit
        /// AllowDBNull in WriteBasicSchema; every other name, known or not, returns false, for
        /// example "LexCodeForCodeDescription10" or "Code09".
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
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
                case "ModifiersExistInSubCodes":
                    return true;
                case "Syn":
                    return true;
                case "Code09PrefBase":
                    return true;
                case "Code10PrefBase":
                    return true;
                case "Custom":
                    return true;
                default:
                    return false;
            }
		}
       
        public override bool IsHidden(string propName)
        {
            return false;
        }
       
		/// <summary>
		/// Only the six VARCHAR columns have a size here; every other name gets -1, including
		/// SnoMedCodeList, which GetPropertyTypeName reports as TEXT.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Code10":
                    return 25;
                case "CodeDescription10":
                    return 500;
                case "LexText":
                    return 512;
                case "Code09":
                    return 25;
                case "CodeDescription09":
                    return 500;
                case "ModifierCodeList":
                    return 500;
                default : return -1;
            }
        }
       
		/// <summary>
		/// Only HccCommunityFactors has a scale. Together with its precision of 4 from
		/// GetPropertyPrecision it describes DECIMAL(4,3): four digits in total, three of them
		/// after the point, so the largest value is 9.999.
		/// </summary>
		public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                case "HccCommunityFactors":
                    return 3;
                default : return -1;
            }
        }
       
		/// <summary>
		/// Every INTEGER column gets precision 10 and HccCommunityFactors gets 4; the BIT column
		/// Billable10, the string columns and the Guid column fall through to -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "HccCommunityFactors":
                    return 4;
                case "LexCode":
                    return 10;
                case "LexCodeForCodeDescription10":
                    return 10;
                case "ManifestationCode10":
                    return 10;
                case "Specific10":
                    return 10;
                case "Primary10":
                    return 10;
                case "ModifiersExistInSubCodes":
                    return 10;
                case "Syn":
                    return 10;
                case "Code09PrefBase":
                    return 10;
                case "Code10PrefBase":
                    return 10;
                case "Custom":
                    return 10;
                default : return -1;
            }
        }
       
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return DateTimeBehavior.None;
        }

		/// <summary>
		/// Unlike GetPropertyType, an unknown name is not passed to the base class: it throws
		/// ApplicationException, for example with the message "Unable to find property Foo" for the
		/// name "Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
            switch (propName)
            {
                case "Code10":
                    return "VARCHAR";
                case "CodeDescription10":
                    return "VARCHAR";
                case "HccCommunityFactors":
                    return "DECIMAL";
                case "LexCode":
                    return "INTEGER";
                case "LexText":
                    return "VARCHAR";
                case "LexCodeForCodeDescription10":
                    return "INTEGER";
                case "ManifestationCode10":
                    return "INTEGER";
                case "Billable10":
                    return "BIT";
                case "Specific10":
                    return "INTEGER";
                case "Primary10":
                    return "INTEGER";
                case "Code09":
                    return "VARCHAR";
                case "CodeDescription09":
                    return "VARCHAR";
                case "SnoMedCodeList":
                    return "TEXT";
                case "ModifierCodeList":
                    return "VARCHAR";
                case "ModifiersExistInSubCodes":
                    return "INTEGER";
                case "Syn":
                    return "INTEGER";
                case "Code09PrefBase":
                    return "INTEGER";
                case "Code10PrefBase":
                    return "INTEGER";
                case "IMO_ProblemIT_Custom_Uid":
                    return "UNIQUEIDENTIFIER";
                case "Custom":
                    return "INTEGER";
                default : throw new System.ApplicationException("Unable to find property " + propName);
            }
		}
		
		/// <summary>
		/// The cases mirror the column types added in WriteBasicSchema; a name that is not one of
		/// the twenty is resolved by the base class instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
            switch (propName)
            {
                case "Code10":
                    return typeof(string);
                case "CodeDescription10":
                    return typeof(string);
                case "HccCommunityFactors":
                    return typeof(decimal);
                case "LexCode":
                    return typeof(int);
                case "LexText":
                    return typeof(string);
                case "LexCodeForCodeDescription10":
                    return typeof(int);
                case "ManifestationCode10":
                    return typeof(int);
                case "Billable10":
                    return typeof(bool);
                case "Specific10":
                    return typeof(int);
                case "Primary10":
                    return typeof(int);
                case "Code09":
                    return typeof(string);
                case "CodeDescription09":
                    return typeof(string);
                case "SnoMedCodeList":
                    return typeof(string);
                case "ModifierCodeList":
                    return typeof(string);
                case "ModifiersExistInSubCodes":
                    return typeof(int);
                case "Syn":
                    return typeof(int);
                case "Code09PrefBase":
                    return typeof(int);
                case "Code10PrefBase":
                    return typeof(int);
                case "IMO_ProblemIT_Custom_Uid":
                    return typeof(Guid);
                case "Custom":
                    return typeof(int);
                default : return base.GetPropertyType(propName);
            }
		}
		
		/// <summary>
		/// The switch has only a default branch, so every name, known or not, gets null, matching
		/// the empty relation set.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default : return null;
            }
        }

		/// <summary>
		/// With only a default branch, every name throws ApplicationException, including the twenty
		/// known column names, so callers cannot get an XML root name from this map.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default : throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
	}
}
