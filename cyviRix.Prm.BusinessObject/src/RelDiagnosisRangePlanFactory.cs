using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class RelDiagnosisRangePlanFactory : ObjectFactoryTable<RelDiagnosisRangePlan>
  {
    public RelDiagnosisRangePlanFactory( Neo.Core.ObjectContext context ) : base( context ) {}

    #region CreateObject

    /// <summary>
    /// A caller that wants its own primary key passes it here. The constructor's Guid.NewGuid
    /// default applies only when the key column is still DBNull.
    /// </summary>
    public RelDiagnosisRangePlan CreateObject( System.Guid pkvalue )
    {
      return base.CreateObject( pkvalue );
    }

    #endregion

    #region GetObject
    /// <summary>
    /// Reloads a single object based on the specified primary key properties.
    /// </summary>
    /// <returns>An object of type <see cref="RelDiagnosisRangePlan"/>.</returns>
    public RelDiagnosisRangePlan ReplaceObject( System.Guid arg0 )
    {
      // ReloadObject reads the row again from the store by primary key, so changes in memory that
      // were not saved are replaced.
      return (RelDiagnosisRangePlan) base.ReloadObject( arg0);

    }

    /// <summary>
    /// Gets the object whose properties match specified values.
    /// </summary>
    /// <returns>An object of type <see cref="RelDiagnosisRangePlan"/>.</returns>
    public RelDiagnosisRangePlan FindObject( System.Guid arg0)
    {
      // The key is wrapped in an array because the base FindObject takes all primary-key values in
      // column order; this table has a one-Guid key.
      return (RelDiagnosisRangePlan) FindObject(new object[] { arg0});

    }
 
    #endregion

    #region Find objects
   /// <summary>
   /// This method returns the rows in the table that match the qualifier.
   /// </summary>
   /// <param name="q">The Qualifier that specifies the criteria to be met.</param>
   /// <returns>A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan with the objects that match the qualification.</returns>
    public IEntityObjectList<RelDiagnosisRangePlan> Find( Qualifier q )
    {
       return (IEntityObjectList<RelDiagnosisRangePlan>) base.Find( q );
    }

    /// <summary>
    /// Find an IEntityObjectList for a given table/view by using a qualifier string.<br />
    /// <br />
    /// For more informations on the format of the qualifier string<br />
    /// <b>see " Qualifier Format" in the Programmers Guide</b>
    /// </summary>
    /// <param name="qualifierFormat">
    /// The qualifier string in the same format as in SQL-Query but using special qualifier markers.
    /// </param>
    /// <returns>A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan with the result.</returns>
    public IEntityObjectList<RelDiagnosisRangePlan> Find( string qualifierFormat, params object[] parameters)
    {
      // The parameters are bound through Qualifier.Format instead of being pasted into the string,
      // so their number and order must match the markers in qualifierFormat.
      Qualifier q = Qualifier.Format( qualifierFormat, parameters );
      return (IEntityObjectList<RelDiagnosisRangePlan>) base.Find( q );
    }
    
   /// <summary>
   /// This method executes a stored procedure.
   /// </summary>
   /// <param name="sSPName">
   /// The name of the stored procedure to execute.
   /// </param>
   /// <param name="args">
   /// A parameter list to pass to the stored procedure.
   /// </param>
   /// <returns>
   /// A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan with the data.
   /// </returns>
    public IEntityObjectList<RelDiagnosisRangePlan> FetchEntityList( string sSPName, params object[] args )
    {
      // The result is cast to a typed list, so the stored procedure must return columns that map
      // to this entity.
      return (IEntityObjectList<RelDiagnosisRangePlan>) base.FindStoredProcedure( sSPName, args );
    } 

    /// <summary>
    /// This method returns all the rows in the table.
    /// </summary>
    /// <returns>A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan with the result.</returns>
    public IEntityObjectList<RelDiagnosisRangePlan> FindAllObjects()
    {
      return (IEntityObjectList<RelDiagnosisRangePlan>) base.FindAllObjects();
    }

    /// <summary>
    /// This method executes a stored procedure.
    /// </summary>
    /// <param name="sSPName">
    /// The name of the stored procedure to execute.
    /// </param>
    /// <param name="args">
    /// A parameter list to pass to the stored procedure.
    /// </param>
    /// <returns>
    /// A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan with the data.
    /// </returns>
    public IEntityObjectList<RelDiagnosisRangePlan> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Unlike FetchEntityList, this goes through the context's ReplaceEntityList, so the loaded
      // rows replace objects the context already holds.
      return (IEntityObjectList<RelDiagnosisRangePlan>) this.Context.ReplaceEntityList(sSPName, args);
    }

    #endregion

    #region Misc
    #region FindWithLimit
   /// <summary>
   /// This method returns rows in the table up to the specified limit.
   /// </summary>
   /// <param name="limit">The maximum number of rows to be returned.</param>
   /// <param name="qualifierFormat">The qualifier string that specifies the criteria to be met.</param>
   /// <returns>A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan with the objects that match the qualification.</returns>
    public IEntityObjectList<RelDiagnosisRangePlan> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
    {
       Qualifier q = Qualifier.Format( qualifierFormat, parameters );
       // The limit applies only to the rows this query returns; the qualifier is formatted the
       // same way as in Find.
       return (IEntityObjectList<RelDiagnosisRangePlan>) base.FindWithLimit( limit, q ); 
    }
    #endregion
    #endregion
  }
}
