  namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Framework;

  ///<summary>
  /// Helper class for retrieving and creating objects within a specified context.
  /// WARNING: THIS CLASS WILL BE REWRITTEN BY CODE GENERATOR ON EVERY BUILD!
  /// PUT ANY MODIFICATIONS IN THIS CLASS!
  ///</summary>
  [ExcludeFromCodeCoverage]
  public class eClaimFileFactory : ObjectFactoryTable<eClaimFile>
  {
    /// <summary>
    ///  <para>Constructor.</para>
    ///</summary>
    public eClaimFileFactory(ObjectContext context) : base(context) {}

    /// <summary>
    /// Gets object based on the primary key.
    /// If it doesn't exist, then a new object will be created in the factory's context.
    ///</summary>
    public eClaimFile CreateObject(System.Guid pkvalue)
    {
      // Returns the object with this key, creating it in the factory's context if none exists, so
      // calling twice with the same key does not make a duplicate.
      return base.CreateObject(new object[]{pkvalue});
    }

    /// <summary>
    /// Replaces row in context with row from preferred context.
    ///</summary>
    public eClaimFile ReplaceObject(System.Guid arg0)
    {
      // Reloads the row for this key, replacing the copy already held in the context.
      return (eClaimFile) base.ReloadObject(new object[]{arg0});
    }

    /// <summary>
    /// Tries to find an already loaded object and return it. If the object doesn't already exist, then null is returned.
    ///</summary>
    public eClaimFile FindObject(System.Guid arg0)
    {
      // Looks only at objects already loaded; returns null rather than querying when the key is
      // not present.
      return (eClaimFile) base.FindObject(new object[]{arg0});
    }

    /// <summary>
    ///  <para>This method enables you to filter the list of objects on the server prior to retrieving it.
    ///        This can be useful in order to address load scalability issues.
    ///</para>
    ///</summary>
    public IEntityObjectList<eClaimFile> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <inheritdoc cref="Find(Qualifier)"/>
    /// <remarks>
    /// Parameter replacement will be done with non culture-specific string conversion.
    /// </remarks>
    public IEntityObjectList<eClaimFile> Find(string qualifierFormat, params object[] parameters)
    {
      // Parameters are formatted into the qualifier without culture-specific conversion, so dates
      // and decimals parse the same on every locale.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    ///  <para>This method will execute the specified stored procedure passing the specified arguments and
    ///        set the result set as the content of this result set list.
    ///</para>
    ///  <para>Note: This method requires that the service exposing the underlying business object has a method
    ///              with the name "FetchEntityList" which you need to implement.
    ///</para>
    ///  <para>Avoid implementing business logic in stored procedures. Stored procedures should only be used
    ///        for improving performance. In general, it should work on both Oracle and SQL Server.
    ///</para>
    ///</summary>
    /// <param name="sSPName">The name of the stored procedure to be called with schema name (dbo.SPNAME).</param>
    /// <param name="args">List of arguments to pass to the stored procedure.
    ///        <para>Note:</para>
    ///        <para>Must be in the order used in the stored procedure.</para>
    ///        <para>All primary key columns must be retrieved from the stored procedure as a minimum.
    ///              Ideally, you should implementation the stored procedure based on a SELECT * and whenever
    ///              the table changes all stored procedures must be updated.</para>
    ///</param>
    public IEntityObjectList<eClaimFile> FetchEntityList(string sSPName, params object[] args)
    {
      // Arguments must follow the stored procedure's parameter order, and the result must include
      // the primary key columns.
      return (IEntityObjectList<eClaimFile>)base.FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    ///  <para>This method enables you to retrieve a list of all <c>eClaimFile</c>.
    ///        It differs from <see cref="Find(string, object[])"/> in that it does not fill the result
    ///        set of the list and will do an automatic find the first time you access the list.
    ///        In other words it improves performance compared to Find with no search criteria.
    ///</para>
    ///</summary>
    public IEntityObjectList<eClaimFile> FindAllObjects()
    {
      // No query runs here; the first access to the returned list triggers the load.
      return(IEntityObjectList<eClaimFile>)base.FindAllObjects();
    }

    /// <inheritdoc cref="FetchEntityList"/>
    /// <remarks>
    /// Will replace objects that already exist in the context's cache with their
    /// most recent representation from the database when loading.
    /// </remarks>
    public IEntityObjectList<eClaimFile> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Unlike FetchEntityList, objects already cached in the context are overwritten by the
      // freshly loaded rows.
      return (IEntityObjectList<eClaimFile>)Context.ReplaceEntityList(sSPName, args);
    }

    /// <inheritdoc cref="Find(string, object[])"/>
    /// <remarks>
    ///  <para>Only the specified number of objects will be retrieved.
    ///        Adding a limit can be useful for testing or other specific scenarios.
    ///  </para>
    /// </remarks>
    public IEntityObjectList<eClaimFile> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         // At most limit objects are returned for the same qualifier Find would use.
         return (IEntityObjectList<eClaimFile>)base.FindWithLimit(limit, q);
    }
  }
}
