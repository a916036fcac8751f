/*
 * Describes the RelProviderGraphicNoteCCHpi table to the Neo entity framework: its table name, six
 * columns, Guid primary key, unique index, and per-column metadata such as required flags, SQL
 * type names, CLR types and precision. Static arrays back the list-valued overrides, and the
 * columns array is also what HasColumn scans. GetRelationInfos and GetPropertyRelationInfo
 * describe the same two links, GraphicNoteUid to ListGraphicNote.GraphicNoteUid and ProviderUid to
 * Provider.PersonUid. WriteBasicSchema builds the DataTable shape, and WriteRelations adds
 * matching DataRelations when the parent tables are in the DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Resources;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	#region Map Definition
	[ExcludeFromCodeCoverage]
	public class RelProviderGraphicNoteCCHpiMap : EntityMap
	{
		#region Factory Methods
		
		/// <summary>
		/// Wraps the given entities in a typed list for this entity; a null argument yields an
		/// empty list rather than an exception.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<RelProviderGraphicNoteCCHpi> theList = new Neo.Framework.EntityObjectList<RelProviderGraphicNoteCCHpi>();
			if ( list != null ) theList.AddRange(list);
			return theList;
		}
		
		#endregion

		#region EntityMap Overrides

		public override Type ObjectType { get { return typeof(RelProviderGraphicNoteCCHpi); } }
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<RelProviderGraphicNoteCCHpi>); } }
		public override string TableName { get { return "RelProviderGraphicNoteCCHpi"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// A single Guid key column, matching the column made unique and set as PrimaryKey in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"RelProviderGraphicNoteCCHpiUid"};
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Columns and attributes hold the same six names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelProviderGraphicNoteCCHpiUid","ProviderUid","GraphicNoteUid","DisplayOrder","LastModifiedDate","LastModifiedByUid" };
		public override string[] Attributes { get { return attributes; } }
		private static readonly string[] attributes = new string[] { "RelProviderGraphicNoteCCHpiUid","ProviderUid","GraphicNoteUid","DisplayOrder","LastModifiedDate","LastModifiedByUid" };
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// These names are the keys GetRelationInfos puts in its map, so the two lists must stay in
		/// step.
		/// </summary>
		private static readonly string[] relations = new string[] { "GraphicNote","Provider" };
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly string[] largeProperties = new string[] {  };
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#region IDictionary<object, Type> ClassMaps
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		#endregion
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// The only unique index; GetUniqueIndexColumns below answers for this exact name and
		/// returns null for any other, using a case-sensitive comparison.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]  { "IX_Provider_GraphicNote" };
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			if (uniqueIndex == "IX_Provider_GraphicNote") return new string[] { "GraphicNoteUid", "ProviderUid" };
			return null;
		}
		public override string DatabaseSuffix { get { return @""; } }
		public override string ClassMapColumn { get { return null; } }
		/// <summary>
		/// Each RelationInfo takes the parent type, then the child type, then the parent column,
		/// then the child column. The Provider side keys on PersonUid, not ProviderUid.
		/// Hashtable.Add throws on a repeated key, so each relation name may appear once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new Hashtable(2);
			map.Add("GraphicNote", new RelationInfo(this.Factory, typeof(ListGraphicNote), typeof(RelProviderGraphicNoteCCHpi), "GraphicNoteUid", "GraphicNoteUid"));
			map.Add("Provider", new RelationInfo(this.Factory, typeof(Provider), typeof(RelProviderGraphicNoteCCHpi), "PersonUid", "ProviderUid"));
			return map;
		}
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Only LastModifiedByUid gets an explicit AllowDBNull, and it is the one column IsRequired
		/// reports as optional. Assigning PrimaryKey also makes the key column unique and
		/// non-nullable in ADO.NET.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column;
			column = table.Columns.Add("RelProviderGraphicNoteCCHpiUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ProviderUid", typeof(Guid));
			column = table.Columns.Add("GraphicNoteUid", typeof(Guid));
			column = table.Columns.Add("DisplayOrder", typeof(Int32));
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// Here column still refers to LastModifiedByUid, the last column added.
			column.AllowDBNull = true; // Original NULL=NULL
			table.PrimaryKey = new DataColumn[] {table.Columns["RelProviderGraphicNoteCCHpiUid"]};
		}
		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet. Calling this again is therefore harmless, and a parent table
		/// added later gets no relation until this runs again. The child column is looked up by
		/// table name in the DataSet, not through the table argument.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation relation;
			if ((table.DataSet.Relations["ListGraphicNote*RelProviderGraphicNoteCCHpi.GraphicNoteUid"] == null) && table.DataSet.Tables.Contains("ListGraphicNote"))
			{
				relation = table.DataSet.Relations.Add("ListGraphicNote*RelProviderGraphicNoteCCHpi.GraphicNoteUid", table.DataSet.Tables["ListGraphicNote"].Columns["GraphicNoteUid"],    table.DataSet.Tables["RelProviderGraphicNoteCCHpi"].Columns["GraphicNoteUid"]);
				// Changing a parent key does not propagate to child rows, but deleting a
				// ListGraphicNote row in the DataSet deletes its child rows here.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ((table.DataSet.Relations["Provider*RelProviderGraphicNoteCCHpi.ProviderUid"] == null) && table.DataSet.Tables.Contains("Provider"))
			{
				// The parent column is Provider.PersonUid, matching the Provider relation info.
				relation = table.DataSet.Relations.Add("Provider*RelProviderGraphicNoteCCHpi.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"],    table.DataSet.Tables["RelProviderGraphicNoteCCHpi"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		/// <summary>
		/// Linear, case-sensitive search of the six column names; for example "providerUid" returns
		/// false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach (string column in columns)
				if (column == propName) return true;
			return false;
		}
		/// <summary>
		/// Five of the six columns are required; LastModifiedByUid and any unknown name return
		/// false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch( propName )
			{
				case "RelProviderGraphicNoteCCHpiUid": return true;
				case "ProviderUid": return true;
				case "GraphicNoteUid": return true;
				case "DisplayOrder": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		public override bool IsHidden( string propName )
		{
			return false;
		}
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}
		/// <summary>
		/// Returns -1 for every name, known or not.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			return -1;
		}
		public override int GetPropertyScale( string propName )
		{
			return -1;
		}
		public override int GetPropertyPrecision( string propName )
		{
			// Ten digits covers every Int32 value, since 2,147,483,647 has ten digits.
			if (propName == "DisplayOrder") return 10;
			return -1;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			// Both paths return None, so the result is the same for every name.
			if (propName == "LastModifiedDate") return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Unknown names throw here, while GetPropertyType falls back to the base class and
		/// IsRequired returns false.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "RelProviderGraphicNoteCCHpiUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "GraphicNoteUid": return "UNIQUEIDENTIFIER";
				case "DisplayOrder": return "INTEGER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "RelProviderGraphicNoteCCHpiUid": return typeof(Guid);
				case "ProviderUid": return typeof(Guid);
				case "GraphicNoteUid": return typeof(Guid);
				case "DisplayOrder": return typeof(Int32);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Keyed by foreign-key column name rather than relation name. It builds a new RelationInfo
		/// on each call, with the same arguments as GetRelationInfos, and returns null for other
		/// columns.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch (propName)
			{
				case "GraphicNoteUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListGraphicNote), typeof(RelProviderGraphicNoteCCHpi), "GraphicNoteUid", "GraphicNoteUid");
				case "ProviderUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Provider), typeof(RelProviderGraphicNoteCCHpi), "PersonUid", "ProviderUid");
			}
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so no property of this entity has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	#endregion
}
