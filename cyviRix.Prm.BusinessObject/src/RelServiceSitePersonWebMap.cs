/*
 * Describes the RelServiceSitePersonWeb table to the framework: its column names, single Guid key,
 * SQL and CLR types, required columns, and relations to ListServiceSite and PersonWeb. The static
 * arrays and dictionary are shared by every instance and returned directly from the properties.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations then links the table
 * to parent tables already in the DataSet. Lookups by property name compare strings exactly, so
 * names must match case.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelServiceSitePersonWebMap : EntityMap
	{
		#region Constants

		/// <summary>
		/// A single key column; the factory's CreateObject relies on this by passing a one-element
		/// key array.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]	{
			"RelServiceSitePersonWebUid"
										};

		/// <summary>
		/// Columns and attributes hold the same names in the same order; HasColumn scans this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[]	{
			"RelServiceSitePersonWebUid",
			"ServiceSiteUid",
			"PersonUid",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid"
										};

		private static readonly string[] attributes = new string[]	{
			"RelServiceSitePersonWebUid",
			"ServiceSiteUid",
			"PersonUid",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid"
										};

		/// <summary>
		/// These names match the keys of GetRelationInfos and the AddRelation calls in
		/// RelServiceSitePersonWebBase.
		/// </summary>
		private static readonly string[] relations = new string[]	{
			"ServiceSite",
			"Person"
										};

		private static readonly string[] uniqueindexes = new string[]	{
										};

		private static readonly string[] largeProperties = new string[]	{
										};

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion
		#region Constructor

		public RelServiceSitePersonWebMap()
		{
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// A null input gives an empty typed list instead of an error.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			var l =  new Neo.Framework.EntityObjectList<RelServiceSitePersonWeb>();
			if (list != null) l.AddRange(list);	
			return l;
		}	
				
		public override Type ObjectType
		{
			get { return typeof(RelServiceSitePersonWeb); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelServiceSitePersonWeb>); }
		}

		public override string TableName
		{
			get { return "RelServiceSitePersonWeb"; }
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

		/// <summary>
		/// ClassMaps and ClassMapColumn both return null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// The two entries are keyed by relation name; each links a parent type to this type, using
		/// the same column name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(2);
			infos.Add("ServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(RelServiceSitePersonWeb), "ServiceSiteUid", "ServiceSiteUid"));
			infos.Add("Person", new RelationInfo(Factory, typeof(PersonWeb), typeof(RelServiceSitePersonWeb), "PersonUid", "PersonUid"));
			return infos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn keyColumn;
			// The key column is marked unique, and assigning PrimaryKey below also makes it
			// non-nullable in the DataTable.
			keyColumn = table.Columns.Add("RelServiceSitePersonWebUid", typeof(System.Guid));
			keyColumn.Unique = true;
			// ServiceSiteUid, PersonUid and Inactive keep the DataColumn default of allowing
			// DBNull; their required status is enforced through IsComplete and IsRequired rather
			// than by the schema.
			keyColumn = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			keyColumn = table.Columns.Add("PersonUid", typeof(System.Guid));
			// Int16 matches the short backing type of the Inactives enum.
			keyColumn = table.Columns.Add("Inactive", typeof(System.Int16));
			keyColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			keyColumn.AllowDBNull = true;
			keyColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			keyColumn.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[]{table.Columns["RelServiceSitePersonWebUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;
			// Each relation is added only if none with that name exists yet and the parent table
			// is already in the DataSet, so repeated calls are harmless and a missing parent table
			// simply skips that link.
			if ((table.DataSet.Relations[@"ListServiceSite*RelServiceSitePersonWeb.ServiceSiteUid"] == null) && (table.DataSet.Tables.Contains("ListServiceSite")))
			{
				relation = table.DataSet.Relations.Add(@"ListServiceSite*RelServiceSitePersonWeb.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelServiceSitePersonWeb"].Columns["ServiceSiteUid"]);
				// Rule.None means changing or deleting a parent key does not cascade to or null
				// out these child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ((table.DataSet.Relations[@"PersonWeb*RelServiceSitePersonWeb.PersonUid"] == null) && (table.DataSet.Tables.Contains("PersonWeb")))
			{
				relation = table.DataSet.Relations.Add(@"PersonWeb*RelServiceSitePersonWeb.PersonUid", table.DataSet.Tables["PersonWeb"].Columns["PersonUid"], table.DataSet.Tables["RelServiceSitePersonWeb"].Columns["PersonUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public  override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// These four names are the same columns IsComplete checks for DBNull.
		/// </summary>
		public override bool IsRequired(string propName) {
			if(propName == "RelServiceSitePersonWebUid") return true;
			if(propName == "ServiceSiteUid") return true;
			if(propName == "PersonUid") return true;
			if(propName == "Inactive") return true;
			return false;
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName) 
		{
			// SMALLINT holds up to five decimal digits (max 32767), hence precision 5; every other
			// column reports -1.
			if(propName == "Inactive") return 5;
			return -1;}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if(propName == "LastModifiedDate") return DateTimeBehavior.None;
			return default(DateTimeBehavior);
		}

		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base class, an unknown name here throws.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			if (propName == "RelServiceSitePersonWebUid") return "UNIQUEIDENTIFIER";
			if (propName == "ServiceSiteUid") return "UNIQUEIDENTIFIER";
			if (propName == "PersonUid") return "UNIQUEIDENTIFIER";
			if (propName == "Inactive") return "SMALLINT";
			if (propName == "LastModifiedDate") return "DATETIME";
			if (propName == "LastModifiedByUid") return "UNIQUEIDENTIFIER";
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			if (propName == "RelServiceSitePersonWebUid") return typeof(System.Guid);
			if (propName == "ServiceSiteUid") return typeof(System.Guid);
			if (propName == "PersonUid") return typeof(System.Guid);
			if (propName == "Inactive") return typeof(System.Int16);
			if (propName == "LastModifiedDate") return typeof(System.DateTime);
			if (propName == "LastModifiedByUid") return typeof(System.Guid);
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Keyed by foreign-key column rather than relation name, with the same values as
		/// GetRelationInfos; a new RelationInfo is built on each call, and other names give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "ServiceSiteUid") return new RelationInfo(Factory, typeof(ListServiceSite), typeof(RelServiceSitePersonWeb), "ServiceSiteUid", "ServiceSiteUid");
			if (propName == "PersonUid") return new RelationInfo(Factory, typeof(PersonWeb), typeof(RelServiceSitePersonWeb), "PersonUid", "PersonUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// This throws for every name, including valid columns.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
	}
};
