/*
 * Gives typed access to RelUserPatientCenter objects over ObjectFactoryTable, bound to the
 * ObjectContext passed in at construction. Each method wraps its arguments the way the base class
 * expects: a single Guid key becomes a one-element object array, and a format string with
 * parameters becomes a Qualifier. Untyped results from the base class or context are cast back to
 * RelUserPatientCenter lists.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using cyviRix.Prm.BusinessObject;
  
  #region ObjectFactory

  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelUserPatientCenterFactory : ObjectFactoryTable<RelUserPatientCenter>
  {
	#region Constructors

    public RelUserPatientCenterFactory(ObjectContext context) : base(context)
    {
    }

    #endregion

    #region CreateObject/ReloadObject/FindObject
    
    /// <summary>
    /// The key goes in as a one-element array, matching the single-column primary key.
    /// </summary>
    public RelUserPatientCenter CreateObject(System.Guid pkvalue)
    {
      return base.CreateObject(
        new Object[] {pkvalue}
        );
    }
    
    /// <summary>
    /// Goes through the base ReloadObject, with the key wrapped in a one-element array.
    /// </summary>
    public RelUserPatientCenter ReplaceObject(System.Guid arg0)
    {
      return base.ReloadObject(new object[] {arg0});
    }
    
    public RelUserPatientCenter FindObject(System.Guid arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }
    
    #endregion

    #region FindAllObjects/Find

    public IEntityObjectList<RelUserPatientCenter> Find(Qualifier q)
    {
      return base.Find(q);
    }
    
    /// <summary>
    /// Builds a Qualifier from the format and parameters, then queries the same way as
    /// Find(Qualifier).
    /// </summary>
    public IEntityObjectList<RelUserPatientCenter> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Runs the named stored procedure with args and casts the result to the typed list.
    /// </summary>
    public IEntityObjectList<RelUserPatientCenter> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<RelUserPatientCenter>)base.FindStoredProcedure(sSPName, args);
    }
    
    public IEntityObjectList<RelUserPatientCenter> FindAllObjects()
    {
      return (IEntityObjectList<RelUserPatientCenter>)base.FindAllObjects();
    }
	/// <summary>
	/// Unlike the other finders, this goes through the context rather than the factory base.
	/// </summary>
	public IEntityObjectList<RelUserPatientCenter> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<RelUserPatientCenter>)base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Builds the Qualifier as the formatted Find does and passes limit with it to the base
    /// FindWithLimit.
    /// </summary>
    public IEntityObjectList<RelUserPatientCenter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RelUserPatientCenter>)base.FindWithLimit(limit, q);
    }
    #endregion
  }
  
  #endregion
  
}
