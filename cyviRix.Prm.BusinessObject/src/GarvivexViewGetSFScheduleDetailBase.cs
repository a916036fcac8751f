#pragma warning disable 0108
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
#pragma warning restore 0108

namespace cyviRix.Prm.BusinessObject
{
	#region GarvivexViewGetSFScheduleDetailBase
	/// <summary>
	/// This is a generated base class for <see cref="GarvivexViewGetSFScheduleDetail"/>.
	/// This code is generated. Do not modify.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewGetSFScheduleDetailBase : Neo.Framework.EntityObject<GarvivexViewGetSFScheduleDetail>
	{
		#region Constructor
		
		/// <summary>
		/// Base constructor.
		/// </summary>
		public GarvivexViewGetSFScheduleDetailBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) :
			base(aRow, aContext)
		{
			// Reading IsCreated has no visible effect here; the result is discarded, so any work
			// it does happens only inside the base property getter.
			bool isCreated = this.IsCreated;
		}
		
		#endregion
		#region Methods

		/// <summary>
		/// Property SFScheduleDetailUid
		/// </summary>
		public virtual System.Guid SFScheduleDetailUid {
			get {
				return GetRowValue<System.Guid>("SFScheduleDetailUid", false);
			}
		}
		

		/// <summary>
		/// Property GetResult
		/// </summary>
		public virtual int GetResult {
			get {
				return GetRowValue<int>("GetResult", false);
			}
		}
		
		/// <summary>
		/// Property GetResultNull
		/// </summary>
		public virtual Nullable<int> GetResultNull 
		{
			get 
			{
				// The null check and the typed read both run under the table's read lock, so the
				// DBNull test and the value returned come from the same row state.
				int? retValue = Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate
				{
					// Reading the raw cell lets callers tell a missing GetResult apart from a
					// stored zero, which the plain int property cannot do.
					object val = Row["GetResult"];
					if (val == DBNull.Value)
					{
						return null;
					}
					else
					{
						// This is reached only when the cell is not DBNull, so the non-nullable
						// getter is never asked to convert DBNull here.
						return GetResult;
					}
				});
				return retValue;
			}
		}

		/// <summary>
		/// Property PctPov
		/// </summary>
		public virtual int PctPov {
			get {
				return GetRowValue<int>("PctPov", false);
			}
		}
		
		/// <summary>
		/// Property PctPovNull
		/// </summary>
		public virtual Nullable<int> PctPovNull 
		{
			get 
			{
				int? retValue = Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate
				{
					// Same pattern as GetResultNull: DBNull maps to null instead of the default
					// int of zero.
					object val = Row["PctPov"];
					if (val == DBNull.Value)
					{
						return null;
					}
					else
					{
						return PctPov;
					}
				});
				return retValue;
			}
		}

		/// <summary>
		/// Property ScheduleYear
		/// </summary>
		public virtual int ScheduleYear {
			get {
				return GetRowValue<int>("ScheduleYear", false);
			}
		}
		
		/// <summary>
		/// Property ScheduleYearNull
		/// </summary>
		public virtual Nullable<int> ScheduleYearNull 
		{
			get 
			{
				int? retValue = Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate
				{
					// A DBNull year becomes null here; the plain ScheduleYear property does not
					// report that distinction.
					object val = Row["ScheduleYear"];
					if (val == DBNull.Value)
					{
						return null;
					}
					else
					{
						return ScheduleYear;
					}
				});
				return retValue;
			}
		}

		/// <summary>
		/// Property BaseAmount
		/// </summary>
		public virtual decimal BaseAmount {
			get {
				return GetRowValue<decimal>("BaseAmount", false);
			}
		}
		
		/// <summary>
		/// Property BaseAmountNull
		/// </summary>
		public virtual Nullable<decimal> BaseAmountNull 
		{
			get 
			{
				decimal? retValue = Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate
				{
					// A missing base amount becomes null rather than zero, so callers can tell
					// "not set" from a real zero amount.
					object val = Row["BaseAmount"];
					if (val == DBNull.Value)
					{
						return null;
					}
					else
					{
						return BaseAmount;
					}
				});
				return retValue;
			}
		}

		/// <summary>
		/// Property IncrementalAmount
		/// </summary>
		public virtual decimal IncrementalAmount {
			get {
				return GetRowValue<decimal>("IncrementalAmount", false);
			}
		}
		
		/// <summary>
		/// Property IncrementalAmountNull
		/// </summary>
		public virtual Nullable<decimal> IncrementalAmountNull 
		{
			get 
			{
				decimal? retValue = Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate
				{
					// A missing incremental amount becomes null rather than zero.
					object val = Row["IncrementalAmount"];
					if (val == DBNull.Value)
					{
						return null;
					}
					else
					{
						return IncrementalAmount;
					}
				});
				return retValue;
			}
		}

		/// <summary>
		/// Checks to see if the value contained in the indicated property is null.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		/// <returns>True if the value is null.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// An unknown property name falls through to false rather than throwing, so a
			// misspelled name reads as "not null".
			bool isNullValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
					case "SFScheduleDetailUid": return Row["SFScheduleDetailUid"] == DBNull.Value;
					case "GetResult": return Row["GetResult"] == DBNull.Value;
					case "PctPov": return Row["PctPov"] == DBNull.Value;
					case "ScheduleYear": return Row["ScheduleYear"] == DBNull.Value;
					case "BaseAmount": return Row["BaseAmount"] == DBNull.Value;
					case "IncrementalAmount": return Row["IncrementalAmount"] == DBNull.Value;
				}
				return false;
			});
			
			return isNullValue;
		}
		
		/// <summary>
		/// Determines if the entire entity object is complete (read from
		/// the database successfully or has been fully populated by a client).
		/// Completeness can affect concurrency. This object always returns true.
		/// </summary>
		public override bool IsComplete 
		{
			// The view is read-only and never partly populated by a client, so completeness is
			// reported as true without checking any column.
			get { return true; }
		}
		
		/// <summary>
		/// Works like an indexer to get a property by name.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{		
			// Nullable columns return null on DBNull so callers get null rather than a default
			// such as 0 or 0.0m; the key is returned directly without that check.
			switch (propName)
			{
				case "SFScheduleDetailUid":
					return SFScheduleDetailUid;
				case "GetResult":
					if (Row["GetResult"] == DBNull.Value)
						return null;
					return GetResult;
				case "PctPov":
					if (Row["PctPov"] == DBNull.Value)
						return null;
					return PctPov;
				case "ScheduleYear":
					if (Row["ScheduleYear"] == DBNull.Value)
						return null;
					return ScheduleYear;
				case "BaseAmount":
					if (Row["BaseAmount"] == DBNull.Value)
						return null;
					return BaseAmount;
				case "IncrementalAmount":
					if (Row["IncrementalAmount"] == DBNull.Value)
						return null;
					return IncrementalAmount;
				default:
					// Names not listed in this view fall back to the base lookup.
					return base.GetProperty(propName);
			}
		}
		
		#endregion
	} // End of class GarvivexViewGetSFScheduleDetailBase
	#endregion

	#region GarvivexViewGetSFScheduleDetailRelation 
	/// <summary>
	/// A convenience class for working with related objects as a list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewGetSFScheduleDetailRelation : Neo.Framework.ObjectRelationBase<GarvivexViewGetSFScheduleDetail>
	{
		/// <summary>
		/// Basic constructor
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public GarvivexViewGetSFScheduleDetailRelation(Neo.Core.IEntityObject eo, string aRelation) :
			base(eo, aRelation)
		{
		}

		/// <summary>
		/// More complicated constructor.
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public GarvivexViewGetSFScheduleDetailRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
			base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Retrieve a read-only list of child
		/// GarvivexViewGetSFScheduleDetail elements from a parent
		/// object - e.g. to retrieve a list of GarvivexViewGetSFScheduleDetail
		/// child objects from a related GarvivexViewGetSFScheduleDetail
		/// object(s).
		/// </summary>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexViewGetSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewGetSFScheduleDetail>();
			
			// The cast to the non-generic list is what the copy helper takes; the list comes back
			// filled and read-only.
			CopyToListAndMakeReadOnly((IEntityObjectList)list);
			
			return list;
		}

		/// <summary>
		/// Retrieve a read-only list of child
		/// GarvivexViewGetSFScheduleDetail elements from a parent
		/// GarvivexViewGetSFScheduleDetail object - e.g. to retrieve a list of GarvivexViewGetSFScheduleDetail
		/// child objects from a related GarvivexViewGetSFScheduleDetail
		/// object(s).
		/// </summary>
		/// <param name="propName">The property to sort on.</param>
		/// <param name="dir">Indicates ascending or descending.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<GarvivexViewGetSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewGetSFScheduleDetail>();
			
			CopyToListAndSort(list, propName, dir);
			
			return list;
		}

		/// <summary>
		/// Retrieve a read-only list of child
		/// GarvivexViewGetSFScheduleDetail elements from a parent
		/// GarvivexViewGetSFScheduleDetail object - e.g. to retrieve a list of GarvivexViewGetSFScheduleDetail
		/// child objects from a related GarvivexViewGetSFScheduleDetail
		/// object(s).
		/// </summary>
		/// <param name="propertyNames">The properties to sort on.</param>
		/// <param name="dir">Indicates ascending or descending.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<GarvivexViewGetSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewGetSFScheduleDetail>();
			
			CopyToListAndSort(list, propertyNames, dir);
			
			return list;
		}

		/// <summary>
		/// Retrieve a read-only list of child
		/// GarvivexViewGetSFScheduleDetail elements from a parent
		/// GarvivexViewGetSFScheduleDetail object - e.g. to retrieve a list of GarvivexViewGetSFScheduleDetail
		/// child objects from a related GarvivexViewGetSFScheduleDetail
		/// object(s).
		/// </summary>
		/// <param name="comparer">The custom comparer.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<GarvivexViewGetSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewGetSFScheduleDetail>();
			
			CopyToListAndSort(list, comparer);
			
			return list;
		}

		/// <summary>
		/// Finds a subset of the related read-only entities 
		/// using a filter(Qualifier). 
		/// </summary>
		/// <param name="qualifierFormat">The qualifierFormat syntax specifies the name of the attribute followed by an operator followed by an optional value. 
		/// To reference an attribute, preface the attribute with a "$". 
		/// For example: "$LastName like 'A%' and $Status = 4" 
		/// To write portable qualifierFormats that run in the application server and 
		/// the database, use the Uid rather than the entire relationship. So instead of 
		/// Orders.OrderItems, use Orders.OrderItemsUids.
		/// Qualifiers are described in detail in the platform documentation. 
		/// </param>
		/// <param name="parameters">The parameters to the qualifierFormat string. Allowed argument types are String, Int32, Int64, Int16, Guid, DateTime, Decimal, Double, Single, Boolean, and byte[].</param>
		/// <returns>An IEntityObjectList containing the related objects which match the qualifier.</returns>
		public new Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail> Find(string qualifierFormat, params object[] parameters)
		{
			// cast required to avoid infinite loop in generated factory with FindInMemory (second version)
			return (Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail>) base.Find(qualifierFormat, parameters);
		}

	} // End of class GarvivexViewGetSFScheduleDetailRelation
	#endregion

	#region GarvivexViewGetSFScheduleDetailFactory
	/// <summary>
	/// Factory class for GarvivexViewGetSFScheduleDetail
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewGetSFScheduleDetailFactory : Neo.Framework.ObjectFactoryView<GarvivexViewGetSFScheduleDetail>
	{
		public GarvivexViewGetSFScheduleDetailFactory(Neo.Core.ObjectContext context) : 
			base(context)
		{
		}
		
		/// <summary>
		/// Replace the version of GarvivexViewGetSFScheduleDetail in the ObjectContext by reloading it from the database.
		/// </summary>
		/// <returns></returns>
		public GarvivexViewGetSFScheduleDetail ReplaceObject(
			System.Guid		arg0
			)
		{
			// Reloads from the database, so any cached copy of this row in the context is replaced
			// instead of reused.
			return ReloadObject(arg0);
		}

		/// <summary>
		/// Find the instance of GarvivexViewGetSFScheduleDetail with the given primary key in the context, or retrieve one from the database
		/// </summary>
		/// <returns></returns>
		public GarvivexViewGetSFScheduleDetail FindObject(
			System.Guid		arg0
			)
		{
			// Returns the context's instance when present and only queries the database otherwise.
			return base.FindObject(arg0);
		}
		
		/// <summary>
		/// Finds a set of objects by performing a query against
		/// the database using a filter (Qualifier).
		/// </summary>
		/// <param name="q">See the Qualifier class for details.</param>
		/// <returns>An EntityObject list of type GarvivexViewGetSFScheduleDetail</returns>
		public Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Finds a set of objects by performing a query against
		/// the database using a filter (Qualifier).
		/// </summary>
		/// <param name="qualifierFormat">The qualifierFormat syntax specifies the name of the attribute followed by an operator followed by an optional value. 
		/// To reference an attribute, preface the attribute with a "$". 
		/// For example: "$LastName like 'A%' and $Status = 4" 
		/// To write portable qualifierFormats that run in the application server and 
		/// the database, use the Uid rather than the entire relationship. So instead of 
		/// Orders.OrderItems, use Orders.OrderItemsUids.
		/// Qualifiers are described in detail in the platform documentation. 
		/// </param>
		/// <param name="parameters">The parameters to the qualifierFormat string. Allowed argument types are String, Int32, Int64, Int16, Guid, DateTime, Decimal, Double, Single, Boolean, and byte[].</param>
		/// <returns>An IEntityObjectList containing the objects of type GarvivexViewGetSFScheduleDetail which match the qualifier.</returns>
		public Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are passed separately from the format string so values are bound rather
			// than pasted into the qualifier text.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Retrieves a set of objects of a specified type using a stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure</param>
		/// <param name="args">Arguments for the stored procedure.</param>
		/// <returns>An IEntityObjectList containing the objects of type GarvivexViewGetSFScheduleDetail.</returns>
		public Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the procedure returns rows shaped like this view; a differently
			// shaped result set would not fit this type.
			return (Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail>) FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds all objects of the requested type.
		/// </summary>
		/// <returns>An IEntityObjectList containing all objects of type GarvivexViewGetSFScheduleDetail</returns>
		public Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Finds a set of objects by performing a stored procedure against the database.
		/// It is assumed that the stored procedure is defined in the database and 
		/// returns a result set of consistent type and number and order of columns with 
		/// the result set of the type.
		/// </summary>
		/// <param name="sSPName">Name of stored procedure in the database</param>
		/// <param name="args">The parameters to the stored procedure.</param>
		/// <returns>An IEntityObjectList of type GarvivexViewGetSFScheduleDetail which match the query.</returns>
		public Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this replaces copies already held in the context with the
			// rows the procedure returns.
			return (Neo.Core.IEntityObjectList<GarvivexViewGetSFScheduleDetail>) Context.ReplaceEntityList(sSPName, args);
		}

		
	} // End of class GarvivexViewGetSFScheduleDetailFactory
	#endregion

	#region GarvivexViewGetSFScheduleDetailMap 
	/// <summary>
	/// ObjectMap for GarvivexViewGetSFScheduleDetail
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewGetSFScheduleDetailMap
		: Neo.Framework.EntityMap
	{
		#region Methods
		
		/// <summary>
		/// Used to create an entity list of the type defined in classMaps that corresponds to
		/// the correct mapping. 
		/// </summary>
		/// <param name="list">The list of GarvivexViewGetSFScheduleDetail objects that will be contained in the returned entity list.</param>
		/// <returns>A new entity list containing the elements of the argument.</returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<GarvivexViewGetSFScheduleDetail> eoList = new EntityObjectList<GarvivexViewGetSFScheduleDetail>();
			// A null input yields an empty list instead of an exception.
			if (list != null)
				eoList.AddRange(list);
			return eoList;
		}

		#endregion

		#region Private static data
        #pragma warning disable 0414
		private static readonly string[] pkcolumns = 
		{
		  "SFScheduleDetailUid"
		};
		private static readonly string[] columns = 
		{
		  "SFScheduleDetailUid",
		  "GetResult",
		  "PctPov",
		  "ScheduleYear",
		  "BaseAmount",
		  "IncrementalAmount"
		};
		private static readonly string[] attributes = 
		{
		  "SFScheduleDetailUid",
		  "GetResult",
		  "PctPov",
		  "ScheduleYear",
		  "BaseAmount",
		  "IncrementalAmount"
		};
		private static readonly string[] relations = 
		{
		};
		private static readonly string[] uniqueindexes = 
		{
		};
		private static readonly string[] largeProperties = 
		{
		};
		private static readonly StringDictionary extendedProperties =
			new StringDictionary()
		{
			{ "DatabaseSuffix", "GARVIVEX" },
		};
        #pragma warning restore 0414

		/// <summary>
		/// Null because no class-map column is defined for this view.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		#endregion
		
		#region Constructors
		
		#endregion
		#region Properties
		
		/// <summary>
		///  Returns the entity object type for this mapping.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(GarvivexViewGetSFScheduleDetail); }
		}
		
		/// <summary>
		///  Returns the entity list type for this mapping.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexViewGetSFScheduleDetail>); }
		}

		/// <summary>
		/// Returns table name.
		/// </summary>
		public override string TableName
		{
			// The table name also serves as the lock key in the entity's read-lock calls.
			get { return "GarvivexViewGetSFScheduleDetail"; }
		}

		/// <summary>
		/// Enumerate the primary key columns.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Enumerates columns defined for this type.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Enumerates attributes defined for this type.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Enumerates relations defined for this type.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Enumerates large-value properties defined for this type.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Class Maps
		/// </summary>
		public override IDictionary<object,Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// Return true for a View.
		/// </summary>
		public override Boolean IsView
		{
			get { return true; }
		}
		
		/// <summary>
		/// Returns true for a User-defined-function View.
		/// </summary>
		public override Boolean IsUDFView
		{
			get { return false; }
		}
		
		/// <summary>
		/// For a view always returns false (Views don't have stored procedures).
		/// For normal tables specifies whether or not 
		/// this object has an update procedure set. An update stored procedure can have
		/// a stylized or a custom name depending on whether or not this flag is set.
		/// </summary>
		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}
		
		
		/// <summary>
		/// For a view always returns false (Views don't have stored procedures).
		/// For normal tables specifies whether or not 
		/// this object has an insert procedure set. An insert stored procedure can have
		/// a stylized or a custom name depending on whether or not this flag is set.
		/// </summary>
		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// For a view always returns false (Views don't have stored procedures).
		/// For normal tables specifies whether or not 
		/// this object has an delete procedure set. An delete stored procedure can have
		/// a stylized or a custom name depending on whether or not this flag is set. 
		/// </summary>
		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the database suffix for this type.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return "GARVIVEX"; }
		}

		/// <summary>
		/// Returns the name of the ClassMapColumn for this object, or null if
		/// none is defined.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Returns each unique index name as defined in this class.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Given a unique index, returns the columns which make up that index.
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index to test.</param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// The view declares no unique indexes, so every name yields null.
			return null;
		}
		
		/// <summary>
		/// Returns the set of extended properties as defined by the database administrator.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion
		
		#region Relation Definitions
		
		/// <summary>
		/// Returns a new, empty dictionary used to hold the mapping of
		/// relation names to RelationInfo objects.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			Hashtable hash = new Hashtable();
			
			return hash;
		}
		
		#endregion

		#region Misc Methods

		/// <summary>
		/// Returns a new pk initializer for this type.
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys would be fresh GUIDs.
			return new NewGuidPkInitializer();
		}
	
		/// <summary>
		/// Defines the basic schema for the object's table, not including
		/// all constraints, rules, values, etc. This schema is only the
		/// mapping of type to type, not a database-specific schema.
		/// </summary>
		/// <remarks>To recreate a database use the consolidated schema instead.</remarks>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			// The key column is marked unique yet nullable; rows come from a view, so the key is
			// not enforced as non-null.
			dc = table.Columns.Add("SFScheduleDetailUid", typeof(System.Guid));
			dc.Unique = true;
			dc.AllowDBNull = true;
			dc = table.Columns.Add("GetResult", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PctPov", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ScheduleYear", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("BaseAmount", typeof(Decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IncrementalAmount", typeof(Decimal));
			dc.AllowDBNull = true;
			DataColumn[] keyColumns =
			{
				table.Columns["SFScheduleDetailUid"],
			};
			// Setting PrimaryKey normally forces AllowDBNull to false, so the next line re-enables
			// nulls on the key column after it.
			table.PrimaryKey = keyColumns;
			// Must follow the PrimaryKey assignment, because that assignment would otherwise undo
			// this setting.
			table.Columns["SFScheduleDetailUid"].AllowDBNull = true;
		}

		/// <summary>
		/// Used to judge if a property's change affects the object dirty state,
		/// i.e. determines if the property is present on this object.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Boolean HasColumn(string propName)
		{
			// only count attributes for the dirty state of the entity.
			foreach (string s in columns)
			{
				// Comparison is ordinal and case-sensitive, so "pctpov" is not treated as a
				// column.
				if (s == propName)
					return true;
			}
			
			return false;
		}

		/// <summary>
		/// Defines whether or not the specified 
		/// property is required when saving changes to the property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Boolean IsRequired(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Defines whether or not the specified 
		/// property is hidden in the underlying table.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Boolean IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Defines whether or not the specified 
		/// property refers to a large object of some sort.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Boolean IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		
		/// <summary>
		/// Given a property name, returns its max size (length) in bytes/chars.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			}
			// -1 means no size limit is recorded for any column of this view.
			return -1;
		}

		/// <summary>
		/// Given a property name, returns its scale (digits to the right of the decimal) in digits.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// Given a property name, returns its precision (digits to the left of the decimal) in digits.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			// Precision is recorded only for the integer columns; the MONEY columns and the key
			// return -1.
			switch (propName)
			{
				case "GetResult": return 2;
				case "PctPov": return 5;
				case "ScheduleYear": return 4;
			}
			return -1;
		}
		
		/// <summary>
		/// Given a property name, returns whether it is a plain date, a datetime, or other
		/// type. If the control considers the property type as being a date, it requires
		/// the attribute to specify the DateTimeBehavior as well.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Given a property name, returns the to string type name. 
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SFScheduleDetailUid": return "UNIQUEIDENTIFIER";
				case "GetResult": return "INTEGER";
				case "PctPov": return "INTEGER";
				case "ScheduleYear": return "INTEGER";
				case "BaseAmount": return "MONEY";
				case "IncrementalAmount": return "MONEY";
			}
			// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
			// class.
			throw new System.ApplicationException("Unable to find property " + propName );
		}
		
		/// <summary>
		/// Given a property name, returns the type. 
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SFScheduleDetailUid": return typeof(System.Guid);
				case "GetResult": return typeof(int);
				case "PctPov": return typeof(int);
				case "ScheduleYear": return typeof(int);
				case "BaseAmount": return typeof(Decimal);
				case "IncrementalAmount": return typeof(Decimal);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Given a property name, returns the relation info.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
				return null;
		}
		
		/// <summary>
		/// Returns the XML tag for the given column name.
		/// </summary>
		/// <param name="propName"></param>
		public override string GetXmlPropertyRootName(string propName)
	    {
			switch ( propName )
			{
			}
			// No XML tag is mapped for any column, so every call throws, including for valid
			// column names.
			throw new System.ApplicationException("Unable to find property " + propName );
	    }
		
		#endregion

	} // End of class GarvivexViewGetSFScheduleDetailMap
	#endregion

} // End of namespace
