namespace cyviRix.Prm.BusinessObject {
  using System;
  using Neo.Core;
  using Neo.Framework;
  using Neo.Core.Util;
  using System.Diagnostics.CodeAnalysis;

[ExcludeFromCodeCoverage]
public class IcBillingRequestQueueFactory : ObjectFactoryTable<IcBillingRequestQueue> {

      public IcBillingRequestQueueFactory(ObjectContext context) : base(context) {
      }


      /// <summary>
      /// Creates a new unsaved IcBillingRequestQueue object.
      /// </summary>
      /// <param name="pkvalue">System.Guid</param>
      /// <returns>A new, unsaved object or an existing object if it is already in the context.</returns>
      public IcBillingRequestQueue CreateObject(System.Guid pkvalue) {
          // Per the summary, an object already in the context with this key is returned instead of
          // a new one.
          return CreateObject(new object[] { pkvalue });
      }

      /// <summary>
      /// Replaces (reloads) a single object in the ObjectGraph.
      /// </summary>
      /// <param name="arg0">System.Guid</param>
      /// <returns>Returns the object refreshed with its most recent database representation.</returns>
      public IcBillingRequestQueue ReplaceObject(System.Guid arg0) {
          // Always goes to the database for fresh values, discarding unsaved changes held for this
          // key.
          return ReloadObject(new object[] { arg0 });
      }
      /// <summary>
      /// This method returns an object if it is found in the context. The db is not searched.
      /// </summary>
      /// <param name="arg0">System.Guid</param>
      /// <returns>An object if it is found in the context, else returns null</returns>
      public IcBillingRequestQueue FindObject(System.Guid arg0) {
          // Looks only in the loaded context; a row that exists in the database but is not loaded
          // gives null.
          return FindObject(new object[] { arg0 });
      }


      public IEntityObjectList<IcBillingRequestQueue> Find(Qualifier q) {
          return base.Find(q);
      }

      public IEntityObjectList<IcBillingRequestQueue> Find(string qualifierFormat, params object[] parameters) {
          // The format string is turned into a qualifier with the given parameters, which are
          // bound as values, not pasted into the text.
          Qualifier q = Qualifier.Format(qualifierFormat, parameters);
          return base.Find(q);
      }

      /// <summary>
      /// Retrieves a list of objects using the specified stored procedure.  Can be used for any stored procedure that
      /// returns all the columns necessary to construct an object of this list.  Any custom defined stored proc that 
      /// uses "SELECT * ... " will work.
      /// </summary>
      /// <param name="sSPName"></param>
      /// <param name="args"></param>
      /// <returns></returns>
      public IEntityObjectList<IcBillingRequestQueue> FetchEntityList(string sSPName, params object[] args) {
          // The procedure must return every column the map declares, or the rows cannot be turned
          // into entities.
          return (IEntityObjectList<IcBillingRequestQueue>)base.FindStoredProcedure(sSPName, args);
      }

      /// <summary>
      /// Retrieves all objects ignoring any qualifiers
      /// </summary>
      /// <returns>>A list of objects</returns>
      public IEntityObjectList<IcBillingRequestQueue> FindAllObjects() {
          return (IEntityObjectList<IcBillingRequestQueue>)base.FindAllObjects();
      }

      /// <summary>
      /// This method returns a list of objects as referenced by their identifying properties in the args array.
      /// If the objects are loaded in the context, the object is refreshed from its most recent database representation.
      /// If the object is not loaded in the context, the object is retrieved loaded into the context.
      /// This method does not return objects that do not exist in the database.
      /// </summary>
      /// <param name="sSPName">System.String</param>
      /// <param name="args">>An object array containing values for the identifying properties of the IcBillingRequestQueue object</param>
      /// <returns>A list of objects</returns>
      public IEntityObjectList<IcBillingRequestQueue> ReplaceEntityList(string sSPName, params object[] args) {
          // Goes through the context rather than the factory, so loaded objects are refreshed with
          // database values.
          return (IEntityObjectList<IcBillingRequestQueue>)Context.ReplaceEntityList(sSPName, args);
      }

      /// <summary>
      /// At most limit objects are returned; which ones depends on the order the query yields.
      /// </summary>
      public IEntityObjectList<IcBillingRequestQueue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
          Qualifier q = Qualifier.Format(qualifierFormat, parameters);
          return (IEntityObjectList<IcBillingRequestQueue>)base.FindWithLimit(limit, q);
      }
  }
}
