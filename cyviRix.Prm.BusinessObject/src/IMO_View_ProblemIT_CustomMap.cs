	/*
	 * Describes the IMO_View_ProblemIT_Custom table to the Neo entity-mapping layer: eleven
	 * columns, a single Guid primary key, and each column's CLR type, SQL type name, size,
	 * precision and required flag. The static arrays back the list-valued properties.
	 * WriteBasicSchema builds a DataTable with the same columns. The per-property switch methods
	 * answer lookups by exact column name. A column name appears in the arrays, in the schema
	 * builder and in several switches, so adding or renaming one means editing each place
	 * consistently.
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
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IMO_View_ProblemIT_CustomMap : EntityMap
		{
			#region Implementation
			/// <summary>
			/// The single key column; WriteBasicSchema also makes it the DataTable primary key, and
			/// IsRequired reports it as required.
			/// </summary>
			private static readonly string[] pkcolumns = new string[] { "IMO_ProblemIT_Custom_Uid" };
			/// <summary>
			/// HasColumn searches only this array, so a name left out here reports false even where
			/// a switch below still recognises it.
			/// </summary>
			private static readonly string[] columns = new string[] { "IMO_ProblemIT_Custom_Uid", "Code09", "Code10", "CodeDescription", "SnoMedCodeList", "Billable", "Notes", "CustomLexCode", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
			/// <summary>
			/// Attributes hold the same eleven names in the same order as columns, so each property
			/// name equals its column name.
			/// </summary>
			private static readonly string[] attributes = new string[] { "IMO_ProblemIT_Custom_Uid", "Code09", "Code10", "CodeDescription", "SnoMedCodeList", "Billable", "Notes", "CustomLexCode", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
			/// <summary>
			/// Relations, unique indexes and large properties are all empty; GetRelationInfos,
			/// GetUniqueIndexColumns and IsLargeProperty agree by returning an empty table, null
			/// and false.
			/// </summary>
			private static readonly string[] relations = new string[0];
			private static readonly string[] uniqueindexes = new string[0];
			private static readonly string[] largeProperties = new string[0];
			private static readonly StringDictionary extendedProperties = new StringDictionary();
			/// <summary>
			/// ClassMaps hands out null rather than an empty dictionary, and ClassMapColumn is null
			/// as well, so callers must handle null.
			/// </summary>
			private static readonly IDictionary<object, Type> classMaps = null;

			/// <summary>
			/// A null input yields an empty typed list rather than null.
			/// </summary>
			public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
			{
				var l = new EntityObjectList<IMO_View_ProblemIT_Custom>();
				if (list != null)
				{
					l.AddRange(list);
				}
				return l;
			}
			
			public override Type ObjectType { get{ return typeof(IMO_View_ProblemIT_Custom); } }
			public override Type ObjectTypeList { get{ return typeof(EntityObjectList<IMO_View_ProblemIT_Custom>); } }
			public override string TableName { get{ return "IMO_View_ProblemIT_Custom"; } }
			public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
			public override String[] Columns { get { return columns; } }
			public override String[] Attributes { get { return attributes; } }
			public override String[] Relations { get { return relations; } }
			public override String[] LargeProperties { get { return largeProperties; } }
			public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
			public override Boolean IsView { get { return false; } }
			public override Boolean IsUDFView { get { return false; } }
			public override Boolean CustomUpdateCommand { get { return false; } }
			public override Boolean CustomInsertCommand { get { return false; } }
			public override Boolean CustomDeleteCommand { get { return false; } }
		     
			public override String DatabaseSuffix { get { return ""; } }
			public override String ClassMapColumn { get { return null; } }
		    public override String[] UniqueIndexes { get { return uniqueindexes; } }
		    public override string[] GetUniqueIndexColumns(String uniqueIndex)
		    {
		    	return null;
		    }
			public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
			protected override IDictionary GetRelationInfos()
			{
				IDictionary relations = new Hashtable(0);
					return relations;
			}
			
			/// <summary>
			/// Returns a new NewGuidPkInitializer on every call, to go with the Guid-typed key
			/// column.
			/// </summary>
			public override Neo.Core.IPkInitializer GetPkInitializer()
			{
				return new NewGuidPkInitializer();
			}
			
			/// <summary>
			/// The column types set here must match GetPropertyType, or the DataTable will reject
			/// or convert values differently from what the map reports.
			/// </summary>
			protected override void WriteBasicSchema(DataTable table)
			{
				DataColumn c;
				c = table.Columns.Add("IMO_ProblemIT_Custom_Uid", typeof(System.Guid));
				c.Unique = true;
				c = table.Columns.Add("Code09", typeof(System.String));
				c.AllowDBNull = true;
				c = table.Columns.Add("Code10", typeof(System.String));
				c.AllowDBNull = true;
				c = table.Columns.Add("CodeDescription", typeof(System.String));
				c.AllowDBNull = true;
				c = table.Columns.Add("SnoMedCodeList", typeof(System.String));
				c.AllowDBNull = true;
				c = table.Columns.Add("Billable", typeof(System.Boolean));
				c = table.Columns.Add("Notes", typeof(System.String));
				c.AllowDBNull = true;
				c = table.Columns.Add("CustomLexCode", typeof(System.Int32));
				c = table.Columns.Add("UserDefined", typeof(System.Int16));
				c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				c.AllowDBNull = true;
				c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
				// In System.Data, assigning PrimaryKey also forces the key column to be unique and
				// non-null.
				table.PrimaryKey = new DataColumn[] { table.Columns["IMO_ProblemIT_Custom_Uid"] };
			}

			/// <summary>
			/// The match uses string ==, an ordinal, case-sensitive comparison, so "code09" returns
			/// false while "Code09" returns true.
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
			/// Five columns are required: the key, Billable, CustomLexCode, UserDefined and
			/// LastModifiedDate. Any other name, including an unknown one, returns false.
			/// </summary>
			public override Boolean IsRequired(String propName)
			{
				switch(propName)
				{
					case "IMO_ProblemIT_Custom_Uid":
						return true;
					case "Billable":
						return true;
					case "CustomLexCode":
						return true;
					case "UserDefined":
						return true;
					case "LastModifiedDate":
						return true;

					default:
						return false;
				}
			}
			
			/// <summary>
			/// No property is hidden; every name returns false.
			/// </summary>
			public override Boolean IsHidden(String propName)
			{
				switch(propName)
				{

					default:
						return false;
				}
			}
			
			public override Boolean IsLargeProperty(String propName)
			{
				switch(propName)
				{

					default:
						return false;
				}
			}
			
			/// <summary>
			/// Sizes are given only for the VARCHAR columns: 25 for Code09 and Code10, and 255 for
			/// CodeDescription. The TEXT columns and all others return -1.
			/// </summary>
			public override Int32 GetPropertyMaxSize(String propName) 
			{
				switch(propName)
				{
					case "Code09":
						return 25;
					case "Code10":
						return 25;
					case "CodeDescription":
						return 255;

					default:
						return -1;
				}
			}
			
			/// <summary>
			/// No column has a scale; every name returns -1.
			/// </summary>
			public override Int32 GetPropertyScale(String propName) 
			{
				switch(propName)
				{

					default:
						return -1;
				}
			}
			
			/// <summary>
			/// The precision is the number of decimal digits: Int32's maximum, 2147483647, has 10
			/// digits, and TINYINT's maximum, 255, has 3. Every other name returns -1.
			/// </summary>
			public override Int32 GetPropertyPrecision(String propName) 
			{
				switch(propName)
				{
					case "CustomLexCode":
						return 10;
					case "UserDefined":
						return 3;

					default:
						return -1;
				}
			}
			
			/// <summary>
			/// Both branches return None, so LastModifiedDate gets no special handling.
			/// </summary>
			public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
			{
				switch(propName)
				{
					case "LastModifiedDate":
						return DateTimeBehavior.None;

					default:
						return DateTimeBehavior.None;
				}
			}
			
			/// <summary>
			/// An unknown name throws here, whereas GetPropertyType passes unknown names on to the
			/// base class.
			/// </summary>
			public override String GetPropertyTypeName(String propName)
			{
				switch(propName)
				{
					case "IMO_ProblemIT_Custom_Uid": 
						return "UNIQUEIDENTIFIER";
					case "Code09": 
						return "VARCHAR";
					case "Code10": 
						return "VARCHAR";
					case "CodeDescription": 
						return "VARCHAR";
					case "SnoMedCodeList": 
						return "TEXT";
					case "Billable": 
						return "BIT";
					case "Notes": 
						return "TEXT";
					case "CustomLexCode": 
						return "INTEGER";
					case "UserDefined": 
						// A TINYINT holds 0 to 255, which fits in the Int16 that GetPropertyType
						// and WriteBasicSchema use for this column.
						return "TINYINT";
					case "LastModifiedByUid": 
						return "UNIQUEIDENTIFIER";
					case "LastModifiedDate": 
						return "DATETIME";
					default:
						throw new ApplicationException("Unable to find property " + propName);
				}
			}
			
			public override Type GetPropertyType(String propName)
			{
				switch (propName)
				{
					case "IMO_ProblemIT_Custom_Uid" :
							return typeof(System.Guid);
					case "Code09" :
							return typeof(System.String);
					case "Code10" :
							return typeof(System.String);
					case "CodeDescription" :
							return typeof(System.String);
					case "SnoMedCodeList" :
							return typeof(System.String);
					case "Billable" :
							return typeof(System.Boolean);
					case "Notes" :
							return typeof(System.String);
					case "CustomLexCode" :
							return typeof(System.Int32);
					case "UserDefined" :
							return typeof(System.Int16);
					case "LastModifiedByUid" :
							return typeof(System.Guid);
					case "LastModifiedDate" :
							return typeof(System.DateTime);
					default :
						return base.GetPropertyType(propName);
				}
			}
			
			/// <summary>
			/// With no relations declared, every name returns null.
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
			/// Every name throws, including the eleven known columns, so no property has an XML
			/// root name.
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
