/*
 * Exposes the rows of a database view as typed objects. Each row has one Guid key column named
 * AccountUid and twelve decimal columns stored as MONEY. The map class describes the view: its
 * name, its columns, the key, the schema of the in-memory DataTable and the SQL type, .NET type
 * and precision of each column. The entity class reads values from its DataRow and turns DBNull
 * into null. The factory loads entities by key, by qualifier or through a stored procedure. The
 * relation class copies related entities into new typed lists. When a column is added or renamed,
 * every per-column switch, chain and array in this file must change with it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity wrapping one DataRow of the view. Its typed getters read the row by column name. The
    /// untyped members below (IsDBNullValue, IsComplete, GetProperty) repeat the same thirteen
    /// column names as string literals, so they must stay in step with the getters and with the
    /// columns array in the map.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountPatientResponsiblePartyAggregateBase : EntityObject<AR_ViewAccountPatientResponsiblePartyAggregate> 
	{
		public AR_ViewAccountPatientResponsiblePartyAggregateBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			object dummyVariable___0__ = IsCreated; 
		}
		public virtual System.Guid AccountUid { get { return GetRowValue<System.Guid>("AccountUid", false); } }
		public virtual decimal AccountLiability { get { return GetRowValue<decimal>("AccountLiability", true); } }
		public virtual decimal AccountAssignedLiability { get { return GetRowValue<decimal>("AccountAssignedLiability", true); } }
		public virtual decimal AccountLiabilityBalance { get { return GetRowValue<decimal>("AccountLiabilityBalance", true); } }
		public virtual decimal AccountAssignedLiabilityBalance { get { return GetRowValue<decimal>("AccountAssignedLiabilityBalance", true); } }
		public virtual decimal PatientLiability { get { return GetRowValue<decimal>("PatientLiability", true); } }
		public virtual decimal PatientAssignedLiability { get { return GetRowValue<decimal>("PatientAssignedLiability", true); } }
		public virtual decimal PatientLiabilityBalance { get { return GetRowValue<decimal>("PatientLiabilityBalance", true); } }
		public virtual decimal PatientAssignedLiabilityBalance { get { return GetRowValue<decimal>("PatientAssignedLiabilityBalance", true); } }
		public virtual decimal AccountResponsiblePartyLiability { get { return GetRowValue<decimal>("AccountResponsiblePartyLiability", true); } }
		public virtual decimal AccountResponsiblePartyAssignedLiability { get { return GetRowValue<decimal>("AccountResponsiblePartyAssignedLiability", true); } }
		public virtual decimal AccountResponsiblePartyLiabilityBalance { get { return GetRowValue<decimal>("AccountResponsiblePartyLiabilityBalance", true); } }
		public virtual decimal AccountResponsiblePartyAssignedLiabilityBalance { get { return GetRowValue<decimal>("AccountResponsiblePartyAssignedLiabilityBalance", true); } }
        
		/// <summary>
		/// Runs under a read lock keyed by the table name from emap. The chain compares propName
		/// against each column name in turn and reports whether that cell holds DBNull. A name that
		/// matches no column falls through to false, so a misspelled name reads as "not null"
		/// rather than raising an error.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				return 
					propName == "AccountUid" ? Row["AccountUid"] == System.DBNull.Value :
					propName == "AccountLiability" ? Row["AccountLiability"] == System.DBNull.Value :
					propName == "AccountAssignedLiability" ? Row["AccountAssignedLiability"] == System.DBNull.Value :
					propName == "AccountLiabilityBalance" ? Row["AccountLiabilityBalance"] == System.DBNull.Value :
					propName == "AccountAssignedLiabilityBalance" ? Row["AccountAssignedLiabilityBalance"] == System.DBNull.Value :
					propName == "PatientLiability" ? Row["PatientLiability"] == System.DBNull.Value :
					propName == "PatientAssignedLiability" ? Row["PatientAssignedLiability"] == System.DBNull.Value :
					propName == "PatientLiabilityBalance" ? Row["PatientLiabilityBalance"] == System.DBNull.Value :
					propName == "PatientAssignedLiabilityBalance" ? Row["PatientAssignedLiabilityBalance"] == System.DBNull.Value :
					propName == "AccountResponsiblePartyLiability" ? Row["AccountResponsiblePartyLiability"] == System.DBNull.Value :
					propName == "AccountResponsiblePartyAssignedLiability" ? Row["AccountResponsiblePartyAssignedLiability"] == System.DBNull.Value :
					propName == "AccountResponsiblePartyLiabilityBalance" ? Row["AccountResponsiblePartyLiabilityBalance"] == System.DBNull.Value :
					propName == "AccountResponsiblePartyAssignedLiabilityBalance" ? Row["AccountResponsiblePartyAssignedLiabilityBalance"] == System.DBNull.Value :
					false;
			});
		}
		
		/// <summary>
		/// True only when all thirteen cells are non-DBNull; one null amount makes the whole row
		/// incomplete. Unlike IsDBNullValue, this check reads Row without taking the read lock.
		/// </summary>
		public override bool IsComplete { get { return
			Row["AccountUid"] != System.DBNull.Value && 
			Row["AccountLiability"] != System.DBNull.Value && 
			Row["AccountAssignedLiability"] != System.DBNull.Value && 
			Row["AccountLiabilityBalance"] != System.DBNull.Value && 
			Row["AccountAssignedLiabilityBalance"] != System.DBNull.Value && 
			Row["PatientLiability"] != System.DBNull.Value && 
			Row["PatientAssignedLiability"] != System.DBNull.Value && 
			Row["PatientLiabilityBalance"] != System.DBNull.Value && 
			Row["PatientAssignedLiabilityBalance"] != System.DBNull.Value && 
			Row["AccountResponsiblePartyLiability"] != System.DBNull.Value && 
			Row["AccountResponsiblePartyAssignedLiability"] != System.DBNull.Value && 
			Row["AccountResponsiblePartyLiabilityBalance"] != System.DBNull.Value && 
			Row["AccountResponsiblePartyAssignedLiabilityBalance"] != System.DBNull.Value 
			;}}
		
		/// <summary>
		/// Boxed, nullable access by property name. Each decimal case checks the raw cell first, so
		/// a DBNull cell gives null instead of calling the typed getter. For example, if
		/// PatientLiability is DBNull, "PatientLiability" returns null, and if the cell holds 12.50
		/// it returns a boxed 12.50m. AccountUid is returned through its getter with no DBNull
		/// check. Names not listed go to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch ( propName )
			{
                case "AccountUid":
					return AccountUid;
                case "AccountLiability":
					return Row["AccountLiability"] == System.DBNull.Value ? null : (object) AccountLiability;
                case "AccountAssignedLiability":
					return Row["AccountAssignedLiability"] == System.DBNull.Value ? null : (object) AccountAssignedLiability;
                case "AccountLiabilityBalance":
					return Row["AccountLiabilityBalance"] == System.DBNull.Value ? null : (object) AccountLiabilityBalance;
                case "AccountAssignedLiabilityBalance":
					return Row["AccountAssignedLiabilityBalance"] == System.DBNull.Value ? null : (object) AccountAssignedLiabilityBalance;
                case "PatientLiability":
					return Row["PatientLiability"] == System.DBNull.Value ? null : (object) PatientLiability;
                case "PatientAssignedLiability":
					return Row["PatientAssignedLiability"] == System.DBNull.Value ? null : (object) PatientAssignedLiability;
                case "PatientLiabilityBalance":
					return Row["PatientLiabilityBalance"] == System.DBNull.Value ? null : (object) PatientLiabilityBalance;
                case "PatientAssignedLiabilityBalance":
					return Row["PatientAssignedLiabilityBalance"] == System.DBNull.Value ? null : (object) PatientAssignedLiabilityBalance;
                case "AccountResponsiblePartyLiability":
					return Row["AccountResponsiblePartyLiability"] == System.DBNull.Value ? null : (object) AccountResponsiblePartyLiability;
                case "AccountResponsiblePartyAssignedLiability":
					return Row["AccountResponsiblePartyAssignedLiability"] == System.DBNull.Value ? null : (object) AccountResponsiblePartyAssignedLiability;
                case "AccountResponsiblePartyLiabilityBalance":
					return Row["AccountResponsiblePartyLiabilityBalance"] == System.DBNull.Value ? null : (object) AccountResponsiblePartyLiabilityBalance;
                case "AccountResponsiblePartyAssignedLiabilityBalance":
					return Row["AccountResponsiblePartyAssignedLiabilityBalance"] == System.DBNull.Value ? null : (object) AccountResponsiblePartyAssignedLiabilityBalance;
			}
			return base.GetProperty (propName);
		}
    }

    /// <summary>
    /// Holds the entities reached through one named relation of a parent entity. Each list method
    /// builds a fresh empty typed list through the context's EntityMapFactory and then fills it, so
    /// callers get a separate list rather than the relation's own collection.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountPatientResponsiblePartyAggregateRelation : ObjectRelationBase<AR_ViewAccountPatientResponsiblePartyAggregate>
    {
        public AR_ViewAccountPatientResponsiblePartyAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public AR_ViewAccountPatientResponsiblePartyAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation,updateRule,deleteRule)
        {
        }
        
		/// <summary>
		/// The copy is made read-only after it is filled, so callers cannot add to or remove from
		/// the returned list.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountPatientResponsiblePartyAggregate>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts the copy on one property name in the given direction, which leaves the relation's
		/// own order unchanged.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountPatientResponsiblePartyAggregate>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-name overload, but sorts on several property names taken in array
		/// order.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountPatientResponsiblePartyAggregate>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountPatientResponsiblePartyAggregate>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Hides the base Find with a typed signature. The cast assumes the base result is a list
		/// of this entity type.
		/// </summary>
		public new IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate>) base.Find(qualifierFormat, parameters);
		}
    }

    /// <summary>
    /// Entry point for loading entities of this view through the context. Every method delegates to
    /// the base factory or to the context and casts the result to the typed list.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountPatientResponsiblePartyAggregateFactory : ObjectFactoryView<AR_ViewAccountPatientResponsiblePartyAggregate>
    {
        public AR_ViewAccountPatientResponsiblePartyAggregateFactory(ObjectContext context) : base(context)
        {
        }
        
        /// <summary>
        /// Looks the entity up again by its AccountUid key through ReloadObject, so the caller gets
        /// a freshly loaded object rather than only a cached one.
        /// </summary>
        public AR_ViewAccountPatientResponsiblePartyAggregate ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(arg0);
        }

        /// <summary>
        /// Finds a single entity by its AccountUid key, which is the only primary key column
        /// declared in the map.
        /// </summary>
        public AR_ViewAccountPatientResponsiblePartyAggregate FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> Find(Qualifier q)
        {
            return base.Find (q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then sends it through the
        /// Qualifier overload so both overloads query the same way.
        /// </summary>
        public IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> Find(string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format (qualifierFormat, parameters);
			return Find(q);
		}

        /// <summary>
        /// Runs the named stored procedure with the given arguments. The cast requires the
        /// procedure's rows to map to this entity type.
        /// </summary>
        public IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate>) FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> FindAllObjects()
        {
            return (IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate>) base.FindAllObjects();
        }

		/// <summary>
		/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
		/// factory's own stored-procedure lookup.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate>) this.Context.ReplaceEntityList(sSPName, args);
		}
    }

    /// <summary>
    /// Metadata describing the view to the mapping layer. The static arrays are shared by all
    /// instances and returned directly from their properties.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountPatientResponsiblePartyAggregateMap : EntityMap
    {
		/// <summary>
		/// A null input gives an empty typed list rather than null. Any other input is added in
		/// enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var typedList = new EntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate>();
			if (list != null)
				typedList.AddRange(list);
			return typedList;
		}

		public override System.Type ObjectType
		{
			get { return typeof(AR_ViewAccountPatientResponsiblePartyAggregate); }
		}
		
		public override System.Type ObjectTypeList
		{
		    get { return typeof(EntityObjectList<AR_ViewAccountPatientResponsiblePartyAggregate>); }
		}
		
		/// <summary>
		/// This name also serves as the lock key in the entity's IsDBNullValue.
		/// </summary>
		public override string TableName
		{
			get { return "AR_ViewAccountPatientResponsiblePartyAggregate"; }
		}
		
		#region Property Attributes
		/// <summary>
		/// Single-column key, which matches the Unique flag and the PrimaryKey set in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"AccountUid"};
		public override string[] PrimaryKeyColumns
		{ get { return pkcolumns; } }

		/// <summary>
		/// Column order here matches the order in which WriteBasicSchema adds columns. HasColumn
		/// searches this array, so a name left out of it is reported as absent even if the schema
		/// has it.
		/// </summary>
		private static readonly string[] columns = new string[]{"AccountUid", "AccountLiability", "AccountAssignedLiability", "AccountLiabilityBalance", "AccountAssignedLiabilityBalance", "PatientLiability", "PatientAssignedLiability", "PatientLiabilityBalance", "PatientAssignedLiabilityBalance", "AccountResponsiblePartyLiability", "AccountResponsiblePartyAssignedLiability", "AccountResponsiblePartyLiabilityBalance", "AccountResponsiblePartyAssignedLiabilityBalance"};
		public override string[] Columns
		{ get { return columns; } }

		/// <summary>
		/// Same thirteen names in the same order as columns, so every column is also exposed as an
		/// attribute.
		/// </summary>
		private static readonly string[] attributes = new string[]{"AccountUid", "AccountLiability", "AccountAssignedLiability", "AccountLiabilityBalance", "AccountAssignedLiabilityBalance", "PatientLiability", "PatientAssignedLiability", "PatientLiabilityBalance", "PatientAssignedLiabilityBalance", "AccountResponsiblePartyLiability", "AccountResponsiblePartyAssignedLiability", "AccountResponsiblePartyLiabilityBalance", "AccountResponsiblePartyAssignedLiabilityBalance"};
		public override string[] Attributes
		{ get { return attributes; } }

		/// <summary>
		/// Empty, which matches GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		private static readonly string[] relations = new string[]{};
		public override string[] Relations
		{ get { return relations; } }

		private static readonly string[] uniqueindexes = new string[]{};
		public override string[] UniqueIndexes
		{ get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared, so the lookup returns null for any name instead of an
		/// empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			
			return null;
		}
            
		private static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties
		{ get { return largeProperties; } }

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{ get { return extendedProperties; } }

		/// <summary>
		/// Null together with ClassMapColumn below: no column selects a subclass, so every row maps
		/// to the single entity type.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		public override IDictionary<object, System.Type> ClassMaps
		{ get { return classMaps; } }
		#endregion
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary results = new Hashtable(0);
			
			
			return results;
		}

		#region View / UDF
		
		/// <summary>
		/// Marks the mapping as a view rather than a table.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}
		
		public override bool IsUDFView
		{
			get { return false; }
		}
		#endregion

		#region ADO.NET Helpers
		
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
		#endregion
		
		public override string DatabaseSuffix
		{ get { return ""; } }

		public override string ClassMapColumn
		{ get { return null; } }

		/// <summary>
		/// Supplies a new-Guid key initializer, which fits the Guid AccountUid key. A new
		/// initializer is created on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory DataTable shape. The Unique flag and the PrimaryKey assignment both
		/// rest on AccountUid, so a second row with the same key is rejected by the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("AccountUid", typeof(System.Guid));
			column.Unique = true;
			
			column = table.Columns.Add("AccountLiability", typeof(decimal));
			column = table.Columns.Add("AccountAssignedLiability", typeof(decimal));
			column = table.Columns.Add("AccountLiabilityBalance", typeof(decimal));
			column = table.Columns.Add("AccountAssignedLiabilityBalance", typeof(decimal));
			column = table.Columns.Add("PatientLiability", typeof(decimal));
			column = table.Columns.Add("PatientAssignedLiability", typeof(decimal));
			column = table.Columns.Add("PatientLiabilityBalance", typeof(decimal));
			column = table.Columns.Add("PatientAssignedLiabilityBalance", typeof(decimal));
			column = table.Columns.Add("AccountResponsiblePartyLiability", typeof(decimal));
			column = table.Columns.Add("AccountResponsiblePartyAssignedLiability", typeof(decimal));
			column = table.Columns.Add("AccountResponsiblePartyLiabilityBalance", typeof(decimal));
			column = table.Columns.Add("AccountResponsiblePartyAssignedLiabilityBalance", typeof(decimal));

			//Set PK.
			table.PrimaryKey = new DataColumn[] { table.Columns["AccountUid"] };

		}
		
		/// <summary>
		/// Linear, case-sensitive search over the thirteen column names. For example, "AccountUid"
		/// returns true and "accountuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(var c in columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Every mapped column is required. Only names outside the map return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "AccountUid":
					return true;
				case "AccountLiability":
					return true;
				case "AccountAssignedLiability":
					return true;
				case "AccountLiabilityBalance":
					return true;
				case "AccountAssignedLiabilityBalance":
					return true;
				case "PatientLiability":
					return true;
				case "PatientAssignedLiability":
					return true;
				case "PatientLiabilityBalance":
					return true;
				case "PatientAssignedLiabilityBalance":
					return true;
				case "AccountResponsiblePartyLiability":
					return true;
				case "AccountResponsiblePartyAssignedLiability":
					return true;
				case "AccountResponsiblePartyLiabilityBalance":
					return true;
				case "AccountResponsiblePartyAssignedLiabilityBalance":
					return true;
				default:
					return false;
			}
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
		/// All twelve MONEY columns report precision 19. AccountUid and unknown names fall to -1,
		/// the same value GetPropertyScale and GetPropertyMaxSize return for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "AccountLiability":
					return 19;
				case "AccountAssignedLiability":
					return 19;
				case "AccountLiabilityBalance":
					return 19;
				case "AccountAssignedLiabilityBalance":
					return 19;
				case "PatientLiability":
					return 19;
				case "PatientAssignedLiability":
					return 19;
				case "PatientLiabilityBalance":
					return 19;
				case "PatientAssignedLiabilityBalance":
					return 19;
				case "AccountResponsiblePartyLiability":
					return 19;
				case "AccountResponsiblePartyAssignedLiability":
					return 19;
				case "AccountResponsiblePartyLiabilityBalance":
					return 19;
				case "AccountResponsiblePartyAssignedLiabilityBalance":
					return 19;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType falls back to its
		/// base for the same input, so callers must treat the two differently.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "AccountLiability":
					return "MONEY";
				case "AccountAssignedLiability":
					return "MONEY";
				case "AccountLiabilityBalance":
					return "MONEY";
				case "AccountAssignedLiabilityBalance":
					return "MONEY";
				case "PatientLiability":
					return "MONEY";
				case "PatientAssignedLiability":
					return "MONEY";
				case "PatientLiabilityBalance":
					return "MONEY";
				case "PatientAssignedLiabilityBalance":
					return "MONEY";
				case "AccountResponsiblePartyLiability":
					return "MONEY";
				case "AccountResponsiblePartyAssignedLiability":
					return "MONEY";
				case "AccountResponsiblePartyLiabilityBalance":
					return "MONEY";
				case "AccountResponsiblePartyAssignedLiabilityBalance":
					return "MONEY";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The twelve MONEY columns map to decimal and the key maps to Guid, matching the column
		/// types set in WriteBasicSchema.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "AccountUid":
					return typeof(System.Guid);
				case "AccountLiability":
					return typeof(decimal);
				case "AccountAssignedLiability":
					return typeof(decimal);
				case "AccountLiabilityBalance":
					return typeof(decimal);
				case "AccountAssignedLiabilityBalance":
					return typeof(decimal);
				case "PatientLiability":
					return typeof(decimal);
				case "PatientAssignedLiability":
					return typeof(decimal);
				case "PatientLiabilityBalance":
					return typeof(decimal);
				case "PatientAssignedLiabilityBalance":
					return typeof(decimal);
				case "AccountResponsiblePartyLiability":
					return typeof(decimal);
				case "AccountResponsiblePartyAssignedLiability":
					return typeof(decimal);
				case "AccountResponsiblePartyLiabilityBalance":
					return typeof(decimal);
				case "AccountResponsiblePartyAssignedLiabilityBalance":
					return typeof(decimal);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			return null;
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws, naming the requested property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
    }
}
