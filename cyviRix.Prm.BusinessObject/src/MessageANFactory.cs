/********************************************************
 * This class creates instances of MessageAN
 ********************************************************/
namespace cyviRix.Prm.BusinessObject {
  using System;
  using Neo.Core;
  using Neo.Framework;
  
  /// <summary>
  /// Summary description for MessageAN.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class MessageANFactory : ObjectFactoryTable<MessageAN> {
    /// <summary>
    /// Typed factory for MessageAN, keyed by a single Guid.
    /// </summary>
    public MessageANFactory(ObjectContext context) : base(context) {}
    
    /// <summary>
    /// Create an instance of object with primary key specified.
    /// </summary>
    /// <param name="pkvalue"></param>
    /// <returns>a new instance of object</returns>
    public MessageAN CreateObject(System.Guid pkvalue) {
      // The key is wrapped in a one-element array because the primary key has exactly one column.
      return CreateObject(new object[] {pkvalue});
    }

    /// <summary>
    /// Load a version of object from the database. The object overwritten
    /// by another loaded object if it exists in the memory based object store, if not found
    /// the object created with the supplied pk.
    /// </summary>
    /// <returns>instance of object</returns>
    public MessageAN ReplaceObject(System.Guid arg0) {
      // Reloads from the database and overwrites any in-memory copy, so unsaved changes to that
      // object are lost.
      return (MessageAN) ReloadObject(new object[] {arg0});
    }

    /// <summary>
    /// Load a version of object from the database.<br/>
    /// It is emphasized that as an optimization the in memory objects are loaded from first (before hitting the database) based on the supplied pk
    /// </summary>
    /// <returns>instance of object</returns>
    public MessageAN FindObject(System.Guid arg0) {
      // The in-memory store is checked before the database is queried.
      return (MessageAN) FindObject(new object[] {arg0});
    }

    /// <summary>
    /// Find all objects in table for this entity using this qualifier.
    /// </summary>
    /// <param name="q">Qualifier to use to perform the tuple selction</param>
    /// <returns>List of objects selected</returns>
    public new IEntityObjectList<MessageAN> Find(Qualifier q) { return base.Find(q);  }
    
    /// <summary>
    /// find the collection of objects in relationship based on the qualifier string;
    /// the qualifier is automatically prefixed with the contained object name. ie, if the parent object
    /// is Account and the relationship is Employees and we do myAccount.Employees.Find("FirstName = 'John'"), the qualifier
    /// string will be (Employees.FirstName='John') which will find the Employees in Account with FirstName of John.
    /// You can also qualify parameters; myAccount.Employees.Find("FirstName = {0} or FirstName = {1}", "foo", "bar").
    /// </summary>
    /// <param name="qualifierFormat">a where clause formatted query string</param>
    /// <param name="parameters">list of parameters. Use {n} where n = parameter no, sequentially from 0</param>
    /// <returns>Collection of objects</returns>
    public IEntityObjectList<MessageAN> Find(string qualifierFormat, params object[] parameters) {
      // Parameters are substituted by position into {n} placeholders, starting at zero.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    
    /// <summary>
    /// Fetch objects selected from the database
    /// the objects returned from this method are deemed to be
    /// already persistent. The Fetch method is typically used to populate 
    /// modifiable lists. The database will be hit every time this method is called. 
    /// The arguments for the SPROC follow the actual physical parameter list.<p/>
    /// A typical invocation would be ObjectFactory.Fetch("someSPROC",param1,param2...param(N))
    /// or if you have custom parameters, create an array of parameters and pass that in the same call.
    /// </summary>
    /// <param name="sSPName">SPROC name</param>
    /// <param name="args">List of SPROC parameters in motorola calling order 0-n</param>
    /// <returns>List of objects selected</returns> 
    public IEntityObjectList<MessageAN> FetchEntityList(string sSPName, params object[] args) {
      // Calls the stored procedure on every call; the results are treated as already persisted.
      return (IEntityObjectList<MessageAN>)base.FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Find all objects in table for this entity.
    /// </summary>
    /// <returns>List of objects selected</returns>
    public IEntityObjectList<MessageAN> FindAllObjects() { return (IEntityObjectList<MessageAN>)base.FindAllObjects();  }

    
    /// <summary>
    /// Find all objects selected using tuples based on this query.
    /// This will bypass any caching device and fetch the entity. It is 
    /// functionally equivalent to repeating the same query against a persistent object
    /// that only returns 1 result and calling the Replace method on that object
    /// for any of the matching objects result. This method is faster as it applies
    /// the results of a recordset to a persistent object rather than load each object
    /// individually based on the key.
    /// Note: any existing updates to objects matching this query will be lost
    /// </summary>
    /// <returns>List of objects selected</returns>
    public IEntityObjectList<MessageAN> ReplaceEntityList(string sSPName, params object[] args) {
      // Matching in-memory objects are overwritten with the results, discarding their pending
      // updates.
      return (IEntityObjectList<MessageAN>)base.Context.ReplaceEntityList(sSPName,args);
    }

     //----------------------------------------
     public IEntityObjectList<MessageAN> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
  // The limit caps the number of rows returned by the qualifier query.
  Qualifier q = Qualifier.Format(qualifierFormat, parameters);
  return (IEntityObjectList<MessageAN>)base.FindWithLimit( limit,q);
}
  }
}
