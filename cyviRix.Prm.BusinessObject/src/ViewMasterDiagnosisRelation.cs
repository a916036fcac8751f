/*
 * Gives the Neo framework typed access to the ViewMasterDiagnosis view through three classes: a
 * relation wrapper, a factory and a map. The relation and factory methods build or cast to
 * IEntityObjectList<ViewMasterDiagnosis> and pass the actual copying, sorting and querying to
 * their base classes. They hide the base members with `new`, so the typed versions are used only
 * when the caller's static type is the derived class. The map describes the view's sixteen
 * columns: their key, types, sizes, precision and which are required. Its static arrays are shared
 * by every map instance, and its per-property switches name the same columns as those arrays and
 * WriteBasicSchema.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Typed wrapper over a relation whose members are ViewMasterDiagnosis objects; every list it
	/// returns is a new list, not the relation's own storage.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMasterDiagnosisRelation : ObjectRelationBase<ViewMasterDiagnosis>
	{
		/// <summary>
		/// Passes the owning object and relation name straight to the base; the second overload
		/// also passes the update and delete rules.
		/// </summary>
		public ViewMasterDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public ViewMasterDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// The context's EntityMapFactory creates an empty typed list, the base copies the related
		/// objects into it and marks it read-only, and the filled list is returned.
		/// </summary>
		new public IEntityObjectList<ViewMasterDiagnosis> GetReadOnlyList()
		{
			IEntityObjectList<ViewMasterDiagnosis> list = (IEntityObjectList<ViewMasterDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterDiagnosis>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Same copy step as GetReadOnlyList, but the base sorts the copy by one property in the
		/// given direction instead of locking it.
		/// </summary>
		new public IEntityObjectList<ViewMasterDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewMasterDiagnosis> list = (IEntityObjectList<ViewMasterDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterDiagnosis>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Overload that sorts by several property names, all in the same direction.
		/// </summary>
		new public IEntityObjectList<ViewMasterDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewMasterDiagnosis> list = (IEntityObjectList<ViewMasterDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterDiagnosis>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Overload that lets a caller-supplied comparer decide the order of the copied list.
		/// </summary>
		new public IEntityObjectList<ViewMasterDiagnosis> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewMasterDiagnosis> list = (IEntityObjectList<ViewMasterDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterDiagnosis>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Passes the format and parameters to the base Find; the cast throws InvalidCastException
		/// if the base returns a list of another type.
		/// </summary>
		new public IEntityObjectList<ViewMasterDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewMasterDiagnosis>)base.Find(qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// Loads ViewMasterDiagnosis objects by Guid key, qualifier, stored procedure or as a whole
	/// table, returning typed lists.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMasterDiagnosisFactory : ObjectFactoryView<ViewMasterDiagnosis>
	{
		public ViewMasterDiagnosisFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// This method reloads the ViewMasterDiagnosis with the specified arguments.  
		/// </summary>
		public ViewMasterDiagnosis ReplaceObject(Guid arg0)
		{
			// Goes to ReloadObject, not FindObject, so the object is read again for this key
			// instead of being looked up only.
			return base.ReloadObject(arg0);
		}
		/// <summary>
		/// This method finds the ViewMasterDiagnosis with the specified arguments.  
		/// </summary>
		public ViewMasterDiagnosis FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}


		new public IEntityObjectList<ViewMasterDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}

		new public IEntityObjectList<ViewMasterDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and its parameters, then follows the same
			// path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		///  This method will fetch a list of ViewMasterDiagnosis from the database, using a stored procedure.
		/// </summary>
		new public IEntityObjectList<ViewMasterDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			// The name of the stored procedure and its arguments go unchanged to the base
			// FindStoredProcedure.
			return (IEntityObjectList<ViewMasterDiagnosis>)base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<ViewMasterDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<ViewMasterDiagnosis>)base.FindAllObjects();
		}

		/// <summary>
		///  This method will fetch a list of ViewMasterDiagnosis from the database, using a stored procedure.  The list will be a collection of the
		/// data in the ViewMasterDiagnosis list that is already in memory, replaced by any matching object from the execution of the stored procedure.
		/// </summary>
		new public IEntityObjectList<ViewMasterDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Calls the ObjectContext directly rather than a factory base method, so the merge of
			// in-memory and fetched objects happens in the context.
			return (IEntityObjectList<ViewMasterDiagnosis>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// Describes the ViewMasterDiagnosis view to the framework; most members are fixed answers or
	/// switches on the property name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMasterDiagnosisMap : EntityMap
	{
		/// <summary>
		/// The only key column; GetPkInitializer supplies its value for newly created objects.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"MasterDiagnosisUid"};
		/// <summary>
		/// HasColumn searches this array; it lists the same names in the same order as attributes.
		/// </summary>
		private static readonly string[] columns = new string[]{"MasterDiagnosisUid","DiagnosisCode9","DiagnosisCode10","Specificity","HccCommunityFactors","ShortDescription","LongDescription","Complete","CCFlag","AgeEdit","SexEdit","EffectiveDate","ExpirationDate","LastModifiedDate","UserDefined","DSMAxis"};
		private static readonly string[] attributes = new string[]{"MasterDiagnosisUid","DiagnosisCode9","DiagnosisCode10","Specificity","HccCommunityFactors","ShortDescription","LongDescription","Complete","CCFlag","AgeEdit","SexEdit","EffectiveDate","ExpirationDate","LastModifiedDate","UserDefined","DSMAxis"};

		/// <summary>
		/// Relations, unique indexes and large properties are all empty, matching GetRelationInfos,
		/// GetUniqueIndexColumns and IsLargeProperty.
		/// </summary>
		private static readonly string[] relations = new string[]{};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties  = new StringDictionary();
		/// <summary>
		/// Null, so ClassMaps returns null rather than an empty dictionary, and ClassMapColumn is
		/// also null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null argument yields an empty list instead of an exception; otherwise every item is
		/// added in enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewMasterDiagnosis> objectLlist = new EntityObjectList<ViewMasterDiagnosis>();
			if (list != null)
				objectLlist.AddRange(list);
			return objectLlist;
		}

		public override System.Type ObjectType
		{
			get { return typeof(ViewMasterDiagnosis); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewMasterDiagnosis>); }
		}

		public override string TableName
		{
			get { return "ViewMasterDiagnosis"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marks the entity as backed by a view, not a user-defined-function view, and with no
		/// custom insert, update or delete commands.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every index name, which fits UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// An empty Hashtable, since the view has no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			Hashtable relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// This method returns an instance of an object that will be used to create a new primary key value
		/// when an object is created.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Returns a new initializer on every call, so no initializer state is shared between
			// created objects.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory DataTable for the view. Assigning PrimaryKey at the end also makes
		/// MasterDiagnosisUid non-null and unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			
			c = table.Columns.Add("MasterDiagnosisUid", typeof(System.Guid)); c.Unique = true;
			c = table.Columns.Add("DiagnosisCode9", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("DiagnosisCode10", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("Specificity", typeof(string)); c.AllowDBNull = true;
			// Decimal column with precision 4 and scale 3 per the methods below, so values range
			// up to 9.999.
			c = table.Columns.Add("HccCommunityFactors", typeof(System.Decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("ShortDescription", typeof(string));
			c = table.Columns.Add("LongDescription", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("Complete", typeof(System.Boolean));
			c = table.Columns.Add("CCFlag", typeof(System.Boolean));
			c = table.Columns.Add("AgeEdit", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("SexEdit", typeof(string)); c.AllowDBNull = true;
			// Held as DateTime in the table, though GetPropertyType reports these two dates as
			// NeoDate and GetPropertyTypeName as DATE.
			c = table.Columns.Add("EffectiveDate", typeof(System.DateTime)); c.AllowDBNull = true;
			c = table.Columns.Add("ExpirationDate", typeof(System.DateTime)); c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Int16 in memory while the database type name is TINYINT, whose range 0 to 255 fits
			// in Int16.
			c = table.Columns.Add("UserDefined", typeof(System.Int16));
			c = table.Columns.Add("DSMAxis", typeof(string)); c.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["MasterDiagnosisUid"] };
		}
	
		/// <summary>
		/// Linear, case-sensitive search of columns; a null or differently cased name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string Column in columns)
			{
				if(Column == propName)
				{
					return true;
				}
			}
			return false;
		}
	
		/// <summary>
		/// Exactly the six columns that WriteBasicSchema adds without an AllowDBNull call; any
		/// other name, including unknown ones, is optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MasterDiagnosisUid":
					return true;
				case "ShortDescription":
					return true;
				case "Complete":
					return true;
				case "CCFlag":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
			}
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
		/// Character limits for the text columns only; non-text and unknown names give -1, e.g.
		/// "Complete" returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "DiagnosisCode9":
					return 25;
				case "DiagnosisCode10":
					return 25;
				case "Specificity":
					return 1;
				case "ShortDescription":
					return 75;
				case "LongDescription":
					return 255;
				case "AgeEdit":
					return 1;
				case "SexEdit":
					return 1;
				case "DSMAxis":
					return 250;
				default:
					return -1;
			}
		}
	
		/// <summary>
		/// Only HccCommunityFactors has a scale: 3 digits after the point, such as 1.234.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				case "HccCommunityFactors":
					return 3;
				default:
					return -1;
			}
		}
	
		/// <summary>
		/// HccCommunityFactors has 4 digits in total, leaving one before the point; UserDefined has
		/// 3, enough for the TINYINT maximum of 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "HccCommunityFactors":
					return 4;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}
	
		/// <summary>
		/// Only LastModifiedDate is treated as local time; EffectiveDate and ExpirationDate, like
		/// every other name, get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
  			switch(propName)
 			{
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.None;
 			}
 		}
	
		/// <summary>
		/// Database type names; an unknown name throws ApplicationException, whereas
		/// GetPropertyType hands unknown names to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "MasterDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "DiagnosisCode9":
					return "VARCHAR";
				case "DiagnosisCode10":
					return "VARCHAR";
				case "Specificity":
					return "CHAR";
				case "HccCommunityFactors":
					return "DECIMAL";
				case "ShortDescription":
					return "VARCHAR";
				case "LongDescription":
					return "VARCHAR";
				case "Complete":
					return "BIT";
				case "CCFlag":
					return "BIT";
				case "AgeEdit":
					return "CHAR";
				case "SexEdit":
					return "CHAR";
				case "EffectiveDate":
					return "DATE";
				case "ExpirationDate":
					return "DATE";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "DSMAxis":
					return "VARCHAR";
				default:
					throw (new ApplicationException("Unable to find property " + propName));
			}
		}

		/// <summary>
		/// CLR types for each property; unknown names fall back to the base implementation instead
		/// of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MasterDiagnosisUid":
					return typeof(System.Guid);
				case "DiagnosisCode9":
					return typeof(string);
				case "DiagnosisCode10":
					return typeof(string);
				case "Specificity":
					return typeof(string);
				case "HccCommunityFactors":
					return typeof(System.Decimal);
				case "ShortDescription":
					return typeof(string);
				case "LongDescription":
					return typeof(string);
				case "Complete":
					return typeof(System.Boolean);
				case "CCFlag":
					return typeof(System.Boolean);
				case "AgeEdit":
					return typeof(string);
				case "SexEdit":
					return typeof(string);
				case "EffectiveDate":
					return typeof(NeoDate);
				case "ExpirationDate":
					return typeof(NeoDate);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				case "DSMAxis":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// With no relations, every name gives null.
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
		/// Throws for every name, known or not, so callers must not ask for an XML root name here.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw (new ApplicationException("Unable to find property " + propName));
		}
	}

}
