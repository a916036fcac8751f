/*
 * Describes how ListPQRIGroup maps to its table: column names and CLR types, the single Guid
 * primary key, three relations to child tables keyed on PQRIGroupUid, and per-column metadata such
 * as required flags, sizes and SQL type names. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations adds DataSet relations only to child tables already present. The static
 * arrays are shared by every map instance and returned directly. Name lookups in the metadata
 * methods are exact, case-sensitive string matches.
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

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Summary for the ListPQRIGroupMap implementation class.
	/// </summary>
	[ExcludeFromCodeCoverage]	
	public class ListPQRIGroupMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "PQRIGroupUid" };
		/// <summary>
		/// columns and attributes hold the same names in the same order; HasColumn scans columns.
		/// </summary>
		private static readonly string[] columns = { "PQRIGroupUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] attributes = { "PQRIGroupUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		/// <summary>
		/// These names match the keys in GetRelationInfos and the names ListPQRIGroupBase passes to
		/// AddRelation.
		/// </summary>
		private static readonly string[] relations = { "InsuranceCarrierPQRIGroup", "RelPQRIMeasurePQRIGroupPQRIGroup", "ScheduledPQRIUpdatePQRIGroup" };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = {  };

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// A null input yields an empty list. Otherwise the cast to
		/// EntityObjectCollection&lt;ListPQRIGroup&gt; gives access to AddRange for copying the
		/// items.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var ret = new EntityObjectList<ListPQRIGroup>();
			if (list != null)
            {
            	((EntityObjectCollection<ListPQRIGroup>)ret).AddRange(list);
            }
			return ret;
		}

		public override Type ObjectType { get { return typeof(ListPQRIGroup); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListPQRIGroup>); } }

		public override string TableName { get { return "ListPQRIGroup"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// No class map is defined; ClassMaps returns null, not an empty dictionary.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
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
		/// No unique indexes exist, so this returns null for every name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// Each RelationInfo links the parent PQRIGroupUid to a child PQRIGroupUid column. Only
			// ScheduledPQRIUpdate cascades updates and deletes; the other two use Rule.None.
			IDictionary r = new System.Collections.Hashtable(3);
			r.Add("InsuranceCarrierPQRIGroup", new RelationInfo(Factory, typeof(ListPQRIGroup), typeof(InsuranceCarrier), "PQRIGroupUid", "PQRIGroupUid", Rule.None, Rule.None));
			r.Add("RelPQRIMeasurePQRIGroupPQRIGroup", new RelationInfo(Factory, typeof(ListPQRIGroup), typeof(RelPQRIMeasurePQRIGroup), "PQRIGroupUid", "PQRIGroupUid", Rule.None, Rule.None));
			r.Add("ScheduledPQRIUpdatePQRIGroup", new RelationInfo(Factory, typeof(ListPQRIGroup), typeof(ScheduledPQRIUpdate), "PQRIGroupUid", "PQRIGroupUid", Rule.Cascade, Rule.Cascade));
			return r;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New primary keys come from NewGuidPkInitializer.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add( "PQRIGroupUid" , typeof( System.Guid ) );
			// Unique is set here; the column also becomes the table's primary key at the end of
			// this method.
			column.Unique = true;

			column = table.Columns.Add( "ExternalID" , typeof( System.String ) );
			column.AllowDBNull = true;

			// Inactive, Name, LastModifiedDate and UserDefined keep the DataColumn default
			// AllowDBNull of true. Their required status is only reported through IsRequired.
			column = table.Columns.Add( "Inactive" , typeof( System.Boolean ) );

			column = table.Columns.Add( "Name" , typeof( System.String ) );

			column = table.Columns.Add( "Notes" , typeof( System.String ) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "LastModifiedByUid" , typeof( System.Guid ) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "LastModifiedDate" , typeof( System.DateTime ) );

			column = table.Columns.Add( "UserDefined" , typeof( System.Int16 ) );

			// Setting PrimaryKey also makes PQRIGroupUid non-nullable in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["PQRIGroupUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// A relation is added only when it is not already in the DataSet and the child table
			// is loaded, so repeated calls, or calls made before the child table exists, add
			// nothing. Relation names follow parent*child.column.
			if(table.DataSet.Relations["ListPQRIGroup*InsuranceCarrier.PQRIGroupUid"] == null
				&& table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				relation = table.DataSet.Relations.Add("ListPQRIGroup*InsuranceCarrier.PQRIGroupUid", table.DataSet.Tables["ListPQRIGroup"].Columns["PQRIGroupUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["PQRIGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListPQRIGroup*RelPQRIMeasurePQRIGroup.PQRIGroupUid"] == null
				&& table.DataSet.Tables.Contains("RelPQRIMeasurePQRIGroup"))
			{
				relation = table.DataSet.Relations.Add("ListPQRIGroup*RelPQRIMeasurePQRIGroup.PQRIGroupUid", table.DataSet.Tables["ListPQRIGroup"].Columns["PQRIGroupUid"], table.DataSet.Tables["RelPQRIMeasurePQRIGroup"].Columns["PQRIGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListPQRIGroup*ScheduledPQRIUpdate.PQRIGroupUid"] == null
				&& table.DataSet.Tables.Contains("ScheduledPQRIUpdate"))
			{
				relation = table.DataSet.Relations.Add("ListPQRIGroup*ScheduledPQRIUpdate.PQRIGroupUid", table.DataSet.Tables["ListPQRIGroup"].Columns["PQRIGroupUid"], table.DataSet.Tables["ScheduledPQRIUpdate"].Columns["PQRIGroupUid"]);
				// With Cascade, changing or deleting a ListPQRIGroup row in the DataSet changes or
				// deletes the matching ScheduledPQRIUpdate rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan over the column names.
			foreach(string s in columns)
				if(s == propName) return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Matches the columns the entity's constructor defaults or the schema treats as the
			// key.
			return propName switch
			{
				"PQRIGroupUid" or "Inactive" or "Name" or "LastModifiedDate" or "UserDefined" => true,
				_ => false
			};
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
			// Any other name gets -1, including the TEXT column Notes.
			return propName switch
			{
				"ExternalID" => 25,
				"Name" => 50,
				_ => -1
			};
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Three digits covers the TINYINT range up to 255; every other name gets -1.
			return propName switch
			{
				"UserDefined" => 3,
				_ => -1
			};
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Matches the entity's LastModifiedDate accessors, which store UTC and return local
			// time.
			return propName switch
			{
				"LastModifiedDate" => DateTimeBehavior.Utc,
				_ => DateTimeBehavior.None
			};
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw here, whereas GetPropertyType falls back to the base class.
			return propName switch
			{
				"PQRIGroupUid" => "UNIQUEIDENTIFIER",
				"ExternalID" => "VARCHAR",
				"Inactive" => "BIT",
				"Name" => "VARCHAR",
				"Notes" => "TEXT",
				"LastModifiedByUid" => "UNIQUEIDENTIFIER",
				"LastModifiedDate" => "DATETIME",
				"UserDefined" => "TINYINT",
				_ => throw new ApplicationException("Unable to find property " + propName)
			};
		}
		
		public override Type GetPropertyType(string propName)
		{
			return propName switch
			{
				"PQRIGroupUid" => typeof(System.Guid),
				"ExternalID" => typeof(System.String),
				"Inactive" => typeof(System.Boolean),
				"Name" => typeof(System.String),
				"Notes" => typeof(System.String),
				"LastModifiedByUid" => typeof(System.Guid),
				"LastModifiedDate" => typeof(System.DateTime),
				"UserDefined" => typeof(System.Int16),
				_ => base.GetPropertyType(propName)
			};
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
		    return null;
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
