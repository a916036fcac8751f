/*
 * Gives typed access to ViewServiceSiteForClaimFormatValueType entities within one ObjectContext.
 * Each method forwards to ObjectFactoryView or to the context and casts the result to the typed
 * list. Lookups are by the ServiceSiteUid Guid, by qualifier, by stored procedure, or over the
 * whole view.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewServiceSiteForClaimFormatValueTypeFactory : ObjectFactoryView<ViewServiceSiteForClaimFormatValueType>
	{
		#region Static Access To Factory Methods

		#endregion
		#region Constructors

		public ViewServiceSiteForClaimFormatValueTypeFactory(ObjectContext context) : base(context) {}

		#endregion
		#region Factory Access


		#region ReloadObject / FindObject


    /// <summary>
    /// Calls the base ReloadObject, not FindObject, with the key Guid; FindObject below is the
    /// method that calls the base FindObject.
    /// </summary>
    public ViewServiceSiteForClaimFormatValueType ReplaceObject(System.Guid arg0) {
      return base.ReloadObject(arg0);
    }


    public ViewServiceSiteForClaimFormatValueType FindObject(System.Guid arg0)
    {
      return base.FindObject(arg0);
    }
		#endregion

		#region FetchEntityList with Qualifiers

		public IEntityObjectList<ViewServiceSiteForClaimFormatValueType> Find(Qualifier q)
		{
      return base.Find(q);
		}

		public IEntityObjectList<ViewServiceSiteForClaimFormatValueType> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format and its parameters, then uses the Qualifier
			// overload, so both overloads share one query path.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

		#endregion

    #region FetchEntityList with StoredProcedures


    public IEntityObjectList<ViewServiceSiteForClaimFormatValueType> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewServiceSiteForClaimFormatValueType>)base.FindStoredProcedure(sSPName, args);
    }
    #endregion

    #region FetchEntityList with SQL 

  public IEntityObjectList<ViewServiceSiteForClaimFormatValueType> FindAllObjects()
  {
    return (IEntityObjectList<ViewServiceSiteForClaimFormatValueType>)base.FindAllObjects();
  }

    #endregion
    #region FetchMultipleEntityLists

    public IEntityObjectList<ViewServiceSiteForClaimFormatValueType> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Unlike FetchEntityList, which goes through the factory's FindStoredProcedure, this hands
      // the procedure name and arguments to Context.ReplaceEntityList.
      return (IEntityObjectList<ViewServiceSiteForClaimFormatValueType>)base.Context.ReplaceEntityList(sSPName, args);
    }
    #endregion
    #endregion
  }
}
