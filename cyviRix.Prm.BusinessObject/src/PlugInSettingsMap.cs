/*
 * Describes the PlugInSettings table to the Neo framework. Fixed column arrays name its single
 * Guid key, ten columns and one relation to ListClaimClearingHouse. WriteBasicSchema and
 * WriteRelations build the matching DataTable and DataRelation. The lookup methods answer
 * per-column questions (required, size, precision, SQL type, CLR type, date behavior) through
 * switches on the column name. Unknown names fall back to a default, the base class, or an
 * ApplicationException, depending on the method.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PlugInSettingsMap : EntityMap
	{
		private static readonly string[] pkcolumns = {"PlugInSettingsUid"};
		/// <summary>
		/// columns and attributes hold the same ten names in the same order; HasColumn searches
		/// only columns.
		/// </summary>
		private static readonly string[] columns = {"PlugInSettingsUid","ClaimClearingHouseUid","PlugInId","Inactive","Type","Name","Value","LastModifiedByUid","LastModifiedDate","UserDefined"};
		private static readonly string[] attributes = {"PlugInSettingsUid","ClaimClearingHouseUid","PlugInId","Inactive","Type","Name","Value","LastModifiedByUid","LastModifiedDate","UserDefined"};
		private static readonly string[] relations = {"ClaimClearingHouse"};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Both classMaps and ClassMapColumn are null, so this map defines no subclass mapping.
		/// </summary>
		private static readonly IDictionary<Object, System.Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<PlugInSettings>();
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}

		public override Type ObjectType
		{
			get { return typeof(PlugInSettings); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<PlugInSettings>); }
		}

		public override string TableName
		{
			get { return @"PlugInSettings"; }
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

		public override IDictionary<Object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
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
			get { return @""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns (string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// The Hashtable holds the single ClaimClearingHouse relation. GetPropertyRelationInfo
			// builds an equal RelationInfo for ClaimClearingHouseUid, as a new instance on each
			// call.
			IDictionary infos = new Hashtable(1);
			infos.Add("ClaimClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(PlugInSettings), "ClaimClearingHouseUid", @"ClaimClearingHouseUid"));
			return infos;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer ()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns given an AllowDBNull line are set nullable, and the others keep the DataColumn
		/// default. Assigning PrimaryKey at the end makes PlugInSettingsUid unique and non-null in
		/// ADO.NET.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			var c = table.Columns.Add("PlugInSettingsUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("ClaimClearingHouseUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("PlugInId", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("Inactive", typeof(Boolean));
			c = table.Columns.Add("Type", typeof(String));
			c.AllowDBNull = true;
			c = table.Columns.Add("Name", typeof(String));
			c.AllowDBNull = true;
			c = table.Columns.Add("Value", typeof(String));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			c = table.Columns.Add("UserDefined", typeof(short));
			table.PrimaryKey = new DataColumn[]{table.Columns["PlugInSettingsUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Checking the relation name first avoids a duplicate Add, which
			// DataRelationCollection rejects with an exception. If ListClaimClearingHouse is not
			// in the same DataSet, no relation is created and nothing is reported. With the
			// Cascade delete rule, deleting a clearing-house row deletes its settings rows, and
			// UpdateRule None leaves child keys untouched when a parent key changes.
			if(table.DataSet.Relations["ListClaimClearingHouse*PlugInSettings.ClaimClearingHouseUid"] == null)
			{
				if(table.DataSet.Tables.Contains("ListClaimClearingHouse"))
				{
					var r = table.DataSet.Relations.Add("ListClaimClearingHouse*PlugInSettings.ClaimClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["PlugInSettings"].Columns["ClaimClearingHouseUid"]);
					r.ChildKeyConstraint.UpdateRule = Rule.None;
					r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
		}

		public override bool HasColumn (string propName)
		{
			foreach (string s in this.Columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only the key, Inactive, LastModifiedDate and UserDefined report true; every other name,
		/// including unknown ones, reports false.
		/// </summary>
		public override bool IsRequired (string propName)
		{ 
			var result = false;

			switch (propName) 
			{ 
				case "PlugInSettingsUid" :
					result = true;
					break;
				case "Inactive" :
					result = true;
					break;
				case "LastModifiedDate" :
					result = true;
					break;
				case "UserDefined" :
					result = true;
					break;
				default:
					break;
			}
			return result;
		}

		public override bool IsHidden (string propName)
		{
			return false;
		}

		public override bool IsLargeProperty (string propName)
		{
			return false;
		}

		/// <summary>
		/// Sizes are given only for the three VARCHAR columns: Type 25, Name 50, Value 1024. Every
		/// other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize (string propName)
		{
			switch (propName) 
			{
				case "Type" :
					return 25 ;
				case "Name" :
					return 50 ;
				case "Value" :
					return 1024 ;
				default:
					break;
			}
			return -1;
		}

		public override int GetPropertyScale (string propName)
		{
			switch (propName) 
			{
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// UserDefined reports precision 3, which matches its TINYINT type name even though its CLR
		/// type is short.
		/// </summary>
		public override int GetPropertyPrecision (string propName)
		{
			switch (propName) 
			{
				case "UserDefined" :
					return 3 ;
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// LastModifiedDate is the only Local column; all other names, including unknown ones, fall
		/// through to Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) 
			{
				case "LastModifiedDate" :
					return DateTimeBehavior.Local ;
				default:
					break;
			}
			return DateTimeBehavior.Utc;
		}

		/// <summary>
		/// Unlike GetPropertyType, which defers to the base for unknown names, this throws
		/// ApplicationException for any name not listed.
		/// </summary>
		public override string GetPropertyTypeName (string propName)
		{
			switch (propName) 
			{
				case "PlugInSettingsUid" :
					return "UNIQUEIDENTIFIER" ;
				case "ClaimClearingHouseUid" :
					return "UNIQUEIDENTIFIER" ;
				case "PlugInId" :
					return "UNIQUEIDENTIFIER" ;
				case "Inactive" :
					return "BIT" ;
				case "Type" :
					return "VARCHAR" ;
				case "Name" :
					return "VARCHAR" ;
				case "Value" :
					return "VARCHAR" ;
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER" ;
				case "LastModifiedDate" :
					return "DATETIME" ;
				case "UserDefined" :
					return "TINYINT" ;
				default:
					throw new ApplicationException ("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType (string propName)
		{
			switch (propName) 
			{
				case "PlugInSettingsUid" :
					return typeof(Guid) ;
				case "ClaimClearingHouseUid" :
					return typeof(Guid) ;
				case "PlugInId" :
					return typeof(Guid) ;
				case "Inactive" :
					return typeof(Boolean) ;
				case "Type" :
					return typeof(String) ;
				case "Name" :
					return typeof(String) ;
				case "Value" :
					return typeof(String) ;
				case "LastModifiedByUid" :
					return typeof(Guid) ;
				case "LastModifiedDate" :
					return typeof(DateTime) ;
				case "UserDefined" :
					return typeof(short) ;
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo (string propName)
		{
			switch (propName) 
			{
				case "ClaimClearingHouseUid" :
					return new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(PlugInSettings), "ClaimClearingHouseUid", @"ClaimClearingHouseUid");
				default:
					break;
			}
			return null;
		}

		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName (string propName)
		{
			switch (propName) 
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
