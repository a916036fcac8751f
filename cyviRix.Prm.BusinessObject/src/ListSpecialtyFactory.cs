#region using directives

using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Factory Class for ListSpecialtyBase.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListSpecialtyFactory : ObjectFactoryTable<ListSpecialty>
  {

    /// <summary>
    /// The ListSpecialty Factory Constructor.  
    /// </summary>
    /// <param name='context'>ObjectContext that contains container for the EntityObjects produced by this factory.</param>
    public ListSpecialtyFactory(ObjectContext context) : base(context)
    {
    }
    
    /// <summary>
    /// Returns a reference to a new EntityObject of type ListSpecialty.
    /// </summary>
    /// <returns>Reference to EntityObject of type ListSpecialty.</returns>
    public ListSpecialty CreateObject(System.Guid pkvalue)
    {
      // The GUID is wrapped in a one-element array because the base class takes composite keys as
      // an object array.
      return base.CreateObject(new object[] { pkvalue });
    }
        
    /// <summary>
    /// Returns a new ListSpecialty object populated with latest data.
    /// </summary>
    /// <returns>ListSpecialty object</returns>
    public ListSpecialty ReplaceObject(System.Guid arg0)
    {
      // This reloads the entity from the database by its key, replacing the values already held in
      // the context.
      return base.ReloadObject(new object[]{arg0});
    }
    
    /// <summary>
    /// Returns a reference to an EntityObject of type ListSpecialty.
    /// </summary>
    /// <returns>Reference to EntityObject of type ListSpecialty.</returns>
    public ListSpecialty FindObject(System.Guid arg0)
    {
      // The key is boxed into a one-element array to match the single SpecialtyUid key column.
      return base.FindObject(new object[]{(object) arg0});
    }

    /// <summary>
    /// Returns a reference to a collection of ListSpecialtys in the database that match the specified qualifier expression.
    /// </summary>
    /// <returns>Collection of ListSpecialty objects.</returns>
    public IEntityObjectList<ListSpecialty> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Returns a reference to a collection of ListSpecialtys in the database that match the specified qualifier expression.
    /// </summary>
    /// <param name="qualifierFormat">The string representation of a qualifier expression to filter the collection on.</param>
    /// <param name="parameters">The objects to use as the Qualifier's $n tokens.</param>
    /// <returns>Collection of ListSpecialty objects.</returns>
    public IEntityObjectList<ListSpecialty> Find(string qualifierFormat, params object[] parameters)
    {
      // The $n tokens in the format string are filled in order from the parameters array, for
      // example $0 from the first value.
      Qualifier q = Qualifier.Format(qualifierFormat,  parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Returns a collection of ListSpecialty objects in the database using the specified Stored Procedure.
    /// </summary>
    /// <returns>Collection of ListSpecialty objects.</returns>
    public IEntityObjectList<ListSpecialty> FetchEntityList(string sSPName, params object[] args)
    {
      // The cast holds only when the stored procedure returns rows shaped like ListSpecialty.
      return (IEntityObjectList<ListSpecialty>) base.FindStoredProcedure(sSPName, args);
    }
        
    /// <summary>
    /// Returns a reference to a collection of all persisted ListSpecialty objects in the database.
    /// </summary>
    /// <returns>Collection of ListSpecialtys.</returns>
    public IEntityObjectList<ListSpecialty> FindAllObjects()
    {
      return (IEntityObjectList<ListSpecialty>) base.FindAllObjects();
    }

    /// <summary>
    /// Returns a collection of ListSpecialty objects in the database using the specified Stored Procedure and the objects in the current ObjectContext will be refresh with the latest data.
    /// </summary>
    /// <returns>Collection of ListSpecialty objects.</returns>
    public IEntityObjectList<ListSpecialty> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Unlike FetchEntityList, this goes through the context so objects already loaded are
      // refreshed with the returned data.
      return (IEntityObjectList<ListSpecialty>) base.Context.ReplaceEntityList(sSPName, args);
    }
    
    /// <summary>
    /// Returns a reference to a collection of ListSpecialtys in the database that match the specified qualifier expression.
    /// </summary>
    /// <param name="limit">The number of items to return or 0 to return all items that match the qualifier.</param>
    /// <param name="qualifierFormat">The string representation of a qualifier expression to filter the collection on.</param>
    /// <param name="parameters">The objects to use as the Qualifier's $n tokens.</param>
    /// <returns>Collection of ListSpecialty objects.</returns>
    public IEntityObjectList<ListSpecialty> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat,  parameters);
      // A limit of 0 returns every match, as stated in the parameter description.
      return (IEntityObjectList<ListSpecialty>) base.FindWithLimit(limit, q);
    }
  }
}
