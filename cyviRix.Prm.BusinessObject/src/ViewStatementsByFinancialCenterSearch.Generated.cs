/*
 * Gives read-only, typed access to rows of the ViewStatementsByFinancialCenterSearch view and
 * supplies what Neo needs to load them. The base entity class reads each column from its DataRow
 * through GetRowValue and exposes no setters. The factory loads objects by a two-Guid key, by
 * qualifier, or through a stored procedure. The relation class copies related objects into new
 * read-only or sorted lists. The map describes the view: ten columns, a composite key of
 * FinancialCenterUid and AccountResponsiblePartyUid, the DataTable schema and per-property SQL
 * metadata.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewStatementsByFinancialCenterSearchBase
	/// <summary>
	/// Each property reads its value from the DataRow the object was built with. None of them can
	/// be written.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewStatementsByFinancialCenterSearchBase : global::Neo.Framework.EntityObject<ViewStatementsByFinancialCenterSearch>
	{
		/// <summary>
		/// The framework supplies the row and the context. IsDBNullValue and BalanceNull rely on
		/// the context's EntityObjectLock.
		/// </summary>
		public ViewStatementsByFinancialCenterSearchBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			//force map to run once so that columns lists are initialized
			if( IsCreated ){}
		}
		public virtual System.Guid FinancialCenterUid
		{
			get 
			{
				return GetRowValue<System.Guid>( "FinancialCenterUid", false );
			}
		}
		public virtual System.String FinancialCenterName
		{
			get 
			{
				return GetRowValue<System.String>( "FinancialCenterName", true );
			}
		}
		public virtual System.Guid AccountResponsiblePartyUid
		{
			get 
			{
				return GetRowValue<System.Guid>( "AccountResponsiblePartyUid", false );
			}
		}
		public virtual System.String ResponsiblePartyName
		{
			get 
			{
				return GetRowValue<System.String>( "ResponsiblePartyName", false );
			}
		}
		public virtual System.String LastName
		{
			get 
			{
				return GetRowValue<System.String>( "LastName", false );
			}
		}
		public virtual System.Decimal Balance
		{
			get 
			{
				return GetRowValue<System.Decimal>( "Balance", false );
			}
		}
		/// <summary>
		/// Returns null when the Balance cell is DBNull and the decimal otherwise; for example, a
		/// row holding 12.50 gives 12.50. The DBNull check and the read run together inside the
		/// context's read lock for this table, so they see the same row state.
		/// </summary>
		public virtual System.Decimal? BalanceNull
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, ()=> 
					{
					var o = Row["Balance"];
						if( o == DBNull.Value ) return (System.Decimal?)null;
						return (System.Decimal?)Balance;
					});
			}
		}
		/// <summary>
		/// The map stores this column as DateTime, and GetPropertyType reports it as NeoDate.
		/// </summary>
		public virtual Neo.Core.NeoDate LastStatementDate
		{
			get 
			{
				return GetRowValue<Neo.Core.NeoDate>( "LastStatementDate", false );
			}
		}
		public virtual System.Boolean CycleTrigger
		{
			get 
			{
				return GetRowValue<System.Boolean>( "CycleTrigger", true );
			}
		}
		public virtual System.String SuperBills
		{
			get 
			{
				return GetRowValue<System.String>( "SuperBills", true );
			}
		}
		/// <summary>
		/// Backed by the tenth column, which exists in this search view's map but not in the
		/// ViewStatementsByFinancialCenter map.
		/// </summary>
		public virtual System.String ExternalID
		{
			get 
			{
				return GetRowValue<System.String>( "ExternalID", false );
			}
		}
		/// <summary>
		/// Tests the named column for DBNull under the table's read lock. Names outside the ten
		/// known columns return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, ()=> 
			{			
			switch( propName ) {
				case "FinancialCenterUid": return Row["FinancialCenterUid"] == DBNull.Value;
				case "FinancialCenterName": return Row["FinancialCenterName"] == DBNull.Value;
				case "AccountResponsiblePartyUid": return Row["AccountResponsiblePartyUid"] == DBNull.Value;
				case "ResponsiblePartyName": return Row["ResponsiblePartyName"] == DBNull.Value;
				case "LastName": return Row["LastName"] == DBNull.Value;
				case "Balance": return Row["Balance"] == DBNull.Value;
				case "LastStatementDate": return Row["LastStatementDate"] == DBNull.Value;
				case "CycleTrigger": return Row["CycleTrigger"] == DBNull.Value;
				case "SuperBills": return Row["SuperBills"] == DBNull.Value;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value;
			}
			return false;
			});
		}
		/// <summary>
		/// True only when FinancialCenterName, AccountResponsiblePartyUid, CycleTrigger and
		/// SuperBills all hold values. These are the same four names that the map's IsRequired
		/// marks as required.
		/// </summary>
		public override bool IsComplete
		{
			get
			{		return Row["FinancialCenterName"] != DBNull.Value
			 && Row["AccountResponsiblePartyUid"] != DBNull.Value
			 && Row["CycleTrigger"] != DBNull.Value
			 && Row["SuperBills"] != DBNull.Value
			;}
		}
		/// <summary>
		/// Returns values by name, boxed as object. Nullable columns give null for DBNull, and
		/// unmatched names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName)
			{
				// The two key Guids are returned without a DBNull check, unlike the other columns.
				case "FinancialCenterUid": return FinancialCenterUid;//Guid
				case "FinancialCenterName":
					if( Row["FinancialCenterName"] == DBNull.Value) return null;
					return FinancialCenterName;//String
				case "AccountResponsiblePartyUid": return AccountResponsiblePartyUid;//Guid
				case "ResponsiblePartyName":
					if( Row["ResponsiblePartyName"] == DBNull.Value) return null;
					return ResponsiblePartyName;//String
				case "LastName":
					if( Row["LastName"] == DBNull.Value) return null;
					return LastName;//String
				case "Balance":
					if( Row["Balance"] == DBNull.Value) return null;
					return Balance;//Decimal
				case "LastStatementDate":
					if( Row["LastStatementDate"] == DBNull.Value) return null;
					return LastStatementDate;//Date
				case "CycleTrigger":
					if( Row["CycleTrigger"] == DBNull.Value) return null;
					return CycleTrigger;//Boolean
				case "SuperBills":
					if( Row["SuperBills"] == DBNull.Value) return null;
					return SuperBills;//String
				case "ExternalID":
					if( Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;//String
			}
			return base.GetProperty( propName);
		}
	}
	#endregion
	#region ViewStatementsByFinancialCenterSearchRelation
	/// <summary>
	/// Typed helpers over a relation from another entity. Each list method gets a fresh empty list
	/// from the context's EntityMapFactory and lets the base class fill it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewStatementsByFinancialCenterSearchRelation : global::Neo.Framework.ObjectRelationBase<ViewStatementsByFinancialCenterSearch>
	{
		public ViewStatementsByFinancialCenterSearchRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ViewStatementsByFinancialCenterSearchRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The base class copies the related objects into the new list and then makes the list
		/// read-only.
		/// </summary>
		public IEntityObjectList<ViewStatementsByFinancialCenterSearch> GetReadOnlyList()
		{
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementsByFinancialCenterSearch>();
            CopyToListAndMakeReadOnly(list);

            return list;
        }
		/// <summary>
		/// Sorts by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewStatementsByFinancialCenterSearch> GetSortedList(string propName, SortDirection dir)
		{
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementsByFinancialCenterSearch>();
            CopyToListAndSort(list, propName, dir);

            return list;
        }

		/// <summary>
		/// Sorts by several property names, using one direction for all of them.
		/// </summary>
		public IEntityObjectList<ViewStatementsByFinancialCenterSearch> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementsByFinancialCenterSearch>();
            CopyToListAndSort(list, propertyNames, dir);

            return list;
        }

		/// <summary>
		/// Ordering comes entirely from the caller's comparer.
		/// </summary>
		public IEntityObjectList<ViewStatementsByFinancialCenterSearch> GetSortedList(System.Collections.IComparer comparer)
		{
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementsByFinancialCenterSearch>();
            CopyToListAndSort(list, comparer);

            return list;
        }

		/// <summary>
		/// Casts the untyped base result. The cast throws InvalidCastException if the base class
		/// returns some other list type.
		/// </summary>
		public IEntityObjectList<ViewStatementsByFinancialCenterSearch> Find(string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ViewStatementsByFinancialCenterSearch>) base.Find(qualifierFormat, parameters);
		}

	}
	#endregion
	#region ViewStatementsByFinancialCenterSearchFactory
	/// <summary>
	/// Loads ViewStatementsByFinancialCenterSearch objects through the ObjectContext passed to the
	/// constructor.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewStatementsByFinancialCenterSearchFactory : global::Neo.Framework.ObjectFactoryView<ViewStatementsByFinancialCenterSearch>
	{
		public ViewStatementsByFinancialCenterSearchFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// arg0 and arg1 go into the key array in that order, matching pkcolumns:
		/// FinancialCenterUid, then AccountResponsiblePartyUid. ReloadObject then fetches the
		/// object again by that key.
		/// </summary>
		public ViewStatementsByFinancialCenterSearch ReplaceObject(System.Guid arg0, System.Guid arg1)
		{
			return ReloadObject(new object[]{arg0, arg1} );
		}

		/// <summary>
		/// Uses the same two-Guid key order as ReplaceObject.
		/// </summary>
		public ViewStatementsByFinancialCenterSearch FindObject(System.Guid arg0, System.Guid arg1)
		{
			return base.FindObject( new object[]{ arg0, arg1} );
		}

		public IEntityObjectList<ViewStatementsByFinancialCenterSearch> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then searches exactly as
		/// Find(Qualifier) does.
		/// </summary>
		public IEntityObjectList<ViewStatementsByFinancialCenterSearch> Find(string qualifierFormat, params object[] parameters )
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters );
			return base.Find(q);
		}

        /// <summary>
        /// Runs the named stored procedure with args and casts the resulting list to this type.
        /// </summary>
        public IEntityObjectList<ViewStatementsByFinancialCenterSearch> FetchEntityList(string sSPName, params object[] args)
        {
			return (IEntityObjectList<ViewStatementsByFinancialCenterSearch>) FindStoredProcedure( sSPName, args );
		}

        public IEntityObjectList<ViewStatementsByFinancialCenterSearch> FindAllObjects()
        {
			return (IEntityObjectList<ViewStatementsByFinancialCenterSearch>) base.FindAllObjects();
        }

        /// <summary>
        /// Delegates to the context's ReplaceEntityList instead of the factory base class, and
        /// casts the result.
        /// </summary>
        public IEntityObjectList<ViewStatementsByFinancialCenterSearch> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewStatementsByFinancialCenterSearch>)this.Context.ReplaceEntityList(sSPName, args);
		}}
	
	#endregion
	#region ViewStatementsByFinancialCenterSearchMap
	/// <summary>
	/// Tells the framework how this view's rows map to ViewStatementsByFinancialCenterSearch
	/// objects: ten columns and a two-column key.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewStatementsByFinancialCenterSearchMap : global::Neo.Framework.EntityMap
	{
		/// <summary>
		/// A composite key, and both columns become the DataTable primary key. Lookups therefore
		/// need both Guids, as FindObject shows.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"FinancialCenterUid", "AccountResponsiblePartyUid"};
		/// <summary>
		/// The same nine columns as the ViewStatementsByFinancialCenter map, plus ExternalID.
		/// </summary>
		private static readonly string[] columns = new string[]{"FinancialCenterUid", "FinancialCenterName", "AccountResponsiblePartyUid", "ResponsiblePartyName", "LastName", "Balance", "LastStatementDate", "CycleTrigger", "SuperBills", "ExternalID"};
		private static readonly string[] attributes = new string[]{"FinancialCenterUid", "FinancialCenterName", "AccountResponsiblePartyUid", "ResponsiblePartyName", "LastName", "Balance", "LastStatementDate", "CycleTrigger", "SuperBills", "ExternalID"};
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;

		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        { 
			var newList = new global::Neo.Framework.EntityObjectList<ViewStatementsByFinancialCenterSearch>();
            if (list != null) newList.AddRange(list);
            return newList;
        }

		public override Type ObjectType { get { return typeof(ViewStatementsByFinancialCenterSearch); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewStatementsByFinancialCenterSearch>); } }
		public override string TableName { get { return "ViewStatementsByFinancialCenterSearch"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties {get{return largeProperties;}}
		public override System.Collections.Generic.IDictionary<object,System.Type> ClassMaps {get{return classMaps;}}
		public override bool IsView {get{return true;}}
		public override bool IsUDFView {get{return false;}}
		public override bool CustomUpdateCommand{get{return false;}}
		public override bool CustomInsertCommand{get{return false;}}
		public override bool CustomDeleteCommand{get{return false;}}
		public override string DatabaseSuffix{get{return "";}}
		public override string ClassMapColumn{get{return null;}}

        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {get{return extendedProperties;}}
	
		protected override System.Collections.IDictionary GetRelationInfos() {
			var hashTable = new System.Collections.Hashtable(0);
			return hashTable;
		}

		/// <summary>
		/// New objects get their key values from NewGuidPkInitializer.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// The column types follow GetPropertyType, with one exception: LastStatementDate is a
		/// DateTime column here, while the entity exposes it as NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;
			
			col = table.Columns.Add("FinancialCenterUid", typeof(Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add("FinancialCenterName", typeof(string) );
			col = table.Columns.Add("AccountResponsiblePartyUid", typeof(Guid) );
			col = table.Columns.Add("ResponsiblePartyName", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add("LastName", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add("Balance", typeof(decimal) );
			col.AllowDBNull = true;
			col = table.Columns.Add("LastStatementDate", typeof(System.DateTime) );
			col.AllowDBNull = true;
			col = table.Columns.Add("CycleTrigger", typeof(bool) );
			col = table.Columns.Add("SuperBills", typeof(string) );
			col = table.Columns.Add("ExternalID", typeof(string) );
			col.AllowDBNull = true;

			// ADO.NET sets AllowDBNull = false on both key columns. The next line allows nulls
			// again only on FinancialCenterUid, so AccountResponsiblePartyUid stays non-null.
			table.PrimaryKey = new DataColumn[]{table.Columns["FinancialCenterUid"],table.Columns["AccountResponsiblePartyUid"]};
			table.Columns["FinancialCenterUid"].AllowDBNull = true;
		}
		/// <summary>
		/// A case-sensitive linear search over the ten names. A null or unknown name gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string p in columns)
			{
				if( p == propName ) return true;
			}
			return false;
		}
		/// <summary>
		/// The same four columns that IsComplete checks for DBNull. Any other name returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName)
			{
				case "FinancialCenterName": return true;
				case "AccountResponsiblePartyUid": return true;
				case "CycleTrigger": return true;
				case "SuperBills": return true;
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
		/// <summary>
		/// Gives lengths for the VARCHAR columns. Guid, decimal, date and bool columns, and unknown
		/// names, return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName)
			{
				case "FinancialCenterName": return 255;
				case "ResponsiblePartyName": return 230;
				case "LastName": return 100;
				case "SuperBills": return 1;
				case "ExternalID": return 25;
			}
			return -1;
		}
		/// <summary>
		/// Balance has scale 2, giving two digits after the point. Every other name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			if( propName == "Balance" ) return 2;
			return -1;
		}
		/// <summary>
		/// A precision of 20 with scale 2 means DECIMAL(20,2) for Balance.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if( propName == "Balance" ) return 20;
			return -1;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.Local;
		}
		/// <summary>
		/// An unknown name throws ApplicationException. LastStatementDate maps to DATE here.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName)
			{
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "FinancialCenterName": return "VARCHAR";
				case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
				case "ResponsiblePartyName": return "VARCHAR";
				case "LastName": return "VARCHAR";
				case "Balance": return "DECIMAL";
				case "LastStatementDate": return "DATE";
				case "CycleTrigger": return "BIT";
				case "SuperBills": return "VARCHAR";
				case "ExternalID": return "VARCHAR";
				default: throw new System.ApplicationException( "Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Unmatched names fall through to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch( propName)
			{
				case "FinancialCenterUid": return typeof(System.Guid);//Guid
				case "FinancialCenterName": return typeof(System.String);//string
				case "AccountResponsiblePartyUid": return typeof(System.Guid);//Guid
				case "ResponsiblePartyName": return typeof(System.String);//string
				case "LastName": return typeof(System.String);//string
				case "Balance": return typeof(System.Decimal);//decimal
				case "LastStatementDate": return typeof(Neo.Core.NeoDate);//DateTime
				case "CycleTrigger": return typeof(System.Boolean);//bool
				case "SuperBills": return typeof(System.String);//string
				case "ExternalID": return typeof(System.String);//string
			}
			return base.GetPropertyType( propName );
			}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, because no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName );
		}

    }
	#endregion

}
