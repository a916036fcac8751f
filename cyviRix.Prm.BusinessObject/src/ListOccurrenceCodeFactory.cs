using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// This is a ObjectFactory class for the ListOccurrenceCode Business object.
  /// This is a stongly typed factory for ListOccurrenceCode objects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListOccurrenceCodeFactory : ObjectFactoryTable<ListOccurrenceCode> {
    public ListOccurrenceCodeFactory(ObjectContext context) : base(context) {
    }

    /// <summary>
    /// This method is used to create a new ListOccurrenceCode object.
    /// If one already exists, then the current object will be returned.
    /// </summary>
    /// <param name="pkvalue">
    ///  This is the identifier for the new ListOccurrenceCode object.
    /// </param>
    /// <returns>
    /// A new ListOccurrenceCode object with the given identifier.
    /// </returns>
    public ListOccurrenceCode CreateObject(System.Guid pkvalue) {
      // The key is wrapped in a one-element array because the base factory takes composite keys as
      // object arrays. Per the summary, an existing object with this key is returned instead of a
      // new one.
      return base.CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// This method is used to reload a ListOccurrenceCode object.
    /// </summary>
    /// <param name="arg0">
    ///  This is the identifier of the ListOccurrenceCode object.
    /// </param>
    /// <returns>
    /// The reloaded ListOccurrenceCode object with the given identifier.
    /// </returns>      
    public ListOccurrenceCode ReplaceObject(System.Guid arg0) {
      // Despite the name ReplaceObject, this calls ReloadObject on the base, which reloads the
      // object with the given key.
      return base.ReloadObject(new object[] { arg0 });
    }

    /// <summary>
    /// This method is used to find a specific ListOccurrenceCode object.
    /// </summary>
    public ListOccurrenceCode FindObject(System.Guid arg0) {
      return base.FindObject(new object[]{arg0});
    }

    public IEntityObjectList<ListOccurrenceCode> Find(Neo.Core.Qualifier q) {
      return base.Find(q);
    }



    /// <summary>
    /// Populate the entity object list with all the qualified entities.
    /// </summary>
    /// <param name="qualifierFormat">
    /// This is the qualifier criteria in string format , 
    /// the variables are represented by <see cref="{}">parameters</see>
    /// for example, "{0} LIKE '%{1}%'".
    /// </param>
    /// <param name="parameters">Variable for the qualifier criteria</param>
    public IEntityObjectList<ListOccurrenceCode> Find(string qualifierFormat, params Object[] parameters) {
      // The format string and its parameters are combined by Qualifier.Format, with placeholders
      // written as {0}, {1}, and so on.
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Use this method to populate a collection of EntityObjects of type..
    /// </summary>
    /// <param name="sSPName">The stored procedure's name</param> 
    /// <param name="args">The parameters to be passed in the stored procedure
    /// </param>  
    public IEntityObjectList<ListOccurrenceCode> FetchEntityList(string sSPName, params Object[] args) {
      // The stored procedure must return rows shaped like this entity's table, or the cast of the
      // result will fail.
      return (IEntityObjectList<ListOccurrenceCode>)base.FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Returns a collection of all entities.
    /// </summary>
    public IEntityObjectList<ListOccurrenceCode> FindAllObjects() {
      return (IEntityObjectList<ListOccurrenceCode>)base.FindAllObjects();
    }

    /// <summary>
    /// Refreshes an existing EntityList for entities of type .
    /// </summary>
    /// <param name="sSPName">The stored procedure's name</param> 
    /// <param name="args">The parameters to be passed in the stored procedure
    /// </param> 
    public IEntityObjectList<ListOccurrenceCode> ReplaceEntityList(string sSPName, params Object[] args) {
      // The list comes from the context rather than the factory, using the named stored procedure
      // and its arguments.
      return (IEntityObjectList<ListOccurrenceCode>)base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// The limit caps how many entities the qualifier returns. The qualifier string uses the same
    /// format as Find.
    /// </summary>
    public IEntityObjectList<ListOccurrenceCode> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters) {
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListOccurrenceCode>)base.FindWithLimit(limit, q);
    }
  }
}
