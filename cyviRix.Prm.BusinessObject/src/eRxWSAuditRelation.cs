/*
 * Describes how audit records are persisted through the Neo mapping framework, each record keyed
 * by a Guid and tied to a clinic center row. Three types cooperate. The entity map declares the
 * table, its columns, its key, a unique index and the single relation to the clinic center table,
 * and answers per-property metadata queries. The factory creates, finds and reloads records by key
 * or by qualifier text. The relation class exposes the audit rows belonging to an owning entity.
 * The factory and relation mostly delegate to their Neo base classes and cast each untyped result
 * to the typed audit list interface.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region Relation Base Class Base

	/// <summary>
	/// Typed wrapper over the base relation for the audit objects linked to the owning entity eo
	/// under the relation name aRelation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public class eRxWSAuditRelation : Neo.Framework.ObjectRelationBase<eRxWSAudit>
	{
		public eRxWSAuditRelation(Neo.Core.IEntityObject eo, string aRelation)
						: base(eo, aRelation)  
		{
		}

		/// <summary>
		/// The update and delete rules are passed straight to the base and use the System.Data.Rule
		/// values.
		/// </summary>
		public eRxWSAuditRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
						: base(eo, aRelation, updateRule, deleteRule)    
		{
		}

		
		/// <summary>
		/// Each call makes a fresh empty list from the entity map factory and has the base helper
		/// fill it and make it read-only, so separate callers never share one list instance.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSAudit> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<eRxWSAudit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSAudit>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Same fresh-list pattern as GetReadOnlyList, with the copied items ordered by one
		/// property in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSAudit> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<eRxWSAudit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSAudit>();
			CopyToListAndSort( list, propName, dir );
			
            return list;
		}


			/// <summary>
			/// Overload that orders by several property names and applies one direction to all of
			/// them.
			/// </summary>
			public Neo.Core.IEntityObjectList<eRxWSAudit> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<eRxWSAudit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSAudit>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Overload for orderings that cannot be written as property names, using a caller-supplied
		/// IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSAudit> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<eRxWSAudit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSAudit>();
			CopyToListAndSort( list, comparer );
			return list;
		}

		public Neo.Core.IEntityObjectList<eRxWSAudit> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base result does not implement the typed
			// list interface.
			return (Neo.Core.IEntityObjectList<eRxWSAudit>)(base.Find(qualifierFormat, parameters));
		}
	}

	#endregion

	#region Factory Base

	/// <summary>
	/// Typed factory bound to an ObjectContext; every key method wraps the single Guid in a
	/// one-element array, because the map declares exactly one primary key column.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public class eRxWSAuditFactory : Neo.Framework.ObjectFactoryTable<eRxWSAudit>
	{
		public eRxWSAuditFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}

		public eRxWSAudit CreateObject( System.Guid pkvalue )
		{
			return (eRxWSAudit)base.CreateObject(
				new object[] { pkvalue });
		}

		/// <summary>
		/// Despite its name, this calls the base ReloadObject, not a replace operation.
		/// </summary>
		public eRxWSAudit ReplaceObject( System.Guid arg0 )
		{
			return (eRxWSAudit)base.ReloadObject(
				new object[] { arg0 });
		}

		public eRxWSAudit FindObject( System.Guid arg0 )
		{
			return (eRxWSAudit)base.FindObject(
				new object[] { arg0 });
		}

		public Neo.Core.IEntityObjectList<eRxWSAudit> Find(Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<eRxWSAudit>)(
				base.Find(q));
		}

		public Neo.Core.IEntityObjectList<eRxWSAudit>
			Find( string qualifierFormat, params object[] parameters ) 
		{
			// The format string and parameters are first turned into a Qualifier, and then the
			// Qualifier overload runs the query.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (Neo.Core.IEntityObjectList<eRxWSAudit>)(Find(q));
		}
		
		/// <summary>
		/// Fetches through a named stored procedure, with args passed in order as its parameters.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSAudit> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<eRxWSAudit>)(
				base.FindStoredProcedure( sSPName, args ));
		}
		public Neo.Core.IEntityObjectList<eRxWSAudit> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<eRxWSAudit>)(
				base.FindAllObjects());
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
		/// the factory base.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSAudit> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<eRxWSAudit>)(Context.ReplaceEntityList( sSPName, args ));
		}
		
		public Neo.Core.IEntityObjectList<eRxWSAudit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			// The limit goes to the base FindWithLimit together with a qualifier built the same
			// way as in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<eRxWSAudit>)(FindWithLimit(limit, q));
		}

	#endregion
}

	#region EntityMap

	/// <summary>
	/// Static metadata for the eRxWSAudit table; the arrays are static readonly and shared by every
	/// map instance.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public class eRxWSAuditMap : Neo.Framework.EntityMap
	{		
		private static readonly string[] pkcolumns = new string[] {"eRxWSAuditUid"};
		public override string[] PrimaryKeyColumns
		{ 
			get 
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Columns and attributes hold the same ten names in the same order, so property names map
		/// one to one onto column names.
		/// </summary>
		private static readonly string[] columns = new string[] {"eRxWSAuditUid", "eRxWSClinicCenterUid", "PeriodBegin", "PeriodEnd", "MessageCount", "ELGMessageCount", "RXHClaimDataMessageCount", "RXHFillDataMessageCount", "LastModifiedDate", "LastModifiedByUid"};
		public override string[] Columns
		{ 
			get 
			{
				return columns;
			}
		}

		private static readonly string[] attributes = new string[] {"eRxWSAuditUid", "eRxWSClinicCenterUid", "PeriodBegin", "PeriodEnd", "MessageCount", "ELGMessageCount", "RXHClaimDataMessageCount", "RXHFillDataMessageCount", "LastModifiedDate", "LastModifiedByUid"};
		public override string[] Attributes
		{ 
			get 
			{
				return attributes;
			}
		}

		private static readonly string[] relations = new string[] {"eRxWSClinicCenter"};
		public override string[] Relations
		{ 
			get 
			{
				return relations;
			}
		}

		/// <summary>
		/// The only unique index; GetUniqueIndexColumns below gives its columns.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {"IX_eRxWSAudit"};
		public override string[] UniqueIndexes
		{ 
			get 
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			// The clinic center, PeriodBegin and PeriodEnd together form the unique combination; a
			// new array is built on every call.
			if (uniqueIndex == "IX_eRxWSAudit") { return new String[] { 						"eRxWSClinicCenterUid", 						"PeriodBegin", 						"PeriodEnd"}; }
			// Any other index name gives null, not an empty array.
			return null;
		}

		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties 
		{ 
			get 
			{
				return largeProperties;
			}
		}

		public override System.Type ObjectType
		{
			get
			{
					return typeof(eRxWSAudit);
			}
		}

		
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<eRxWSAudit>);
			}
		}

		public override string TableName
		{
			get
			{
				return "eRxWSAudit";
			}
		}

		public override Neo.Core.IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list )
		{
			// A null input yields an empty list rather than null.
			Neo.Framework.EntityObjectList<eRxWSAudit> eoList = new Neo.Framework.EntityObjectList<eRxWSAudit>();
			if( list != null )
			{
				eoList.AddRange( list );
			}
			return eoList;
		}
		
		/// <summary>
		/// Both this and ClassMapColumn return null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{ get { return classMaps; } }

		public override bool IsView
		{ get { return false; } }
		public override bool IsUDFView
		{ get { return false; } }
		public override bool CustomUpdateCommand
		{ get { return false; } }
		public override bool CustomInsertCommand
		{ get { return false; } }
		public override bool CustomDeleteCommand
		{ get { return false; } }

		public override string DatabaseSuffix 
		{ get { return ""; } }

		public override string ClassMapColumn
		{ get { return null; } }
		/// <summary>
		/// One empty dictionary shared by all instances, so anything added to it is visible through
		/// every map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties 
		{ 
			get 
			{
				return extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos() 
		{
			// Capacity 1 fits the single relation; its key matches the entry in the relations
			// array.
			System.Collections.IDictionary info = new System.Collections.Hashtable(1);
					info.Add( "eRxWSClinicCenter",
						  new Neo.Core.Util.RelationInfo( Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSAudit), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid") );
			return info;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// The initializer type matches the Guid primary key column.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory DataTable schema; the CLR types here match GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			// Add Columns
			DataColumn col;
			col = table.Columns.Add("eRxWSAuditUid", typeof(System.Guid));
					col.Unique = true;
			col = table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid));
			col = table.Columns.Add("PeriodBegin", typeof(System.DateTime));
			col = table.Columns.Add("PeriodEnd", typeof(System.DateTime));
			col = table.Columns.Add("MessageCount", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("ELGMessageCount", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("RXHClaimDataMessageCount", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("RXHFillDataMessageCount", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// In ADO.NET, setting PrimaryKey also makes the key column unique and non-nullable.
			table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSAuditUid"] };
		}
		
		protected override void WriteRelations( System.Data.DataTable table )
		{
			// The relation is added only when it is not already present and the clinic center
			// table has been loaded into the same DataSet. This makes repeated calls harmless and
			// skips the link when the parent table is absent.
			if (table.DataSet.Relations["ListeRxWSClinicCenter*eRxWSAudit.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter"))
			{
				DataRelation rel_ListeRxWSClinicCenter = table.DataSet.Relations.Add("ListeRxWSClinicCenter*eRxWSAudit.eRxWSClinicCenterUid", table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"], table.DataSet.Tables[TableName].Columns["eRxWSClinicCenterUid"]);
				// Rule.None means updating or deleting a clinic center row does not cascade to its
				// audit rows in the DataSet.
				rel_ListeRxWSClinicCenter.ChildKeyConstraint.UpdateRule = Rule.None;
				rel_ListeRxWSClinicCenter.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan over the ten column names; for example "messagecount"
			// returns false.
			foreach ( string s in columns )
				if ( s == propName ) return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// The five required properties are the key, the clinic center link, both period bounds
			// and LastModifiedDate; the four counts and LastModifiedByUid are optional, matching
			// the columns given AllowDBNull in the schema.
			switch ( propName )
			{
				case "eRxWSAuditUid": return true;
				case "eRxWSClinicCenterUid": return true;
				case "PeriodBegin": return true;
				case "PeriodEnd": return true;
				case "LastModifiedDate": return true;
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
			// The switch has no cases, so every property reports -1 here, as it does for scale
			// below.
			switch ( propName )
			{
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch ( propName )
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Only the four integer count columns report a precision, 10; all other properties
			// give -1.
			switch ( propName )
			{
				case "MessageCount": return 10;
				case "ELGMessageCount": return 10;
				case "RXHClaimDataMessageCount": return 10;
				case "RXHFillDataMessageCount": return 10;
			}
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// The three DateTime properties are treated as Local; every other name gets None.
			switch ( propName )
			{
				case "PeriodBegin": return Neo.Core.DateTimeBehavior.Local;
				case "PeriodEnd": return Neo.Core.DateTimeBehavior.Local;
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Local;
			}
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws here, whereas GetPropertyType below falls back to the base
			// class for unknown names.
			switch ( propName )
			{
				case "eRxWSAuditUid": return "UNIQUEIDENTIFIER";
				case "eRxWSClinicCenterUid": return "UNIQUEIDENTIFIER";
				case "PeriodBegin": return "DATETIME";
				case "PeriodEnd": return "DATETIME";
				case "MessageCount": return "INTEGER";
				case "ELGMessageCount": return "INTEGER";
				case "RXHClaimDataMessageCount": return "INTEGER";
				case "RXHFillDataMessageCount": return "INTEGER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch ( propName )
			{
				case "eRxWSAuditUid": return typeof( System.Guid );
				case "eRxWSClinicCenterUid": return typeof( System.Guid );
				case "PeriodBegin": return typeof( System.DateTime );
				case "PeriodEnd": return typeof( System.DateTime );
				case "MessageCount": return typeof( int );
				case "ELGMessageCount": return typeof( int );
				case "RXHClaimDataMessageCount": return typeof( int );
				case "RXHFillDataMessageCount": return typeof( int );
				case "LastModifiedDate": return typeof( System.DateTime );
				case "LastModifiedByUid": return typeof( System.Guid );
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the foreign key column carries relation info, built fresh each call with the
			// same arguments as in GetRelationInfos; every other property gives null.
			switch ( propName )
			{
				case "eRxWSClinicCenterUid": return new Neo.Core.Util.RelationInfo( Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSAudit), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
				default:
					return null;
			}
		}
		

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so this throws for every input.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion
}
