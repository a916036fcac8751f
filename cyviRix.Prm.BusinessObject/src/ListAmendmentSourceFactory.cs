using Neo.Core;
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// 
  /// This is the Factory class used to create new ListAmendmentSource objects
  /// 
  /// An ObjectContext must be passed into the constructor in order to specify to create new ListAmendmentSource objects used for that objectcontext.  
  /// If an application needs to use two different ObjectContext's then it would need to create one factory for each.
  /// 
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListAmendmentSourceFactory : ObjectFactoryTable<ListAmendmentSource> {
    /// <summary>
    /// 
    /// The constructor used to create a ListAmendmentSource factory.
    /// The ObjectContext passed in will be associated with the ListAmendmentSource objects created from this factory.
    /// 
    /// </summary>
    public ListAmendmentSourceFactory(ObjectContext context) : base(context)
    {
    }


    /// <summary>
    /// 
    /// Creates "new" ListAmendmentSource objects.  It creates objects that are considered New.  Meaning, they will be inserted into the 
    /// database when SaveChanges is called.
    /// 
    ///
    /// The table's primery key is passed in to the function.
    ///
    /// </summary>
    public ListAmendmentSource CreateObject(System.Guid pkvalue)
    {
        // The key is wrapped in a one-element array because the base factory takes composite keys;
        // its order must match PrimaryKeyColumns, which here holds only AmendmentSourceUid.
        return base.CreateObject(new object[] { pkvalue });
    }
    /// <summary>
    /// 
    /// Reloads the object from the database and marks that object as "Modified".
    ///
    /// The table's primery key is passed in to the function.
    /// 
    /// </summary>
    public ListAmendmentSource ReplaceObject(System.Guid arg0)
    {
        // This reloads from the database by key, so any unsaved edits held on the in-memory row
        // are replaced by the stored values.
        return base.ReloadObject(new object[] { arg0 });
    }

    /// <summary>
    /// 
    /// Attempts to find an existing ListAmendmentSource object in the ObjectContext.  This function checks by making sure the
    /// primeryKey specified does not exist in the underlying DataSet.  If it finds a row in the DataSet, it returns
    /// the existing ListAmendmentSource object.  Otherwise it returns null.
    ///
    /// The table's primeryKey is passed in to the function.
    /// 
    /// </summary>
    public ListAmendmentSource FindObject(System.Guid arg0)
    {
       // This looks only in the context's DataSet and does not query the database, so a row that
       // exists in the table but was never loaded returns null.
       return base.FindObject(new object[] {arg0});
    }
    /// <summary>
    ///
    /// Executes a qualifier to search through all objects and returns all objects that meet the critera.
    ///
    ///</summary>
    public Neo.Core.IEntityObjectList<ListAmendmentSource> Find(Qualifier q) {
     return base.Find(q);
    }
    /// <summary>
    ///
    /// Builds and Executes a qualifier to search through all objects.  It builds a qualifier built from the following format and parameters.  
    /// </summary>
    public Neo.Core.IEntityObjectList<ListAmendmentSource> Find(string qualifierFormat, params object[] parameters) {
     // Parameters are passed to Qualifier.Format separately from the format text, so callers
     // should pass values as parameters rather than splicing them into the format string.
     Qualifier q = Qualifier.Format(qualifierFormat,parameters);
     return base.Find(q);
    }
    /// <summary>
    ///
    /// Find data in the ObjectContext using a specified stored procedure.
    ///
    /// </summary>
    public Neo.Core.IEntityObjectList<ListAmendmentSource> FetchEntityList(string sSPName, params object[] args) {
      // The double cast through object is needed because the base returns a non-generic list type
      // that C# will not convert straight to the generic interface.
      return (Neo.Core.IEntityObjectList<ListAmendmentSource>)(object)base.FindStoredProcedure(sSPName,args);
    }

    /// <summary>
    ///
    /// Returns all the objects from the underlying DataTable.
    ///
    /// </summary>
    public Neo.Core.IEntityObjectList<ListAmendmentSource> FindAllObjects() {
    return (Neo.Core.IEntityObjectList<ListAmendmentSource>)(object)base.FindAllObjects();
    }
    /// <summary>
    /// Execute a stored procedure that returns a list of entities.
    /// </summary>
    public Neo.Core.IEntityObjectList<ListAmendmentSource> ReplaceEntityList(string sSPName, params object[] args) {
      // This goes through Context rather than base, so it uses the context-wide stored procedure
      // path instead of this factory's table lookup.
      return (Neo.Core.IEntityObjectList<ListAmendmentSource>)(object) Context.ReplaceEntityList(sSPName,args);
    }

    /// <summary>
    ///
    /// Builds and Executes a qualifier to search through all objects.  It builds a qualifier built from the following format and parameters.
    /// It returns a maximum list with a limited number of entities.
    /// </summary>
    public Neo.Core.IEntityObjectList<ListAmendmentSource> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
      Qualifier q = Qualifier.Format(qualifierFormat,parameters);
      // The limit caps how many entities are returned; the qualifier is built the same way as in
      // Find.
      return (Neo.Core.IEntityObjectList<ListAmendmentSource>)(object)base.FindWithLimit(limit, q);
    }

  }
}
