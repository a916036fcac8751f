/*
 * Exposes the rows of a database view (the map's IsView returns true) as typed entity objects with
 * per-procedure money figures. The view is keyed by a single Guid. Each entity wraps one DataRow
 * and only reads it: plain getters return typed values, while the ...Null getters and GetProperty
 * turn DBNull into null. The map supplies the column list, key, required fields, SQL types and the
 * DataTable schema those rows follow. The factory loads entities by key, qualifier or stored
 * procedure, and the relation class copies related entities into fresh typed lists, either
 * read-only or sorted.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	#region AR_ViewSuperbillProcedureAggregateBase
	/// <summary>
	/// Entity over one DataRow owned by an ObjectContext; every property reads a column of that row
	/// and none writes one.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewSuperbillProcedureAggregateBase: EntityObject<AR_ViewSuperbillProcedureAggregate>
	{
		
		public AR_ViewSuperbillProcedureAggregateBase(DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext)
		{
			// The local is never used afterward; the line exists only to evaluate IsCreated once
			// during construction.
			var bIgnored = this.IsCreated;
		}

		/// <summary>
		/// Sole primary-key column (pkcolumns and the DataTable PrimaryKey), and the Guid that the
		/// factory's FindObject and ReplaceObject take.
		/// </summary>
		public virtual Guid SuperbillProcedureUid
									{
				get { return GetRowValue<Guid>("SuperbillProcedureUid", false); }
			}
			
		public virtual Guid SuperbillUid
									{
				get { return GetRowValue<Guid>("SuperbillUid", false); }
			}
			
		public virtual decimal Liability
									{
				get { return GetRowValue<decimal>("Liability", true); }
			}
			
		public virtual decimal AssignedLiability
									{
				get { return GetRowValue<decimal>("AssignedLiability", false); }
			}
		
				
		/// <summary>
		/// Reads the raw column under the context's read lock, keyed by the map's table name, so
		/// DBNull becomes null instead of reaching the typed getter; e.g. DBNull yields null while
		/// a stored 12.50 yields 12.50. Distribution, AssignedDistribution, Adjustment,
		/// AssignedAdjustment and AssignedLiabilityBalance repeat this pattern, matching the six
		/// columns WriteBasicSchema marks AllowDBNull.
		/// </summary>
		public virtual decimal? AssignedLiabilityNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var result = Row["AssignedLiability"];
						
					if (result == System.DBNull.Value)
					{
						return default(decimal?);
					}
					else
					{
						// Non-null values go back through the typed getter, so the column is read
						// a second time, inside the lock callback.
						return AssignedLiability;
					}
				});
			}
		}
						
		public virtual decimal Distribution
									{
				get { return GetRowValue<decimal>("Distribution", false); }
			}
		
				
		public virtual decimal? DistributionNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var result = Row["Distribution"];
						
					if (result == System.DBNull.Value)
					{
						return default(decimal?);
					}
					else
					{
						return Distribution;
					}
				});
			}
		}
						
		public virtual decimal AssignedDistribution
									{
				get { return GetRowValue<decimal>("AssignedDistribution", false); }
			}
		
				
		public virtual decimal? AssignedDistributionNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var result = Row["AssignedDistribution"];
						
					if (result == System.DBNull.Value)
					{
						return default(decimal?);
					}
					else
					{
						return AssignedDistribution;
					}
				});
			}
		}
						
		public virtual decimal Adjustment
									{
				get { return GetRowValue<decimal>("Adjustment", false); }
			}
		
				
		public virtual decimal? AdjustmentNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var result = Row["Adjustment"];
						
					if (result == System.DBNull.Value)
					{
						return default(decimal?);
					}
					else
					{
						return Adjustment;
					}
				});
			}
		}
						
		public virtual decimal AssignedAdjustment
									{
				get { return GetRowValue<decimal>("AssignedAdjustment", false); }
			}
		
				
		public virtual decimal? AssignedAdjustmentNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var result = Row["AssignedAdjustment"];
						
					if (result == System.DBNull.Value)
					{
						return default(decimal?);
					}
					else
					{
						return AssignedAdjustment;
					}
				});
			}
		}
						
		public virtual decimal LiabilityBalance
									{
				get { return GetRowValue<decimal>("LiabilityBalance", true); }
			}
			
		public virtual decimal AssignedLiabilityBalance
									{
				get { return GetRowValue<decimal>("AssignedLiabilityBalance", false); }
			}
		
				
		public virtual decimal? AssignedLiabilityBalanceNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var result = Row["AssignedLiabilityBalance"];
						
					if (result == System.DBNull.Value)
					{
						return default(decimal?);
					}
					else
					{
						return AssignedLiabilityBalance;
					}
				});
			}
		}
				
		/// <summary>
		/// Returns true only when a known column holds DBNull; any other name, including a misspelt
		/// one, returns false rather than throwing, so callers cannot tell an unknown name from a
		/// non-null value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				switch (propName)
				{
					case "SuperbillProcedureUid": return (Row["SuperbillProcedureUid"] == System.DBNull.Value);
					case "SuperbillUid": return (Row["SuperbillUid"] == System.DBNull.Value);
					case "Liability": return (Row["Liability"] == System.DBNull.Value);
					case "AssignedLiability": return (Row["AssignedLiability"] == System.DBNull.Value);
					case "Distribution": return (Row["Distribution"] == System.DBNull.Value);
					case "AssignedDistribution": return (Row["AssignedDistribution"] == System.DBNull.Value);
					case "Adjustment": return (Row["Adjustment"] == System.DBNull.Value);
					case "AssignedAdjustment": return (Row["AssignedAdjustment"] == System.DBNull.Value);
					case "LiabilityBalance": return (Row["LiabilityBalance"] == System.DBNull.Value);
					case "AssignedLiabilityBalance": return (Row["AssignedLiabilityBalance"] == System.DBNull.Value);
				}
				return false;
			});
		}
		
		/// <summary>
		/// True only when the four columns IsRequired lists are all non-DBNull; e.g. a row with
		/// every column set except LiabilityBalance is incomplete. Unlike IsDBNullValue, this reads
		/// the row without taking the read lock.
		/// </summary>
		public override bool IsComplete 
		{ 
			get 
			{ 
				return (Row["SuperbillProcedureUid"] != System.DBNull.Value && Row["SuperbillUid"] != System.DBNull.Value && 
					Row["Liability"] != System.DBNull.Value && 
					Row["LiabilityBalance"] != System.DBNull.Value);
			} 
		}
		
		/// <summary>
		/// Boxed, name-based access: each decimal column yields null for DBNull instead of calling
		/// its typed getter, while the two Guid keys go straight through their getters with no
		/// DBNull check. Names not listed here fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureUid": return this.SuperbillProcedureUid;
				case "SuperbillUid": return this.SuperbillUid;
				case "Liability": return ((Row["Liability"] != System.DBNull.Value) ? this.Liability : (object)null);
				case "AssignedLiability": return ((Row["AssignedLiability"] != System.DBNull.Value) ? this.AssignedLiability : (object)null);
				case "Distribution": return ((Row["Distribution"] != System.DBNull.Value) ? this.Distribution : (object)null);
				case "AssignedDistribution": return ((Row["AssignedDistribution"] != System.DBNull.Value) ? this.AssignedDistribution : (object)null);
				case "Adjustment": return ((Row["Adjustment"] != System.DBNull.Value) ? this.Adjustment : (object)null);
				case "AssignedAdjustment": return ((Row["AssignedAdjustment"] != System.DBNull.Value) ? this.AssignedAdjustment : (object)null);
				case "LiabilityBalance": return ((Row["LiabilityBalance"] != System.DBNull.Value) ? this.LiabilityBalance : (object)null);
				case "AssignedLiabilityBalance": return ((Row["AssignedLiabilityBalance"] != System.DBNull.Value) ? this.AssignedLiabilityBalance : (object)null);
				default: return base.GetProperty(propName);
			}
		}
	}
	#endregion AR_ViewSuperbillProcedureAggregateBase

	#region AR_ViewSuperbillProcedureAggregateRelation
	/// <summary>
	/// Related entities of one owner entity under a named relation; each list method asks the
	/// entity map factory for a new typed list and lets the base class fill it, so callers never
	/// receive the relation's own storage.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewSuperbillProcedureAggregateRelation: ObjectRelationBase<AR_ViewSuperbillProcedureAggregate>
	{
		public AR_ViewSuperbillProcedureAggregateRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
		{
		}
		
		public AR_ViewSuperbillProcedureAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// The base copies the related entities into the new list and marks it read-only before it
		/// is returned.
		/// </summary>
		public IEntityObjectList<AR_ViewSuperbillProcedureAggregate> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewSuperbillProcedureAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewSuperbillProcedureAggregate>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by one property name in the given direction; the relation itself keeps
		/// its order.
		/// </summary>
		public IEntityObjectList<AR_ViewSuperbillProcedureAggregate> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_ViewSuperbillProcedureAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewSuperbillProcedureAggregate>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-name overload, with several property names passed together to the
		/// base sort.
		/// </summary>
		public IEntityObjectList<AR_ViewSuperbillProcedureAggregate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_ViewSuperbillProcedureAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewSuperbillProcedureAggregate>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied non-generic comparer instead of property names.
		/// </summary>
		public IEntityObjectList<AR_ViewSuperbillProcedureAggregate> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<AR_ViewSuperbillProcedureAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewSuperbillProcedureAggregate>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list; the cast throws
		/// InvalidCastException if the base returns a list of another type.
		/// </summary>
		public new IEntityObjectList<AR_ViewSuperbillProcedureAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<AR_ViewSuperbillProcedureAggregate>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion AR_ViewSuperbillProcedureAggregateRelation

	#region AR_ViewSuperbillProcedureAggregateFactory
	/// <summary>
	/// Loading point for the view's entities within one ObjectContext, keyed by the single Guid
	/// column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewSuperbillProcedureAggregateFactory: ObjectFactoryView<AR_ViewSuperbillProcedureAggregate>
	{
		public AR_ViewSuperbillProcedureAggregateFactory(ObjectContext context)
			: base(context)
		{
		}

		public AR_ViewSuperbillProcedureAggregate ReplaceObject(Guid arg0)
		{
			// Delegates straight to ReloadObject with the same key.
			return ReloadObject(arg0);
		}
		public AR_ViewSuperbillProcedureAggregate FindObject(Guid arg0)
		{
			// The base lookup takes key values as an array in primary-key column order; this view
			// has one key column, so the array holds just the Guid.
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<AR_ViewSuperbillProcedureAggregate> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<AR_ViewSuperbillProcedureAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format string and its parameters, then reuses the
			// Qualifier overload so both paths run the same query code.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

		public IEntityObjectList<AR_ViewSuperbillProcedureAggregate> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the untyped
			// result to the typed list.
			return (IEntityObjectList<AR_ViewSuperbillProcedureAggregate>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<AR_ViewSuperbillProcedureAggregate> FindAllObjects()
		{
			return (IEntityObjectList<AR_ViewSuperbillProcedureAggregate>)base.FindAllObjects();
		}

		public IEntityObjectList<AR_ViewSuperbillProcedureAggregate> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than this factory's own lookup, then casts the
			// result like FetchEntityList.
			return (IEntityObjectList<AR_ViewSuperbillProcedureAggregate>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion AR_ViewSuperbillProcedureAggregateFactory

	#region AR_ViewSuperbillProcedureAggregateMap
	/// <summary>
	/// Metadata the framework reads to map the view's columns onto entity properties, types and a
	/// DataTable schema; the string switches below must stay in step with the column arrays.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class AR_ViewSuperbillProcedureAggregateMap: EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than an exception; otherwise the given
		/// entities are added in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var aList = new EntityObjectList<AR_ViewSuperbillProcedureAggregate>(); 
			if (list != null)
			{
				aList.AddRange(list);
			}	
			return aList;
		}

		/// <summary>
		/// One key column; the factory's FindObject passes exactly one value to match it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"SuperbillProcedureUid"};
		/// <summary>
		/// Columns and attributes hold the same ten names in the same order; HasColumn consults
		/// only columns, so a name added to one array must also be added to the other.
		/// </summary>
		private static readonly string[] columns = new string[] {"SuperbillProcedureUid", "SuperbillUid", "Liability", "AssignedLiability", "Distribution", "AssignedDistribution", "Adjustment", "AssignedAdjustment", "LiabilityBalance", "AssignedLiabilityBalance"};
		private static readonly string[] attributes = new string[] {"SuperbillProcedureUid", "SuperbillUid", "Liability", "AssignedLiability", "Distribution", "AssignedDistribution", "Adjustment", "AssignedAdjustment", "LiabilityBalance", "AssignedLiabilityBalance"};
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class-map dictionary, and ClassMapColumn is null as well, so this view maps to the
		/// single entity type.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override Type ObjectType { get { return typeof(AR_ViewSuperbillProcedureAggregate); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<AR_ViewSuperbillProcedureAggregate>); } }
		public override string TableName { get { return "AR_ViewSuperbillProcedureAggregate"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Reported as a view; together with the entity having only getters, this map describes
		/// rows that are read, not written back.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get {return false; } }
		public override bool CustomInsertCommand { get {return false; } }
		public override bool CustomDeleteCommand { get {return false; } }
		public override string DatabaseSuffix { get { return "";} }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get {return uniqueindexes;} }
		/// <summary>
		/// No unique indexes are declared, so every index name yields null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// An empty table, consistent with the empty relations array.
			System.Collections.IDictionary aDictionary = new System.Collections.Hashtable(0);
			return aDictionary;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Supplies a NewGuidPkInitializer for the Guid key column.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array and sets the key last, once its
		/// column exists.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			col = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
			// With Unique set, the DataTable raises ConstraintException when a second row carries
			// the same SuperbillProcedureUid.
			col.Unique = true;
			col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			col = table.Columns.Add("Liability", typeof(decimal));
			col = table.Columns.Add("AssignedLiability", typeof(decimal));
			// AllowDBNull is set explicitly only for the six columns that have ...Null getters on
			// the entity.
			col.AllowDBNull = true;
			col = table.Columns.Add("Distribution", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("AssignedDistribution", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("Adjustment", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("AssignedAdjustment", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("LiabilityBalance", typeof(decimal));
			col = table.Columns.Add("AssignedLiabilityBalance", typeof(decimal));
			col.AllowDBNull = true;

			// Setting PrimaryKey lets DataTable.Rows.Find locate a row by its Guid.
			table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillProcedureUid"] };
		}
		
		/// <summary>
		/// Linear, case-sensitive exact match over the ten names; e.g. "liability" returns false
		/// while "Liability" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
				if (column == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// The same four columns that IsComplete checks; every other name, known or unknown,
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureUid": return true;
				case "SuperbillUid": return true;
				case "Liability": return true;
				case "LiabilityBalance": return true;
				default: return false;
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
			// -1 for every name, since no column has a declared size.
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{ 
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{ 
			// Precision 19 for each of the eight MONEY columns listed in GetPropertyTypeName; the
			// Guid keys and unknown names get -1.
			switch (propName)
			{
				case "Liability": return 19;
				case "AssignedLiability": return 19;
				case "Distribution": return 19;
				case "AssignedDistribution": return 19;
				case "Adjustment": return 19;
				case "AssignedAdjustment": return 19;
				case "LiabilityBalance": return 19;
				case "AssignedLiabilityBalance": return 19;
				default: return -1;
			}
		}
	   
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Returns Utc for every name, even though the view has no date columns.
			return Neo.Core.DateTimeBehavior.Utc;
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType hands them to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureUid": return "UNIQUEIDENTIFIER";
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "Liability": return "MONEY";
				case "AssignedLiability": return "MONEY";
				case "Distribution": return "MONEY";
				case "AssignedDistribution": return "MONEY";
				case "Adjustment": return "MONEY";
				case "AssignedAdjustment": return "MONEY";
				case "LiabilityBalance": return "MONEY";
				case "AssignedLiabilityBalance": return "MONEY";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Decimal is returned for each MONEY column, so it lines up with the typed getters on the
		/// entity.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureUid": return typeof(System.Guid);
				case "SuperbillUid": return typeof(System.Guid);
				case "Liability": return typeof(System.Decimal);
				case "AssignedLiability": return typeof(System.Decimal);
				case "Distribution": return typeof(System.Decimal);
				case "AssignedDistribution": return typeof(System.Decimal);
				case "Adjustment": return typeof(System.Decimal);
				case "AssignedAdjustment": return typeof(System.Decimal);
				case "LiabilityBalance": return typeof(System.Decimal);
				case "AssignedLiabilityBalance": return typeof(System.Decimal);
				default: return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Null for every name, matching the empty relation list.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including the ten mapped columns.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion AR_ViewSuperbillProcedureAggregateMap
}
