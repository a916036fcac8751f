/*
 * Defines the data-access pieces for a view-backed entity keyed by one Guid column: a typed
 * relation wrapper, a typed factory, a metadata map and the concrete entity class. The map is the
 * single description of the view: its name, its columns, their storage and exposed types, their
 * sizes, which columns are required, and the in-memory DataTable schema. The factory and relation
 * never build entities themselves. They call inherited base methods and cast the untyped results
 * to lists of ViewPatientBanner. The static arrays in the map are shared by every map instance and
 * are handed to callers as they are.
 */
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject  {
	/// <summary>
	/// Typed wrapper over a related collection of banner entities. Each list method first creates
	/// an empty list through the entity map factory, then has the base class fill it. Callers
	/// therefore receive a new list object, not the relation's own storage.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientBannerRelation : ObjectRelationBase<ViewPatientBanner> {
		public ViewPatientBannerRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		
		/// <summary>
		/// Same as the two-argument constructor, but also forwards the System.Data.Rule values for
		/// updates and deletes to the base.
		/// </summary>
		public ViewPatientBannerRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Marked new so that it hides the untyped base method. The returned list is filled and
		/// then made read-only by CopyToListAndMakeReadOnly.
		/// </summary>
		public new IEntityObjectList<ViewPatientBanner> GetReadOnlyList() {
			IEntityObjectList<ViewPatientBanner> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientBanner>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		public new IEntityObjectList<ViewPatientBanner> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewPatientBanner> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientBanner>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		
		/// <summary>
		/// Sorts by several property names at once, in the single direction given, instead of by
		/// one name.
		/// </summary>
		public new IEntityObjectList<ViewPatientBanner> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewPatientBanner> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientBanner>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		
		/// <summary>
		/// Lets the caller set the order with any IComparer, in place of property names and a
		/// direction.
		/// </summary>
		public new IEntityObjectList<ViewPatientBanner> GetSortedList(IComparer comparer) {
			IEntityObjectList<ViewPatientBanner> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientBanner>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		
		/// <summary>
		/// The explicit cast throws InvalidCastException if the base returns a list that does not
		/// implement the typed interface.
		/// </summary>
		public new IEntityObjectList<ViewPatientBanner> Find(string qualifierFormat, params object[] parameters) 
		{
			return (IEntityObjectList<ViewPatientBanner>) base.Find(qualifierFormat, parameters);
		}
	}

}
namespace cyviRix.Prm.BusinessObject  {
	/// <summary>
	/// Typed entry point for loading banner entities into an ObjectContext, by key, by qualifier,
	/// by stored procedure or in full.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientBannerFactory : ObjectFactoryView<ViewPatientBanner> {
		public ViewPatientBannerFactory(ObjectContext context) : base(context) {}
		
		/// <summary>
		/// The key array has exactly one element because the map declares the single primary key
		/// column PersonUid. The array order must match pkcolumns.
		/// </summary>
		public ViewPatientBanner ReplaceObject(System.Guid arg0) {
			return ReloadObject(new object[] {arg0});	
		}
		
		/// <summary>
		/// Wraps the Guid the same way as ReplaceObject, but calls FindObject instead of
		/// ReloadObject.
		/// </summary>
		public ViewPatientBanner FindObject(System.Guid arg0) { 
			return FindObject(new object[] {arg0});
		}
		
		public new IEntityObjectList<ViewPatientBanner> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		
		/// <summary>
		/// Parses the format string and its parameters into a Qualifier, then calls the typed
		/// Find(Qualifier) above, so both overloads share one query path.
		/// </summary>
		public new IEntityObjectList<ViewPatientBanner> Find(string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to a typed
		/// list. A result of another list type makes the cast throw.
		/// </summary>
		public IEntityObjectList<ViewPatientBanner> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewPatientBanner>) FindStoredProcedure(sSPName, args);
		}
		
		public new IEntityObjectList<ViewPatientBanner> FindAllObjects() {
			return (IEntityObjectList<ViewPatientBanner>) base.FindAllObjects();
		}
			
		/// <summary>
		/// Unlike the other finders, this goes through Context directly rather than through a base
		/// factory method.
		/// </summary>
		public new IEntityObjectList<ViewPatientBanner> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewPatientBanner>) Context.ReplaceEntityList(sSPName, args);
		}

	}

}
namespace cyviRix.Prm.BusinessObject  {
	/// <summary>
	/// Metadata for the view. The base EntityMap and the factory use it to learn the table name,
	/// key, columns, types, sizes and schema.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientBannerMap : EntityMap {
		/// <summary>
		/// The only key column. It must agree with the primary key set in WriteBasicSchema and with
		/// the one-element key arrays the factory builds.
		/// </summary>
		private static readonly string[] pkcolumns = { 
			"PersonUid" 
		};
		/// <summary>
		/// Database column names, in schema order. HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = { 
			"PersonUid", 
			"Birthdate", 
			"Deathdate", 
			"Prefix", 
			"FirstName", 
			"MiddleName", 
			"LastName", 
			"Suffix", 
			"AkaFirstName", 
			"AkaLastName", 
			"ExternalID", 
			"MedicalRecordNumber", 
			"GenderName", 
			"GenderAnsi", 
			"InsurancePlan", 
			"InsuranceCarrier" 
		};
		/// <summary>
		/// Property names are identical to column names, so every switch in this map and in the
		/// entity base class uses the same strings for both.
		/// </summary>
		private static readonly string[] attributes = { 
			"PersonUid", 
			"Birthdate", 
			"Deathdate", 
			"Prefix", 
			"FirstName", 
			"MiddleName", 
			"LastName", 
			"Suffix", 
			"AkaFirstName", 
			"AkaLastName", 
			"ExternalID", 
			"MedicalRecordNumber", 
			"GenderName", 
			"GenderAnsi", 
			"InsurancePlan", 
			"InsuranceCarrier" 
		};
		/// <summary>
		/// Empty, which matches GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		private static readonly string[] relations = { 
		};

		/// <summary>
		/// A null input yields an empty typed list instead of throwing. Otherwise every element of
		/// the input is added.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
			var entityList = new EntityObjectList<ViewPatientBanner>();
			if (list != null) {
				entityList.AddRange(list);
			}
			return entityList;
		}

		public override Type ObjectType { get { return typeof(ViewPatientBanner); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewPatientBanner>); } }
		
		/// <summary>
		/// Also used as the lock name when the entity base class reads under the context read lock.
		/// </summary>
		public override string TableName { get { return @"ViewPatientBanner"; } }
		
		/// <summary>
		/// Returns the shared static array itself, not a copy. Any change a caller makes to its
		/// elements would affect every user of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get {return pkcolumns;} }
		
		public override string[] Columns { get {return columns;} }
		
		public override string[] Attributes { get {return attributes;} }

		public override string[] Relations { get { return relations; } }

		private static readonly string[] uniqueindexes = { 
		};

		private static readonly string[] largeProperties = { 
		};

		public override string[] LargeProperties { get { return largeProperties; } }
		
		/// <summary>
		/// An empty dictionary shared by all instances. classMaps is null, so ClassMaps returns
		/// null, and ClassMapColumn is also null.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
			
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		
		public override bool IsView { get {return true;} }
		
		public override bool IsUDFView { get {return false;} }

		public override bool CustomUpdateCommand { get {return false;} }

		public override bool CustomInsertCommand { get {return false;} }

		public override bool CustomDeleteCommand { get {return false;} }

		public override string DatabaseSuffix { get {return @"";} }

		public override string ClassMapColumn { get {return null;} }

		public override string[] UniqueIndexes { get {return uniqueindexes;} }
		
		/// <summary>
		/// Returns null for any name, which is consistent with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get {return extendedProperties;} }
		
		protected override System.Collections.IDictionary GetRelationInfos() {
			IDictionary infos = new System.Collections.Hashtable(0);
			return infos;
		}
		
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory table columns. Birthdate and Deathdate are stored as DateTime here,
		/// while GetPropertyType reports NeoDate for them. PersonUid is set Unique and, at the end,
		/// becomes the primary key.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			DataColumn aColumn;
			
			aColumn = table.Columns.Add(@"PersonUid", typeof(Guid));
			aColumn.Unique = true;
			aColumn = table.Columns.Add(@"Birthdate", typeof(DateTime));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"Deathdate", typeof(DateTime));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"Prefix", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"FirstName", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"MiddleName", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"LastName", typeof(System.String));
			aColumn = table.Columns.Add(@"Suffix", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"AkaFirstName", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"AkaLastName", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"ExternalID", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"MedicalRecordNumber", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"GenderName", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"GenderAnsi", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"InsurancePlan", typeof(System.String));
			aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add(@"InsuranceCarrier", typeof(System.String));
			aColumn.AllowDBNull = true;
			// This runs after all columns have been added, because it looks up PersonUid by name
			// in table.Columns.
			DataColumn[] pkColumns = new DataColumn[1];
			pkColumns[0] = table.Columns[@"PersonUid"];
			table.PrimaryKey = pkColumns;
		}

		/// <summary>
		/// Linear scan using string ==, which is an ordinal, case-sensitive comparison. For
		/// example, "LastName" returns true and "lastname" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string columnName in columns) {
				if(columnName == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Only PersonUid and LastName are required. IsComplete in the base class checks the same
		/// two columns.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "PersonUid" : return true;
					case "LastName" : return true;
				default : return false;
			}
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default: break;
			}
			return false;
		}
		
		/// <summary>
		/// Returns the character limit of each string column. Non-string properties and unknown
		/// names give -1, so "GenderAnsi" gives 10 and "Birthdate" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)  {
			switch (propName) {
				case "Prefix" : return 25;
					case "FirstName" : return 50;
					case "MiddleName" : return 50;
					case "LastName" : return 50;
					case "Suffix" : return 50;
					case "AkaFirstName" : return 50;
					case "AkaLastName" : return 50;
					case "ExternalID" : return 25;
					case "MedicalRecordNumber" : return 25;
					case "GenderName" : return 50;
					case "GenderAnsi" : return 10;
					case "InsurancePlan" : return 100;
					case "InsuranceCarrier" : return 100;
				default: return -1;
			}
		}
		
		/// <summary>
		/// No property has a scale, so every name, known or unknown, gives -1. GetPropertyPrecision
		/// below works the same way.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default: break;
			}
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				default: break;
			}
			return -1;
		}
		
		
		/// <summary>
		/// Every property, including the date-only Birthdate and Deathdate, reports Utc.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				default : return DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Returns the database type name. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException here instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "PersonUid" : return "UNIQUEIDENTIFIER";
					case "Birthdate" : return "DATE";
					case "Deathdate" : return "DATE";
					case "Prefix" : return "VARCHAR";
					case "FirstName" : return "VARCHAR";
					case "MiddleName" : return "VARCHAR";
					case "LastName" : return "VARCHAR";
					case "Suffix" : return "VARCHAR";
					case "AkaFirstName" : return "VARCHAR";
					case "AkaLastName" : return "VARCHAR";
					case "ExternalID" : return "VARCHAR";
					case "MedicalRecordNumber" : return "VARCHAR";
					case "GenderName" : return "VARCHAR";
					case "GenderAnsi" : return "VARCHAR";
					case "InsurancePlan" : return "VARCHAR";
					case "InsuranceCarrier" : return "VARCHAR";
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// These are the exposed types. The dates appear as NeoDate even though the DataTable
		/// column type is DateTime.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "PersonUid" : return typeof(Guid);
					case "Birthdate" : return typeof(NeoDate);
					case "Deathdate" : return typeof(NeoDate);
					case "Prefix" : return typeof(System.String);
					case "FirstName" : return typeof(System.String);
					case "MiddleName" : return typeof(System.String);
					case "LastName" : return typeof(System.String);
					case "Suffix" : return typeof(System.String);
					case "AkaFirstName" : return typeof(System.String);
					case "AkaLastName" : return typeof(System.String);
					case "ExternalID" : return typeof(System.String);
					case "MedicalRecordNumber" : return typeof(System.String);
					case "GenderName" : return typeof(System.String);
					case "GenderAnsi" : return typeof(System.String);
					case "InsurancePlan" : return typeof(System.String);
					case "InsuranceCarrier" : return typeof(System.String);
				default : return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				default : return null;
			}
		}
		
		/// <summary>
		/// No property has an XML root name, so this throws for every name passed in.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

	}
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Concrete entity type used by the map, factory and relation. Its constructor is protected
	/// internal, so instances are created from a DataRow and context inside this assembly or by
	/// subclasses.
	/// </summary>
	public class ViewPatientBanner : ViewPatientBannerBase
	{
		protected internal ViewPatientBanner(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
