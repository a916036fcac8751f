/*
 * Describes to the Neo framework how RelProcedureLink rows are stored. Each row joins two
 * ListProcedure rows, one through ProcedureUid and one through LinkProcedureUid, so both relations
 * share one parent table and one parent column. The overrides return the static arrays at the
 * bottom, WriteBasicSchema builds the DataTable, and WriteRelations and GetRelationInfos tie both
 * foreign keys to ListProcedure.ProcedureUid. Per-property switches use the same five column names
 * and must be kept in step with the arrays and the schema.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProcedureLinkMap : EntityMap
	{
		#region Overrides
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelProcedureLink> newlist = new EntityObjectList<RelProcedureLink>();
			if ( list != null ) newlist.AddRange(list);
			return newlist;
		}

		public override Type ObjectType
		{
			get { return typeof(RelProcedureLink); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelProcedureLink>); }
		}
		public override string TableName
		{
			get { return "RelProcedureLink"; }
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
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override bool IsView { get { return false; } }

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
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
		/// <summary>
		/// Both entries use ListProcedure as the parent. Procedure pairs ProcedureUid with
		/// ProcedureUid, and LinkProcedure pairs ListProcedure's ProcedureUid with this table's
		/// LinkProcedureUid. The keys must match the names RelProcedureLinkBase passes to
		/// AddRelation.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rinfo = new Hashtable(2);
			rinfo.Add("Procedure", new RelationInfo(base.Factory,typeof(ListProcedure),typeof(RelProcedureLink),"ProcedureUid","ProcedureUid"));
			rinfo.Add("LinkProcedure", new RelationInfo(base.Factory,typeof(ListProcedure),typeof(RelProcedureLink),"ProcedureUid","LinkProcedureUid"));
			return rinfo;
		}
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Both foreign keys allow DBNull and are not listed in IsRequired, so a link row may exist
		/// with either side unset. Assigning PrimaryKey makes the key column non-null and unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			//basic columns.
			col = table.Columns.Add( "RelProcedureLinkUid", typeof(System.Guid) );
			col.Unique = true;
			col = table.Columns.Add( "ProcedureUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "LinkProcedureUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			// No AllowDBNull setting here; RelProcedureLinkBase fills this column with the UTC
			// time when a row is created.
			col = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );

			//primary key.
			table.PrimaryKey = new DataColumn[]{ table.Columns["RelProcedureLinkUid"] };
		}

		/// <summary>
		/// Adds two relations from the same parent column to two different child columns. The
		/// distinct names keep the existence check for one from skipping the other. Both are added
		/// only if ListProcedure is already in the DataSet.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if ( table.DataSet.Relations["ListProcedure*RelProcedureLink.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				relation = table.DataSet.Relations.Add("ListProcedure*RelProcedureLink.ProcedureUid",
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
					table.DataSet.Tables["RelProcedureLink"].Columns["ProcedureUid"]);
				// Rule.None leaves link rows untouched when a parent procedure row is changed or
				// deleted.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if ( table.DataSet.Relations["ListProcedure*RelProcedureLink.LinkProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				relation = table.DataSet.Relations.Add("ListProcedure*RelProcedureLink.LinkProcedureUid",
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
					table.DataSet.Tables["RelProcedureLink"].Columns["LinkProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive match against the five column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
				if (c == propName)
					return true;

			return false;
		}
		/// <summary>
		/// Only the key and LastModifiedDate are required; both procedure keys and
		/// LastModifiedByUid return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelProcedureLinkUid" : 
					return true;
				case "LastModifiedDate" : 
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
		/// Returns -1 for every name, since none of this table's columns has a precision.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : 
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// An unknown name throws ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelProcedureLinkUid" : 
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid" : 
					return "UNIQUEIDENTIFIER";
				case "LinkProcedureUid" : 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid" : 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : 
					return "DATETIME";
			}
			throw new ApplicationException( "Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelProcedureLinkUid" : 
					return typeof(System.Guid);
				case "ProcedureUid" : 
					return typeof(System.Guid);
				case "LinkProcedureUid" : 
					return typeof(System.Guid);
				case "LastModifiedByUid" : 
					return typeof(System.Guid);
				case "LastModifiedDate" : 
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Builds the same pairs as GetRelationInfos, as a new instance on each call; null for any
		/// other name.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ProcedureUid" : 
					return new RelationInfo(Factory,typeof(ListProcedure),typeof(RelProcedureLink),"ProcedureUid","ProcedureUid");
				case "LinkProcedureUid" : 
					return new RelationInfo(Factory,typeof(ListProcedure),typeof(RelProcedureLink),"ProcedureUid","LinkProcedureUid");
			}
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException( "Unable to find property " + propName);
		}
		#endregion

		#region Variables
		static readonly private string[] pkcolumns = new string[] {"RelProcedureLinkUid"};
		/// <summary>
		/// The same names, in the same order, as the columns WriteBasicSchema adds.
		/// </summary>
		static readonly private string[] columns = new string[] {"RelProcedureLinkUid","ProcedureUid","LinkProcedureUid","LastModifiedByUid","LastModifiedDate"};
		static readonly private string[] attributes = new string[] {"RelProcedureLinkUid","ProcedureUid","LinkProcedureUid","LastModifiedByUid","LastModifiedDate"};
		static readonly private string[] relations = new string[] {"Procedure","LinkProcedure"};
		static readonly private string[] uniqueindexes = new string[0];
		static readonly private string[] largeProperties = new string[0];
		static readonly private StringDictionary extendedProperties = new StringDictionary();
		static readonly private IDictionary<object, Type> classMaps = null;
		#endregion

	}
}
