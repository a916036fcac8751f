/*
 * Describes the RelProviderGraphicNoteRosPE table to the entity-map layer: its columns, its single
 * Guid primary key, one named unique index over GraphicNoteUid and ProviderUid, and two relations,
 * to ListGraphicNote and to Provider. Static arrays hold the column, attribute, relation and index
 * names. Questions about a single property's SQL type, CLR type, precision, requirement and date
 * handling are answered by switches on the property name. WriteBasicSchema builds the DataTable
 * columns and key, and WriteRelations then links that table to parent tables already present in
 * the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelProviderGraphicNoteRosPEMap : EntityMap
	{

		#region EntityMap impl

/// <summary>
/// Wraps the given entities in a typed list. A null input yields an empty list, not null.
/// </summary>
public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
		    EntityObjectList<RelProviderGraphicNoteRosPE> eol = new EntityObjectList<RelProviderGraphicNoteRosPE>();
			if (list != null)
				eol.AddRange(list);
			return eol;
		}

		public override Type ObjectType { get { return typeof(RelProviderGraphicNoteRosPE); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelProviderGraphicNoteRosPE>); } }
		public override string TableName { get { return "RelProviderGraphicNoteRosPE"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Only the index name listed in uniqueindexes is recognized, and its columns come back as
		/// GraphicNoteUid then ProviderUid. Any other name, including null, yields null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_Provider_GraphicNote")
			{
				return new string[]{"GraphicNoteUid", "ProviderUid"};
			}
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds the two entries named in relations. In the Provider entry the parent column is
		/// PersonUid and the child column is ProviderUid, so the key names differ across the link,
		/// matching the columns WriteRelations joins.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relMap = new Hashtable(2);
			relMap.Add("GraphicNote", new RelationInfo(Factory, typeof(ListGraphicNote), typeof(RelProviderGraphicNoteRosPE), "GraphicNoteUid", "GraphicNoteUid"));
			relMap.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(RelProviderGraphicNoteRosPE), "PersonUid", "ProviderUid"));
			return relMap;
		}

		/// <summary>
		/// Keys come from NewGuidPkInitializer, which fits the single Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. Only the key column is marked
		/// Unique and made the DataTable primary key. The GraphicNoteUid plus ProviderUid unique
		/// index is not expressed in this schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("RelProviderGraphicNoteRosPEUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("ProviderUid", typeof(Guid));
			c = table.Columns.Add("GraphicNoteUid", typeof(Guid));
			c = table.Columns.Add("DisplayOrder", typeof(int));
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// At this point c is LastModifiedByUid, so only that column is set explicitly. The
			// others keep the DataColumn default.
			c.AllowDBNull = true;
		    table.PrimaryKey = new DataColumn[] { table.Columns["RelProviderGraphicNoteRosPEUid"] };
		}

		/// <summary>
		/// The child table is looked up by name in table.DataSet, so this table must already be in
		/// a DataSet under TableName. Each relation is added only if no relation of that name
		/// exists and its parent table is present. Calling this again, or before the parent is
		/// loaded, adds nothing for that relation.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ListGraphicNote*RelProviderGraphicNoteRosPE.GraphicNoteUid"] == null
					&& table.DataSet.Tables.Contains("ListGraphicNote"))
			{
				var r = table.DataSet.Relations.Add(
					"ListGraphicNote*RelProviderGraphicNoteRosPE.GraphicNoteUid",
					table.DataSet.Tables["ListGraphicNote"].Columns["GraphicNoteUid"],
					table.DataSet.Tables["RelProviderGraphicNoteRosPE"].Columns["GraphicNoteUid"]);
				// Deleting a parent row in the DataSet deletes its link rows. With UpdateRule
				// None, a changed parent key is not copied to the children.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["Provider*RelProviderGraphicNoteRosPE.ProviderUid"] == null
					&& table.DataSet.Tables.Contains("Provider"))
			{
				var r = table.DataSet.Relations.Add(
					"Provider*RelProviderGraphicNoteRosPE.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["RelProviderGraphicNoteRosPE"].Columns["ProviderUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Does a case-sensitive linear scan of columns. Relation names such as "Provider" are not
		/// columns, so they return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName) return true;
			return false;
		}

		/// <summary>
		/// LastModifiedByUid is the only column not required. Unknown names also give false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelProviderGraphicNoteRosPEUid":
					return true;
				case "ProviderUid":
					return true;
				case "GraphicNoteUid":
					return true;
				case "DisplayOrder":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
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

		/// <summary>
		/// Only DisplayOrder has a precision (10). Every other name gets -1, the same value
		/// GetPropertyMaxSize and GetPropertyScale return for all names.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
			}
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC. Every other name, including other columns, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelProviderGraphicNoteRosPEUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "GraphicNoteUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelProviderGraphicNoteRosPEUid":
					return typeof(Guid);
				case "ProviderUid":
					return typeof(Guid);
				case "GraphicNoteUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(int);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns a new RelationInfo on each call, built with the same arguments as in
		/// GetRelationInfos. It is keyed by the foreign-key column, so relation names such as
		/// "Provider" yield null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "GraphicNoteUid":
					return new RelationInfo(Factory, typeof(ListGraphicNote), typeof(RelProviderGraphicNoteRosPE), "GraphicNoteUid", "GraphicNoteUid");
				case "ProviderUid":
					return new RelationInfo(Factory, typeof(Provider), typeof(RelProviderGraphicNoteRosPE), "PersonUid", "ProviderUid");
			}
			return null;
	    }

        /// <summary>
        /// Throws for every name, column names included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion
        #region Statics

        private static readonly string[] pkcolumns = new string[]
		{
			"RelProviderGraphicNoteRosPEUid"
		};

        /// <summary>
        /// Holds the same six names, in the same order, as attributes and WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[]
		{
			"RelProviderGraphicNoteRosPEUid",
			"ProviderUid",
			"GraphicNoteUid",
			"DisplayOrder",
			"LastModifiedDate",
			"LastModifiedByUid"
		};

        private static readonly string[] attributes = new string[]
		{
			"RelProviderGraphicNoteRosPEUid",
			"ProviderUid",
			"GraphicNoteUid",
			"DisplayOrder",
			"LastModifiedDate",
			"LastModifiedByUid"
		};

        private static readonly string[] relations = new string[]
		{
			"GraphicNote",
			"Provider"
		};

		private static readonly string[] uniqueindexes = new string[]
		{
			"IX_Provider_GraphicNote"
		};

        private static readonly string[] largeProperties = new string[]
		{
		};

        /// <summary>
        /// Empty, and as a static field it is shared by every instance of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, Type> classMaps = null;

		#endregion
	}
}
