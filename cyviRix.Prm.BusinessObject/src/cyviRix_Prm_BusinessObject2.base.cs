/*
 * Maps rows of the NDD_LactationPrecautions view onto typed objects for the Neo object framework,
 * in the same four-class arrangement as the geriatric precautions classes.
 * NDD_LactationPrecautionsMap lists nine columns with the int key PK and supplies the DataTable
 * shape plus type, size and precision per column. NDD_LactationPrecautionsBase reads those columns
 * from its DataRow, the factory loads objects by key, qualifier, stored procedure or in full, and
 * the relation class copies related objects into new sorted or read-only lists. EffectsOnInfant
 * and ExcretionPotential are reported as CLOB with a 3000-character limit but are still read and
 * typed as ordinary strings.
 */
#pragma warning disable
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  using System.Collections;
  using System.Collections.Specialized;
  using Neo.Core;
  using Neo.Framework;
  using Neo.Core.Util;
  
	
	#region NDD_LactationPrecautionsBase Class
	/// <summary>
	/// Object representation of NDD_LactationPrecautions table or view in database. 
	/// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_LactationPrecautionsBase : EntityObject<NDD_LactationPrecautions> 
	{
		#region Constructors
		/// <summary>
		/// Passes row and context to the EntityObject base; the IsCreated test has an empty body
		/// and has no effect.
		/// </summary>
		public NDD_LactationPrecautionsBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
			// To make FxCop happy
			if(IsCreated){}
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Read as int; GetProperty tests the cell for DBNull before calling this, since an int
		/// cannot be null.
		/// </summary>
		public virtual int PK
		{
			get { return GetRowValue<int>("PK", true); }
		}
		/// <summary>
		/// Each string getter reads its column by exact name through GetRowValue; none has a
		/// setter.
		/// </summary>
		public virtual string MedicationName
		{
			get { return GetRowValue<string>("MedicationName", false); }
		}
		public virtual string Severity_Level
		{
			get { return GetRowValue<string>("Severity_Level", false); }
		}
		public virtual string SeverityLevelDescription
		{
			get { return GetRowValue<string>("SeverityLevelDescription", false); }
		}
		public virtual string SeverityDescription
		{
			get { return GetRowValue<string>("SeverityDescription", false); }
		}
		public virtual string Description
		{
			get { return GetRowValue<string>("Description", false); }
		}
		/// <summary>
		/// EffectsOnInfant and ExcretionPotential below are the two columns the map reports as
		/// CLOB, yet they come back as plain strings here.
		/// </summary>
		public virtual string EffectsOnInfant
		{
			get { return GetRowValue<string>("EffectsOnInfant", false); }
		}
		public virtual string ExcretionPotential
		{
			get { return GetRowValue<string>("ExcretionPotential", false); }
		}
		public virtual string Narrative
		{
			get { return GetRowValue<string>("Narrative", false); }
		}
		
		/// <summary>
		/// Tests a named cell for DBNull inside the context's read lock keyed by the table name;
		/// any name not in the switch returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return (bool)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{	switch (propName)
{
	case "PK" : return (base.Row["PK"] == DBNull.Value);

	case "MedicationName" : return (base.Row["MedicationName"] == DBNull.Value);

	case "Severity_Level" : return (base.Row["Severity_Level"] == DBNull.Value);

	// SeverityLevelDescription and SeverityDescription are separate columns with different size
	// limits, 800 and 512, so the case names must not be swapped.
	case "SeverityLevelDescription" : return (base.Row["SeverityLevelDescription"] == DBNull.Value);

	case "SeverityDescription" : return (base.Row["SeverityDescription"] == DBNull.Value);

	case "Description" : return (base.Row["Description"] == DBNull.Value);

	case "EffectsOnInfant" : return (base.Row["EffectsOnInfant"] == DBNull.Value);

	case "ExcretionPotential" : return (base.Row["ExcretionPotential"] == DBNull.Value);

	case "Narrative" : return (base.Row["Narrative"] == DBNull.Value);

}
// Only unmatched names reach this; the boxed result is cast back to bool above.
return false; });;
		}

		/// <summary>
		/// Only the PK cell decides completeness; all other columns may remain DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return ((base.Row["PK"] != DBNull.Value) );
			}
		}


	  /// <summary>
	  /// Returns null for a DBNull cell and otherwise the typed property's value, PK boxed as int.
	  /// Example: with EffectsOnInfant holding DBNull this gives null, while
	  /// IsDBNullValue("EffectsOnInfant") gives true.
	  /// </summary>
	  public override object GetProperty( string propName ) 
	  { 
			switch (propName)
 			{
				case "PK" :		
					// The DBNull test comes first because the int PK getter cannot express a
					// missing value.
					if (base.Row["PK"] == DBNull.Value)
                       return null;
                    else
					   return PK;
				case "MedicationName" :		
					if (base.Row["MedicationName"] == DBNull.Value)
                       return null;
                    else
					   return MedicationName;
				case "Severity_Level" :		
					if (base.Row["Severity_Level"] == DBNull.Value)
                       return null;
                    else
					   return Severity_Level;
				case "SeverityLevelDescription" :		
					if (base.Row["SeverityLevelDescription"] == DBNull.Value)
                       return null;
                    else
					   return SeverityLevelDescription;
				case "SeverityDescription" :		
					if (base.Row["SeverityDescription"] == DBNull.Value)
                       return null;
                    else
					   return SeverityDescription;
				case "Description" :		
					if (base.Row["Description"] == DBNull.Value)
                       return null;
                    else
					   return Description;
				case "EffectsOnInfant" :		
					if (base.Row["EffectsOnInfant"] == DBNull.Value)
                       return null;
                    else
					   return EffectsOnInfant;
				case "ExcretionPotential" :		
					if (base.Row["ExcretionPotential"] == DBNull.Value)
                       return null;
                    else
					   return ExcretionPotential;
				case "Narrative" :		
					if (base.Row["Narrative"] == DBNull.Value)
                       return null;
                    else
					   return Narrative;
				// Unknown names defer to the EntityObject base rather than returning null.
				default:
				   return base.GetProperty( propName );
			}
	  } 
		
	  
		#endregion //Public Properties

	} 
	#endregion //NDD_LactationPrecautionsBase Class
	
	#region NDD_LactationPrecautionsRelation Class
	///<summary>
	/// Represents a foreign key relationship between two business objects.
	///</summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_LactationPrecautionsRelation : ObjectRelationBase<NDD_LactationPrecautions>
	{		
			#region Constructors
			/// <summary>
			/// Ties the relation to its owning entity object and relation name, which the base uses
			/// to resolve related objects.
			/// </summary>
			public NDD_LactationPrecautionsRelation( Neo.Core.IEntityObject eo, string aRelation ) : base( eo, aRelation )
			{
			}


			/// <summary>
			/// Adds System.Data.Rule actions for update and delete, passed through to the base
			/// class.
			/// </summary>
			public NDD_LactationPrecautionsRelation( Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
					{
					}
			#endregion
			#region Public Methods
			/// <summary>
			/// Fills a list newly made by the entity map factory with the related objects and has
			/// the base mark it read-only.
			/// </summary>
			public Neo.Core.IEntityObjectList<NDD_LactationPrecautions> GetReadOnlyList() 
			{
					Neo.Core.IEntityObjectList<NDD_LactationPrecautions> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_LactationPrecautions>();
					CopyToListAndMakeReadOnly( aList );
					return aList;
			}
				
			/// <summary>
			/// Sorts a new list by one property name in the given direction.
			/// </summary>
			public Neo.Core.IEntityObjectList<NDD_LactationPrecautions> GetSortedList(string propName, Neo.Core.SortDirection dir)
			{
					Neo.Core.IEntityObjectList<NDD_LactationPrecautions> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_LactationPrecautions>();
					CopyToListAndSort( aList, propName, dir );
					return aList;
			}
			
			/// <summary>
			/// Orders by several property names, with a single direction for all of them.
			/// </summary>
			public Neo.Core.IEntityObjectList<NDD_LactationPrecautions> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
			{
					Neo.Core.IEntityObjectList<NDD_LactationPrecautions> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_LactationPrecautions>();
					CopyToListAndSort( aList, propertyNames, dir );
					return aList;
			}

			/// <summary>
			/// For orderings that property names cannot express, a caller-supplied comparer
			/// decides.
			/// </summary>
			public Neo.Core.IEntityObjectList<NDD_LactationPrecautions> GetSortedList(IComparer comparer)
			{
					Neo.Core.IEntityObjectList<NDD_LactationPrecautions> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_LactationPrecautions>();
					CopyToListAndSort( aList, comparer );
					return aList;
			}

			/// <summary>
			/// Exists only to cast the base Find result to the typed list; arguments pass through
			/// unchanged.
			/// </summary>
			public new Neo.Core.IEntityObjectList<NDD_LactationPrecautions> Find(string qualifierFormat, params object[] parameters)
			{
				return (Neo.Core.IEntityObjectList<NDD_LactationPrecautions>) base.Find(qualifierFormat, parameters);
			}
			#endregion
	}
  #endregion //NDD_LactationPrecautionsRelation Class
	
	#region NDD_LactationPrecautionsFactory Class
  /// <summary>
  /// Typed loader for NDD_LactationPrecautions objects; each member wraps one base or context call
  /// and casts the result.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class NDD_LactationPrecautionsFactory : Neo.Framework.ObjectFactoryUDFView<NDD_LactationPrecautions>
	{
		public NDD_LactationPrecautionsFactory( Neo.Core.ObjectContext context ) : base( context )
		{
		}

		/// <summary>
		/// Wraps the int key in an array for ReloadObject, forwarding eMapArgs as given.
		/// </summary>
		public new NDD_LactationPrecautions ReplaceObject(object[] eMapArgs, int arg0)
		{
			return ReloadObject(eMapArgs, new object[] {arg0});
		}

		/// <summary>
		/// A single int suffices because PK is the map's only key column; FindObject(7) becomes
		/// FindObject(new object[] {7}).
		/// </summary>
		public new NDD_LactationPrecautions FindObject(int arg0)
		{
			return FindObject(new object[] {arg0});
		}

		public new Neo.Core.IEntityObjectList<NDD_LactationPrecautions> Find(Neo.Core.Qualifier q) {
			return (Neo.Core.IEntityObjectList<NDD_LactationPrecautions>)base.Find(q);
		}		

		/// <summary>
		/// Formats the Qualifier first, then runs the same base search as Find(Qualifier).
		/// </summary>
		public new Neo.Core.IEntityObjectList<NDD_LactationPrecautions> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
				return (Neo.Core.IEntityObjectList<NDD_LactationPrecautions>) base.Find(q);
		}

    /// <summary>
    /// Loads through FindStoredProcedure using the procedure name and args in order.
    /// </summary>
    public new Neo.Core.IEntityObjectList<NDD_LactationPrecautions> FetchEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<NDD_LactationPrecautions>) base.FindStoredProcedure(sSPName, args);
    }

    public new Neo.Core.IEntityObjectList<NDD_LactationPrecautions> FindAllObjects()
    {
      return (Neo.Core.IEntityObjectList<NDD_LactationPrecautions>) base.FindAllObjects();
    }

    /// <summary>
    /// Goes through the context's ReplaceEntityList, not the factory base like the other members.
    /// </summary>
    public new Neo.Core.IEntityObjectList<NDD_LactationPrecautions> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<NDD_LactationPrecautions>) this.Context.ReplaceEntityList(sSPName, args);
    }

	}
	#endregion

	#region NDD_LactationPrecautionsMap Class
	///<summary>
	/// Represents the entity map for the NDD_LactationPrecautions class.
	///</summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_LactationPrecautionsMap : EntityMap
		{
			#region Constructors

			public NDD_LactationPrecautionsMap() {}
			#endregion
			#region Public Overrides

      /// <summary>
      /// A null input gives an empty typed list; otherwise items are added with AddRange through
      /// the collection base type.
      /// </summary>
      public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
      {
         EntityObjectList<NDD_LactationPrecautions> olist = new EntityObjectList<NDD_LactationPrecautions>();
         if (list != null) {
           ((EntityObjectCollection<NDD_LactationPrecautions>)olist).AddRange(list);
          }
          return olist;
      }
      public override Type ObjectType
			{
				get
				{
					 return typeof( NDD_LactationPrecautions );
				}
			}
			
			public override Type ObjectTypeList
			{
				get
				{
					 return typeof( EntityObjectList<NDD_LactationPrecautions> );
				}
			}
		
			/// <summary>
			/// Also used as the read-lock key in IsDBNullValue.
			/// </summary>
			public override string TableName { get { return "NDD_LactationPrecautions"; } }
			public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
			public override string[] Columns { get { return columns; } }
			public override string[] Attributes { get { return attributes; } }
			public override string[] Relations { get { return relations; } }
			public override string[] LargeProperties { get { return largeProperties; } }
			public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
			/// <summary>
			/// Both view flags are true, in step with the IsUDFView extended property and the UDF
			/// view factory base.
			/// </summary>
			public override bool IsView { get { return true; } }
			public override bool IsUDFView { get { return true; } }
			public override bool CustomUpdateCommand { get { return false; } }
			public override bool CustomInsertCommand { get { return false; } }
			public override bool CustomDeleteCommand { get { return false; } }
			public override string DatabaseSuffix { get { return ""; } }
			public override string ClassMapColumn { get { return null; } }
			public override string[] UniqueIndexes { get { return uniqueindexes; } }
			/// <summary>
			/// No unique indexes are declared, so any name returns null.
			/// </summary>
			public override string[] GetUniqueIndexColumns(string uniqueIndex)
			{
				return null;
			}
			
      private static readonly string[] pkcolumns = new string[]{"PK"};
      /// <summary>
      /// Nine columns in the order used by WriteBasicSchema; attributes repeats them exactly.
      /// </summary>
      private static readonly string[] columns = new string[]{"PK", "MedicationName", "Severity_Level", "SeverityLevelDescription", "SeverityDescription", "Description", "EffectsOnInfant", "ExcretionPotential", "Narrative"};
      private static readonly string[] attributes = new string[]{"PK", "MedicationName", "Severity_Level", "SeverityLevelDescription", "SeverityDescription", "Description", "EffectsOnInfant", "ExcretionPotential", "Narrative"};
      /// <summary>
      /// Empty arrays, not null, so callers can iterate them without checking.
      /// </summary>
      private static readonly string[] relations = new string[]{};
      private static readonly string[] uniqueindexes = new string[]{};
      private static readonly string[] largeProperties = new string[]{};


			public override StringDictionary ExtendedProperties
			{
				get
				{
        return extendedProperties;
				}
			}
			
      private static readonly StringDictionary extendedProperties = new StringDictionary(){
{"IsUDFView", "true"},
};


		#region Relationship Info
		/// <summary>
		/// No relations, so an empty table is returned on each call.
		/// </summary>
		protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(0);
            return dict;
		}
		#endregion

		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Hands out a new NewGuidPkInitializer on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion
		#region Protected Overrides
		/// <summary>
		/// Adds PK as a unique int and the eight other columns as strings allowing DBNull,
		/// including the two CLOB-typed ones; setting PK as primary key last also makes it
		/// non-nullable under ADO.NET.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add(@"PK", typeof(int));
			col.Unique = true;
			col = table.Columns.Add(@"MedicationName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"Severity_Level", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"SeverityLevelDescription", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"SeverityDescription", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"Description", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"EffectsOnInfant", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"ExcretionPotential", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"Narrative", typeof(string));
			col.AllowDBNull = true;
			table.PrimaryKey= new DataColumn[] { table.Columns["PK"] };
		}

		/// <summary>
		/// Exact, case-sensitive match against the nine column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// PK is the only required column.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if( propName == "PK")
				return true;
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns false for every name, including the CLOB-typed EffectsOnInfant and
		/// ExcretionPotential, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Text limits per column; PK and unknown names get -1. Example: "EffectsOnInfant" gives
		/// 3000, "Severity_Level" 1, "PK" -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "MedicationName" : return 255;
				case "Severity_Level" : return 1;
				case "SeverityLevelDescription" : return 800;
				case "SeverityDescription" : return 512;
				case "Description" : return 800;
				case "EffectsOnInfant" : return 3000;
				case "ExcretionPotential" : return 3000;
				case "Narrative" : return 512;
			}
			return -1;
		}

		/// <summary>
		/// No column has a scale, so the result is always -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// PK alone has a precision, 10; everything else gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "PK" : return 10;
			}
			return -1;
		}

		/// <summary>
		/// No column has a date behaviour, so every name gets the enum default.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			}
			return default(DateTimeBehavior); 
		}

		/// <summary>
		/// EffectsOnInfant and ExcretionPotential report CLOB, the rest VARCHAR except INTEGER for
		/// PK; an unknown name throws instead of returning -1 as GetPropertyMaxSize does.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PK" : return "INTEGER";
				case "MedicationName" : return "VARCHAR";
				case "Severity_Level" : return "VARCHAR";
				case "SeverityLevelDescription" : return "VARCHAR";
				case "SeverityDescription" : return "VARCHAR";
				case "Description" : return "VARCHAR";
				case "EffectsOnInfant" : return "CLOB";
				case "ExcretionPotential" : return "CLOB";
				case "Narrative" : return "VARCHAR";
			default:
               throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

    /// <summary>
    /// Even the CLOB columns map to System.String; names outside the nine fall back to the base.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
         switch (propName)
         {
				case "PK" : return typeof(System.Int32);
				case "MedicationName" : return typeof(System.String);
				case "Severity_Level" : return typeof(System.String);
				case "SeverityLevelDescription" : return typeof(System.String);
				case "SeverityDescription" : return typeof(System.String);
				case "Description" : return typeof(System.String);
				case "EffectsOnInfant" : return typeof(System.String);
				case "ExcretionPotential" : return typeof(System.String);
				case "Narrative" : return typeof(System.String);
         }
         return base.GetPropertyType(propName);
    }

		/// <summary>
		/// No relation info exists, so every name gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}

		/// <summary>
		/// With no cases in the switch, every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName)
		{
			switch (propName)
			{
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	#endregion //NDD_LactationPrecautionsMap Class
}
