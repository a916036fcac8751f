/*
 * Describes the PatientMedicalDeviceHistory table to the Neo object layer and gives typed access
 * to its rows. The map class lists the columns, the key, the database and .NET types, the sizes
 * and three foreign-key relations, and it builds the matching DataTable schema and DataSet
 * relations. The factory class fetches rows by key, by qualifier, by stored procedure or with a
 * limit. The relation class returns copied, read-only or sorted lists of related rows. Property
 * names are matched exactly and case-sensitively, and an unknown name gets false, -1, null, a
 * base-class call or an ApplicationException, depending on the lookup.
 */
namespace cyviRix.Prm.BusinessObject;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

using System.Data;



///<summary>
///<para>Object factory for <see cref="PatientMedicalDeviceHistory" />.</para>
///</summary>
[ExcludeFromCodeCoverage]
public class PatientMedicalDeviceHistoryFactory : Neo.Framework.ObjectFactoryTable<PatientMedicalDeviceHistory>
{
   /// <summary>Initializes a new instance of the <see cref="PatientMedicalDeviceHistoryFactory" />  object factory.
   ///</summary>

   public PatientMedicalDeviceHistoryFactory(Neo.Core.ObjectContext context) : base(context)
   {
   }



   /// <summary>Creates a single object of type PatientMedicalDeviceHistory with the given PatientMedicalDeviceHistoryUid.
   ///</summary>
   public PatientMedicalDeviceHistory CreateObject(System.Guid pkvalue)
   {
      // The base method takes the key as an object array ordered like the map's primary-key
      // columns; this table has one key column, so the array holds just the Guid.
      return base.CreateObject(new object[] { pkvalue });
   }

   /// <summary>Reloads a single object of type PatientMedicalDeviceHistory based upon the PatientMedicalDeviceHistoryUid.
   ///</summary>
   public PatientMedicalDeviceHistory ReplaceObject(System.Guid arg0)
   {
      // Uses the same one-element key array as CreateObject but goes through the base ReloadObject
      // path instead of the create path.
      return base.ReloadObject(new object[] { arg0 });
   }


   /// <summary>Finds a single object of type PatientMedicalDeviceHistory based upon the PatientMedicalDeviceHistoryUid.
   ///</summary>
   public PatientMedicalDeviceHistory FindObject(System.Guid arg0)
   {
      // Same one-element key array again, handed to the base lookup.
      return base.FindObject(new object[] { arg0 });
   }


   /* Find methods */
   /// <summary>
   /// <para>Query the context for a list of objects of type PatientMedicalDeviceHistory given a qualifier.</para>
   /// </summary>
   /// <param name="q">The qualifier for the query</param>
   /// <returns>A list of PatientMedicalDeviceHistory objects.</returns>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> Find(Neo.Core.Qualifier q)
   {
      // Passes the qualifier straight to the generic base, whose result is already typed for
      // PatientMedicalDeviceHistory, so no cast is needed here.
      return base.Find(q);
   }

   /// <summary>
   /// <para>Query the context for a list of objects of type PatientMedicalDeviceHistory given a format string and any parameters.</para>
   /// </summary>
   /// <param name="qualifierFormat">The format to use for the string of the Qualifier.</param>
   /// <param name="parameters">The parameters for the format string.</param>
   /// <returns>A list of PatientMedicalDeviceHistory objects.</returns>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> Find(string qualifierFormat, params object[] parameters)
   {
      // Builds the qualifier from the format string and its parameters, then calls the Qualifier
      // overload, so both overloads share one query path.
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return Find(q);
   }
   /* End Find Methods */

   /* FindStoredProcedure methods */
   /// <summary>
   /// <para>Executes the given stored procedure, returning a list of PatientMedicalDeviceHistory.</para>
   /// </summary>
   /// <returns>A list of PatientMedicalDeviceHistory</returns>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> FetchEntityList(string sSPName, params object[] args)
   {
      // The base returns an untyped result that is cast here; if it is not a list of
      // PatientMedicalDeviceHistory, the cast throws InvalidCastException.
      return (Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory>)base.FindStoredProcedure(sSPName, args);
   }
   /* End FindStoredProcedure Methods */

   /*FindAll methods */

   /// <summary>
   /// <para>Find all objects of type PatientMedicalDeviceHistory.</para>
   /// </summary>
   /// <returns>A list of PatientMedicalDeviceHistory objects.</returns>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> FindAllObjects()
   {
      // Same cast as FetchEntityList, applied to the base's fetch of every row of this type.
      return (Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory>)base.FindAllObjects();
   }

   /* End FindAll Methods */

   /* ReplaceEntityList methods */
   /// <summary>
   /// <para>Replaces all data in the context with the results of the given stored procedure, returning a list of PatientMedicalDeviceHistory.</para>
   /// </summary>
   /// <returns>A list of PatientMedicalDeviceHistory</returns>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> ReplaceEntityList(string sSPName, params object[] args)
   {
      // Unlike the other finders, this goes through the shared Context rather than the factory
      // base; the result is cast in the same way.
      return (Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory>)base.Context.ReplaceEntityList(sSPName, args);
   }
   /* End ReplaceEntityList Methods */

   /* FindWithLimit methods */

   /// <summary>
   /// <para>Find objects of type PatientMedicalDeviceHistory with a limit on the results.</para>
   /// </summary>
   /// <param name="limit">The maximum number of rows to return.</param>
   /// <param name="qualifierFormat">The format to use for the string of the Qualifier.</param>
   /// <param name="parameters">The parameters for the format string.</param>
   /// <returns>A list of PatientMedicalDeviceHistory objects.</returns>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
   {
      // The qualifier is formatted exactly as in Find, and then the limit is passed with it to the
      // base.
      Neo.Core.Qualifier q =  Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      // The limit and the qualifier go to the base together, and the untyped result is cast to the
      // typed list.
      return (Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory>)base.FindWithLimit(limit, q);
   }
   /* End FindWithLimit Methods */

}

/// <summary>
/// <para>Collection of Neo.Framework.ObjectRelations to PatientMedicalDeviceHistory.</para>
/// </summary>
[ExcludeFromCodeCoverage]
public class PatientMedicalDeviceHistoryRelation : Neo.Framework.ObjectRelationBase<PatientMedicalDeviceHistory>
{
   /// <summary>
   /// <para>Construct a new PatientMedicalDeviceHistoryRelation.</para>
   /// </summary>
   public PatientMedicalDeviceHistoryRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
   {
   }

   /// <summary>
   /// <para>Construct a new PatientMedicalDeviceHistoryRelation with a delete and update relationship.</para>
   /// </summary>
   public PatientMedicalDeviceHistoryRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
   {
   }



   

   /* GetReadOnlyList */
   /// <summary>
   /// <para>Get a copy of the list of related objects as a readonly list.</para>
   /// </summary>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> GetReadOnlyList()
   {
      // Starts from a new empty list from the shared EntityMapFactory, so the caller gets a
      // separate list that CopyToListAndMakeReadOnly fills and then locks.
      Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientMedicalDeviceHistory>();
      CopyToListAndMakeReadOnly(list);
      return list;
   }
   /* End GetReadOnlyList */

   /* GetSortedList methods */
   /// <summary>
   /// <para>Get a copy of the list of related objects sorted by a property in the specified sort direction.</para>
   /// </summary>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> GetSortedList(string propName, Neo.Core.SortDirection dir)
   {
      // Each call builds a new list, so sorting never reorders the relation's own contents.
      Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientMedicalDeviceHistory>();
      CopyToListAndSort(sortedList, propName, dir);
      return sortedList;
   }

   /// <summary>
   /// <para>Get a copy of the list of related objects sorted by the specified properties (in order of specification) and in the specified sort directions.</para>
   /// </summary>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
   {
      // The single dir applies to every name in propertyNames.
      Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientMedicalDeviceHistory>();
      CopyToListAndSort(sortedList, propertyNames, dir);
      return sortedList;
   }


   /// <summary>
   /// <para>Get a copy of the list of related objects sorted by the provided property comparer.</para>
   /// </summary>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> GetSortedList(System.Collections.IComparer comparer)
   {
      // The comparer alone decides the order of the copied objects.
      Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientMedicalDeviceHistory>();
      CopyToListAndSort(sortedList, comparer);
      return sortedList;
   }
   /* End GetSorted Methods */

   /// <summary>
   /// <para>Perform a dynamic query for objects in the relationship with the given format and parameters.</para>
   /// </summary>
   public Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> Find(string qualifierFormat, params object[] parameters)
   {
      // The base Find returns an untyped list, which is cast here to the typed list.
      Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory> objs = (Neo.Core.IEntityObjectList<PatientMedicalDeviceHistory>)base.Find(qualifierFormat, parameters);
      return objs;
   }
}

/// <summary>
/// <para>The object map for the <see cref="PatientMedicalDeviceHistory" /> object.</para>
/// </summary>
[ExcludeFromCodeCoverage]
public class PatientMedicalDeviceHistoryMap : Neo.Framework.EntityMap
{
   /// <summary>
   /// There is one key column, which is why every key array the factory builds has exactly one
   /// element.
   /// </summary>
   private static readonly string[] pkcolumns = new[]
   {
      "PatientMedicalDeviceHistoryUid"
   };

   /// <summary>
   /// There are 25 names, with the same names in the same order as in attributes, so each property
   /// maps to a column of the same name; HasColumn searches this array.
   /// </summary>
   private static readonly string[] columns = new[]
   {
      "PatientMedicalDeviceHistoryUid",
      "PatientUid",
      "IsCurrentHistoryRow",
      "GroupingUid",
      "DeviceId",
      "BrandName",
      "GmdnPTName",
      "DeviceXml",
      "UniqueDeviceId",
      "UniqueDeviceXml",
      "DeviceActiveDate",
      "DeviceActiveDateTimeFrame",
      "DeviceInactiveDate",
      "DeviceInactiveDateTimeFrame",
      "MedicalDeviceStatusUid",
      "VisitUid",
      "IsDelete",
      "Inactive",
      "Notes",
      "ActiveDate",
      "InactiveDate",
      "CreatedDateTime",
      "Sequence",
      "LastModifiedByUid",
      "LastModifiedDate"
   };

   /// <summary>
   /// This list must stay in step with columns, with WriteBasicSchema and with the per-property
   /// switches below whenever a column is added.
   /// </summary>
   private static readonly string[] attributes = new[]
   {
      "PatientMedicalDeviceHistoryUid",
      "PatientUid",
      "IsCurrentHistoryRow",
      "GroupingUid",
      "DeviceId",
      "BrandName",
      "GmdnPTName",
      "DeviceXml",
      "UniqueDeviceId",
      "UniqueDeviceXml",
      "DeviceActiveDate",
      "DeviceActiveDateTimeFrame",
      "DeviceInactiveDate",
      "DeviceInactiveDateTimeFrame",
      "MedicalDeviceStatusUid",
      "VisitUid",
      "IsDelete",
      "Inactive",
      "Notes",
      "ActiveDate",
      "InactiveDate",
      "CreatedDateTime",
      "Sequence",
      "LastModifiedByUid",
      "LastModifiedDate"
   };

   /// <summary>
   /// These names are the keys that GetRelationInfos uses; "Patient" points at Person rows.
   /// </summary>
   private static readonly string[] relations = new[]
   {
      "MedicalDeviceStatus",
      "Patient",
      "Visit"
   };


   /// <summary>
   /// This array is empty, so no unique index is declared, which matches GetUniqueIndexColumns
   /// having no cases.
   /// </summary>
   private static readonly string[] uniqueindexes = new string[]
   {
} ;

   /// <summary>
   /// This array is empty, which agrees with IsLargeProperty returning false for every name.
   /// </summary>
   private static readonly string[] largeProperties = new string[]
   {
   };

   private static readonly StringDictionary extendedProperties = new StringDictionary
   {
   };

	/// <summary>
	/// Left null, and ClassMaps returns it as is; ClassMapColumn is null as well.
	/// </summary>
	private static readonly IDictionary<object, Type> classMaps = ( 
		   null
		);

   /// <summary>
   /// A null input gives an empty list rather than null; otherwise AddRange adds the given objects
   /// in their enumeration order.
   /// </summary>
   public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
   {
      Neo.Framework.EntityObjectList<PatientMedicalDeviceHistory> newList = new Neo.Framework.EntityObjectList<PatientMedicalDeviceHistory>();
      if (list != null)
      {
         newList.AddRange(list);
      }
      return newList;
   }

   public override Type ObjectType
   {
      get { return typeof(PatientMedicalDeviceHistory); }
   }

   public override Type ObjectTypeList
   {
      get { return typeof(Neo.Framework.EntityObjectList<PatientMedicalDeviceHistory>); }
   }

   /// <summary>
   /// WriteRelations looks this table up by the same literal name, so the two must match.
   /// </summary>
   public override string TableName
   {
      get { return "PatientMedicalDeviceHistory"; }
   }


   /// <summary>
   /// The static array itself is returned, not a copy, so its contents are shared by every caller;
   /// the same holds for the other array properties below.
   /// </summary>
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

   public override bool IsView
   {
      get { return false; }
   }

   public override bool IsUDFView
   {
       get { return false; }
   }

   public override bool CustomUpdateCommand
   {
      get { return false; }
   }

   public override bool CustomInsertCommand
   {
      get { return false; }
   }

   public override bool CustomDeleteCommand
   {
      get { return false; }
   }

   public override string DatabaseSuffix
   {
      get { return "" ; }
   }

   public override string ClassMapColumn
   {
      get { return null ; }
   }

   public override string[] UniqueIndexes
   {
      get { return uniqueindexes; }
   }
   
   /// <summary>
   /// The switch has no cases, so every index name gets null.
   /// </summary>
   public override string[] GetUniqueIndexColumns(string uniqueIndex)
   {
      switch (uniqueIndex)
      {
      }
      return null;
   }

   public override StringDictionary ExtendedProperties
   {
      get { return extendedProperties; }
   }

   /// <summary>
   /// Builds a new Hashtable on each call, sized for its three entries and keyed by the names in
   /// relations. Each RelationInfo gives the parent type, the child type, the parent key column and
   /// then the child key column.
   /// </summary>
   protected override IDictionary GetRelationInfos()
   {
      IDictionary dict = new Hashtable(3);
      dict.Add("MedicalDeviceStatus", new Neo.Core.Util.RelationInfo(Factory, typeof(ListMedicalDeviceStatus), typeof(PatientMedicalDeviceHistory), "MedicalDeviceStatusUid", "MedicalDeviceStatusUid"));
      // Here the key columns have different names, Person.PersonUid on the parent side and
      // PatientUid on this side, which matches the DataSet relation in WriteRelations.
      dict.Add("Patient", new Neo.Core.Util.RelationInfo(Factory, typeof(Person), typeof(PatientMedicalDeviceHistory), "PersonUid", "PatientUid"));
      dict.Add("Visit", new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(PatientMedicalDeviceHistory), "VisitUid", "VisitUid"));
      return dict;
   }

   /// <summary>
   /// A new initializer object is returned on each call.
   /// </summary>
   public override Neo.Core.IPkInitializer GetPkInitializer()
   {
      return new Neo.Framework.NewGuidPkInitializer() ;
   }




   /// <summary>
   /// Adds the columns in the same order as the columns array. The columns without an AllowDBNull
   /// line are exactly the ten that IsRequired reports as required.
   /// </summary>
   protected override void WriteBasicSchema(System.Data.DataTable table)
   {
      DataColumn c;
      c = table.Columns.Add("PatientMedicalDeviceHistoryUid", typeof(System.Guid));
      // The key column is marked unique here, and the last step also makes it the table's primary
      // key.
      c.Unique = true; 
      // When nothing more is set on a column, the DataColumn that Add returns is not kept.
      table.Columns.Add("PatientUid", typeof(System.Guid));
      c = table.Columns.Add("IsCurrentHistoryRow", typeof(bool));
      c = table.Columns.Add("GroupingUid", typeof(System.Guid));
      c.AllowDBNull = true;
      c = table.Columns.Add("DeviceId", typeof(string));
      c = table.Columns.Add("BrandName", typeof(string));
      c.AllowDBNull = true;
      c = table.Columns.Add("GmdnPTName", typeof(string));
      c.AllowDBNull = true;
      table.Columns.Add("DeviceXml", typeof(string));
      c = table.Columns.Add("UniqueDeviceId", typeof(string));
      c.AllowDBNull = true;
      c = table.Columns.Add("UniqueDeviceXml", typeof(string));
      c.AllowDBNull = true;
      // DATE columns are held as DateTime in the table, while GetPropertyType reports NeoDate for
      // the same properties.
      c = table.Columns.Add("DeviceActiveDate", typeof(System.DateTime));
      c.AllowDBNull = true;
      // Time-frame values sit in the table as strings; GetPropertyType reports TimeFrame for them,
      // and GetXmlPropertyRootName gives their XML root.
      c = table.Columns.Add("DeviceActiveDateTimeFrame", typeof(string));
      c.AllowDBNull = true;
      c = table.Columns.Add("DeviceInactiveDate", typeof(System.DateTime));
      c.AllowDBNull = true;
      c = table.Columns.Add("DeviceInactiveDateTimeFrame", typeof(string));
      c.AllowDBNull = true;
      table.Columns.Add("MedicalDeviceStatusUid", typeof(System.Guid));
      c = table.Columns.Add("VisitUid", typeof(System.Guid));
      c.AllowDBNull = true;
      table.Columns.Add("IsDelete", typeof(bool));
      table.Columns.Add("Inactive", typeof(bool));
      c = table.Columns.Add("Notes", typeof(string));
      c.AllowDBNull = true;
      c = table.Columns.Add("ActiveDate", typeof(System.DateTime));
      c.AllowDBNull = true;
      c = table.Columns.Add("InactiveDate", typeof(System.DateTime));
      c.AllowDBNull = true;
      table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
      // Sequence is a DateTime column, not a number; a new row starts it at its creation time, and
      // a save does not stamp it, as GetPropertyDateTimeBehavior shows.
      c = table.Columns.Add("Sequence", typeof(System.DateTime));
      // Sequence may be null both here and in IsRequired.
      c.AllowDBNull = true;
      c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      c.AllowDBNull = true;
      table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      // The key is set once all the columns exist, so DataTable key lookups such as Rows.Find work
      // on the Uid.
      table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["PatientMedicalDeviceHistoryUid"] };
   }


   /// <summary>
   /// The table must already belong to a DataSet that holds a table named
   /// PatientMedicalDeviceHistory. Each relation is added only if it does not exist yet and its
   /// parent table is present, so a repeat call after more tables load adds only the missing ones.
   /// For example, with only Person loaded, a first call adds the Person relation, and a later call
   /// after Visit loads adds just the Visit relation.
   /// </summary>
   protected override void WriteRelations(System.Data.DataTable table)
   {
      System.Data.DataRelation relation;    
      if (table.DataSet.Relations["ListMedicalDeviceStatus*PatientMedicalDeviceHistory.MedicalDeviceStatusUid"] == null && table.DataSet.Tables.Contains("ListMedicalDeviceStatus"))
      {
         relation = table.DataSet.Relations.Add("ListMedicalDeviceStatus*PatientMedicalDeviceHistory.MedicalDeviceStatusUid", table.DataSet.Tables["ListMedicalDeviceStatus"].Columns["MedicalDeviceStatusUid"], table.DataSet.Tables["PatientMedicalDeviceHistory"].Columns["MedicalDeviceStatusUid"]);
         // With Rule.None, changing a parent key or deleting a parent row makes no change to the
         // child rows.
         relation.ChildKeyConstraint.UpdateRule = Rule.None;
         relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["Person*PatientMedicalDeviceHistory.PatientUid"] == null && table.DataSet.Tables.Contains("Person"))
      {
         relation = table.DataSet.Relations.Add("Person*PatientMedicalDeviceHistory.PatientUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["PatientMedicalDeviceHistory"].Columns["PatientUid"]);
         relation.ChildKeyConstraint.UpdateRule = Rule.None;
         relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["Visit*PatientMedicalDeviceHistory.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
      {
         relation = table.DataSet.Relations.Add("Visit*PatientMedicalDeviceHistory.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["PatientMedicalDeviceHistory"].Columns["VisitUid"]);
         relation.ChildKeyConstraint.UpdateRule = Rule.None;
         // With SetNull, deleting a Visit row sets VisitUid to DBNull in its history rows, and the
         // schema allows nulls in VisitUid.
         relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
      }
   }

   /// <summary>
   /// Does a linear, ordinal and case-sensitive search, so "patientuid" gives false, as does any
   /// unknown name.
   /// </summary>
   public override bool HasColumn(string propName)
   {
      for (int i = 0; i < columns.Length; i++)
      {
         if (columns[i] == propName)
         {
            return true;
         }
      }
      return false;
   }

   /// <summary>
   /// Ten properties are required; any other name, including an unknown one, gives false rather
   /// than an exception.
   /// </summary>
   public override bool IsRequired(string propName)
   {
      switch (propName)
      {
         case "PatientMedicalDeviceHistoryUid":
            return true;
         case "PatientUid":
            return true;
         case "IsCurrentHistoryRow":
            return true;
         case "DeviceId":
            return true;
         case "DeviceXml":
            return true;
         case "MedicalDeviceStatusUid":
            return true;
         case "IsDelete":
            return true;
         case "Inactive":
            return true;
         case "CreatedDateTime":
            return true;
         case "LastModifiedDate":
            return true;

         default:
            return false;
      }
   }

   /// <summary>
   /// No property is hidden; every name gives false.
   /// </summary>
   public override bool IsHidden(string propName)
   {
      switch (propName)
      {

         default:
            return false;
      }
   }

   public override bool IsLargeProperty(string propName)
   {
      switch (propName)
      {
         default:
            return false;
      }
   }

   /// <summary>
   /// Only the four VARCHAR columns have a size limit; DeviceId, for example, gives 50. XML, TEXT
   /// and the non-string columns, as well as unknown names, give -1.
   /// </summary>
   public override int GetPropertyMaxSize(string propName)
   {
      switch (propName)
      {
         case "DeviceId":
            return  50;
         case "BrandName":
            return  200;
         case "GmdnPTName":
            return  200;
         case "UniqueDeviceId":
            return  100;

         default:
            return -1;
      }
   }

   /// <summary>
   /// There are no scaled numeric columns, so every name gives -1, and GetPropertyPrecision below
   /// does the same.
   /// </summary>
   public override int GetPropertyScale(string propName)
   {
      switch (propName)
      {

         default:
            return -1;
      }
   }

   public override int GetPropertyPrecision(string propName)
   {
      switch (propName)
      {

         default:
            return -1;
      }
   }

   /// <summary>
   /// These three timestamps, like all other dates, report None: a save stores them as given and
   /// stamps none of them, so the creation time stays as the new row was given it.
   /// </summary>
   public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
   {
      // Every case, including the default, returns None, so a name added later also gets None.
      switch (propName)
      {
         case "CreatedDateTime":
		 		return DateTimeBehavior.None;  
         case "Sequence":
		 		return DateTimeBehavior.None;  
         case "LastModifiedDate":
		 		return DateTimeBehavior.None;  

         default:
            return DateTimeBehavior.None;
      }
   }

   /// <summary>
   /// Gives the database column type. Unknown names throw ApplicationException here, whereas
   /// GetPropertyType hands them to the base.
   /// </summary>
   public override string GetPropertyTypeName(string propName)
   {
      switch (propName)
      {
         case "PatientMedicalDeviceHistoryUid":
            return "UNIQUEIDENTIFIER";
         case "PatientUid":
            return "UNIQUEIDENTIFIER";
         case "IsCurrentHistoryRow":
            return "BIT";
         case "GroupingUid":
            return "UNIQUEIDENTIFIER";
         case "DeviceId":
            return "VARCHAR";
         case "BrandName":
            return "VARCHAR";
         case "GmdnPTName":
            return "VARCHAR";
         case "DeviceXml":
            return "XML";
         case "UniqueDeviceId":
            return "VARCHAR";
         case "UniqueDeviceXml":
            return "XML";
         case "DeviceActiveDate":
            return "DATE";
         case "DeviceActiveDateTimeFrame":
            return "XML";
         case "DeviceInactiveDate":
            return "DATE";
         case "DeviceInactiveDateTimeFrame":
            return "XML";
         case "MedicalDeviceStatusUid":
            return "UNIQUEIDENTIFIER";
         case "VisitUid":
            return "UNIQUEIDENTIFIER";
         case "IsDelete":
            return "BIT";
         case "Inactive":
            return "BIT";
         case "Notes":
            return "TEXT";
         case "ActiveDate":
            return "DATE";
         case "InactiveDate":
            return "DATE";
         case "CreatedDateTime":
            return "DATETIME";
         case "Sequence":
            return "DATETIME";
         case "LastModifiedByUid":
            return "UNIQUEIDENTIFIER";
         case "LastModifiedDate":
            return "DATETIME";

         default:
            throw new System.ApplicationException("Unable to find property " + propName);
      }
   }
   /// <summary>
   /// Gives the .NET property types, which differ from the DataTable column types for dates
   /// (NeoDate against DateTime) and for time frames (TimeFrame against string).
   /// </summary>
   public override System.Type GetPropertyType(string propName)
   {
      switch (propName)
      {
         case "PatientMedicalDeviceHistoryUid":
            return typeof(System.Guid);
         case "PatientUid":
            return typeof(System.Guid);
         case "IsCurrentHistoryRow":
            return typeof(System.Boolean);
         case "GroupingUid":
            return typeof(System.Guid);
         case "DeviceId":
            return typeof(System.String);
         case "BrandName":
            return typeof(System.String);
         case "GmdnPTName":
            return typeof(System.String);
         case "DeviceXml":
            return typeof(System.String);
         case "UniqueDeviceId":
            return typeof(System.String);
         case "UniqueDeviceXml":
            return typeof(System.String);
         case "DeviceActiveDate":
            return typeof(Neo.Core.NeoDate);
         case "DeviceActiveDateTimeFrame":
            return typeof(TimeFrame);
         case "DeviceInactiveDate":
            return typeof(Neo.Core.NeoDate);
         case "DeviceInactiveDateTimeFrame":
            return typeof(TimeFrame);
         case "MedicalDeviceStatusUid":
            return typeof(System.Guid);
         case "VisitUid":
            return typeof(System.Guid);
         case "IsDelete":
            return typeof(System.Boolean);
         case "Inactive":
            return typeof(System.Boolean);
         case "Notes":
            return typeof(System.String);
         case "ActiveDate":
            return typeof(Neo.Core.NeoDate);
         case "InactiveDate":
            return typeof(Neo.Core.NeoDate);
         case "CreatedDateTime":
            return typeof(System.DateTime);
         case "Sequence":
            return typeof(System.DateTime);
         case "LastModifiedByUid":
            return typeof(System.Guid);
         case "LastModifiedDate":
            return typeof(System.DateTime);

         default:
            return base.GetPropertyType(propName);
      }
   }

   /// <summary>
   /// Keyed by foreign-key column rather than by relation name, and it builds a new RelationInfo on
   /// each call; any other name gives null.
   /// </summary>
   public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
   {
      switch (propName)
      {
         case "MedicalDeviceStatusUid":
            return new Neo.Core.Util.RelationInfo(Factory, typeof(ListMedicalDeviceStatus), typeof(PatientMedicalDeviceHistory), "MedicalDeviceStatusUid", "MedicalDeviceStatusUid");
         case "PatientUid":
            return new Neo.Core.Util.RelationInfo(Factory, typeof(Person), typeof(PatientMedicalDeviceHistory), "PersonUid", "PatientUid");
         case "VisitUid":
            return new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(PatientMedicalDeviceHistory), "VisitUid", "VisitUid");
      }
      return null;
   }

   /// <summary>
   /// Only the two TimeFrame properties have a root; DeviceXml and UniqueDeviceXml, though typed
   /// XML in the database, throw here like unknown names.
   /// </summary>
   public override string GetXmlPropertyRootName(string propName)
   {
      switch (propName)
      {
         case "DeviceActiveDateTimeFrame":
            return TimeFrameBase.RootName;
         case "DeviceInactiveDateTimeFrame":
            return TimeFrameBase.RootName;

         default:
            throw new System.ApplicationException("Unable to find property " + propName);
      }
   }
}
