/*
 * Maps rows of a database view of batch process detail statements to entity objects for the Neo
 * framework. The base entity class reads each column from its backing DataRow through GetRowValue,
 * and its Null getters, IsDBNullValue, IsComplete and GetProperty check for DBNull so that a
 * missing cell can be told apart from a default value. The factory finds, reloads and fetches
 * lists of these entities through ObjectFactoryView, and the relation class copies related
 * entities into new lists. The map describes the view: its name, columns, single Guid key,
 * required fields, SQL types, sizes and precisions, and the DataTable schema that rows are loaded
 * into.
 */
using System;
using System.Collections;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed accessors over one row of the view; every property here has only a getter.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailStatementsRefreshBase : EntityObject<ViewBatchProcessDetailStatementsRefresh>
	{
		#region Constructors
		/// <summary>
		/// The row and context go to the base class, which exposes them as Row and Context for
		/// every getter below.
		/// </summary>
		public ViewBatchProcessDetailStatementsRefreshBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
			}
		}

		#endregion

		#region Property getters for ViewBatchProcessDetailStatementsRefresh

		/// <summary>
		/// The second argument to GetRowValue is true for HasError, Generated, Selected,
		/// CompletionStatus and StatementStatus and false elsewhere, including the two required
		/// Guid columns.
		/// </summary>
		public virtual System.Guid BatchProcessDetailUid
		{
			get
			{
				return GetRowValue<System.Guid>("BatchProcessDetailUid", false);
			}
		}

		public virtual System.Guid BatchProcessUid
		{
			get
			{
				return GetRowValue<System.Guid>("BatchProcessUid", false);
			}
		}

		/// <summary>
		/// HasError and Generated are integers rather than booleans, matching INTEGER columns with
		/// precision 10 in the map.
		/// </summary>
		public virtual System.Int32 HasError
		{
			get
			{
				return GetRowValue<System.Int32>("HasError", true);
			}
		}

		public virtual System.Int32 Generated
		{
			get
			{
				return GetRowValue<System.Int32>("Generated", true);
			}
		}

		/// <summary>
		/// Error is an optional TEXT column, and GetProperty returns null for it before this getter
		/// is reached when the cell holds DBNull.
		/// </summary>
		public virtual System.String Error
		{
			get
			{
				return GetRowValue<System.String>("Error", false);
			}
		}

		public virtual System.Boolean Selected
		{
			get
			{
				return GetRowValue<System.Boolean>("Selected", true);
			}
		}

		public virtual System.Boolean SendPaperlessStatements
		{
			get
			{
				return GetRowValue<System.Boolean>("SendPaperlessStatements", false);
			}
		}

		/// <summary>
		/// Returns null when the cell holds DBNull, so a missing flag can be told apart from false;
		/// otherwise it falls back to SendPaperlessStatements, so a stored true gives true.
		/// </summary>
		public virtual System.Boolean? SendPaperlessStatementsNull
		{
			get
			{
				// The DBNull check and the fallback read both run inside the read-lock delegate
				// keyed by emap.TableName.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean?>(emap.TableName, delegate()
				{
					object dv = Row["SendPaperlessStatements"];
					if (dv == DBNull.Value)
					{
						return null;
					}
					else
					{
						return SendPaperlessStatements;
					}
				});
			}
		}

		/// <summary>
		/// CompletionStatus is a 16-bit value, matching a SMALLINT column with precision 5 in the
		/// map.
		/// </summary>
		public virtual System.Int16 CompletionStatus
		{
			get
			{
				return GetRowValue<System.Int16>("CompletionStatus", true);
			}
		}

		public virtual System.Boolean IsSelectable
		{
			get
			{
				return GetRowValue<System.Boolean>("IsSelectable", false);
			}
		}

		/// <summary>
		/// Same pattern as SendPaperlessStatementsNull: a DBNull cell gives null, any stored value
		/// goes through IsSelectable.
		/// </summary>
		public virtual System.Boolean? IsSelectableNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean?>(emap.TableName, delegate()
				{
					object dv = Row["IsSelectable"];
					if (dv == DBNull.Value)
					{
						return null;
					}
					else
					{
						return IsSelectable;
					}
				});
			}
		}

		/// <summary>
		/// StatementStatus is a VARCHAR limited to 16 characters by GetPropertyMaxSize.
		/// </summary>
		public virtual System.String StatementStatus
		{
			get
			{
				return GetRowValue<System.String>("StatementStatus", true);
			}
		}

		/// <summary>
		/// The schema allows DBNull here, but GetProperty calls this getter without the DBNull
		/// check it makes for the other optional columns.
		/// </summary>
		public virtual System.Guid AttachmentUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentUid", false);
			}
		}

		/// <summary>
		/// Balance is a MONEY column with precision 19; BalanceNull is the accessor that reports a
		/// missing balance as null.
		/// </summary>
		public virtual System.Decimal Balance
		{
			get
			{
				return GetRowValue<System.Decimal>("Balance", false);
			}
		}

		/// <summary>
		/// Reads the raw Balance cell under the table read lock and returns null for DBNull,
		/// otherwise the decimal from Balance.
		/// </summary>
		public virtual System.Decimal? BalanceNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, delegate()
				{
					object dv = Row["Balance"];
					if (dv == DBNull.Value)
					{
						return null;
					}
					else
					{
						return Balance;
					}
				});
			}
		}

		/// <summary>
		/// Exposed as NeoDate, while the schema column is System.DateTime and the SQL type name is
		/// DATE.
		/// </summary>
		public virtual Neo.Core.NeoDate EmailSummarySentTime
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("EmailSummarySentTime", false);
			}
		}

		/// <summary>
		/// EmailSummaryStatus is a VARCHAR limited to 100 characters by GetPropertyMaxSize.
		/// </summary>
		public virtual System.String EmailSummaryStatus
		{
			get
			{
				return GetRowValue<System.String>("EmailSummaryStatus", false);
			}
		}

		#endregion

		#region Misc

		/// <summary>
		/// Compares the named cell with DBNull under the table read lock. A name outside the
		/// fourteen columns falls to the default and returns false instead of throwing, so a
		/// misspelled name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName)
				{
					case "BatchProcessDetailUid":
						return Row["BatchProcessDetailUid"] == DBNull.Value;

					case "BatchProcessUid":
						return Row["BatchProcessUid"] == DBNull.Value;

					case "HasError":
						return Row["HasError"] == DBNull.Value;

					case "Generated":
						return Row["Generated"] == DBNull.Value;

					case "Error":
						return Row["Error"] == DBNull.Value;

					case "Selected":
						return Row["Selected"] == DBNull.Value;

					case "SendPaperlessStatements":
						return Row["SendPaperlessStatements"] == DBNull.Value;

					case "CompletionStatus":
						return Row["CompletionStatus"] == DBNull.Value;

					case "IsSelectable":
						return Row["IsSelectable"] == DBNull.Value;

					case "StatementStatus":
						return Row["StatementStatus"] == DBNull.Value;

					case "AttachmentUid":
						return Row["AttachmentUid"] == DBNull.Value;

					case "Balance":
						return Row["Balance"] == DBNull.Value;

					case "EmailSummarySentTime":
						return Row["EmailSummarySentTime"] == DBNull.Value;

					case "EmailSummaryStatus":
						return Row["EmailSummaryStatus"] == DBNull.Value;


					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when all seven columns that IsRequired lists hold values; a row with a null
		/// Error or Balance is still complete, but a null StatementStatus makes it false. Unlike
		/// IsDBNullValue, this check takes no read lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["BatchProcessDetailUid"] != DBNull.Value && Row["BatchProcessUid"] != DBNull.Value && Row["HasError"] != DBNull.Value && Row["Generated"] != DBNull.Value && Row["Selected"] != DBNull.Value && Row["CompletionStatus"] != DBNull.Value && Row["StatementStatus"] != DBNull.Value;
			}
		}
		#endregion

		#region GetProperty
		/// <summary>
		/// Returns each value boxed as object, and returns null in place of the typed default when
		/// the cell holds DBNull. The two Guid key columns and AttachmentUid go straight to their
		/// getters without that check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "BatchProcessDetailUid":
					return this.BatchProcessDetailUid;

				case "BatchProcessUid":
					return this.BatchProcessUid;

				case "HasError":
					if (Row["HasError"] == DBNull.Value)
						return null;
					return this.HasError;

				case "Generated":
					if (Row["Generated"] == DBNull.Value)
						return null;
					return this.Generated;

				case "Error":
					if (Row["Error"] == DBNull.Value)
						return null;
					return this.Error;

				case "Selected":
					if (Row["Selected"] == DBNull.Value)
						return null;
					return this.Selected;

				case "SendPaperlessStatements":
					if (Row["SendPaperlessStatements"] == DBNull.Value)
						return null;
					return this.SendPaperlessStatements;

				case "CompletionStatus":
					if (Row["CompletionStatus"] == DBNull.Value)
						return null;
					return this.CompletionStatus;

				case "IsSelectable":
					if (Row["IsSelectable"] == DBNull.Value)
						return null;
					return this.IsSelectable;

				case "StatementStatus":
					if (Row["StatementStatus"] == DBNull.Value)
						return null;
					return this.StatementStatus;

				case "AttachmentUid":
					return this.AttachmentUid;

				case "Balance":
					if (Row["Balance"] == DBNull.Value)
						return null;
					return this.Balance;

				case "EmailSummarySentTime":
					if (Row["EmailSummarySentTime"] == DBNull.Value)
						return null;
					return this.EmailSummarySentTime;

				case "EmailSummaryStatus":
					if (Row["EmailSummaryStatus"] == DBNull.Value)
						return null;
					return this.EmailSummaryStatus;

				// Names not mapped by this view are resolved by the base entity class.
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion


	}

	#region Relation
	/// <summary>
	/// Typed wrapper over a relation from another entity to these view rows; each method builds a
	/// fresh list rather than exposing the relation's own storage.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailStatementsRefreshRelation : ObjectRelationBase<ViewBatchProcessDetailStatementsRefresh>
	{
		public ViewBatchProcessDetailStatementsRefreshRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload also passes the System.Data.Rule values for update and delete to the base
		/// relation.
		/// </summary>
		public ViewBatchProcessDetailStatementsRefreshRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Creates an empty typed list through the entity map factory, then fills it and marks it
		/// read-only; each call returns a new list.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> GetReadOnlyList()
		{
			IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> objs = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailStatementsRefresh>();
			CopyToListAndMakeReadOnly(objs);

			return objs;
		}

		/// <summary>
		/// Copies the related objects and sorts them by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> objs = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailStatementsRefresh>();
			CopyToListAndSort(objs, propName, dir);

			return objs;
		}

		/// <summary>
		/// Sorts by several property names, in the order the array gives them, all in one
		/// direction.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> objs = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailStatementsRefresh>();
			CopyToListAndSort(objs, propertyNames, dir);

			return objs;
		}

		/// <summary>
		/// Sorting order comes entirely from the supplied non-generic IComparer.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> objs = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailStatementsRefresh>();
			CopyToListAndSort(objs, comparer);

			return objs;
		}
		/// <summary>
		/// Hides the base Find to return the typed list; the explicit cast throws
		/// InvalidCastException if the base result is another list type.
		/// </summary>
		public new IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewBatchProcessDetailStatementsRefresh>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion

	#region Factory

	/// <summary>
	/// Typed entry points for loading these view rows, each delegating to ObjectFactoryView.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailStatementsRefreshFactory : ObjectFactoryView<ViewBatchProcessDetailStatementsRefresh>
	{
		#region Constructors
		public ViewBatchProcessDetailStatementsRefreshFactory(ObjectContext context)
			: base(context)
		{
		}
		#endregion

		#region Replace Object
		/// <summary>
		/// Reloads the entity with the given key, the BatchProcessDetailUid Guid that is the map's
		/// only primary key column.
		/// </summary>
		public ViewBatchProcessDetailStatementsRefresh ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		#endregion

		#region Find Object

		/// <summary>
		/// Looks up one entity by its BatchProcessDetailUid key.
		/// </summary>
		public ViewBatchProcessDetailStatementsRefresh FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		#endregion

		#region Find

		public IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters first, then runs the same
		/// base search as Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#endregion

		#region FetchEntityList

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the resulting list to
		/// the typed list.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewBatchProcessDetailStatementsRefresh>)base.FindStoredProcedure(sSPName, args);
		}

		#endregion
		#region Find All
		public IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> FindAllObjects()
		{
			return (IEntityObjectList<ViewBatchProcessDetailStatementsRefresh>)base.FindAllObjects();
		}
		#endregion

		#region Call Stored Procedure that Replaces Objects In Memory
		/// <summary>
		/// Goes through the context rather than the factory base, running the named stored
		/// procedure whose results replace objects held in memory.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewBatchProcessDetailStatementsRefresh>)base.Context.ReplaceEntityList(sSPName, args);
		}

		#endregion
	}
	#endregion

	#region Map

	/// <summary>
	/// Metadata the framework reads to load and describe the view; every schema answer here is
	/// fixed by the switch statements and static arrays below.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailStatementsRefreshMap : EntityMap
	{
		#region Create Entity List
		/// <summary>
		/// A null input gives an empty typed list rather than an exception; otherwise all items are
		/// added in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewBatchProcessDetailStatementsRefresh> objList = new EntityObjectList<ViewBatchProcessDetailStatementsRefresh>();
			if (list != null)
			{
				objList.AddRange(list);
			}
			return objList;
		}
		#endregion
		#region Maps

		public ViewBatchProcessDetailStatementsRefreshMap()
		{
		}
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewBatchProcessDetailStatementsRefresh);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewBatchProcessDetailStatementsRefresh>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewBatchProcessDetailStatementsRefresh";
			}
		}

		/// <summary>
		/// A single key column, BatchProcessDetailUid, matching the PrimaryKey set in
		/// WriteBasicSchema and the Guid taken by FindObject and ReplaceObject.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		public override System.Collections.Generic.IDictionary<Object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marks the source as a view; IsUDFView below is false.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// None of the update, insert or delete commands is marked custom.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		/// <summary>
		/// Has no cases, so every index name gives null, consistent with the empty uniqueindexes
		/// array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{

				default:
					return null;
			}
		}
		#endregion

		#region Extended Properties
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		#endregion

		#region Relations
		/// <summary>
		/// Returns an empty Hashtable, matching the empty relations array.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary hashTable = new Hashtable(0);
			return hashTable;
		}
		#endregion

		/// <summary>
		/// Each call returns a new NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#region Generate Schema
		//
		// Generate Table schema
		//
		#region WriteBasicSchema
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Adds the fourteen columns in the same order as the columns array; AllowDBNull is set
			// explicitly on the seven optional ones.
			DataColumn col;

			col = table.Columns.Add("BatchProcessDetailUid", typeof(System.Guid));
			// Marks the key column unique, so the DataTable rejects a second row with the same
			// BatchProcessDetailUid.
			col.Unique = true;
			col = table.Columns.Add("BatchProcessUid", typeof(System.Guid));
			col = table.Columns.Add("HasError", typeof(System.Int32));
			col = table.Columns.Add("Generated", typeof(System.Int32));
			col = table.Columns.Add("Error", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Selected", typeof(System.Boolean));
			col = table.Columns.Add("SendPaperlessStatements", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("CompletionStatus", typeof(System.Int16));
			col = table.Columns.Add("IsSelectable", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("StatementStatus", typeof(System.String));
			col = table.Columns.Add("AttachmentUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Balance", typeof(System.Decimal));
			col.AllowDBNull = true;
			// The DataTable stores this column as DateTime, while GetPropertyType reports NeoDate
			// for the same name.
			col = table.Columns.Add("EmailSummarySentTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("EmailSummaryStatus", typeof(System.String));
			col.AllowDBNull = true;

			// Set after all columns exist, making BatchProcessDetailUid the table's only key
			// column.
			table.PrimaryKey = new DataColumn[] 
				{ 
					table.Columns["BatchProcessDetailUid"]
				};
		}
		#endregion

		/// <summary>
		/// Linear scan with ordinal, case-sensitive comparison, so "batchprocessuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The same seven columns that IsComplete checks for values; every other name, including
		/// unknown ones, is optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "BatchProcessDetailUid":
					return true;
					
				case "BatchProcessUid":
					return true;
					
				case "HasError":
					return true;
					
				case "Generated":
					return true;
					
				case "Selected":
					return true;
					
				case "CompletionStatus":
					return true;
					
				case "StatementStatus":
					return true;


				default:
					return false;
			}

		}

		/// <summary>
		/// Every name, known or not, is reported as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{

				default:
					return false;
			}
		}

		/// <summary>
		/// Every name gives false, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the two VARCHAR columns have limits, 16 and 100; every other name, including the
		/// TEXT column Error, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "StatementStatus":
					return 16;
					
				case "EmailSummaryStatus":
					return 100;

				default:
					return -1;
			}
		}

		/// <summary>
		/// Every name gives -1, Balance included.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Precision is 10 for the two Int32 columns, 5 for the Int16 CompletionStatus and 19 for
		/// Balance; any other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "HasError":
					return 10;
					
				case "Generated":
					return 10;
					
				case "CompletionStatus":
					return 5;
					
				case "Balance":
					return 19;

				default:
					return -1;
			}
		}



		/// <summary>
		/// Every name gives DateTimeBehavior.None, EmailSummarySentTime included.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{

				default:
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType defers them to
		/// the base map; for example, "Foo" throws here but is passed on there.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "BatchProcessDetailUid":
					return "UNIQUEIDENTIFIER";
					
				case "BatchProcessUid":
					return "UNIQUEIDENTIFIER";
					
				case "HasError":
					return "INTEGER";
					
				case "Generated":
					return "INTEGER";
					
				case "Error":
					return "TEXT";
					
				case "Selected":
					return "BIT";
					
				case "SendPaperlessStatements":
					return "BIT";
					
				case "CompletionStatus":
					return "SMALLINT";
					
				case "IsSelectable":
					return "BIT";
					
				case "StatementStatus":
					return "VARCHAR";
					
				case "AttachmentUid":
					return "UNIQUEIDENTIFIER";
					
				case "Balance":
					return "MONEY";
					
				case "EmailSummarySentTime":
					return "DATE";
					
				case "EmailSummaryStatus":
					return "VARCHAR";

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Matches the getters' return types, so EmailSummarySentTime reports NeoDate rather than
		/// the DateTime used in the schema.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "BatchProcessDetailUid":
					return typeof (System.Guid);
					
				case "BatchProcessUid":
					return typeof (System.Guid);
					
				case "HasError":
					return typeof (System.Int32);
					
				case "Generated":
					return typeof (System.Int32);
					
				case "Error":
					return typeof (System.String);
					
				case "Selected":
					return typeof (System.Boolean);
					
				case "SendPaperlessStatements":
					return typeof (System.Boolean);
					
				case "CompletionStatus":
					return typeof (System.Int16);
					
				case "IsSelectable":
					return typeof (System.Boolean);
					
				case "StatementStatus":
					return typeof (System.String);
					
				case "AttachmentUid":
					return typeof (System.Guid);
					
				case "Balance":
					return typeof (System.Decimal);
					
				case "EmailSummarySentTime":
					return typeof (Neo.Core.NeoDate);
					
				case "EmailSummaryStatus":
					return typeof (System.String);

				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// No property takes part in a relation, so every name gives null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}
		#endregion

		#region XML Correlation
		/// <summary>
		/// With no cases, every property name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		/// <summary>
		/// Static arrays shared by all map instances; the properties above return these same arrays
		/// each time.
		/// </summary>
		static private readonly string[] pkcolumns = { "BatchProcessDetailUid" };

		/// <summary>
		/// Same order as the columns added in WriteBasicSchema; HasColumn scans this list.
		/// </summary>
		static private readonly string[] columns =
			{
				"BatchProcessDetailUid","BatchProcessUid","HasError","Generated","Error","Selected","SendPaperlessStatements","CompletionStatus","IsSelectable","StatementStatus","AttachmentUid","Balance","EmailSummarySentTime","EmailSummaryStatus"
			};

		/// <summary>
		/// Holds the same fourteen names as columns.
		/// </summary>
		static private readonly string[] attributes =
			{
				"BatchProcessDetailUid","BatchProcessUid","HasError","Generated","Error","Selected","SendPaperlessStatements","CompletionStatus","IsSelectable","StatementStatus","AttachmentUid","Balance","EmailSummarySentTime","EmailSummaryStatus"
			};

		static private readonly string[] relations =
			{

			};
		static private readonly string[] uniqueindexes =
			{

			};

		/// <summary>
		/// Empty, consistent with IsLargeProperty returning false for every name.
		/// </summary>
		static private readonly string[] largeProperties = {};

		/// <summary>
		/// A single empty dictionary shared by every map instance through ExtendedProperties.
		/// </summary>
		static private readonly System.Collections.Specialized.StringDictionary extendedProperties
			= new System.Collections.Specialized.StringDictionary();

		static private readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
	#endregion
}
