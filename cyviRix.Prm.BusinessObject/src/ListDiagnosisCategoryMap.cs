/*
 * Supplies the typed access layer and metadata for the ListDiagnosisCategory entity.
 * ListDiagnosisCategoryRelation and ListDiagnosisCategoryFactory are thin wrappers that call
 * generic base members and return IEntityObjectList<ListDiagnosisCategory> results.
 * ListDiagnosisCategoryMap describes the table to the framework: static arrays of key, column and
 * relation names, the DataTable schema and DataRelations it writes into a DataSet, and
 * per-property answers on size, precision, SQL type and .NET type. The names used in these arrays,
 * switches and schema agree with the property names that ListDiagnosisCategoryBase uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ListDiagnosisCategoryRelation 

	/// <summary>
	/// Object representation of the ListDiagnosisCategory table. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class 
	ListDiagnosisCategoryRelation : ObjectRelationBase<ListDiagnosisCategory>
	{
		#region Constructors
		/// <summary>
		/// This form passes no update or delete rule to the base. The four-argument form below
		/// takes both rules explicitly, as ListDiagnosisCategoryBase does for its own relation.
		/// </summary>
		public 
		ListDiagnosisCategoryRelation( Neo.Core.IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		public 
		ListDiagnosisCategoryRelation( Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}
		#endregion


		#region Public Methods
		/// <summary>
		/// Gets a collection of objects that represent the rows of a relationship.
		/// The objects returned are read-only.
		/// </summary>
		public IEntityObjectList<ListDiagnosisCategory> GetReadOnlyList()
		{
			// Each call creates a new list through the entity map factory, which the base helper
			// then fills and marks read-only.
			IEntityObjectList<ListDiagnosisCategory> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisCategory>();

 			CopyToListAndMakeReadOnly( ret );
			return ret;
		}
		
		/// <summary>
		/// Gets a collection of objects that represent the rows of a relationship.
		/// The objects returned are sorted by a specified column.
		/// </summary>
		public IEntityObjectList<ListDiagnosisCategory> GetSortedList( string propName, SortDirection dir )
		{
			// The three GetSortedList overloads differ only in the sort key they pass to
			// CopyToListAndSort: one property name, several property names, or an IComparer.
			IEntityObjectList<ListDiagnosisCategory> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisCategory>();
		
			CopyToListAndSort( ret, propName, dir );
			return ret;
		}

		/// <summary>
		/// Gets a collection of objects that represent the rows of a relationship.
		/// The objects returned are sorted by the specified columns.
		/// </summary>
		public IEntityObjectList<ListDiagnosisCategory> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ListDiagnosisCategory> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisCategory>();
		
			CopyToListAndSort( ret, propertyNames, dir );
			return ret;
		}

		/// <summary>
		/// Gets a collection of objects that represent the rows of a relationship.
		/// The objects returned are sorted by the specified comparer.
		/// </summary>
		public IEntityObjectList<ListDiagnosisCategory> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<ListDiagnosisCategory> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisCategory>();
		
			CopyToListAndSort( ret, comparer );
			return ret;
		}
		#endregion
		
		#region New Find Methods
		public new IEntityObjectList<ListDiagnosisCategory> Find( string qualifierFormat, params object[] parameters )
		{
			// This hides the base Find to give a typed return. If the base result is not an
			// IEntityObjectList<ListDiagnosisCategory>, the cast throws InvalidCastException.
			return (IEntityObjectList<ListDiagnosisCategory>)base.Find( qualifierFormat, parameters );
		}
		#endregion
	}
	#endregion

	#region ListDiagnosisCategoryFactory

	/// <summary>
	/// Object representation of the ListDiagnosisCategory table. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class
	ListDiagnosisCategoryFactory : ObjectFactoryTable<ListDiagnosisCategory>
	{
		public ListDiagnosisCategoryFactory( ObjectContext context )
			: base( context )
		{
		}

		#region CreateObject
		/// <summary>
		/// Create a new ListDiagnosisCategory from the factory.
		/// </summary>
		public ListDiagnosisCategory CreateObject( Guid pkvalue )
		{
			// The key is a Guid because DiagnosisCategoryUid, the only primary-key column in the
			// map, is a Guid.
			return base.CreateObject( pkvalue );
		}
		#endregion

		#region ReplaceObject
		/// <summary>
		/// Replaces the object in the factory
		/// </summary>
		public ListDiagnosisCategory ReplaceObject(Guid arg0 )
		{
			// Passes the key to the base ReloadObject.
			return base.ReloadObject( arg0 );

		}
		#endregion

		#region FindObject
		/// <summary>
		/// Find a ListDiagnosisCategory in the factory with the specified primary key.
		/// </summary>
		public ListDiagnosisCategory FindObject( Guid arg0 )
		{
			return base.FindObject( arg0 );
		}
		#endregion

		#region Find
		
					/// <summary>
			/// Finds a collection of ListDiagnosisCategory objects in the factory that matches the
			/// specified qualifier.
			/// </summary>
			public IEntityObjectList<ListDiagnosisCategory> Find(Qualifier q)
			{
				return base.Find( q );
			}
		
		public IEntityObjectList<ListDiagnosisCategory> Find( string qualifierFormat, params object[] parameters )
		{
			// Builds a Qualifier from the format string and parameters, then searches with the
			// same base Find that the Qualifier overload uses.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			
			return base.Find( q );
		}
		#endregion

		#region FetchEntityList
		public IEntityObjectList<ListDiagnosisCategory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListDiagnosisCategory>)base.FindStoredProcedure( sSPName, args );
		}
		#endregion

		#region FindAllObjects
		public new IEntityObjectList<ListDiagnosisCategory> FindAllObjects()
		{
			return (IEntityObjectList<ListDiagnosisCategory>)base.FindAllObjects();
		}
		#endregion
		#region ReplaceEntityList
		public IEntityObjectList<ListDiagnosisCategory> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Unlike the other members here, this goes through the context's ReplaceEntityList
			// rather than through a factory base method.
			return (IEntityObjectList<ListDiagnosisCategory>)base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#region FindWithLimit
		/// <summary>
		/// Finds a collection of ListDiagnosisCategory objects in the factory that matches the
		/// specified qualifier with a limit on rows.
		/// </summary>
		public IEntityObjectList<ListDiagnosisCategory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<ListDiagnosisCategory>)base.FindWithLimit(limit, q );
		}
		#endregion
	}
	#endregion

	#region ListDiagnosisCategoryMap
	/// <summary>
	/// Object representation of the ListDiagnosisCategory table. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class
	ListDiagnosisCategoryMap : EntityMap
	{
		
		#region CreateEntityList
		/// <summary>
		/// A null list gives an empty typed list instead of null. Otherwise the entities are added
		/// through the EntityObjectCollection AddRange that EntityObjectList inherits.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ListDiagnosisCategory> ret = new EntityObjectList<ListDiagnosisCategory>();

			if ( list != null )
			{
				((EntityObjectCollection<ListDiagnosisCategory>)ret).AddRange( list );
			}

			return ret;
		}
		#endregion  
		
		#region TableName
		public override string TableName
		{
			get { return "ListDiagnosisCategory"; }
		}
		#endregion

		#region ObjectType
		public override Type ObjectType
		{
			get { return typeof( ListDiagnosisCategory ); }
		}
		#endregion

		#region ObjectTypeList
		public override Type ObjectTypeList
		{
			get { return typeof( EntityObjectList<ListDiagnosisCategory> ); }
		}
		#endregion

		#region PrimaryKeyColumns
		/// <summary>
		/// DiagnosisCategoryUid is the only key column, matching the PrimaryKey set in
		/// WriteBasicSchema and the Guid initializer returned by GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"DiagnosisCategoryUid" };

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		#endregion

		#region Columns
		/// <summary>
		/// Columns and Attributes hold the same eleven names in the same order, and HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"DiagnosisCategoryUid", 
			"ExternalID", 
			"Name", 
			"Notes", 
			"Inactive", 
			"UserDefined", 
			"DisplayOrder", 
			"UIControlUid", 
			"UIControlData", 
			"LastModifiedByUid", 
			"LastModifiedDate" };

		public override string[] Columns
		{
			get { return columns; }
		}
		#endregion

		#region Attributes
		private static readonly string[] attributes = new string[] { 
			"DiagnosisCategoryUid", 
			"ExternalID", 
			"Name", 
			"Notes", 
			"Inactive", 
			"UserDefined", 
			"DisplayOrder", 
			"UIControlUid", 
			"UIControlData", 
			"LastModifiedByUid", 
			"LastModifiedDate" };

		public override string[] Attributes
		{
			get { return attributes; }
		}
		#endregion

		#region Relations
		/// <summary>
		/// These names match the keys built in GetRelationInfos and the names that
		/// ListDiagnosisCategoryBase passes to AddRelation and GetRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] {"UIControl","RelChargeTicketCategoryDiagnosisDiagnosisCategory" };

		public override string[] Relations
		{
			get { return relations; }
		}
		#endregion

		#region UniqueIndexes
		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		#endregion

		#region GetUniqueIndexColumns
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}
		#endregion  

		#region LargeProperties
		private static readonly string[] largeProperties = new string[] {};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		#endregion

		#region ExtendedProperties
		/// <summary>
		/// This static, empty dictionary is shared by every map instance. The property returns the
		/// same instance, so anything added through it is seen by all of them.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties 
		{
			get { return extendedProperties; }
		}		
		#endregion

		#region RelationInfos
		/// <summary>
		/// A new Hashtable is built on each call. It holds a UIControl entry, with ListUIControl as
		/// parent on UIControlUid, and an entry that makes this table the parent of
		/// RelChargeTicketCategoryDiagnosis on DiagnosisCategoryUid, with Cascade on update and
		/// None on delete.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary ret = new System.Collections.Hashtable( 2 );
			ret.Add( "UIControl", new RelationInfo( Factory, typeof( ListUIControl ), typeof( ListDiagnosisCategory ), "UIControlUid", "UIControlUid" ) );
			ret.Add( "RelChargeTicketCategoryDiagnosisDiagnosisCategory", new RelationInfo( Factory, typeof( ListDiagnosisCategory ), typeof( RelChargeTicketCategoryDiagnosis ), "DiagnosisCategoryUid","DiagnosisCategoryUid", Rule.Cascade, Rule.None ) );
			return ret;
		}
		#endregion

		#region ClassMaps
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps 
		{ 
			get { return classMaps; }
		}
		#endregion

		#region IsView
		public override bool IsView
		{
			get { return false; }
		}
		#endregion

		#region IsUDFView
		public override bool IsUDFView
		{
			get { return false; }
		}
		#endregion

		#region CustomUpdateCommand
		/// <summary>
		/// The three custom-command flags are all false, so this map tells the framework of no
		/// custom insert, update or delete command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		#endregion

		#region CustomInsertCommand
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		#endregion

		#region CustomDeleteCommand
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		#endregion

		#region DatabaseSuffix
		public override string DatabaseSuffix
		{
			get { return "";}
		}
		#endregion

        #region ClassMapColumn
        public override string ClassMapColumn
        {
            get { return null; }
        }
        #endregion

        #region Write Schema
        #region GetPkInitializer
        /// <summary>
        /// Matches the Guid default that the entity constructor writes when the key is still
        /// DBNull.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
			return new NewGuidPkInitializer();
        }
        #endregion

        protected override void WriteBasicSchema(DataTable table)
        {

			DataColumn col;
			col = table.Columns.Add("DiagnosisCategoryUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("DisplayOrder", typeof(System.Int16));
			col = table.Columns.Add("UIControlUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("UIControlData", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Assigning PrimaryKey makes DiagnosisCategoryUid unique and non-null in the
			// DataTable. Adding a second row with the same Guid therefore throws
			// ConstraintException.
			table.PrimaryKey = new DataColumn[] { table.Columns["DiagnosisCategoryUid"] };
        }
        #endregion

		#region WriteRelations
		protected override void WriteRelations(DataTable table)
		{
													// The name check stops a repeat call from adding a
													// duplicate relation. The Contains check skips the
													// link while ListUIControl is not in the DataSet,
													// and in that case this call adds nothing for it.
													if (table.DataSet.Relations["ListUIControl*ListDiagnosisCategory.UIControlUid"] == null && table.DataSet.Tables.Contains("ListUIControl"))
				{
					DataRelation rel = table.DataSet.Relations.Add("ListUIControl*ListDiagnosisCategory.UIControlUid", table.DataSet.Tables["ListUIControl"].Columns["UIControlUid"], table.DataSet.Tables["ListDiagnosisCategory"].Columns["UIControlUid"]);
					// With Rule.None, no action is taken on these rows' UIControlUid when a
					// ListUIControl key changes or its row is deleted.
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			if (table.DataSet.Relations["ListDiagnosisCategory*RelChargeTicketCategoryDiagnosis.DiagnosisCategoryUid"] == null && table.DataSet.Tables.Contains("RelChargeTicketCategoryDiagnosis"))
							{
					DataRelation rel = table.DataSet.Relations.Add("ListDiagnosisCategory*RelChargeTicketCategoryDiagnosis.DiagnosisCategoryUid", table.DataSet.Tables["ListDiagnosisCategory"].Columns["DiagnosisCategoryUid"], table.DataSet.Tables["RelChargeTicketCategoryDiagnosis"].Columns["DiagnosisCategoryUid"]);
					// Cascade on update rewrites DiagnosisCategoryUid in the related
					// RelChargeTicketCategoryDiagnosis rows when this row's key changes. None on
					// delete takes no action on those rows.
					rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
					rel.ChildKeyConstraint.DeleteRule = Rule.None;
				}
		}        
        #endregion

        #region Property Meta Data
                public override bool HasColumn(string propName)
		{
 			// A linear, case-sensitive search of the eleven column names, so relation names such
 			// as UIControl return false.
 			foreach(string column in columns)
 			{
				if (column == propName)
					return true;
 			}	

			return false;
		}

		public override bool IsRequired( string propName )
		{
			// Six names are required: the five that IsComplete checks, plus LastModifiedDate.
			return 
				propName == "DiagnosisCategoryUid" ? true : 
				propName == "Name" ? true : 
				propName == "Inactive" ? true : 
				propName == "UserDefined" ? true : 
				propName == "DisplayOrder" ? true : 
				propName == "LastModifiedDate" ? true : 
				false;
		}
		
		public override bool IsHidden( string propName )
		{
			return 
				false;
		}

		public override bool IsLargeProperty( string propName )
		{
			return 
				false;
		}

		public override int GetPropertyMaxSize( string propName )
		{
			// Sizes are given only for the two VARCHAR columns: 25 for ExternalID and 100 for
			// Name. Every other name, including unknown ones, returns -1.
			return 
				propName == "ExternalID" ? 25 : 
				propName == "Name" ? 100 : 
				-1;
		}

		public override int GetPropertyScale( string propName )
		{
			return 
				-1;
		}

		public override int GetPropertyPrecision( string propName )
		{
			// These are digit counts matching the SQL types from GetPropertyTypeName: TINYINT tops
			// out at 255 (3 digits) and SMALLINT at 32767 (5 digits). UserDefined's 0 to 255 range
			// fits within its short property.
			return 
				propName == "UserDefined" ? 3 : 
				propName == "DisplayOrder" ? 5 : 
				-1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			// Only LastModifiedDate is marked Local, in line with the entity getter that returns
			// local time over a UTC-stored value.
			return 
				propName == "LastModifiedDate" ? Neo.Core.DateTimeBehavior.Local : 
				DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName( string propName )
		{
			// Unknown names throw ApplicationException here, whereas GetPropertyType passes them
			// on to the base class.
			switch ( propName )
			{
				case "DiagnosisCategoryUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "DisplayOrder": return "SMALLINT";
				case "UIControlUid": return "UNIQUEIDENTIFIER";
				// XML in the database, but a plain string in the entity and in the DataTable
				// schema.
				case "UIControlData": return "XML";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default:
					throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}

		public override Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
				case "DiagnosisCategoryUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(bool);
				case "UserDefined": return typeof(short);
				case "DisplayOrder": return typeof(short);
				case "UIControlUid": return typeof(Guid);
				case "UIControlData": return typeof(string);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default:
					return base.GetPropertyType( propName );
			}
		}
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch ( propName )
			{
				// UIControlUid is the only foreign-key property. Each call builds a new
				// RelationInfo equal to the UIControl entry in GetRelationInfos, and every other
				// name returns null.
				case "UIControlUid": return new RelationInfo( Factory, typeof( ListUIControl ), typeof( ListDiagnosisCategory ), "UIControlUid", "UIControlUid" );
				default:
					return null;
			}
		}
		public override string GetXmlPropertyRootName( string propName )
		{
			// The switch has only a default branch, so every name, the XML column UIControlData
			// included, throws ApplicationException.
			switch ( propName )
			{
				default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}
        #endregion
	}
	#endregion
}
