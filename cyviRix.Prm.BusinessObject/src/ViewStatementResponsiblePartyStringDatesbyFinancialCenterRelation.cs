/*
 * Maps a read-only database view of statement rows, keyed by the pair RPUid and
 * FinancialCenterUid, onto typed entity objects. Three classes work together here. The map class
 * tells the framework the view's table name, its 33 columns, its key, and each column's CLR type,
 * SQL type, size, precision and whether it is required. The factory loads rows by key, by
 * qualifier, in full or through a stored procedure. The relation class copies related rows into
 * new typed lists that are read-only or sorted. Every column list, the schema order and each
 * per-property switch here name the same 33 properties, so adding or renaming a column means
 * editing all of them together.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The typed relation for ViewStatementResponsiblePartyStringDatesbyFinancialCenter.
    /// <br />Namespace for ViewStatementResponsiblePartyStringDatesbyFinancialCenter is cyviRix.Prm.BusinessObject
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewStatementResponsiblePartyStringDatesbyFinancialCenterRelation : ObjectRelationBase<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>
    {

		/// <summary>
		/// Passes the owning entity and the relation name straight to the base class, which leaves
		/// the base's own update and delete behaviour in place.
		/// </summary>
		public ViewStatementResponsiblePartyStringDatesbyFinancialCenterRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
		{}

		/// <summary>
		/// Passes explicit update and delete rules through to the base class along with the owner
		/// and the relation name.
		/// </summary>
		public ViewStatementResponsiblePartyStringDatesbyFinancialCenterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{}

#region ReadOnlyList

         /// <summary>
         /// Builds an empty typed list through the context's EntityMapFactory and fills it with
         /// CopyToListAndMakeReadOnly, so each call returns a new list and the relation's own
         /// contents are left alone.
         /// </summary>
         public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> GetReadOnlyList()
        {
            IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Hides the base overload so callers get the typed list interface without a cast; a new
        /// empty list is filled and ordered by one property in the given direction.
        /// </summary>
        public new IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

		/// <summary>
		/// Same as the single-property overload, but orders by several properties, all in the one
		/// given direction.
		/// </summary>
		public new IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
		/// <summary>
		/// Orders the copied rows with a caller-supplied non-generic IComparer instead of property
		/// names.
		/// </summary>
		public new IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>();
            CopyToListAndSort(list, comparer);
            return list;
        }
#endregion

#region TypedFind overloads

        /// <summary>
        /// Delegates to the base Find and casts the result to the typed list; if the base ever
        /// returned a list of another type, the cast would throw InvalidCastException.
        /// </summary>
        public new IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>)base.Find( qualifierFormat, parameters );
		}
#endregion
    }
    /// <summary>
    /// The factory for ViewStatementResponsiblePartyStringDatesbyFinancialCenter. This factory can be used to find ViewStatementResponsiblePartyStringDatesbyFinancialCenter objects.
    /// <br />Namespace for ViewStatementResponsiblePartyStringDatesbyFinancialCenter is cyviRix.Prm.BusinessObject
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewStatementResponsiblePartyStringDatesbyFinancialCenterFactory : ObjectFactoryView<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>
    {
        /// <summary>
        /// Passes the ObjectContext through; the inherited view factory uses it for all lookups
        /// below.
        /// </summary>
        public ViewStatementResponsiblePartyStringDatesbyFinancialCenterFactory( ObjectContext context ) : base( context )
        {
        }

        /// <summary>
        /// Wraps the two key values into an object array in the order RPUid then
        /// FinancialCenterUid, matching PrimaryKeyColumns, and hands it to ReloadObject.
        /// </summary>
        public ViewStatementResponsiblePartyStringDatesbyFinancialCenter ReplaceObject( System.Guid arg0,
                                            System.Guid arg1 )
        {
            return ReloadObject( new object[]{arg0,
                                arg1} );

        }

        /// <summary>
        /// Builds the key array in the same order as PrimaryKeyColumns, so arg0 must be the RPUid
        /// and arg1 the FinancialCenterUid; swapping them looks up a different key.
        /// </summary>
        public new ViewStatementResponsiblePartyStringDatesbyFinancialCenter FindObject( System.Guid arg0,
                                            System.Guid arg1 )
        {
            return base.FindObject( new object[]{arg0,
                                arg1} );

        }

#region TypedFind overloads

        /// <summary>
        /// Finds a list of ViewStatementResponsiblePartyStringDatesbyFinancialCenter by a qualifier.
        /// </summary>
        /// <param name="q">The Qualifier to use.</param>
        /// <returns>A IEntityObjectList of ViewStatementResponsiblePartyStringDatesbyFinancialCenter objects.</returns>
        public new IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds a list of ViewStatementResponsiblePartyStringDatesbyFinancialCenter by a formatted qualifier.
        /// </summary>
        /// <param name="qualifierFormat">The formatted qualifier to use.</param>
        /// <param name="parameters">Optional params if the qualifier is formatted.</param>
        /// <returns>A IEntityObjectList of ViewStatementResponsiblePartyStringDatesbyFinancialCenter objects.</returns>
        public new IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> Find(string qualifierFormat, params object[] parameters)
        {
			// Turns the format string and its parameters into a Qualifier first, then takes the
			// same base path as the Qualifier overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
#endregion

#region FetchEntityList methods

		/// <summary>
		/// Runs a stored procedure and returns Entity Objects of type ViewStatementResponsiblePartyStringDatesbyFinancialCenter.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The arguments of the stored procedure.</param>
		/// <returns>A EntityObjectList of EntityObject's of type ViewStatementResponsiblePartyStringDatesbyFinancialCenter.</returns>
        public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named procedure through the base FindStoredProcedure and casts its untyped
            // result to the typed list.
            return (IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>)base.FindStoredProcedure(sSPName, args);
        }

		/// <summary>
		/// Finds all objects of type ViewStatementResponsiblePartyStringDatesbyFinancialCenter.
		/// </summary>
		/// <returns>A EntityObjectList of EntityObject.</returns>
        public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> FindAllObjects()
        {
            // Casts the base result, which covers every row of the view, to the typed list.
            return (IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>)base.FindAllObjects();
        }

#endregion

#region ReplaceEntityList methods

		/// <summary>
		/// This method is used for when users have their own SP's and want to use the stored procedure to find Entity Object's of type ViewStatementResponsiblePartyStringDatesbyFinancialCenter.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The arguments of the stored procedure.</param>
		/// <returns>A EntityObjectList of EntityObject's of type ViewStatementResponsiblePartyStringDatesbyFinancialCenter.</returns>
        public IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context's ReplaceEntityList rather than the factory base, then
            // casts the untyped result.
            return (IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>)Context.ReplaceEntityList(sSPName, args);
        }

#endregion
    }
    /// <summary>
    /// The Map class manages the ViewStatementResponsiblePartyStringDatesbyFinancialCenter definition and is used by the Framework for Database to Object Relational Mapping.
    /// <br />Namespace for ViewStatementResponsiblePartyStringDatesbyFinancialCenter is cyviRix.Prm.BusinessObject
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewStatementResponsiblePartyStringDatesbyFinancialCenterMap : EntityMap
	{
        /// <summary>
        /// Wraps any sequence of entity objects in a typed EntityObjectList; a null input yields an
        /// empty list instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> eoList = new EntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>();
            // AddRange is skipped for null so the method can serve as a way to get an empty list.
            if ( list != null )
            {
                eoList.AddRange(list);
            }
            return eoList;
        }

		/// <summary>
		/// Tells the framework which entity class to create for each row.
		/// </summary>
		public override System.Type ObjectType
		{
			get 
			{
                return typeof( ViewStatementResponsiblePartyStringDatesbyFinancialCenter );
			}
		}

		/// <summary>
		/// The typed list class that matches ObjectType; CreateEntityList builds this same type.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof( EntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> );
			}
		}

		/// <summary>
		/// The view name that queries run against.
		/// </summary>
		public override string TableName
		{
			get 
			{
				return "ViewStatementResponsiblePartyStringDatesbyFinancialCenter";
			}
		}

        /// <summary>
        /// Key columns in key order; FindObject and ReplaceObject in the factory build their key
        /// arrays in this same order.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"RPUid",
                    "FinancialCenterUid"};
		/// <summary>
		/// Returns the static array itself, so all map instances and callers share it; writing into
		/// the array would change the key for every user.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get 
			{
                return pkcolumns;
			}
        }

        /// <summary>
        /// All 33 view columns in schema order; HasColumn scans this array, and WriteBasicSchema
        /// adds columns in the same order.
        /// </summary>
        private static readonly string[] columns = new string[]{"RPUid",
                    "FinancialCenterUid",
                    "CustomerName",
                    "CustomerAddress1",
                    "CustomerAddress2",
                    "CustomerCity",
                    "CustomerState",
                    "CustomerZip",
                    "CustomerPhone",
                    "RemitToName",
                    "RemitToAddress1",
                    "RemitToAddress2",
                    "RemitToCity",
                    "RemitToState",
                    "RemitToZip",
                    "RPID",
                    "RPName",
                    "RPAddress1",
                    "RPAddress2",
                    "RPCity",
                    "RPState",
                    "RPZip",
                    "RPEmail1",
                    "RPPhone1",
                    "RPLanguage",
                    "StatementDate",
                    "MinimumPaymentDue",
                    "DueDate",
                    "AmountDue",
                    "TotalBalance",
                    "InsuranceBalance",
                    "DunningMsg",
                    "PaymentTypes"};
		public override string[] Columns
        {
			get 
			{
                return columns;
			}
        }

        /// <summary>
        /// Property names, equal to the column names entry for entry and in the same order, so each
        /// property reads the column of its own name.
        /// </summary>
        private static readonly string[] attributes = new string[]{"RPUid",
                    "FinancialCenterUid",
                    "CustomerName",
                    "CustomerAddress1",
                    "CustomerAddress2",
                    "CustomerCity",
                    "CustomerState",
                    "CustomerZip",
                    "CustomerPhone",
                    "RemitToName",
                    "RemitToAddress1",
                    "RemitToAddress2",
                    "RemitToCity",
                    "RemitToState",
                    "RemitToZip",
                    "RPID",
                    "RPName",
                    "RPAddress1",
                    "RPAddress2",
                    "RPCity",
                    "RPState",
                    "RPZip",
                    "RPEmail1",
                    "RPPhone1",
                    "RPLanguage",
                    "StatementDate",
                    "MinimumPaymentDue",
                    "DueDate",
                    "AmountDue",
                    "TotalBalance",
                    "InsuranceBalance",
                    "DunningMsg",
                    "PaymentTypes"};
		public override string[] Attributes
		{
			get 
			{
                return attributes;
			}
        }

        /// <summary>
        /// No relations are declared for this view, which matches the empty GetRelationInfos and
        /// the null GetPropertyRelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[0];
		public override string[] Relations
		{
			get 
			{
                return relations;
			}
        }

        /// <summary>
        /// No unique indexes, so GetUniqueIndexColumns has nothing to look up.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any index name, including names that are not in the empty UniqueIndexes
		/// list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
        }

        /// <summary>
        /// Empty, in line with IsLargeProperty returning false for every property.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
			get 
			{
                return largeProperties;
			}
        }

		/// <summary>
		/// Returns a new empty Hashtable on each call, so callers that add to it do not affect
		/// later calls.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
            IDictionary ht = new Hashtable(0);
            return ht;
		}

        /// <summary>
        /// One empty StringDictionary shared by every map instance through the static field.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Null together with a null ClassMapColumn, so all rows map to the single ObjectType.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object,System.Type> ClassMaps
		{
			get 
			{
                return classMaps;
			}
        }

		/// <summary>
		/// Marks the table as a view, paired with the view factory base used above.
		/// </summary>
		public override bool IsView
		{
			get 
			{
				return true; 
			}
        }

		/// <summary>
		/// A plain view rather than a user-defined-function view.
		/// </summary>
		public override bool IsUDFView
		{
			get 
			{
				return false; 
			}
        }

		/// <summary>
		/// False here and for the insert and delete flags below, so the framework builds its own
		/// commands for all three.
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

		/// <summary>
		/// No suffix is added to the table name.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return String.Empty;
			}
		}

		/// <summary>
		/// Null because no column selects among class types, which matches the null ClassMaps.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call, in line with both key columns being
		/// GUIDs.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory DataTable schema: one column per property in the order of the
		/// columns array, with a CLR type that matches GetPropertyType. The column variable is
		/// reassigned each time only so the next line can set AllowDBNull.
		/// </summary>
		protected override void WriteBasicSchema( System.Data.DataTable table )
		{ 

			System.Data.DataColumn column = table.Columns.Add( "RPUid", typeof( System.Guid ) );

			// FinancialCenterUid is nullable even though it is part of the key; see the reset
			// after the key is set.
			column = table.Columns.Add( "FinancialCenterUid", typeof( System.Guid ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "CustomerName", typeof( System.String ) );

			column = table.Columns.Add( "CustomerAddress1", typeof( System.String ) );

			column = table.Columns.Add( "CustomerAddress2", typeof( System.String ) );

			column = table.Columns.Add( "CustomerCity", typeof( System.String ) );

			column = table.Columns.Add( "CustomerState", typeof( System.String ) );

			column = table.Columns.Add( "CustomerZip", typeof( System.String ) );

			column = table.Columns.Add( "CustomerPhone", typeof( System.String ) );

			column = table.Columns.Add( "RemitToName", typeof( System.String ) );

			column = table.Columns.Add( "RemitToAddress1", typeof( System.String ) );

			column = table.Columns.Add( "RemitToAddress2", typeof( System.String ) );

			column = table.Columns.Add( "RemitToCity", typeof( System.String ) );

			column = table.Columns.Add( "RemitToState", typeof( System.String ) );

			column = table.Columns.Add( "RemitToZip", typeof( System.String ) );

			// Columns set to allow DBNull here are the ones IsRequired leaves out, and the others
			// are the ones it lists; keep the two lists the same when columns change.
			column = table.Columns.Add( "RPID", typeof( System.String ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "RPName", typeof( System.String ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "RPAddress1", typeof( System.String ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "RPAddress2", typeof( System.String ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "RPCity", typeof( System.String ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "RPState", typeof( System.String ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "RPZip", typeof( System.String ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "RPEmail1", typeof( System.String ) );

			column = table.Columns.Add( "RPPhone1", typeof( System.String ) );

			column = table.Columns.Add( "RPLanguage", typeof( System.String ) );

			// StatementDate, and DueDate below, are stored as strings of at most 10 characters
			// (see GetPropertyMaxSize), not as DateTime.
			column = table.Columns.Add( "StatementDate", typeof( System.String ) );
			column.AllowDBNull = true;		

			// The money columns map to Decimal, with precision 19 from GetPropertyPrecision and
			// scale -1 like every other property.
			column = table.Columns.Add( "MinimumPaymentDue", typeof( System.Decimal ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "DueDate", typeof( System.String ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "AmountDue", typeof( System.Decimal ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "TotalBalance", typeof( System.Decimal ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "InsuranceBalance", typeof( System.Decimal ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "DunningMsg", typeof( System.String ) );
			column.AllowDBNull = true;		

			column = table.Columns.Add( "PaymentTypes", typeof( System.String ) );
			column.AllowDBNull = true;		

			// Sets the two-column key. In ADO.NET, assigning PrimaryKey forces AllowDBNull to
			// false on the key columns.
			table.PrimaryKey = new DataColumn[]{table.Columns["RPUid"], 
				table.Columns["FinancialCenterUid"]};
			// Turns nulls back on for FinancialCenterUid after the key assignment above cleared
			// it, so the schema matches the column's nullable setup and IsRequired.
			table.Columns["FinancialCenterUid"].AllowDBNull = true;
			           
		}

		/// <summary>
		/// Returns Local for every name, even though no column here is a DateTime; the date-like
		/// columns are strings.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.Local;
        }

		/// <summary>
		/// Case-sensitive linear scan of the columns array: for example, "RPUid" gives true but
		/// "rpuid" gives false, and a null name gives false because no entry is null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
            foreach(string column in columns)
            {
                if ( column == propName )
                    return true;
            }
            return false;
		}

		/// <summary>
		/// True for the 17 properties whose schema columns are not marked nullable;
		/// FinancialCenterUid is not required even though it is part of the key.
		/// </summary>
		public override bool IsRequired(string propName)
		{ 
            switch(propName)
            {
			 case "RPUid":
				return true;
			 case "CustomerName":
				return true;
			 case "CustomerAddress1":
				return true;
			 case "CustomerAddress2":
				return true;
			 case "CustomerCity":
				return true;
			 case "CustomerState":
				return true;
			 case "CustomerZip":
				return true;
			 case "CustomerPhone":
				return true;
			 case "RemitToName":
				return true;
			 case "RemitToAddress1":
				return true;
			 case "RemitToAddress2":
				return true;
			 case "RemitToCity":
				return true;
			 case "RemitToState":
				return true;
			 case "RemitToZip":
				return true;
			 case "RPEmail1":
				return true;
			 case "RPPhone1":
				return true;
			 case "RPLanguage":
				return true;
			    // Every other name, including unknown ones, counts as optional rather than
			    // throwing.
			    default:
                return false;
            }
		}

		/// <summary>
		/// No property is hidden; each name, known or not, reaches the default branch.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
			    default:
				 return false;
			}
		}

		/// <summary>
		/// Always false, which matches the empty LargeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
			    default:
				 return false;
			}
		}

		/// <summary>
		/// Returns the character limit for string columns. For example, CustomerPhone gives 50 and
		/// RPID gives 25.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
            switch(propName)
            {
			 case "CustomerName":
				return 255;
			 case "CustomerAddress1":
				return 100;
			 case "CustomerAddress2":
				return 100;
			 case "CustomerCity":
				return 100;
			 case "CustomerState":
				return 100;
			 case "CustomerZip":
				return 100;
			 case "CustomerPhone":
				return 50;
			 case "RemitToName":
				return 255;
			 case "RemitToAddress1":
				return 100;
			 case "RemitToAddress2":
				return 100;
			 case "RemitToCity":
				return 100;
			 case "RemitToState":
				return 100;
			 case "RemitToZip":
				return 100;
			 case "RPID":
				return 25;
			 case "RPName":
				return 230;
			 case "RPAddress1":
				return 100;
			 case "RPAddress2":
				return 100;
			 case "RPCity":
				return 100;
			 case "RPState":
				return 100;
			 case "RPZip":
				return 100;
			 case "RPEmail1":
				return 100;
			 case "RPPhone1":
				return 100;
			 case "RPLanguage":
				return 50;
			 case "StatementDate":
				// StatementDate and DueDate are capped at 10 characters each.
				return 10;
			 case "DueDate":
				return 10;
            // -1 means no size is given: the two Guids, the four decimals, DunningMsg,
            // PaymentTypes and unknown names all land here.
            default:
                return -1;
            }
		}

		/// <summary>
		/// No property has a scale; -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
            return -1;
		}

		/// <summary>
		/// Only the four Decimal money columns have a precision, 19; every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
            switch(propName)
            {
			 case "MinimumPaymentDue":
				return 19;
			 case "AmountDue":
				return 19;
			 case "TotalBalance":
				return 19;
			 case "InsuranceBalance":
				return 19;
            default:
                return -1;
            }
		}

		/// <summary>
		/// Gives the SQL type name for each property: Guids as UNIQUEIDENTIFIER, the decimals as
		/// MONEY, DunningMsg as TEXT, PaymentTypes as NVARCHAR, and every other string as VARCHAR.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
            switch(propName)
            {
			 case "RPUid":
				return "UNIQUEIDENTIFIER";
			 case "FinancialCenterUid":
				return "UNIQUEIDENTIFIER";
			 case "CustomerName":
				return "VARCHAR";
			 case "CustomerAddress1":
				return "VARCHAR";
			 case "CustomerAddress2":
				return "VARCHAR";
			 case "CustomerCity":
				return "VARCHAR";
			 case "CustomerState":
				return "VARCHAR";
			 case "CustomerZip":
				return "VARCHAR";
			 case "CustomerPhone":
				return "VARCHAR";
			 case "RemitToName":
				return "VARCHAR";
			 case "RemitToAddress1":
				return "VARCHAR";
			 case "RemitToAddress2":
				return "VARCHAR";
			 case "RemitToCity":
				return "VARCHAR";
			 case "RemitToState":
				return "VARCHAR";
			 case "RemitToZip":
				return "VARCHAR";
			 case "RPID":
				return "VARCHAR";
			 case "RPName":
				return "VARCHAR";
			 case "RPAddress1":
				return "VARCHAR";
			 case "RPAddress2":
				return "VARCHAR";
			 case "RPCity":
				return "VARCHAR";
			 case "RPState":
				return "VARCHAR";
			 case "RPZip":
				return "VARCHAR";
			 case "RPEmail1":
				return "VARCHAR";
			 case "RPPhone1":
				return "VARCHAR";
			 case "RPLanguage":
				return "VARCHAR";
			 case "StatementDate":
				return "VARCHAR";
			 case "MinimumPaymentDue":
				return "MONEY";
			 case "DueDate":
				return "VARCHAR";
			 case "AmountDue":
				return "MONEY";
			 case "TotalBalance":
				return "MONEY";
			 case "InsuranceBalance":
				return "MONEY";
			 case "DunningMsg":
				return "TEXT";
			 case "PaymentTypes":
				return "NVARCHAR";
			 // Unlike GetPropertyType, an unknown name throws here: "Foo" raises
			 // ApplicationException with the message "Unable to find property Foo".
			 default:
				throw new System.ApplicationException("Unable to find property " + propName);
            }
		}

		/// <summary>
		/// CLR type for each property, matching the types given in WriteBasicSchema; the date-like
		/// columns return String.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
            switch(propName)
            {
			 case "RPUid":
				return typeof(System.Guid);
			 case "FinancialCenterUid":
				return typeof(System.Guid);
			 case "CustomerName":
				return typeof(System.String);
			 case "CustomerAddress1":
				return typeof(System.String);
			 case "CustomerAddress2":
				return typeof(System.String);
			 case "CustomerCity":
				return typeof(System.String);
			 case "CustomerState":
				return typeof(System.String);
			 case "CustomerZip":
				return typeof(System.String);
			 case "CustomerPhone":
				return typeof(System.String);
			 case "RemitToName":
				return typeof(System.String);
			 case "RemitToAddress1":
				return typeof(System.String);
			 case "RemitToAddress2":
				return typeof(System.String);
			 case "RemitToCity":
				return typeof(System.String);
			 case "RemitToState":
				return typeof(System.String);
			 case "RemitToZip":
				return typeof(System.String);
			 case "RPID":
				return typeof(System.String);
			 case "RPName":
				return typeof(System.String);
			 case "RPAddress1":
				return typeof(System.String);
			 case "RPAddress2":
				return typeof(System.String);
			 case "RPCity":
				return typeof(System.String);
			 case "RPState":
				return typeof(System.String);
			 case "RPZip":
				return typeof(System.String);
			 case "RPEmail1":
				return typeof(System.String);
			 case "RPPhone1":
				return typeof(System.String);
			 case "RPLanguage":
				return typeof(System.String);
			 case "StatementDate":
				return typeof(System.String);
			 case "MinimumPaymentDue":
				return typeof(System.Decimal);
			 case "DueDate":
				return typeof(System.String);
			 case "AmountDue":
				return typeof(System.Decimal);
			 case "TotalBalance":
				return typeof(System.Decimal);
			 case "InsuranceBalance":
				return typeof(System.Decimal);
			 case "DunningMsg":
				return typeof(System.String);
			 case "PaymentTypes":
				return typeof(System.String);
			 // Unknown names are passed to the base implementation instead of throwing.
			 default:
			    return base.GetPropertyType(propName);
            }
		}

		/// <summary>
		/// No property is a relation, so every name, known or not, returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, because the switch has only the default
		/// branch; no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
        }

    }
}
