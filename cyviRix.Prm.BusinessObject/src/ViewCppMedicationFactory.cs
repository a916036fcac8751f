namespace cyviRix.Prm.BusinessObject {
  using System;
  using System.Diagnostics.CodeAnalysis;

  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  
  /// <summary>
  /// Factory for the ViewCppMedication view; its key is the single CppMedicationUid column.
  /// </summary>
  [ExcludeFromCodeCoverage()]
  public class ViewCppMedicationFactory : ObjectFactoryView<ViewCppMedication> {
    public ViewCppMedicationFactory(ObjectContext context)
      : base(context)
    {
    }

    #region FindObject Methods
    /// <summary>
    /// Finds and returns an ViewCppMedication object by its primary key. If the object is loaded
    /// as part of the same ObjectContext, the previously loaded EntityObject will be returned.
    /// FindObject always queries the database to see if the requested object has been deleted
    /// or that its primary key has been changed.
    /// </summary>
    /// <param name="arg0">
    /// </param>
    /// <example>
    /// <para>The following example shows the usage of FindObject</para>
    /// <code language="C#">
    /// ViewCppMedication obj = (ViewCppMedication)objectFactory.FindObject(arg0);
    /// </code>
    /// <code language="VB.NET">
    /// Dim obj As ViewCppMedication = CType(objectFactory.FindObject(arg0), ViewCppMedication)
    /// </code>
    /// </example>
    public ViewCppMedication ReplaceObject(System.Guid arg0) {
      // Calls ReloadObject despite the ReplaceObject name; one key value matches the one-column
      // primary key.
      return ReloadObject(new object[] {  arg0});
    }

    /// <summary>
    /// Finds and returns an ViewCppMedication object by its primary key. If the object is loaded
    /// as part of the same ObjectContext, the previously loaded EntityObject will be returned.
    /// </summary>
    /// <param name="arg0">
    /// </param>
    /// <example>
    /// <para>The following example shows the usage of FindObject</para>
    /// <code language="C#">
    /// ViewCppMedication obj = (ViewCppMedication)objectFactory.FindObject(arg0);
    /// </code>
    /// <code language="VB.NET">
    /// Dim obj As ViewCppMedication = CType(objectFactory.FindObject(arg0), ViewCppMedication)
    /// </code>
    /// </example>
    public ViewCppMedication FindObject(System.Guid arg0) {
      return (ViewCppMedication)base.FindObject(new object[] {arg0});
    }
    #endregion
    #region Find Methods
	/// <summary>
    /// Returns all objects matching the qualifier of type ViewCppMedication
    /// </summary>
    /// <param name="q">
    /// Expression for qualifier 
    /// </param>
    public IEntityObjectList<ViewCppMedication> Find(Qualifier q) {
      return base.Find(q);
    }

    /// <summary>
    /// Returns all objects matching the qualifier of type ViewCppMedication
    /// </summary>
    /// <param name="qualifierFormat">
    /// Format string for qualifier 
    /// </param>
    public IEntityObjectList<ViewCppMedication> Find(string qualifierFormat, params object[] parameters) {
      // Formats the qualifier before the query, as the ViewCppLists factory does.
      Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
    #endregion
    #region Find StoredProcedures
    /// <summary>
    /// Finds/Updates all entities matching the stored procedure/server function and returns the entities
    /// If a row returned does not exist, a new entity will be created. If a row returned does is identical to 
    /// an existing entity, the entity will be replaced with the data returned. If an existing entity has been
    /// modified, the existing entity will be untouched, and a concurrency conflict will result.
    /// </summary>
    /// <param name="sSPName">
    /// Name of the stored procedure/server function.
    /// </param>
    /// <param name="args">
    /// Arguments in the stored procedure/server function.
    /// </param>
    public IEntityObjectList<ViewCppMedication> FetchEntityList(string sSPName, params object[] args) {
      // Rows from the procedure are loaded as ViewCppMedication entities, so its result columns
      // must fit this view's schema.
      return (IEntityObjectList<ViewCppMedication>)base.FindStoredProcedure(sSPName,args);
    }
    #endregion
    #region Find All Objects
    /// <summary>
    /// Returns all objects of type ViewCppMedication
    /// </summary>
    public IEntityObjectList<ViewCppMedication> FindAllObjects() {
      return (IEntityObjectList<ViewCppMedication>)base.FindAllObjects();
    }
    #endregion
    #region ReplaceEntityList Methods
    /// <summary>
    /// Replaces all entities matching the stored procedure/server function with the most up to date copy from the database. Any local changes not committed
    /// will be left intact. If the object is deleted from the database, it will be deleted from the cache too. 
    /// </summary>
    /// <param name="sSPName">
    /// Name of the stored procedure/server function.
    /// </param>
    /// <param name="args">
    /// Arguments in the stored procedure/server function.
    /// </param>
    public IEntityObjectList<ViewCppMedication> ReplaceEntityList(string sSPName, params object[] args) {
      // Uncommitted local changes are kept; entities deleted in the database are removed from the
      // cache.
      return (IEntityObjectList<ViewCppMedication>)(base.Context.ReplaceEntityList(sSPName, args));
    }
    #endregion
  }
}
