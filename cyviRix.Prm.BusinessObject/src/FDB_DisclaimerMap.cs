/*
 * Describes the FDB_Disclaimer table to the EntityMap base. It gives the table's column names,
 * which columns are required, their SQL type names, CLR types, sizes and precisions, its Guid key
 * and one unique index over four columns. CreateInstance builds FDB_Disclaimer objects from
 * DataRows, CreateEntityList wraps them in a typed list, and WriteBasicSchema builds a matching
 * in-memory DataTable. The static arrays are shared by every map instance, and the properties
 * return those same array objects. The table has no relations, so the relation members return
 * empty or null results.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.XPath;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class FDB_DisclaimerMap : EntityMap
	{
		#region Public Overrides

		public override IEntityObjectList CreateEntityList(
			IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list rather than null, so callers can iterate the
			// result without a check.
			EntityObjectList<FDB_Disclaimer> eList = new EntityObjectList<FDB_Disclaimer>();
			if (list != null)
			{
				eList.AddRange(list);
			}
			return eList;
		}

		#endregion

		#region Internal Overrides

		#region Constants

		/// <summary>
		/// The key is the single Guid column PK, filled for new entities by the initializer from
		/// GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]  {
			"PK"
		};

		/// <summary>
		/// HasColumn scans this array with an exact, case-sensitive match, so "pk" is not found.
		/// </summary>
		private static readonly string[] columns = new string[]  {
			"PK", 
			"languageid", 
			"versioncode", 
			"categorycode", 
			"sequencenumber", 
			"sectioncode", 
			"formatcode", 
			"linetext", 
			"LastModifiedByUid", 
			"LastModifiedDate"
		};

		/// <summary>
		/// This holds the same names in the same order as columns; keep both aligned with the
		/// switch cases below and with WriteBasicSchema.
		/// </summary>
		private static readonly string[] attributes = new string[]  {
			"PK", 
			"languageid", 
			"versioncode", 
			"categorycode", 
			"sequencenumber", 
			"sectioncode", 
			"formatcode", 
			"linetext", 
			"LastModifiedByUid", 
			"LastModifiedDate"
		};

		/// <summary>
		/// This is empty, in line with GetRelationInfos and GetPropertyRelationInfo returning
		/// nothing.
		/// </summary>
		private static readonly string[] relations = new string[]  {
		
		};

		/// <summary>
		/// The name here must match the literal tested in GetUniqueIndexColumns, or lookups for it
		/// return null.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]  {
			"IX_FDB_Disclaimer"
		};

		public override Type ObjectType
		{
			get
			{
				return typeof(FDB_Disclaimer);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<FDB_Disclaimer>);
			}
		}

		public override string TableName
		{
			get
			{
				return "FDB_Disclaimer";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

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

		#endregion

		#region Unique Indexes

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// For example, "IX_FDB_Disclaimer" yields languageid, versioncode, categorycode and
		/// sequencenumber, so one row exists per combination of these four; any other name, null
		/// included, returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if(uniqueIndex == "IX_FDB_Disclaimer")
			{
				return new string[] {"languageid", "versioncode", "categorycode", "sequencenumber"};
			}
			else
			{
				return null;
			}
		}
		#endregion

		/// <summary>
		/// This is static and empty, so anything added to it is seen by every map instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			// The capacity is zero because the table has no relations to register.
			IDictionary relationInfos = new Hashtable(0);

			return relationInfos;
		}

		#endregion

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

		/// <summary>
		/// Each new entity gets a fresh Guid for PK, so callers need not assign keys.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// The required set is the four unique-index columns plus PK and LastModifiedDate; the
			// other four columns are those WriteBasicSchema marks AllowDBNull.
			switch(propName)
			{
				case "PK":
					return true;
				case "languageid":
					return true;
				case "versioncode":
					return true;
				case "categorycode":
					return true;
				case "sequencenumber":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// These are VARCHAR lengths, e.g. linetext holds up to 255 characters; -1 means no size is
		/// recorded, as for the Guid, SMALLINT and DATETIME columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "versioncode":
					return 10;
				case "categorycode":
					return 10;
				case "sectioncode":
					return 1;
				case "formatcode":
					return 1;
				case "linetext":
					return 255;
				default:
					return -1;			
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;			
			}
		}

		/// <summary>
		/// Precision 5 applies only to the two SMALLINT columns; every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "languageid":
					return 5;
				case "sequencenumber":
					return 5;
				default:
					return -1;			
			}
		}

		/// <summary>
		/// Both branches return None, so every property, the date column included, gets the same
		/// behavior.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None; 
				default:
					return Neo.Core.DateTimeBehavior.None; 
			}
		}

		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType hands unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PK":
					return "UNIQUEIDENTIFIER";
				case "languageid":
					return "SMALLINT";
				case "versioncode":
					return "VARCHAR";
				case "categorycode":
					return "VARCHAR";
				case "sequencenumber":
					return "SMALLINT";
				case "sectioncode":
					return "VARCHAR";
				case "formatcode":
					return "VARCHAR";
				case "linetext":
					return "VARCHAR";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PK":
					return typeof(System.Guid);
				case "languageid":
					return typeof(System.Int16);
				case "versioncode":
					return typeof(System.String);
				case "categorycode":
					return typeof(System.String);
				case "sequencenumber":
					return typeof(System.Int16);
				case "sectioncode":
					return typeof(System.String);
				case "formatcode":
					return typeof(System.String);
				case "linetext":
					return typeof(System.String);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// This always throws, since this map lists no property for it to resolve.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			// When the concrete type differs from FDB_Disclaimer, construction is left to the base
			// class; otherwise the row and context go straight to the FDB_Disclaimer constructor.
			if (ConcreteObjectType != ObjectType)
			{
				return base.CreateInstance(row,context);
			}
			else
			{
				return new FDB_Disclaimer(row,context);
			}
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			col = table.Columns.Add("PK", typeof(Guid));
			// PK is both unique and, below, the table's primary key, so duplicate Guids are
			// rejected in the DataTable.
			col.Unique = true;

			col = table.Columns.Add("languageid", typeof(Int16));

			col = table.Columns.Add("versioncode", typeof(String));

			col = table.Columns.Add("categorycode", typeof(String));

			col = table.Columns.Add("sequencenumber", typeof(Int16));

			col = table.Columns.Add("sectioncode", typeof(String));
			// Only these four columns are set to accept nulls, and they are the same four that
			// IsRequired reports as not required.
			col.AllowDBNull = true;

			col = table.Columns.Add("formatcode", typeof(String));
			col.AllowDBNull = true;

			col = table.Columns.Add("linetext", typeof(String));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Setting PrimaryKey lets rows be located by their PK Guid, for example through
			// Rows.Find.
			table.PrimaryKey = new DataColumn[]{table.Columns["PK"]};
		}

	}
}
