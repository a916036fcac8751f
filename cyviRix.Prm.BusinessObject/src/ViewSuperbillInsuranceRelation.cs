using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewSuperbillInsuranceRelation

	[ExcludeFromCodeCoverage]
	public class ViewSuperbillInsuranceRelation : ObjectRelationBase<ViewSuperbillInsurance>
	{
	
		public ViewSuperbillInsuranceRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		public ViewSuperbillInsuranceRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}
				
		/// <summary>
		/// Gets a list that is actually a convenient readonly List proxy to the real list of Entities
		/// so that you can do foreach (.. in list) without triggering a reset
		/// </summary>
		/// <returns>A readonly list</returns>
		public IEntityObjectList<ViewSuperbillInsurance> GetReadOnlyList()
		{
			// Create a new ViewSuperbillInsurance list
			IEntityObjectList<ViewSuperbillInsurance> list = (IEntityObjectList<ViewSuperbillInsurance>)ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillInsurance>();		
			
			// Return the read only vewsion
			base.CopyToListAndMakeReadOnly( list );

			// The caller gets a separate read-only copy, so iterating it is unaffected by changes
			// to the relation.
			return list;
		}

		/// <summary>
		/// Gets a list that is sorted by a particular column
		/// </summary>
		/// <param name="propName">The name of the property to sort by</param>
		/// <param name="dir">The direction of the sort.  Can be ascending or descending.</param>
		/// <returns>A sorted list of ViewSuperbillInsurance</returns>
		public IEntityObjectList<ViewSuperbillInsurance> GetSortedList(string propName, SortDirection dir)
		{
			// Create a new ViewSuperbillInsurance list
			IEntityObjectList<ViewSuperbillInsurance> list = (IEntityObjectList<ViewSuperbillInsurance>)ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillInsurance>();		
			
			// Return it as a sorted list
			base.CopyToListAndSort(list,propName,dir);

			// The relation itself keeps its order; only the returned copy is sorted.
			return list;
		}

		/// <summary>
		/// Gets a list that is sorted by a particular column
		/// </summary>
		/// <param name="propertyNames">The names of the properties to sort by</param>
		/// <param name="dir">The direction of the sort.  Can be ascending or descending.</param>
		/// <returns>A sorted list of ViewSuperbillInsurance</returns>
		public IEntityObjectList<ViewSuperbillInsurance> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Create a new ViewSuperbillInsurance list
			IEntityObjectList<ViewSuperbillInsurance> list = (IEntityObjectList<ViewSuperbillInsurance>)ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillInsurance>();		
			
			// Return it as a sorted list
			base.CopyToListAndSort(list,propertyNames,dir);

			return list;
		}

		/// <summary>
		/// Gets a list that is sorted by a particular comparer
		/// </summary>
		/// <param name="comparer">The IComparer object to use.</param>
		/// <returns>A sorted list of ViewSuperbillInsurance</returns>
		public IEntityObjectList<ViewSuperbillInsurance> GetSortedList( IComparer comparer )
		{
			// Create a new ViewSuperbillInsurance list
			IEntityObjectList<ViewSuperbillInsurance> list = (IEntityObjectList<ViewSuperbillInsurance>)ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillInsurance>();
			
			// Return it as a sorted list
			base.CopyToListAndSort(list,comparer);

			return list;
		}

        public IEntityObjectList<ViewSuperbillInsurance> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast depends on the entity map producing EntityObjectList of
            // ViewSuperbillInsurance; a different list type would fail here at run time.
            return (IEntityObjectList<ViewSuperbillInsurance>)base.Find(qualifierFormat, parameters);
        }
	}
	#endregion

	#region Factory

	[ExcludeFromCodeCoverage]
	public class ViewSuperbillInsuranceFactory : ObjectFactoryView<ViewSuperbillInsurance>
	{
		public ViewSuperbillInsuranceFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// This method replaces the current in memory object with a new one loaded from the db
		/// </summary>
		public ViewSuperbillInsurance ReplaceObject( Guid arg0 ,System.Guid arg1 )
		{
			// Key values must follow pkcolumns order, PersonInsurancePlanUid then SuperbillUid;
			// swapping the two arguments looks up a different row or none.
			return ReloadObject( new object[] {arg0 ,arg1} );
		}

		/// <summary>
		/// This method takes a key and checks if the ViewSuperbillInsurance object is already instantiated in memory.
		/// If so it returns this ViewSuperbillInsurance and if not it queries the database for the particular ViewSuperbillInsurance
		/// </summary>
		public ViewSuperbillInsurance FindObject( Guid arg0 ,System.Guid arg1 )
		{
			// Same key order as pkcolumns; an object already held in memory is returned without a
			// database round trip, so it may not reflect later changes in the view.
			return FindObject( new object[] {arg0 ,arg1} );
		}

		/// <summary>
		/// Finds all the ViewSuperbillInsurance objects that match the query Qualifier q
		/// </summary>
		/// <param name="q">q is the query qualifier to search with</param>
		public IEntityObjectList<ViewSuperbillInsurance> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewSuperbillInsurance>)base.Find(q);
		}

		/// <summary>
		/// Finds the ViewSuperbillInsurance object or objects that satisfy the query expressed in the script.
		/// </summary>
		/// <param name="qualifierFormat">qualifierFormat is a string containing a script that is used to find the particular objects.  Unlike handwritten SQL this script requires ":" before any placeholder.  The script should contain no actual data, use placeholders with parameters instead.</param>
		/// <param name="parameters">The object array that contains the parameters that are to be inserted into the script when executed.  These items are put in the order in which they appear into the script.</param>
		public IEntityObjectList<ViewSuperbillInsurance> Find(string qualifierFormat, params object[] parameters)
		{
			// Placeholders in the format string take a leading colon and are filled from
			// parameters in order of appearance, so values never go into the script text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewSuperbillInsurance>)base.Find(q);
		}

		/// <summary>
		/// Fetches an ViewSuperbillInsurance entity list from the database by calling the SP through Context.FindStoredProcedure
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Arguments Array</param>
		public IEntityObjectList<ViewSuperbillInsurance> FetchEntityList( string sSPName, params object[] args)
		{
			// The stored procedure must return columns matching this map, or the rows cannot be
			// loaded as ViewSuperbillInsurance.
			return (IEntityObjectList<ViewSuperbillInsurance>)base.FindStoredProcedure(sSPName,args);
		}
        /// <summary>
        /// Returns all the ViewSuperbillInsurance objects in the database.
        /// </summary>
        public IEntityObjectList<ViewSuperbillInsurance> FindAllObjects()
        {
            return (IEntityObjectList<ViewSuperbillInsurance>)base.FindAllObjects();
        }

        /// <summary>
        /// Fetches an ViewSuperbillInsurance entity list from the database by calling the SP through Context.ReplaceEntityList
        /// </summary>
        /// <param name="sSPName">Stored Procedure Name</param>
        /// <param name="args">Arguments Array</param>
        public IEntityObjectList<ViewSuperbillInsurance> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context so that objects already in
            // memory are replaced by the freshly loaded rows.
            return (IEntityObjectList<ViewSuperbillInsurance>)Context.ReplaceEntityList(sSPName, args);
       }
    }
	#endregion

	#region EntityMap

	[ExcludeFromCodeCoverage]
	public class ViewSuperbillInsuranceMap : EntityMap
	{
        /// <summary>
        /// Always builds the typed generic list so that the casts to IEntityObjectList of
        /// ViewSuperbillInsurance in the factory and relation succeed.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewSuperbillInsurance> eol = new EntityObjectList<ViewSuperbillInsurance>();

            // A null source yields an empty list rather than an exception.
            if (list != null)
            {
                eol.AddRange(list);
            }

            return eol;
        }

        public override Type ObjectType { get { return typeof( ViewSuperbillInsurance ); } }

        public override Type ObjectTypeList { get { return typeof( EntityObjectList<ViewSuperbillInsurance> ); } }

		public override string TableName { get { return "ViewSuperbillInsurance"; } }
		
		public override string[] PrimaryKeyColumns { get	{ return pkcolumns; } }
		
		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes;} }

		public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties {get { return largeProperties; } }

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Marking the map as a view keeps these rows read-only in the framework; the Custom
        /// command flags below stay false because no insert, update or delete is issued against the
        /// view.
        /// </summary>
        public override bool IsView { get { return true;} }

        public override bool IsUDFView { get { return false;} }

		public override bool CustomUpdateCommand { get { return false;} }

		public override bool CustomInsertCommand { get { return false;} }

		public override bool CustomDeleteCommand { get { return false;} }

		public override string DatabaseSuffix { get { return "";} }

        public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// No unique indexes exist on this view, so there are never columns to return.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) {	return null; }
				
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos() 
		{
			// Capacity 0 because the view has no relations to describe.
			IDictionary relationInfos = new Hashtable( 0 );
			return relationInfos;
		}
		
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New keys are random Guids, though rows of a view normally arrive from the database
            // already keyed.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema( DataTable table )
		{	
			DataColumn dataColumn = table.Columns.Add("PersonInsurancePlanUid", typeof(System.Guid) 		
			);
			dataColumn = table.Columns.Add("SuperbillUid", typeof(System.Guid) 		
			);
			dataColumn = table.Columns.Add("ExternalID", typeof(System.String) 		
);
			// Only the columns followed by AllowDBNull = true may hold nulls; the rest keep the
			// DataColumn default, and IsRequired lists the same non-nullable set.
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("AccountUid", typeof(System.Guid) 		
			);
			dataColumn = table.Columns.Add("Account", typeof(System.String) 		
);
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("AccountPeriodUid", typeof(System.Guid) 		
			);
			dataColumn = table.Columns.Add("EffectiveDate", typeof(System.DateTime) 		
);
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ExpirationDate", typeof(System.DateTime) 		
);
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("AccountInsuranceUid", typeof(System.Guid) 		
			);
			dataColumn = table.Columns.Add("DisplayOrder", typeof(System.Int32) 		
			);
			dataColumn = table.Columns.Add("PlanMemberID", typeof(System.String) 		
);
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PlanGroupID", typeof(System.String) 		
);
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("InsurancePlanUid", typeof(System.Guid) 		
			);
			dataColumn = table.Columns.Add("InsurancePlan", typeof(System.String) 		
			);
			dataColumn = table.Columns.Add("CorporationUid", typeof(System.Guid) 		
			);
			dataColumn = table.Columns.Add("InsuranceCarrier", typeof(System.String) 		
			);
			dataColumn = table.Columns.Add("Name", typeof(System.String) 		
);
			dataColumn.AllowDBNull = true;
			
			// The composite key means one row per insurance plan per superbill; FindObject and
			// ReplaceObject take their two Guids in this same order, plan first and superbill
			// second.
			table.PrimaryKey = new DataColumn[] { table.Columns["PersonInsurancePlanUid"],table.Columns["SuperbillUid"] };

		}

		public override bool HasColumn( string propName )
		{
			foreach (string column in columns)
			{
				// Comparison is ordinal and case-sensitive, so property names must match the
				// casing in columns.
				if (column == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired( string propName )
		{
			switch (propName)
			{
			case "PersonInsurancePlanUid" :
				return true;
			case "SuperbillUid" :
				return true;
			case "AccountUid" :
				return true;
			case "AccountPeriodUid" :
				return true;
			case "AccountInsuranceUid" :
				return true;
			case "DisplayOrder" :
				return true;
			case "InsurancePlanUid" :
				return true;
			case "InsurancePlan" :
				return true;
			case "CorporationUid" :
				return true;
			case "InsuranceCarrier" :
				return true;
				default : return false;
			}
		}

		public override bool IsHidden( string propName )
		{
			switch (propName)
			{
				default : return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch (propName)
			{
				default : return false;
			}
		}

		public override int GetPropertyMaxSize( string propName )
		{
			switch (propName)
			{
			
			case "ExternalID" :
				return 25;
			
			case "Account" :
				return 255;
			
			case "PlanMemberID" :
				return 50;
			
			case "PlanGroupID" :
				return 50;
			
			case "InsurancePlan" :
				return 100;
			
			case "InsuranceCarrier" :
				return 100;
			
			case "Name" :
				// These sizes are character limits for the VARCHAR columns; -1 below means no
				// limit applies, as for Guid, date and integer columns.
				return 211;
			
			default : return -1;
			}
		}

		public override int GetPropertyScale( string propName )
		{
			switch (propName)
			{
				default : return -1;
			}
		}
		public override int GetPropertyPrecision( string propName )
		{
			switch (propName)
			{
			
			case "DisplayOrder" :
                // Precision 10 is the digit count of a 32-bit integer, whose largest value
                // 2147483647 has ten digits.
                return 10;
			
				default : return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch (propName)
			{
				// Every property uses NoTimeZoneConversion, so dates are returned exactly as
				// stored.
				default : return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// The default is placed first but still only runs when no case matches, so an unknown name
		/// throws rather than returning a type name.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch (propName)
			{
				default : throw new System.ApplicationException("Unable to find property " + propName );
			
			case "PersonInsurancePlanUid" :
				return "UNIQUEIDENTIFIER";
			case "SuperbillUid" :
				return "UNIQUEIDENTIFIER";
			case "ExternalID" :
				return "VARCHAR";
			case "AccountUid" :
				return "UNIQUEIDENTIFIER";
			case "Account" :
				return "VARCHAR";
			case "AccountPeriodUid" :
				return "UNIQUEIDENTIFIER";
			case "EffectiveDate" :
				return "DATE";
			case "ExpirationDate" :
				return "DATE";
			case "AccountInsuranceUid" :
				return "UNIQUEIDENTIFIER";
			case "DisplayOrder" :
				return "INTEGER";
			case "PlanMemberID" :
				return "VARCHAR";
			case "PlanGroupID" :
				return "VARCHAR";
			case "InsurancePlanUid" :
				return "UNIQUEIDENTIFIER";
			case "InsurancePlan" :
				return "VARCHAR";
			case "CorporationUid" :
				return "UNIQUEIDENTIFIER";
			case "InsuranceCarrier" :
				return "VARCHAR";
			case "Name" :
				return "VARCHAR";
			}
		}

		/// <summary>
		/// Unknown names fall back to the base lookup instead of throwing, unlike
		/// GetPropertyTypeName.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch (propName)
			{
				default : return base.GetPropertyType( propName );
			
			case "PersonInsurancePlanUid" :
				return typeof(System.Guid);
			case "SuperbillUid" :
				return typeof(System.Guid);
			case "ExternalID" :
				return typeof(System.String);
			case "AccountUid" :
				return typeof(System.Guid);
			case "Account" :
				return typeof(System.String);
			case "AccountPeriodUid" :
				return typeof(System.Guid);
			case "EffectiveDate" :
				// The date columns are DateTime in the DataTable schema but are exposed as
				// NeoDate, matching their DATE type, which has no time part.
				return typeof(Neo.Core.NeoDate);
			case "ExpirationDate" :
				return typeof(Neo.Core.NeoDate);
			case "AccountInsuranceUid" :
				return typeof(System.Guid);
			case "DisplayOrder" :
				return typeof(System.Int32);
			case "PlanMemberID" :
				return typeof(System.String);
			case "PlanGroupID" :
				return typeof(System.String);
			case "InsurancePlanUid" :
				return typeof(System.Guid);
			case "InsurancePlan" :
				return typeof(System.String);
			case "CorporationUid" :
				return typeof(System.Guid);
			case "InsuranceCarrier" :
				return typeof(System.String);
			case "Name" :
				return typeof(System.String);
			}
		}

		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch (propName)
			{
			
				default : return null;
			}
		}

		public override System.String GetXmlPropertyRootName( string propName )
		{
			throw new System.ApplicationException("Unable to find property " + propName );
		}

        // Columns
		private static readonly string[] pkcolumns = new string[] {"PersonInsurancePlanUid","SuperbillUid"};
		/// <summary>
		/// Order here drives HasColumn and must match the columns added in WriteBasicSchema, so a
		/// view column added to one list must be added to the other and to the type switches below.
		/// </summary>
		private static readonly string[] columns = new string[] {"PersonInsurancePlanUid","SuperbillUid","ExternalID","AccountUid","Account","AccountPeriodUid","EffectiveDate","ExpirationDate","AccountInsuranceUid","DisplayOrder","PlanMemberID","PlanGroupID","InsurancePlanUid","InsurancePlan","CorporationUid","InsuranceCarrier","Name"};
        /// <summary>
        /// Every column is also an attribute; the view has no relations, so this list is kept
        /// identical to columns.
        /// </summary>
        private static readonly string[] attributes = new string[] { "PersonInsurancePlanUid","SuperbillUid","ExternalID","AccountUid","Account","AccountPeriodUid","EffectiveDate","ExpirationDate","AccountInsuranceUid","DisplayOrder","PlanMemberID","PlanGroupID","InsurancePlanUid","InsurancePlan","CorporationUid","InsuranceCarrier","Name"};
		private static readonly string[] relations = new string[] {};
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because ClassMapColumn is null; this view maps to a single class with no subtype
        /// column.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
	#endregion
}
