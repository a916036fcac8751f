#region Using Directives

using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

#endregion

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Represents the ObjectFactory for the <see cref="ListHxRelationship" /> EntityObject
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ListHxRelationshipFactory : ObjectFactoryTable<ListHxRelationship>
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="ListHxRelationshipFactory"/> class.
      /// </summary>
      /// <param name="context"></param>
      public ListHxRelationshipFactory(ObjectContext context): base(context)
      {
      }

      #region Object creation and access methods
      /// <summary>
      /// Create a new instance of the <see cref="ListHxRelationship" /> entity.
      /// </summary>
      public new ListHxRelationship CreateObject(Guid pkvalue)
      {
         // The key is wrapped in a one-element array, because this table's primary key is the
         // single Guid column.
         return base.CreateObject(new object[]{pkvalue});
      }
      /// <summary>
      /// Reload an existing instance of the <see cref="ListHxRelationship" /> entity.
      /// </summary>
      /// <returns>New instance of the ListHxRelationship object</returns>
      
      public new ListHxRelationship ReplaceObject(System.Guid arg0)
      {
         // Reloads the object with this key through ReloadObject. The method name differs from the
         // base call it makes.
         return (ListHxRelationship)base.ReloadObject(new object[]{arg0});
      }
      /// <summary>
      /// Find an existing instance of the <see cref="ListHxRelationship" /> entity.
      /// </summary>
      /// <param name="arg0"></param>
      public new ListHxRelationship FindObject(System.Guid arg0)
      {
         // An explicit cast of a null result gives null rather than throwing, so callers must
         // check for null when the key is not found.
         return (ListHxRelationship) base.FindObject(new object[]{arg0});
      }
      ///<summary>
      ///Returns all entities matching the conditions specified in the given qualifier
      ///
      ///Example:
      ///<code>
      ///Qualifier q = Qualifier.Format("EmployeeID = {0}", 1, SqlDbType.NVarChar, "John Doe");
      ///IList&lt;Employee&gt; All = factory.Find(q);
      ///</code>
      ///</summary>
      ///<param name="q">
      ///The qualifier that expresses the query to be executed
      ///
      ///<seealso>Neo.Core.Qualifier</seealso>
      ///</param>
      public new IEntityObjectList<ListHxRelationship> Find(Qualifier q)
      {
         return base.Find(q);
      }
      ///<summary>
      ///Returns all entities matching the qualifier built from the given format and parameters
      ///</summary>
      public new IEntityObjectList<ListHxRelationship> Find(string qualifierFormat, params object[] parameters)
      {
         // The qualifier is built from the format string and its parameters before the query runs.
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return base.Find(q); ;
      }
      ///<summary>
      ///Runs the specified stored procedure with the specified parameters, and returns a list of ListHxRelationship
      ///
      ///Unlike the ReplaceEntityList method, this method does not remove all the objects of this class currently in the ObjectContext, but merges with the current list if that exists.
      ///
      ///Example:
      ///<code>
      ///IList&lt;Employee&gt; All = factory.FetchEntityList("GetEmployeesInCompany", comp);
      ///</code>
      ///</summary>
      public new IEntityObjectList<ListHxRelationship> FetchEntityList(string sSPName, params object[] args)
      {
         // Per the summary above, the fetched objects are merged into the ObjectContext, and those
         // already loaded are kept.
         return (IEntityObjectList<ListHxRelationship>)base.FindStoredProcedure(sSPName, args);
      }
      ///<summary>
      ///Returns all entities of the given type can be found in the database
      ///
      ///Example:
      ///<code>
      ///IList&lt;Employee&gt; All = factory.FindAllObjects();
      ///</code>
      ///</summary>
      
      public new IEntityObjectList<ListHxRelationship> FindAllObjects()
      {
         return (IEntityObjectList<ListHxRelationship>) base.FindAllObjects();
      }
      ///<summary>
      ///Runs the specified stored procedure with the specified parameters, and returns a list of ListHxRelationship
      ///
      ///This method will remove all the objects of this class currently in the ObjectContext and replace them with the objects from the database.
      ///To simply retrieve a list of objects use the function FetchEntityList instead, which will merge the objects with the ObjectContext.
      ///
      ///Example:
      ///<code>
      ///IList&lt;Employee&gt; All = factory.ReplaceEntityList("GetEmployeesInCompany", comp);
      ///</code>
      ///</summary>
      public new IEntityObjectList<ListHxRelationship> ReplaceEntityList(string sSPName, params object[] args)
      {
         // This goes to the context directly, not to the base factory. Per the summary above, it
         // discards all loaded objects of this class before loading the results.
         return (IEntityObjectList<ListHxRelationship>) base.Context.ReplaceEntityList(sSPName, args);
      }
      /// <summary>
      /// Returns a list of objects from the specified qualifier, but limited to a specified number of rows.
      /// Limits are useful when, for instance, you want to retrieve the top 100 invoice items.
      /// </summary>
      public new IEntityObjectList<ListHxRelationship> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         // The limit caps how many rows the query returns.
         return (IEntityObjectList<ListHxRelationship>)base.FindWithLimit(limit, q);
      }
      #endregion
   }
}
