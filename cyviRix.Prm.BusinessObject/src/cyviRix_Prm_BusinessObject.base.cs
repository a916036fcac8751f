/*
 * Maps rows of the NDD_GeriatricPrecautions view onto typed objects for the Neo object framework.
 * NDD_GeriatricPrecautionsMap describes the view: its fifteen column names, the int key PK, the
 * in-memory DataTable shape, and the type, size and precision of each column.
 * NDD_GeriatricPrecautionsBase reads each column from its DataRow through getter-only properties,
 * and its name-based accessors turn DBNull into null or true. The factory finds objects by PK, by
 * qualifier, by stored procedure or all at once, and the relation class copies related objects
 * into fresh sorted or read-only lists. Every lookup shown is by exact column name, so the map's
 * arrays, the schema, the switch statements and the getters must stay spelled alike.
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
  
	
	#region NDD_GeriatricPrecautionsBase Class
	/// <summary>
	/// Object representation of NDD_GeriatricPrecautions table or view in database. 
	/// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_GeriatricPrecautionsBase : EntityObject<NDD_GeriatricPrecautions> 
	{
		#region Constructors
		/// <summary>
		/// The row and context go straight to the EntityObject base; the empty IsCreated test only
		/// reads the property and changes nothing.
		/// </summary>
		public NDD_GeriatricPrecautionsBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
			// To make FxCop happy
			if(IsCreated){}
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// The key is read as an int; GetProperty checks the cell for DBNull before calling this,
		/// because an int has no null to return.
		/// </summary>
		public virtual int PK
		{
			get { return GetRowValue<int>("PK", true); }
		}
		/// <summary>
		/// Like every string property below, this reads its column by exact name through
		/// GetRowValue; there are no setters, so values change only through the underlying row.
		/// </summary>
		public virtual string MedicationName
		{
			get { return GetRowValue<string>("MedicationName", false); }
		}
		public virtual string Severity_Level
		{
			get { return GetRowValue<string>("Severity_Level", false); }
		}
		public virtual string SeverityDescription
		{
			get { return GetRowValue<string>("SeverityDescription", false); }
		}
		public virtual string Description
		{
			get { return GetRowValue<string>("Description", false); }
		}
		public virtual string Narrative
		{
			get { return GetRowValue<string>("Narrative", false); }
		}
		/// <summary>
		/// The flag and indicator columns from here through STOPPIndicator are limited to one
		/// character by GetPropertyMaxSize in the map.
		/// </summary>
		public virtual string RenalFlag
		{
			get { return GetRowValue<string>("RenalFlag", false); }
		}
		public virtual string HepaticFlag
		{
			get { return GetRowValue<string>("HepaticFlag", false); }
		}
		public virtual string CardiovascularFlag
		{
			get { return GetRowValue<string>("CardiovascularFlag", false); }
		}
		public virtual string PulmonaryFlag
		{
			get { return GetRowValue<string>("PulmonaryFlag", false); }
		}
		public virtual string NeurologicPsychiatricFlag
		{
			get { return GetRowValue<string>("NeurologicPsychiatricFlag", false); }
		}
		public virtual string EndocrineFlag
		{
			get { return GetRowValue<string>("EndocrineFlag", false); }
		}
		public virtual string BEERSIndicator
		{
			get { return GetRowValue<string>("BEERSIndicator", false); }
		}
		public virtual string HEDISIndicator
		{
			get { return GetRowValue<string>("HEDISIndicator", false); }
		}
		public virtual string STOPPIndicator
		{
			get { return GetRowValue<string>("STOPPIndicator", false); }
		}
		
		/// <summary>
		/// Reports whether a named cell holds DBNull, evaluated inside a read lock keyed by the
		/// map's table name. Names matching no case, including misspelled ones, fall through and
		/// give false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return (bool)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{	switch (propName)
{
	// Each case compares the raw cell to DBNull.Value, so a cell holding text of any length counts
	// as not null.
	case "PK" : return (base.Row["PK"] == DBNull.Value);

	case "MedicationName" : return (base.Row["MedicationName"] == DBNull.Value);

	case "Severity_Level" : return (base.Row["Severity_Level"] == DBNull.Value);

	case "SeverityDescription" : return (base.Row["SeverityDescription"] == DBNull.Value);

	case "Description" : return (base.Row["Description"] == DBNull.Value);

	case "Narrative" : return (base.Row["Narrative"] == DBNull.Value);

	case "RenalFlag" : return (base.Row["RenalFlag"] == DBNull.Value);

	case "HepaticFlag" : return (base.Row["HepaticFlag"] == DBNull.Value);

	case "CardiovascularFlag" : return (base.Row["CardiovascularFlag"] == DBNull.Value);

	case "PulmonaryFlag" : return (base.Row["PulmonaryFlag"] == DBNull.Value);

	case "NeurologicPsychiatricFlag" : return (base.Row["NeurologicPsychiatricFlag"] == DBNull.Value);

	case "EndocrineFlag" : return (base.Row["EndocrineFlag"] == DBNull.Value);

	case "BEERSIndicator" : return (base.Row["BEERSIndicator"] == DBNull.Value);

	case "HEDISIndicator" : return (base.Row["HEDISIndicator"] == DBNull.Value);

	case "STOPPIndicator" : return (base.Row["STOPPIndicator"] == DBNull.Value);

}
// Reached only for an unmatched name; the delegate's result comes back as object and is cast to
// bool above.
return false; });;
		}

		/// <summary>
		/// An object counts as complete as soon as its PK cell is set; every other column may stay
		/// DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return ((base.Row["PK"] != DBNull.Value) );
			}
		}


	  /// <summary>
	  /// Name-based read used where properties are addressed by string: a known column returns null
	  /// for DBNull and otherwise its typed property's value, with PK boxed as int. Example: a row
	  /// whose RenalFlag cell is DBNull gives null here and true from IsDBNullValue("RenalFlag").
	  /// </summary>
	  public override object GetProperty( string propName ) 
	  { 
			switch (propName)
 			{
				case "PK" :		
					// Checked before reading PK because the int getter cannot represent a missing
					// value.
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
				case "Narrative" :		
					if (base.Row["Narrative"] == DBNull.Value)
                       return null;
                    else
					   return Narrative;
				case "RenalFlag" :		
					if (base.Row["RenalFlag"] == DBNull.Value)
                       return null;
                    else
					   return RenalFlag;
				case "HepaticFlag" :		
					if (base.Row["HepaticFlag"] == DBNull.Value)
                       return null;
                    else
					   return HepaticFlag;
				case "CardiovascularFlag" :		
					if (base.Row["CardiovascularFlag"] == DBNull.Value)
                       return null;
                    else
					   return CardiovascularFlag;
				case "PulmonaryFlag" :		
					if (base.Row["PulmonaryFlag"] == DBNull.Value)
                       return null;
                    else
					   return PulmonaryFlag;
				case "NeurologicPsychiatricFlag" :		
					if (base.Row["NeurologicPsychiatricFlag"] == DBNull.Value)
                       return null;
                    else
					   return NeurologicPsychiatricFlag;
				case "EndocrineFlag" :		
					if (base.Row["EndocrineFlag"] == DBNull.Value)
                       return null;
                    else
					   return EndocrineFlag;
				case "BEERSIndicator" :		
					if (base.Row["BEERSIndicator"] == DBNull.Value)
                       return null;
                    else
					   return BEERSIndicator;
				case "HEDISIndicator" :		
					if (base.Row["HEDISIndicator"] == DBNull.Value)
                       return null;
                    else
					   return HEDISIndicator;
				case "STOPPIndicator" :		
					if (base.Row["STOPPIndicator"] == DBNull.Value)
                       return null;
                    else
					   return STOPPIndicator;
				// Names not listed are handed to the EntityObject base rather than answered with
				// null.
				default:
				   return base.GetProperty( propName );
			}
	  } 
		
	  
		#endregion //Public Properties

	} 
	#endregion //NDD_GeriatricPrecautionsBase Class
	
	#region NDD_GeriatricPrecautionsRelation Class
	///<summary>
	/// Represents a foreign key relationship between two business objects.
	///</summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_GeriatricPrecautionsRelation : ObjectRelationBase<NDD_GeriatricPrecautions>
	{		
			#region Constructors
			/// <summary>
			/// Binds the relation to the owning entity object and the relation name; the base class
			/// resolves the related objects from these.
			/// </summary>
			public NDD_GeriatricPrecautionsRelation( Neo.Core.IEntityObject eo, string aRelation ) : base( eo, aRelation )
			{
			}


			/// <summary>
			/// Same binding, plus the System.Data.Rule actions for update and delete, which are
			/// passed to the base class.
			/// </summary>
			public NDD_GeriatricPrecautionsRelation( Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
					{
					}
			#endregion
			#region Public Methods
			/// <summary>
			/// Creates a new empty list from the entity map factory, has the base copy the related
			/// objects into it and mark it read-only, and returns that new list.
			/// </summary>
			public Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> GetReadOnlyList() 
			{
					Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_GeriatricPrecautions>();
					CopyToListAndMakeReadOnly( aList );
					return aList;
			}
				
			/// <summary>
			/// Sorting is done on a newly created list, by one property name in the given
			/// direction.
			/// </summary>
			public Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> GetSortedList(string propName, Neo.Core.SortDirection dir)
			{
					Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_GeriatricPrecautions>();
					CopyToListAndSort( aList, propName, dir );
					return aList;
			}
			
			/// <summary>
			/// Variant ordering by several property names, with one direction applied to all of
			/// them.
			/// </summary>
			public Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
			{
					Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_GeriatricPrecautions>();
					CopyToListAndSort( aList, propertyNames, dir );
					return aList;
			}

			/// <summary>
			/// Comparer-driven variant for orders that property names cannot express.
			/// </summary>
			public Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> GetSortedList(IComparer comparer)
			{
					Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_GeriatricPrecautions>();
					CopyToListAndSort( aList, comparer );
					return aList;
			}

			/// <summary>
			/// Hides the base Find only to cast its untyped result to the typed list; format and
			/// parameters pass through unchanged.
			/// </summary>
			public new Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> Find(string qualifierFormat, params object[] parameters)
			{
				return (Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions>) base.Find(qualifierFormat, parameters);
			}
			#endregion
	}
  #endregion //NDD_GeriatricPrecautionsRelation Class
	
	#region NDD_GeriatricPrecautionsFactory Class
  /// <summary>
  /// Typed entry point for loading NDD_GeriatricPrecautions objects through a context; each member
  /// wraps one base call and casts its result.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class NDD_GeriatricPrecautionsFactory : Neo.Framework.ObjectFactoryUDFView<NDD_GeriatricPrecautions>
	{
		public NDD_GeriatricPrecautionsFactory( Neo.Core.ObjectContext context ) : base( context )
		{
		}

		/// <summary>
		/// Wraps the single int key in an array so ReloadObject can fetch the object again, passing
		/// eMapArgs along as given.
		/// </summary>
		public new NDD_GeriatricPrecautions ReplaceObject(object[] eMapArgs, int arg0)
		{
			return ReloadObject(eMapArgs, new object[] {arg0});
		}

		/// <summary>
		/// Lookup by PK alone works because the map's key is the single PK column; FindObject(42)
		/// becomes FindObject(new object[] {42}).
		/// </summary>
		public new NDD_GeriatricPrecautions FindObject(int arg0)
		{
			return FindObject(new object[] {arg0});
		}

		public new Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> Find(Neo.Core.Qualifier q) {
			return (Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions>)base.Find(q);
		}		

		/// <summary>
		/// Builds a Qualifier from the format and parameters first, then runs the same base search
		/// as Find(Qualifier).
		/// </summary>
		public new Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
				return (Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions>) base.Find(q);
		}

    /// <summary>
    /// Rows come from the named stored procedure through FindStoredProcedure, with args passed in
    /// order.
    /// </summary>
    public new Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> FetchEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions>) base.FindStoredProcedure(sSPName, args);
    }

    public new Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> FindAllObjects()
    {
      return (Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions>) base.FindAllObjects();
    }

    /// <summary>
    /// Unlike the other members, this goes through the context's ReplaceEntityList rather than the
    /// factory base.
    /// </summary>
    public new Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<NDD_GeriatricPrecautions>) this.Context.ReplaceEntityList(sSPName, args);
    }

	}
	#endregion

	#region NDD_GeriatricPrecautionsMap Class
	///<summary>
	/// Represents the entity map for the NDD_GeriatricPrecautions class.
	///</summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_GeriatricPrecautionsMap : EntityMap
		{
			#region Constructors

			public NDD_GeriatricPrecautionsMap() {}
			#endregion
			#region Public Overrides

      /// <summary>
      /// A null input yields an empty typed list instead of an error; otherwise the items are added
      /// through AddRange on the collection base type.
      /// </summary>
      public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
      {
         EntityObjectList<NDD_GeriatricPrecautions> olist = new EntityObjectList<NDD_GeriatricPrecautions>();
         if (list != null) {
           ((EntityObjectCollection<NDD_GeriatricPrecautions>)olist).AddRange(list);
          }
          return olist;
      }
      public override Type ObjectType
			{
				get
				{
					 return typeof( NDD_GeriatricPrecautions );
				}
			}
			
			public override Type ObjectTypeList
			{
				get
				{
					 return typeof( EntityObjectList<NDD_GeriatricPrecautions> );
				}
			}
		
			/// <summary>
			/// This name is also the lock key that IsDBNullValue passes to the context's read lock.
			/// </summary>
			public override string TableName { get { return "NDD_GeriatricPrecautions"; } }
			/// <summary>
			/// PK is the only key column, which FindObject(int) in the factory relies on.
			/// </summary>
			public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
			public override string[] Columns { get { return columns; } }
			public override string[] Attributes { get { return attributes; } }
			public override string[] Relations { get { return relations; } }
			public override string[] LargeProperties { get { return largeProperties; } }
			public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
			/// <summary>
			/// Both view flags are true, matching the IsUDFView entry in ExtendedProperties and the
			/// factory's ObjectFactoryUDFView base.
			/// </summary>
			public override bool IsView { get { return true; } }
			public override bool IsUDFView { get { return true; } }
			/// <summary>
			/// None of the update, insert or delete commands is marked custom.
			/// </summary>
			public override bool CustomUpdateCommand { get { return false; } }
			public override bool CustomInsertCommand { get { return false; } }
			public override bool CustomDeleteCommand { get { return false; } }
			public override string DatabaseSuffix { get { return ""; } }
			public override string ClassMapColumn { get { return null; } }
			public override string[] UniqueIndexes { get { return uniqueindexes; } }
			/// <summary>
			/// No unique indexes are declared, so this returns null for any name.
			/// </summary>
			public override string[] GetUniqueIndexColumns(string uniqueIndex)
			{
				return null;
			}
			
      private static readonly string[] pkcolumns = new string[]{"PK"};
      /// <summary>
      /// Column order here matches WriteBasicSchema and the property list; attributes repeats the
      /// same fifteen names in the same order.
      /// </summary>
      private static readonly string[] columns = new string[]{"PK", "MedicationName", "Severity_Level", "SeverityDescription", "Description", "Narrative", "RenalFlag", "HepaticFlag", "CardiovascularFlag", "PulmonaryFlag", "NeurologicPsychiatricFlag", "EndocrineFlag", "BEERSIndicator", "HEDISIndicator", "STOPPIndicator"};
      private static readonly string[] attributes = new string[]{"PK", "MedicationName", "Severity_Level", "SeverityDescription", "Description", "Narrative", "RenalFlag", "HepaticFlag", "CardiovascularFlag", "PulmonaryFlag", "NeurologicPsychiatricFlag", "EndocrineFlag", "BEERSIndicator", "HEDISIndicator", "STOPPIndicator"};
      /// <summary>
      /// These are empty arrays rather than null, so callers can iterate relations, unique indexes
      /// and large properties without a null check.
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
			
      /// <summary>
      /// Exposes the view flag a second time, as the string "true", alongside the IsUDFView
      /// property.
      /// </summary>
      private static readonly StringDictionary extendedProperties = new StringDictionary(){
{"IsUDFView", "true"},
};


		#region Relationship Info
		/// <summary>
		/// No relations exist, so each call returns a new empty table; GetPropertyRelationInfo
		/// likewise gives null for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(0);
            return dict;
		}
		#endregion

		/// <summary>
		/// Left null, as is ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion
		#region Protected Overrides
		/// <summary>
		/// PK is added as a unique int column and the other fourteen as strings that allow DBNull;
		/// making PK the primary key last means ADO.NET also disallows DBNull in it. Each name must
		/// match the columns array exactly, since rows are read by these names.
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
			col = table.Columns.Add(@"SeverityDescription", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"Description", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"Narrative", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"RenalFlag", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"HepaticFlag", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"CardiovascularFlag", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"PulmonaryFlag", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"NeurologicPsychiatricFlag", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"EndocrineFlag", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"BEERSIndicator", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"HEDISIndicator", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"STOPPIndicator", typeof(string));
			col.AllowDBNull = true;
			table.PrimaryKey= new DataColumn[] { table.Columns["PK"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of the fifteen names, so "pk" gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// Only PK is required, matching the schema where every other column allows DBNull.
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

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Maximum text length per string column; names not listed, PK included, get -1. Example:
		/// "RenalFlag" gives 1, "Narrative" 512 and "PK" -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "MedicationName" : return 255;
				case "Severity_Level" : return 1;
				case "SeverityDescription" : return 512;
				case "Description" : return 255;
				case "Narrative" : return 512;
				case "RenalFlag" : return 1;
				case "HepaticFlag" : return 1;
				case "CardiovascularFlag" : return 1;
				case "PulmonaryFlag" : return 1;
				case "NeurologicPsychiatricFlag" : return 1;
				case "EndocrineFlag" : return 1;
				case "BEERSIndicator" : return 1;
				case "HEDISIndicator" : return 1;
				case "STOPPIndicator" : return 1;
			}
			return -1;
		}

		/// <summary>
		/// No column has a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only PK has a precision, 10; every other name gets -1.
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
		/// No column has a date behaviour, so every name gets the enum's default value.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			}
			return default(DateTimeBehavior); 
		}

		/// <summary>
		/// Unlike GetPropertyMaxSize, an unknown name throws ApplicationException here instead of
		/// returning a sentinel.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PK" : return "INTEGER";
				case "MedicationName" : return "VARCHAR";
				case "Severity_Level" : return "VARCHAR";
				case "SeverityDescription" : return "VARCHAR";
				case "Description" : return "VARCHAR";
				case "Narrative" : return "VARCHAR";
				case "RenalFlag" : return "VARCHAR";
				case "HepaticFlag" : return "VARCHAR";
				case "CardiovascularFlag" : return "VARCHAR";
				case "PulmonaryFlag" : return "VARCHAR";
				case "NeurologicPsychiatricFlag" : return "VARCHAR";
				case "EndocrineFlag" : return "VARCHAR";
				case "BEERSIndicator" : return "VARCHAR";
				case "HEDISIndicator" : return "VARCHAR";
				case "STOPPIndicator" : return "VARCHAR";
			default:
               throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

    /// <summary>
    /// Known columns map to int for PK and string for the rest; other names fall back to the base
    /// implementation.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
         switch (propName)
         {
				case "PK" : return typeof(System.Int32);
				case "MedicationName" : return typeof(System.String);
				case "Severity_Level" : return typeof(System.String);
				case "SeverityDescription" : return typeof(System.String);
				case "Description" : return typeof(System.String);
				case "Narrative" : return typeof(System.String);
				case "RenalFlag" : return typeof(System.String);
				case "HepaticFlag" : return typeof(System.String);
				case "CardiovascularFlag" : return typeof(System.String);
				case "PulmonaryFlag" : return typeof(System.String);
				case "NeurologicPsychiatricFlag" : return typeof(System.String);
				case "EndocrineFlag" : return typeof(System.String);
				case "BEERSIndicator" : return typeof(System.String);
				case "HEDISIndicator" : return typeof(System.String);
				case "STOPPIndicator" : return typeof(System.String);
         }
         return base.GetPropertyType(propName);
    }

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}

		/// <summary>
		/// The switch has no cases, so every call throws ApplicationException whatever name is
		/// passed.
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
	#endregion //NDD_GeriatricPrecautionsMap Class
}
