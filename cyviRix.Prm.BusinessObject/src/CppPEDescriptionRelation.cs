/*
 * Describes how CppPEDescription records are stored and loaded in the Neo framework, through three
 * cooperating classes. CppPEDescriptionRelation wraps one entity's to-many relation and gives
 * callers typed lists built from it. CppPEDescriptionFactory creates, reloads and queries records
 * by Guid key, qualifier string, stored procedure or row limit, and casts each result to the typed
 * list. CppPEDescriptionMap holds the static table metadata: columns, the key, the unique index,
 * six foreign-key relations and per-property facts. It also builds the matching DataTable schema
 * and DataSet relations; WriteRelations uses columns that WriteBasicSchema adds, so the schema
 * must exist first.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Typed wrapper over ObjectRelationBase for CppPEDescription; each Get method creates a new
  /// empty list from ObjectContext.EntityMapFactory and has the base class fill it, so every call
  /// returns a separate list object rather than the relation itself.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class CppPEDescriptionRelation : ObjectRelationBase<CppPEDescription>
  {
    /// <summary>
    /// Binds the relation to its owning entity and the relation name; the base class does all the
    /// work.
    /// </summary>
    public CppPEDescriptionRelation( IEntityObject eo, string aRelation ):base( eo, aRelation )
    {
    }

    /// <summary>
    /// Same as the other constructor, but also hands the update and delete rules to the base class.
    /// </summary>
    public CppPEDescriptionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// The base class fills the fresh list and then marks it read-only.
    /// </summary>
    public IEntityObjectList<CppPEDescription> GetReadOnlyList()
    {
      IEntityObjectList<CppPEDescription> l = ObjectContext.EntityMapFactory.CreateEntityList<CppPEDescription>();
      CopyToListAndMakeReadOnly(l);
      return l;
    }

    /// <summary>
    /// Sorts by a single property name in the given direction.
    /// </summary>
    public IEntityObjectList<CppPEDescription> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<CppPEDescription> l = ObjectContext.EntityMapFactory.CreateEntityList<CppPEDescription>();
      CopyToListAndSort(l,propName,dir);
      return l;
    }

    /// <summary>
    /// Sorts by several property names, with one direction passed for the whole set.
    /// </summary>
    public IEntityObjectList<CppPEDescription> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<CppPEDescription> l = ObjectContext.EntityMapFactory.CreateEntityList<CppPEDescription>();
      CopyToListAndSort(l, propertyNames, dir);
      return l;
    }

    /// <summary>
    /// For orderings that property names cannot express, the caller's comparer decides the order.
    /// </summary>
    public IEntityObjectList<CppPEDescription> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<CppPEDescription> l = ObjectContext.EntityMapFactory.CreateEntityList<CppPEDescription>();
      CopyToListAndSort( l, comparer );
      return l;
    }

    /// <summary>
    /// Hides the base Find so callers get the typed list; the cast throws InvalidCastException if
    /// the base returns some other list type.
    /// </summary>
    public new IEntityObjectList<CppPEDescription> Find( string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<CppPEDescription>)base.Find(qualifierFormat,parameters);
    }
  }

  /// <summary>
  /// Typed factory for CppPEDescription; most methods delegate to ObjectFactoryTable, turning
  /// qualifier strings into a Qualifier first and casting untyped results to the typed list.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CppPEDescriptionFactory : ObjectFactoryTable<CppPEDescription>
  {
    public CppPEDescriptionFactory( ObjectContext context ) : base(context){}	

    /// <summary>
    /// Creates a new object whose key is the given Guid.
    /// </summary>
    public CppPEDescription CreateObject(Guid pkvalue )
    {
      return base.CreateObject ( pkvalue );
    }

    /// <summary>
    /// Despite its name, this delegates to the base ReloadObject for the given key.
    /// </summary>
    public CppPEDescription ReplaceObject(Guid arg0 )
    {
      return base.ReloadObject ( arg0 );
    }

    /// <summary>
    /// Looks up a single object by its Guid key.
    /// </summary>
    public CppPEDescription FindObject(Guid arg0 )
    {
      return base.FindObject ( arg0 );
    }

    
    /// <summary>
    /// Hides the base Find(Qualifier) only to narrow the declared return type.
    /// </summary>
    new public IEntityObjectList<CppPEDescription> Find( Qualifier q )
    {
      return base.Find(q);
    }

		/// <summary>
		/// Qualifier.Format merges the parameters into the format string, and the resulting
		/// Qualifier runs through the same base Find as the overload above.
		/// </summary>
		public IEntityObjectList<CppPEDescription> Find( string qualifierFormat, params object[] parameters )
    {
      Qualifier q = Qualifier.Format( qualifierFormat,parameters);
      return base.Find(q);
    }
  
    /// <summary>
    /// Runs the named stored procedure with the given arguments and casts the result to the typed
    /// list.
    /// </summary>
    public IEntityObjectList<CppPEDescription> FetchEntityList( string sSPName, params object[] args )
    {
      return (IEntityObjectList<CppPEDescription>)base.FindStoredProcedure( sSPName, args ); 	  
    }

    /// <summary>
    /// Returns every stored CppPEDescription as a typed list.
    /// </summary>
    public IEntityObjectList<CppPEDescription> FindAllObjects()
    {
      return (IEntityObjectList<CppPEDescription>)base.FindAllObjects();
		}

    /// <summary>
    /// Unlike the other finders, this goes through the context's ReplaceEntityList instead of the
    /// base factory.
    /// </summary>
    public IEntityObjectList<CppPEDescription> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<CppPEDescription>)Context.ReplaceEntityList(sSPName, args);
    }

		/// <summary>
		/// Builds the qualifier as Find does, then passes the limit to the base FindWithLimit
		/// together with it.
		/// </summary>
		public IEntityObjectList<CppPEDescription> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CppPEDescription>)base.FindWithLimit(limit, q);
		}
	}

  /// <summary>
  /// Static metadata for the CppPEDescription table; every property here returns a shared static
  /// array or a constant, so callers must not change the arrays they receive.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CppPEDescriptionMap : EntityMap
	{
		/// <summary>
		/// A single-column key; GetPkInitializer and WriteBasicSchema both treat it as a Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"CppPEDescriptionUid"};
		/// <summary>
		/// 23 column names; HasColumn searches this array, and WriteBasicSchema adds the same names
		/// in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] {"CppPEDescriptionUid", "CppUid", "PETemplateUid", "PEParentSystemUid", "PESystemUid", "PESymptomUid", "PEDescriptionUid", "PETemplateName", "PEParentSystemName", "PEParentSystemDisplayOrder", "PESystemName", "PESystemDisplayOrder", "PESymptomName", "PESymptomDisplayOrder", "PEDescriptionName", "IsPEParentSystemBilateral", "IsPESystemBilateral", "IsPESymptomBilateral", "BilateralityValue", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		/// <summary>
		/// Identical to columns, so each property name is also its column name.
		/// </summary>
		private static readonly string[] attributes = new string[] {"CppPEDescriptionUid", "CppUid", "PETemplateUid", "PEParentSystemUid", "PESystemUid", "PESymptomUid", "PEDescriptionUid", "PETemplateName", "PEParentSystemName", "PEParentSystemDisplayOrder", "PESystemName", "PESystemDisplayOrder", "PESymptomName", "PESymptomDisplayOrder", "PEDescriptionName", "IsPEParentSystemBilateral", "IsPESystemBilateral", "IsPESymptomBilateral", "BilateralityValue", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		/// <summary>
		/// These names are the keys GetRelationInfos uses in its table.
		/// </summary>
		private static readonly string[] relations = new string[] {"Cpp", "PEDescription", "PEParentSystem", "PESymptom", "PESystem", "PETemplate"};
		/// <summary>
		/// GetUniqueIndexColumns recognises only this index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{ "IX_CPP_Template_ParentSystem_System_Symptom_Description" };
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// Empty and shared by every caller of ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Stays null, and ClassMapColumn also returns null, so no class-map column is set for this
		/// table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty list instead of an exception; otherwise all the given
		/// entries are appended with AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
			EntityObjectList<CppPEDescription> l = new EntityObjectList<CppPEDescription>();
			if (list != null)
			l.AddRange( list );
			return l;
		}

		

		public override Type ObjectType
		{
			get
			{
				return typeof(CppPEDescription);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<CppPEDescription>);
			}
		}

		/// <summary>
		/// WriteRelations looks up this same name in the DataSet to find the child table.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "CppPEDescription";
			}
		}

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

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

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

		#region IEntityMap Members

    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }

		/// <summary>
		/// Uses an exact, case-sensitive comparison; any other name, including null, returns null.
		/// Each call builds a new array whose order differs from the columns array: CppUid comes
		/// last.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			if (uniqueIndex == "IX_CPP_Template_ParentSystem_System_Symptom_Description")
			{ 
				return new String [6]{"PETemplateUid", "PEParentSystemUid", "PESystemUid", "PESymptomUid", "PEDescriptionUid", "CppUid"};
			}
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion

		/// <summary>
		/// Builds a fresh table of six entries whose keys match the relations array. Each entry
		/// pairs a List* parent type with CppPEDescription on a key column of the same name. A
		/// duplicate key added here would make Hashtable.Add throw.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary table = new Hashtable( 6 );
			table.Add("Cpp", new RelationInfo(Factory,typeof(ListCpp),typeof(CppPEDescription),"CppUid","CppUid"));
			table.Add("PEDescription", new RelationInfo(Factory,typeof(ListPEDescription),typeof(CppPEDescription),"PEDescriptionUid","PEDescriptionUid"));
			table.Add("PEParentSystem", new RelationInfo(Factory,typeof(ListPEParentSystem),typeof(CppPEDescription),"PEParentSystemUid","PEParentSystemUid"));
			table.Add("PESymptom", new RelationInfo(Factory,typeof(ListPESymptom),typeof(CppPEDescription),"PESymptomUid","PESymptomUid"));
			table.Add("PESystem", new RelationInfo(Factory,typeof(ListPESystem),typeof(CppPEDescription),"PESystemUid","PESystemUid"));
			table.Add("PETemplate", new RelationInfo(Factory,typeof(ListPETemplate),typeof(CppPEDescription),"PETemplateUid","PETemplateUid"));
			return table;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// DataColumn.AllowDBNull is true by default, so the columns below with no explicit setting
		/// also accept DBNull; which properties are required comes from IsRequired, and this table
		/// does not enforce it.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn dc;
			dc = table.Columns.Add("CppPEDescriptionUid",typeof(Guid));
      // Marks the key column unique as soon as it is added; setting PrimaryKey at the end also
      // requires unique values.
      dc.Unique = true;
			dc = table.Columns.Add("CppUid",typeof(Guid));
			dc = table.Columns.Add("PETemplateUid",typeof(Guid));
			dc = table.Columns.Add("PEParentSystemUid",typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PESystemUid",typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PESymptomUid",typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PEDescriptionUid",typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PETemplateName",typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PEParentSystemName",typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PEParentSystemDisplayOrder",typeof(int));
			dc = table.Columns.Add("PESystemName",typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PESystemDisplayOrder",typeof(int));
			dc = table.Columns.Add("PESymptomName",typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PESymptomDisplayOrder",typeof(int));
			dc = table.Columns.Add("PEDescriptionName",typeof(String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IsPEParentSystemBilateral",typeof(bool));
			dc = table.Columns.Add("IsPESystemBilateral",typeof(bool));
			dc = table.Columns.Add("IsPESymptomBilateral",typeof(bool));
			dc = table.Columns.Add("BilateralityValue",typeof(short));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DisplayOrder",typeof(int));
			dc = table.Columns.Add("LastModifiedByUid",typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate",typeof(DateTime));
			dc = table.Columns.Add("UserDefined",typeof(short));
			// Set after all columns exist; DataRowCollection.Find by key needs a primary key on
			// the table.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["CppPEDescriptionUid"]};
		}

		/// <summary>
		/// Each of the six blocks adds a parent-to-child relation only when no relation with that
		/// name exists yet and the parent table is already in the DataSet. Repeated calls therefore
		/// add nothing twice, and a parent table that is missing is simply skipped. The child
		/// column is found through the table named CppPEDescription in the DataSet, not through the
		/// table argument.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation r;
			if (table.DataSet.Relations["ListCpp*CppPEDescription.CppUid"] == null && table.DataSet.Tables.Contains("ListCpp") )
			{
				r = table.DataSet.Relations.Add("ListCpp*CppPEDescription.CppUid",
					table.DataSet.Tables["ListCpp"].Columns["CppUid"],
					table.DataSet.Tables["CppPEDescription"].Columns["CppUid"]);
				// DataRelationCollection.Add creates a foreign-key constraint by default, which is
				// why ChildKeyConstraint can be set here. UpdateRule None leaves child keys
				// unchanged when a parent key changes, and Cascade deletes matching child rows
				// when their parent row is deleted.
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPEDescription*CppPEDescription.PEDescriptionUid"] == null && table.DataSet.Tables.Contains("ListPEDescription") )
			{
				r = table.DataSet.Relations.Add("ListPEDescription*CppPEDescription.PEDescriptionUid",
					table.DataSet.Tables["ListPEDescription"].Columns["PEDescriptionUid"],
					table.DataSet.Tables["CppPEDescription"].Columns["PEDescriptionUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPEParentSystem*CppPEDescription.PEParentSystemUid"] == null && table.DataSet.Tables.Contains("ListPEParentSystem") )
			{
				r = table.DataSet.Relations.Add("ListPEParentSystem*CppPEDescription.PEParentSystemUid",
					table.DataSet.Tables["ListPEParentSystem"].Columns["PEParentSystemUid"],
					table.DataSet.Tables["CppPEDescription"].Columns["PEParentSystemUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPESymptom*CppPEDescription.PESymptomUid"] == null && table.DataSet.Tables.Contains("ListPESymptom") )
			{
				r = table.DataSet.Relations.Add("ListPESymptom*CppPEDescription.PESymptomUid",
					table.DataSet.Tables["ListPESymptom"].Columns["PESymptomUid"],
					table.DataSet.Tables["CppPEDescription"].Columns["PESymptomUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPESystem*CppPEDescription.PESystemUid"] == null && table.DataSet.Tables.Contains("ListPESystem") )
			{
				r = table.DataSet.Relations.Add("ListPESystem*CppPEDescription.PESystemUid",
					table.DataSet.Tables["ListPESystem"].Columns["PESystemUid"],
					table.DataSet.Tables["CppPEDescription"].Columns["PESystemUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPETemplate*CppPEDescription.PETemplateUid"] == null && table.DataSet.Tables.Contains("ListPETemplate") )
			{
				r = table.DataSet.Relations.Add("ListPETemplate*CppPEDescription.PETemplateUid",
					table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
					table.DataSet.Tables["CppPEDescription"].Columns["PETemplateUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}

		}

		/// <summary>
		/// A linear, case-sensitive search over the 23 column names; null or unknown names give
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Returns true for exactly twelve names, the same ones WriteBasicSchema leaves without an
		/// explicit AllowDBNull line; any other or unknown name gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CppPEDescriptionUid":
					return true;
				case "CppUid":
					return true;
				case "PETemplateUid":
					return true;
				case "PEParentSystemDisplayOrder":
					return true;
				case "PESystemDisplayOrder":
					return true;
				case "PESymptomDisplayOrder":
					return true;
				case "IsPEParentSystemBilateral":
					return true;
				case "IsPESystemBilateral":
					return true;
				case "IsPESymptomBilateral":
					return true;
				case "DisplayOrder":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns false for every name, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// The four name columns allow 100 characters and PEDescriptionName allows 255; non-string
		/// and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "PETemplateName":
					return 100;
				case "PEParentSystemName":
					return 100;
				case "PESystemName":
					return 100;
				case "PESymptomName":
					return 100;
				case "PEDescriptionName":
					return 255;

				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{

				default:
					return -1;
			}
		}

		/// <summary>
		/// The INTEGER columns get 10, the SMALLINT BilateralityValue gets 5 and the TINYINT
		/// UserDefined gets 3, matching the types that GetPropertyTypeName reports; all other names
		/// give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "PEParentSystemDisplayOrder":
					return 10;
				case "PESystemDisplayOrder":
					return 10;
				case "PESymptomDisplayOrder":
					return 10;
				case "BilateralityValue":
					return 5;
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;

				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Both branches return DateTimeBehavior.None, so every name, LastModifiedDate included,
		/// gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CppPEDescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "CppUid":
					return "UNIQUEIDENTIFIER";
				case "PETemplateUid":
					return "UNIQUEIDENTIFIER";
				case "PEParentSystemUid":
					return "UNIQUEIDENTIFIER";
				case "PESystemUid":
					return "UNIQUEIDENTIFIER";
				case "PESymptomUid":
					return "UNIQUEIDENTIFIER";
				case "PEDescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "PETemplateName":
					return "VARCHAR";
				case "PEParentSystemName":
					return "VARCHAR";
				case "PEParentSystemDisplayOrder":
					return "INTEGER";
				case "PESystemName":
					return "VARCHAR";
				case "PESystemDisplayOrder":
					return "INTEGER";
				case "PESymptomName":
					return "VARCHAR";
				case "PESymptomDisplayOrder":
					return "INTEGER";
				case "PEDescriptionName":
					return "VARCHAR";
				case "IsPEParentSystemBilateral":
					return "BIT";
				case "IsPESystemBilateral":
					return "BIT";
				case "IsPESymptomBilateral":
					return "BIT";
				case "BilateralityValue":
					return "SMALLINT";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Known names map to CLR types that match WriteBasicSchema; UserDefined is short in both
		/// places. Unknown names go to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CppPEDescriptionUid":
					return typeof(Guid);
				case "CppUid":
					return typeof(Guid);
				case "PETemplateUid":
					return typeof(Guid);
				case "PEParentSystemUid":
					return typeof(Guid);
				case "PESystemUid":
					return typeof(Guid);
				case "PESymptomUid":
					return typeof(Guid);
				case "PEDescriptionUid":
					return typeof(Guid);
				case "PETemplateName":
					return typeof(string);
				case "PEParentSystemName":
					return typeof(string);
				case "PEParentSystemDisplayOrder":
					return typeof(int);
				case "PESystemName":
					return typeof(string);
				case "PESystemDisplayOrder":
					return typeof(int);
				case "PESymptomName":
					return typeof(string);
				case "PESymptomDisplayOrder":
					return typeof(int);
				case "PEDescriptionName":
					return typeof(string);
				case "IsPEParentSystemBilateral":
					return typeof(bool);
				case "IsPESystemBilateral":
					return typeof(bool);
				case "IsPESymptomBilateral":
					return typeof(bool);
				case "BilateralityValue":
					return typeof(short);
				case "DisplayOrder":
					return typeof(int);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(short);

				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by foreign-key column name, unlike GetRelationInfos, which is keyed by relation
		/// name. Each call builds a new RelationInfo; LastModifiedByUid and non-key properties
		/// return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "CppUid":
					return new RelationInfo(Factory,typeof(ListCpp),typeof(CppPEDescription),"CppUid","CppUid");
				case "PEDescriptionUid":
					return new RelationInfo(Factory,typeof(ListPEDescription),typeof(CppPEDescription),"PEDescriptionUid","PEDescriptionUid");
				case "PEParentSystemUid":
					return new RelationInfo(Factory,typeof(ListPEParentSystem),typeof(CppPEDescription),"PEParentSystemUid","PEParentSystemUid");
				case "PESymptomUid":
					return new RelationInfo(Factory,typeof(ListPESymptom),typeof(CppPEDescription),"PESymptomUid","PESymptomUid");
				case "PESystemUid":
					return new RelationInfo(Factory,typeof(ListPESystem),typeof(CppPEDescription),"PESystemUid","PESystemUid");
				case "PETemplateUid":
					return new RelationInfo(Factory,typeof(ListPETemplate),typeof(CppPEDescription),"PETemplateUid","PETemplateUid");

				default:
					return null;
			}
		}
		/// <summary>
		/// Throws ApplicationException for every name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
