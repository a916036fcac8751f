/*
 * Describes the CreditGroupPostQueue table to the Neo entity framework. It gives the column and
 * attribute names, the single Guid primary key, three foreign-key relations to CreditGroup,
 * CreditGroupPostBatch and Deposit, the SQL and CLR type of each column, and which columns are
 * required. WriteBasicSchema builds the in-memory DataTable columns and key, and WriteRelations
 * then links that table to whichever parent tables are already in the same DataSet. The static
 * arrays and dictionary are shared by every instance, and the properties return them directly, so
 * a caller that changes one changes the map for all users.
 */
using System;
using System.Data;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class CreditGroupPostQueueMap : EntityMap
	{
		/// <summary>
		/// Wraps a sequence of entities in a typed list; a null sequence gives an empty list rather
		/// than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable< Neo.Core.IEntityObject> list )
		{
			Neo.Framework.EntityObjectList<CreditGroupPostQueue> eolist = new Neo.Framework.EntityObjectList<CreditGroupPostQueue>();

			if ( list != null )
				eolist.AddRange( list ); 

			return eolist;
		}
		#region EntityMap Members
		public override Type ObjectType
		{
			get { return typeof( CreditGroupPostQueue ); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof( Neo.Framework.EntityObjectList<CreditGroupPostQueue> ); }
		}
		public override string TableName
		{
			get { return "CreditGroupPostQueue"; }
		}
        
		/// <summary>
		/// The key is the single Guid column, which GetPkInitializer fills for new rows.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
			{
				"CreditGroupPostQueueUid"
			};
		public override string[] PrimaryKeyColumns
		{
			get { return CreditGroupPostQueueMap.pkcolumns; }
		}

		/// <summary>
		/// HasColumn searches this array, so a column left out here is reported as absent.
		/// </summary>
		private static readonly string[] columns = new string[]
			{
				"CreditGroupPostQueueUid",
				"CreditGroupPostBatchUid",
				"DepositUid",
				"CreditGroupUid",
				"IsPosted",
				"LastModifiedDate",
				"LastModifiedByUid"
			};
		public override string[] Columns
		{
			get { return CreditGroupPostQueueMap.columns; }
		}

		/// <summary>
		/// Attribute names are the same as the column names, so property names and column names
		/// coincide for this entity.
		/// </summary>
		private static readonly string[] attributes = new string[]
			{
				"CreditGroupPostQueueUid",
				"CreditGroupPostBatchUid",
				"DepositUid",
				"CreditGroupUid",
				"IsPosted",
				"LastModifiedDate",
				"LastModifiedByUid"
			};
		public override string[] Attributes
		{
			get { return CreditGroupPostQueueMap.attributes; }
		}

		/// <summary>
		/// These names are the keys of the table that GetRelationInfos builds.
		/// </summary>
		private static readonly string[] relations = new string[]
			{
				"CreditGroup",
				"CreditGroupPostBatch",
				"Deposit"
			};
		public override string[] Relations
		{
			get { return CreditGroupPostQueueMap.relations; }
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

		/// <summary>
		/// There are no unique indexes besides the key, and GetUniqueIndexColumns returns null for
		/// any name, so callers must handle null.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]
			{
			};
		public override string[] UniqueIndexes
		{
			get { return CreditGroupPostQueueMap.uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		/// <summary>
		/// Starts empty and is a single instance shared by all maps of this type.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return CreditGroupPostQueueMap.extendedProperties; }
		}

		/// <summary>
		/// Builds a new three-entry table on each call. In each relation the same column name is
		/// used on the parent side and the child side.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable( 3 );
			ht.Add( "CreditGroup", new RelationInfo( this.Factory, typeof( CreditGroup ), typeof( CreditGroupPostQueue ), "CreditGroupUid", "CreditGroupUid" ) );
			ht.Add( "CreditGroupPostBatch", new RelationInfo( this.Factory, typeof( CreditGroupPostBatch ), typeof( CreditGroupPostQueue ), "CreditGroupPostBatchUid", "CreditGroupPostBatchUid" ) );
			ht.Add( "Deposit", new RelationInfo( this.Factory, typeof( Deposit ), typeof( CreditGroupPostQueue ), "DepositUid", "DepositUid" ) );
			return ht;
		}

		/// <summary>
		/// Gives new keys from NewGuidPkInitializer, which matches the Guid type of the key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// When the map's concrete type differs from CreditGroupPostQueue, such as a derived type,
		/// the base class creates the instance; otherwise the row is wrapped directly.
		/// </summary>
		public override IEntityObject CreateInstance( DataRow row, ObjectContext context )
		{
			if ( ConcreteObjectType != ObjectType )
				return base.CreateInstance( row, context );
			else
				return new CreditGroupPostQueue( row, context );
		}

		/// <summary>
		/// AllowDBNull is set on the same three columns that IsRequired reports as optional:
		/// DepositUid, CreditGroupUid and LastModifiedByUid.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column = table.Columns.Add( "CreditGroupPostQueueUid", typeof( Guid ) );
			column.Unique = true;
			column = table.Columns.Add( "CreditGroupPostBatchUid", typeof( Guid ) );
			column = table.Columns.Add( "DepositUid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "CreditGroupUid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "IsPosted", typeof( Boolean ) );
			column = table.Columns.Add( "LastModifiedDate", typeof( DateTime ) );
			column = table.Columns.Add( "LastModifiedByUid", typeof( Guid ) );
			column.AllowDBNull = true;
			// The primary key is set last because it looks up a column that must already have been
			// added.
			table.PrimaryKey = new DataColumn[]
				{
					table.Columns["CreditGroupPostQueueUid"]
				};
		}

		/// <summary>
		/// Each relation is added only when no relation of that name exists and the parent table is
		/// in the DataSet. Repeated calls, or calls made before a parent is loaded, therefore do
		/// not throw; a missing parent simply leaves that link out. The table must belong to a
		/// DataSet under the name CreditGroupPostQueue, because the child column is looked up by
		/// that name and not through the table argument.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			if ( table.DataSet.Relations["CreditGroup*CreditGroupPostQueue.CreditGroupUid"] == null && table.DataSet.Tables.Contains("CreditGroup") )
			{
				DataRelation rel = table.DataSet.Relations.Add( "CreditGroup*CreditGroupPostQueue.CreditGroupUid", table.DataSet.Tables["CreditGroup"].Columns["CreditGroupUid"], table.DataSet.Tables["CreditGroupPostQueue"].Columns["CreditGroupUid"] );
				// With Rule.None, updating or deleting a parent row takes no action on the queue
				// rows that refer to it.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations["CreditGroupPostBatch*CreditGroupPostQueue.CreditGroupPostBatchUid"] == null && table.DataSet.Tables.Contains("CreditGroupPostBatch") )
			{
				DataRelation rel = table.DataSet.Relations.Add( "CreditGroupPostBatch*CreditGroupPostQueue.CreditGroupPostBatchUid", table.DataSet.Tables["CreditGroupPostBatch"].Columns["CreditGroupPostBatchUid"], table.DataSet.Tables["CreditGroupPostQueue"].Columns["CreditGroupPostBatchUid"] );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations["Deposit*CreditGroupPostQueue.DepositUid"] == null && table.DataSet.Tables.Contains("Deposit") )
			{
				DataRelation rel = table.DataSet.Relations.Add( "Deposit*CreditGroupPostQueue.DepositUid", table.DataSet.Tables["Deposit"].Columns["DepositUid"], table.DataSet.Tables["CreditGroupPostQueue"].Columns["DepositUid"] );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}        
		/// <summary>
		/// Runs a linear, case-sensitive search of the column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName) return true;
			return false;
		}

		/// <summary>
		/// Only the key, the batch id, IsPosted and LastModifiedDate are required; every other
		/// name, including an unknown one, gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CreditGroupPostQueueUid":
					return true;
				case "CreditGroupPostBatchUid":
					return true;
				case "IsPosted":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// The switch has no cases, so every property is reported as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Returns -1 for every name; no column here declares a size, scale or precision.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch ( propName )
			{
			}
			return -1;
		}

		public override int GetPropertyScale( string propName )
		{
			switch ( propName )
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName )
			{
			}
			return -1;
		}

		/// <summary>
		/// Gives None for LastModifiedDate and for every other name alike.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch ( propName )
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
			}
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// An unknown name throws ApplicationException, whereas GetPropertyType falls back to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "CreditGroupPostQueueUid":
					return "UNIQUEIDENTIFIER";
				case "CreditGroupPostBatchUid":
					return "UNIQUEIDENTIFIER";
				case "DepositUid":
					return "UNIQUEIDENTIFIER";
				case "CreditGroupUid":
					return "UNIQUEIDENTIFIER";
				case "IsPosted":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
        
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "CreditGroupPostQueueUid":
					return typeof(Guid);
				case "CreditGroupPostBatchUid":
					return typeof(Guid);
				case "DepositUid":
					return typeof(Guid);
				case "CreditGroupUid":
					return typeof(Guid);
				case "IsPosted":
					return typeof(Boolean);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
			}
			return base.GetPropertyType (propName);
		}
        
		/// <summary>
		/// Builds a fresh RelationInfo matching the entry in GetRelationInfos for each of the three
		/// foreign-key columns, and returns null for any other property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "CreditGroupUid")
				return new RelationInfo( this.Factory, typeof( CreditGroup ), typeof( CreditGroupPostQueue ), "CreditGroupUid", "CreditGroupUid" );
			if (propName == "CreditGroupPostBatchUid")
				return new RelationInfo( this.Factory, typeof( CreditGroupPostBatch ), typeof( CreditGroupPostQueue ), "CreditGroupPostBatchUid", "CreditGroupPostBatchUid" );
			if (propName == "DepositUid")
				return new RelationInfo( this.Factory, typeof( Deposit ), typeof( CreditGroupPostQueue ), "DepositUid", "DepositUid" );
			
			return null;
		}
		/// <summary>
		/// Throws for every name, since no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion 
	}
}
