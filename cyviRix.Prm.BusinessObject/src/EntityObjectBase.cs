//------------------------------------------------------------------------------
// <generated>
//  <generator type="EntityObjectBase" />
// </generated>
//------------------------------------------------------------------------------

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Reflection;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;

    /// <summary>
    /// Read-only entity over one DataRow of the AR_ViewInsurancePayerAggregate view, keyed by
    /// InsurancePayerUid and carrying four decimal amounts. It has only getters, which matches
    /// IsView returning true in AR_ViewInsurancePayerAggregateMap.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class AR_ViewInsurancePayerAggregateBase: EntityObject<AR_ViewInsurancePayerAggregate>
	{
		/// <summary>
		/// The row and context are handed straight to the base entity, and every getter below reads
		/// from that row.
		/// </summary>
		public AR_ViewInsurancePayerAggregateBase(DataRow aRow, ObjectContext aContext)
				: base(aRow, aContext)
		{
			if (IsCreated);
		}

		/// <summary>
		/// The column name string must match the map's columns array and the column
		/// WriteBasicSchema adds. A renamed column needs all three changed together.
		/// </summary>
		public virtual System.Guid InsurancePayerUid {
			get { return GetRowValue<System.Guid>("InsurancePayerUid", false);}
		}

		/// <summary>
		/// Each amount getter passes true as GetRowValue's second argument, while the key passes
		/// false. Keep that pattern when adding a column of either kind.
		/// </summary>
		public virtual decimal Receipt {
			get { return GetRowValue<decimal>("Receipt", true);}
		}

		public virtual decimal ReceiptBalance {
			get { return GetRowValue<decimal>("ReceiptBalance", true);}
		}

		public virtual decimal Liability {
			get { return GetRowValue<decimal>("Liability", true);}
		}

		public virtual decimal LiabilityBalance {
			get { return GetRowValue<decimal>("LiabilityBalance", true);}
		}


		/// <summary>
		/// Returns true only when propName names one of the five columns and that column holds
		/// DBNull. An unknown name such as "Foo" fails every clause and gives false. The check runs
		/// through the context's EntityObjectLock, keyed by emap.TableName.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
				(propName == "InsurancePayerUid" && Row["InsurancePayerUid"] == DBNull.Value) || (propName == "Receipt" && Row["Receipt"] == DBNull.Value) || (propName == "ReceiptBalance" && Row["ReceiptBalance"] == DBNull.Value) || (propName == "Liability" && Row["Liability"] == DBNull.Value) || (propName == "LiabilityBalance" && Row["LiabilityBalance"] == DBNull.Value)
				);
		}

		
		/// <summary>
		/// True only when all five columns are non-DBNull. For example, a row with a null Liability
		/// and the other four set reports false.
		/// </summary>
		public override bool IsComplete {
			get {
				return
					Row["InsurancePayerUid"] != DBNull.Value &&
					Row["Receipt"] != DBNull.Value && Row["ReceiptBalance"] != DBNull.Value && Row["Liability"] != DBNull.Value && Row["LiabilityBalance"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Name-based access to the columns. Each decimal column is tested for DBNull before its
		/// typed getter is called, so a missing amount comes back as null rather than as a decimal.
		/// The key is returned without that test.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "InsurancePayerUid" :
					return InsurancePayerUid;
				case "Receipt" :
					if (Row["Receipt"] == DBNull.Value) return null;
					return Receipt;
				case "ReceiptBalance" :
					if (Row["ReceiptBalance"] == DBNull.Value) return null;
					return ReceiptBalance;
				case "Liability" :
					if (Row["Liability"] == DBNull.Value) return null;
					return Liability;
				case "LiabilityBalance" :
					if (Row["LiabilityBalance"] == DBNull.Value) return null;
					return LiabilityBalance;
				// Names not listed here, including wrong-case spellings, are resolved by the base
				// entity.
				default: return base.GetProperty(propName);
			}
		}

	}

    /// <summary>
    /// Typed wrapper over ObjectRelationBase for AR_ViewInsurancePayerAggregate members. Each list
    /// method asks the context's EntityMapFactory for a new empty typed list and lets the base fill
    /// it.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class AR_ViewInsurancePayerAggregateRelation : ObjectRelationBase<AR_ViewInsurancePayerAggregate>
	{
		public AR_ViewInsurancePayerAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public AR_ViewInsurancePayerAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Each call builds a fresh list, so callers never share one instance. The base copies the
		/// relation's members into it and marks it read-only.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePayerAggregate> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewInsurancePayerAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewInsurancePayerAggregate>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
				/// <summary>
				/// Same pattern as GetReadOnlyList, but the base copies the members and orders them
				/// by one property in the given direction.
				/// </summary>
				public IEntityObjectList<AR_ViewInsurancePayerAggregate> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<AR_ViewInsurancePayerAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewInsurancePayerAggregate>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Overload that orders by several property names, passed to the base in array order, all
		/// in one direction.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePayerAggregate> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<AR_ViewInsurancePayerAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewInsurancePayerAggregate>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Overload that leaves ordering entirely to the supplied IComparer.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePayerAggregate> GetSortedList(IComparer comparer) {
			IEntityObjectList<AR_ViewInsurancePayerAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewInsurancePayerAggregate>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find with new so callers get the typed list. The result is cast from
		/// whatever the base returns.
		/// </summary>
		public new IEntityObjectList<AR_ViewInsurancePayerAggregate> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<AR_ViewInsurancePayerAggregate>)base.Find(qualifierFormat, parameters);
		}

	}

    /// <summary>
    /// Lookup entry points for AR_ViewInsurancePayerAggregate by Guid key, qualifier, stored
    /// procedure or full scan. Each one narrows a base result to the typed list or object.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class AR_ViewInsurancePayerAggregateFactory : ObjectFactoryView<AR_ViewInsurancePayerAggregate>
	{
        public AR_ViewInsurancePayerAggregateFactory( ObjectContext context )
            : base( context )
        {
        }

		/// <summary>
		/// Despite its name, this delegates to the base ReloadObject for the given key.
		/// </summary>
		public AR_ViewInsurancePayerAggregate ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Looks up by the single Guid primary key and casts the base result to the entity type.
		/// </summary>
		public AR_ViewInsurancePayerAggregate FindObject(System.Guid arg0)
		{
			return (AR_ViewInsurancePayerAggregate) base.FindObject(arg0);
		}

		public new IEntityObjectList<AR_ViewInsurancePayerAggregate> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then routes through
		/// Find(Qualifier). Both overloads therefore end in the same base query.
		/// </summary>
		public new IEntityObjectList<AR_ViewInsurancePayerAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure, passing args in order, and
		/// casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePayerAggregate> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<AR_ViewInsurancePayerAggregate>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<AR_ViewInsurancePayerAggregate> FindAllObjects()
		{
			return (IEntityObjectList<AR_ViewInsurancePayerAggregate>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList instead of the
		/// factory base.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePayerAggregate> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AR_ViewInsurancePayerAggregate>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}

    /// <summary>
    /// Static metadata describing the AR_ViewInsurancePayerAggregate view. All arrays and
    /// dictionaries are static, so every instance of the map shares them.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class AR_ViewInsurancePayerAggregateMap : EntityMap
	{
		/// <summary>
		/// The single key column. It must agree with the PrimaryKey that WriteBasicSchema sets and
		/// with the Guid key that FindObject takes.
		/// </summary>
		private static readonly string[] pkcolumns = {"InsurancePayerUid"};
		/// <summary>
		/// Column order matches the Columns.Add calls in WriteBasicSchema, and HasColumn answers by
		/// scanning this array.
		/// </summary>
		private static readonly string[] columns = {
"InsurancePayerUid",
"Receipt",
"ReceiptBalance",
"Liability",
"LiabilityBalance"
		};

		/// <summary>
		/// Holds the same five names as columns, since every column is exposed as an attribute.
		/// </summary>
		private static readonly string[] attributes = {
"InsurancePayerUid",
"Receipt",
"ReceiptBalance",
"Liability",
"LiabilityBalance"
		};

		/// <summary>
		/// No relations, unique indexes or large properties are declared. This matches
		/// GetRelationInfos, GetUniqueIndexColumns and IsLargeProperty below.
		/// </summary>
		private static readonly string[] relations = {
		};

		private static readonly string[] uniqueindexes = {
		};

		private static readonly string[] largeProperties = {
		};

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, so ClassMaps returns null. ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// A null input yields an empty typed list; otherwise every given object is added through
		/// AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<AR_ViewInsurancePayerAggregate> eolist = new EntityObjectList<AR_ViewInsurancePayerAggregate>();
			if ( list != null ) eolist.AddRange( list );
			return eolist;
		}
		public override Type ObjectType
		{
			get { return typeof(AR_ViewInsurancePayerAggregate); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<AR_ViewInsurancePayerAggregate>); }
		}
		/// <summary>
		/// The view's name is reported as the table name.
		/// </summary>
		public override string TableName
		{
			get { return "AR_ViewInsurancePayerAggregate"; }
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

		/// <summary>
		/// Marked as a view, and the three custom command flags are all false.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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
		/// <summary>
		/// Returns null for any index name, which is consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Returns a new empty Hashtable on each call because the view has no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(0);
			return ht;
		}
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, which fits the Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory schema. The CLR types here must match GetPropertyType, and the key
		/// column is flagged unique before it becomes the primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("InsurancePayerUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("Receipt", typeof(System.Decimal));
			col = table.Columns.Add("ReceiptBalance", typeof(System.Decimal));
			col = table.Columns.Add("Liability", typeof(System.Decimal));
			col = table.Columns.Add("LiabilityBalance", typeof(System.Decimal));
			// In ADO.NET, setting PrimaryKey also makes this column reject nulls and duplicate
			// values.
			table.PrimaryKey = new DataColumn[] { table.Columns["InsurancePayerUid"] };

		}

		/// <summary>
		/// Linear scan using ordinal, case-sensitive string equality. For example, "Receipt"
		/// returns true and "receipt" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string col in columns)
			{
				if(col==propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// All five columns are required. Any other name returns false, not an error.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "InsurancePayerUid" :
					return true;
				case "Receipt" :
					return true;
				case "ReceiptBalance" :
					return true;
				case "Liability" :
					return true;
				case "LiabilityBalance" :
					return true;
				default: return false;
			}
		}

		/// <summary>
		/// No property is hidden, and IsLargeProperty below likewise returns false for every name.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Returns -1 for every name. GetPropertyScale does the same.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName)
			{
			    default: return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch (propName)
			{
			    default: return -1;
			}
		}

		/// <summary>
		/// Returns 19 for the four MONEY columns and -1 for the Guid key and for unknown names.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName)
			{
				case "Receipt" :
					return 19;
				case "ReceiptBalance" :
					return 19;
				case "Liability" :
					return 19;
				case "LiabilityBalance" :
					return 19;
			    default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName)
			{
			    default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Returns the database type names. An unknown name throws ApplicationException, whereas
		/// GetPropertyType falls back to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName)
			{
				case "InsurancePayerUid":
					return "UNIQUEIDENTIFIER";
				case "Receipt":
					return "MONEY";
				case "ReceiptBalance":
					return "MONEY";
				case "Liability":
					return "MONEY";
				case "LiabilityBalance":
					return "MONEY";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// These CLR types must match the types used in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName)
			{
				case "InsurancePayerUid":
					return typeof(System.Guid);
				case "Receipt":
					return typeof(System.Decimal);
				case "ReceiptBalance":
					return typeof(System.Decimal);
				case "Liability":
					return typeof(System.Decimal);
				case "LiabilityBalance":
					return typeof(System.Decimal);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name because no relations exist.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch (propName)
			{
				default: return null;
			}
		}
		/// <summary>
		/// Throws ApplicationException for every name, including the five real columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}

    /// <summary>
    /// Read-only entity over one row of the AR_ViewInsurancePlanAggregate view: a Guid key plus two
    /// decimal amounts, with no setters.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class AR_ViewInsurancePlanAggregateBase: EntityObject<AR_ViewInsurancePlanAggregate>
	{
		public AR_ViewInsurancePlanAggregateBase(DataRow aRow, ObjectContext aContext)
				: base(aRow, aContext)
		{
			if (IsCreated);
		}

		/// <summary>
		/// Key getter. The column name must match the map's columns array and WriteBasicSchema.
		/// </summary>
		public virtual System.Guid InsurancePlanUid {
			get { return GetRowValue<System.Guid>("InsurancePlanUid", false);}
		}

		/// <summary>
		/// Like the payer view's amounts, these pass true as GetRowValue's second argument, while
		/// the key passes false.
		/// </summary>
		public virtual decimal Liability {
			get { return GetRowValue<decimal>("Liability", true);}
		}

		public virtual decimal LiabilityBalance {
			get { return GetRowValue<decimal>("LiabilityBalance", true);}
		}


		/// <summary>
		/// True only for a listed column holding DBNull. Any other name, for example "Receipt",
		/// which this view lacks, returns false. The check runs through the context's
		/// EntityObjectLock, keyed by emap.TableName.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
				(propName == "InsurancePlanUid" && Row["InsurancePlanUid"] == DBNull.Value) || (propName == "Liability" && Row["Liability"] == DBNull.Value) || (propName == "LiabilityBalance" && Row["LiabilityBalance"] == DBNull.Value)
				);
		}

		
        /// <summary>
        /// All three columns must be non-DBNull. A row with only LiabilityBalance missing reports
        /// false.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    Row["InsurancePlanUid"] != DBNull.Value && Row["Liability"] != DBNull.Value && Row["LiabilityBalance"] != DBNull.Value;
            }
        }

		/// <summary>
		/// Returns null for a DBNull amount before calling the typed getter. The key is returned
		/// directly, and any other name goes to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "InsurancePlanUid" :
					return InsurancePlanUid;
				case "Liability" :
					if (Row["Liability"] == DBNull.Value) return null;
					return Liability;
				case "LiabilityBalance" :
					if (Row["LiabilityBalance"] == DBNull.Value) return null;
					return LiabilityBalance;
				default: return base.GetProperty(propName);
			}
		}

	}

    /// <summary>
    /// Typed relation wrapper for plan aggregates. Each list method gets a new empty list from the
    /// context's EntityMapFactory and has the base fill it.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class AR_ViewInsurancePlanAggregateRelation : ObjectRelationBase<AR_ViewInsurancePlanAggregate>
	{
		public AR_ViewInsurancePlanAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public AR_ViewInsurancePlanAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Gives a fresh read-only copy of the relation's members on each call.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePlanAggregate> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewInsurancePlanAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewInsurancePlanAggregate>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Copies the members and sorts them by one property in the given direction.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePlanAggregate> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<AR_ViewInsurancePlanAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewInsurancePlanAggregate>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts by several property names, taken in array order.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePlanAggregate> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<AR_ViewInsurancePlanAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewInsurancePlanAggregate>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Sorting is left entirely to the supplied comparer.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePlanAggregate> GetSortedList(IComparer comparer) {
			IEntityObjectList<AR_ViewInsurancePlanAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewInsurancePlanAggregate>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<AR_ViewInsurancePlanAggregate> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<AR_ViewInsurancePlanAggregate>)base.Find(qualifierFormat, parameters);
		}

	}

    /// <summary>
    /// Plan-aggregate lookups by key, qualifier, stored procedure or full scan. Each narrows a base
    /// result to the entity type.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class AR_ViewInsurancePlanAggregateFactory : ObjectFactoryView<AR_ViewInsurancePlanAggregate>
	{
        public AR_ViewInsurancePlanAggregateFactory( ObjectContext context )
            : base( context )
        {
        }

		/// <summary>
		/// Delegates to the base ReloadObject for the given Guid key.
		/// </summary>
		public AR_ViewInsurancePlanAggregate ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Finds by the Guid primary key and casts the result to the entity type.
		/// </summary>
		public AR_ViewInsurancePlanAggregate FindObject(System.Guid arg0)
		{
			return (AR_ViewInsurancePlanAggregate) base.FindObject(arg0);
		}

		public new IEntityObjectList<AR_ViewInsurancePlanAggregate> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Formats a Qualifier and routes it through Find(Qualifier), so both overloads share the
		/// same base query.
		/// </summary>
		public new IEntityObjectList<AR_ViewInsurancePlanAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// Calls the named stored procedure through FindStoredProcedure with args in order.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePlanAggregate> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<AR_ViewInsurancePlanAggregate>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<AR_ViewInsurancePlanAggregate> FindAllObjects()
		{
			return (IEntityObjectList<AR_ViewInsurancePlanAggregate>)base.FindAllObjects();
        }

		/// <summary>
		/// Routes through Context.ReplaceEntityList instead of the factory base.
		/// </summary>
		public IEntityObjectList<AR_ViewInsurancePlanAggregate> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AR_ViewInsurancePlanAggregate>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}

    /// <summary>
    /// Static metadata for the AR_ViewInsurancePlanAggregate view, with three columns and one key.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class AR_ViewInsurancePlanAggregateMap : EntityMap
	{
		/// <summary>
		/// The key column. It must agree with the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = {"InsurancePlanUid"};
		/// <summary>
		/// The same three names in the same order as the Columns.Add calls, and HasColumn scans
		/// this array.
		/// </summary>
		private static readonly string[] columns = {
"InsurancePlanUid",
"Liability",
"LiabilityBalance"
		};

		private static readonly string[] attributes = {
"InsurancePlanUid",
"Liability",
"LiabilityBalance"
		};

		/// <summary>
		/// No relations, unique indexes or large properties are declared for this view.
		/// </summary>
		private static readonly string[] relations = {
		};

		private static readonly string[] uniqueindexes = {
		};

		private static readonly string[] largeProperties = {
		};

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, so ClassMaps and ClassMapColumn both return null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// A null input gives an empty list; otherwise every object is added.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<AR_ViewInsurancePlanAggregate> eolist = new EntityObjectList<AR_ViewInsurancePlanAggregate>();
			if ( list != null ) eolist.AddRange( list );
			return eolist;
		}
		public override Type ObjectType
		{
			get { return typeof(AR_ViewInsurancePlanAggregate); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<AR_ViewInsurancePlanAggregate>); }
		}
		public override string TableName
		{
			get { return "AR_ViewInsurancePlanAggregate"; }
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

		/// <summary>
		/// Marked as a view, with no custom insert, update or delete command.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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
		/// <summary>
		/// Returns null for any name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// A new empty Hashtable on each call, since there are no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(0);
			return ht;
		}
		/// <summary>
		/// Supplies a Guid initializer matching the Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// The column types must stay in step with GetPropertyType. The key is flagged unique and
		/// then made the primary key, which in ADO.NET also makes it reject nulls.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("Liability", typeof(System.Decimal));
			col = table.Columns.Add("LiabilityBalance", typeof(System.Decimal));
			table.PrimaryKey = new DataColumn[] { table.Columns["InsurancePlanUid"] };

		}

		/// <summary>
		/// Exact, case-sensitive match against the columns array. "Liability" is found and
		/// "liability" is not.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string col in columns)
			{
				if(col==propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// True for all three columns and false for any other name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "InsurancePlanUid" :
					return true;
				case "Liability" :
					return true;
				case "LiabilityBalance" :
					return true;
				default: return false;
			}
		}

		public override bool IsHidden( string propName )
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override int GetPropertyMaxSize(string propName) {
			switch (propName)
			{
			    default: return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch (propName)
			{
			    default: return -1;
			}
		}

		/// <summary>
		/// Returns 19 for the two MONEY amounts and -1 for the key or any unknown name.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName)
			{
				case "Liability" :
					return 19;
				case "LiabilityBalance" :
					return 19;
			    default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName)
			{
			    default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// An unknown name throws ApplicationException here, while GetPropertyType returns the base
		/// result instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName)
			{
				case "InsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				case "Liability":
					return "MONEY";
				case "LiabilityBalance":
					return "MONEY";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName) {
			switch (propName)
			{
				case "InsurancePlanUid":
					return typeof(System.Guid);
				case "Liability":
					return typeof(System.Decimal);
				case "LiabilityBalance":
					return typeof(System.Decimal);
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch (propName)
			{
				default: return null;
			}
		}
		/// <summary>
		/// Throws ApplicationException for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}

    /// <summary>
    /// Read-only entity over one row of the AR_ViewLedgerAccountAggregate view: a Guid key and one
    /// decimal balance, plus a nullable view of that balance.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class AR_ViewLedgerAccountAggregateBase: EntityObject<AR_ViewLedgerAccountAggregate>
	{
		public AR_ViewLedgerAccountAggregateBase(DataRow aRow, ObjectContext aContext)
				: base(aRow, aContext)
		{
			if (IsCreated);
		}

		public virtual System.Guid LedgerAccountUid {
			get { return GetRowValue<System.Guid>("LedgerAccountUid", false);}
		}

		/// <summary>
		/// Unlike the amounts on the other two views, AvailableBalance passes false as
		/// GetRowValue's second argument.
		/// </summary>
		public virtual decimal AvailableBalance {
			get { return GetRowValue<decimal>("AvailableBalance", false);}
		}

		/// <summary>
		/// Reads AvailableBalance through the context's EntityObjectLock, keyed by emap.TableName.
		/// A DBNull cell gives null, and otherwise the typed getter supplies the value. For
		/// example, a DBNull cell yields null and 12.50 yields 12.50.
		/// </summary>
		public virtual decimal? AvailableBalanceNull {
			get {
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
					v = Row["AvailableBalance"];
					return (v == DBNull.Value ? (decimal?)null : AvailableBalance); 
				});
			}
		}


		/// <summary>
		/// True only when propName is one of the two columns and that column holds DBNull. Every
		/// other name returns false.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
				(propName == "LedgerAccountUid" && Row["LedgerAccountUid"] == DBNull.Value) || (propName == "AvailableBalance" && Row["AvailableBalance"] == DBNull.Value)
				);
		}

		
		/// <summary>
		/// Returns true without reading the row, so it does not depend on DBNull checks the way the
		/// other two views' IsComplete does.
		/// </summary>
		public override bool IsComplete {
			get {
				return 
					true;
			}
		}

		/// <summary>
		/// A DBNull AvailableBalance comes back as null. The key is returned directly, and other
		/// names go to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "LedgerAccountUid" :
					return LedgerAccountUid;
				case "AvailableBalance" :
					if (Row["AvailableBalance"] == DBNull.Value) return null;
					return AvailableBalance;
				default: return base.GetProperty(propName);
			}
		}

	}

    /// <summary>
    /// Typed relation wrapper for ledger-account aggregates, following the same list-building
    /// pattern as the other two relation classes.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class AR_ViewLedgerAccountAggregateRelation : ObjectRelationBase<AR_ViewLedgerAccountAggregate>
	{
		public AR_ViewLedgerAccountAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public AR_ViewLedgerAccountAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Each call creates a new list from the EntityMapFactory, which the base fills and marks
		/// read-only.
		/// </summary>
		public IEntityObjectList<AR_ViewLedgerAccountAggregate> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewLedgerAccountAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewLedgerAccountAggregate>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Copies the members and sorts them by one property in the given direction.
		/// </summary>
		public IEntityObjectList<AR_ViewLedgerAccountAggregate> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<AR_ViewLedgerAccountAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewLedgerAccountAggregate>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts by several property names, applied in array order.
		/// </summary>
		public IEntityObjectList<AR_ViewLedgerAccountAggregate> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<AR_ViewLedgerAccountAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewLedgerAccountAggregate>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// The ordering comes entirely from the supplied comparer.
		/// </summary>
		public IEntityObjectList<AR_ViewLedgerAccountAggregate> GetSortedList(IComparer comparer) {
			IEntityObjectList<AR_ViewLedgerAccountAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewLedgerAccountAggregate>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed ledger-account list.
		/// </summary>
		public new IEntityObjectList<AR_ViewLedgerAccountAggregate> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<AR_ViewLedgerAccountAggregate>)base.Find(qualifierFormat, parameters);
		}

	}
}
