/*
 * Typed query entry point for GetFacilityActiveServiceSite over the UDF view factory base. Each
 * method forwards to the generic ObjectFactoryUDFView or context call and casts the result to the
 * typed object or list.
 */
namespace cyviRix.Prm.BusinessObject
{
    #pragma warning disable 1591


using System;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;




// 
// Base factory class for GetFacilityActiveServiceSite
// 
[ExcludeFromCodeCoverage]
public class GetFacilityActiveServiceSiteFactory : ObjectFactoryUDFView<GetFacilityActiveServiceSite>

{
    #region Constructors
    public GetFacilityActiveServiceSiteFactory(ObjectContext context) : base(context)
    {
    }
    #endregion

    /// <summary>
    /// Passes the caller's map arguments and the Guid, wrapped as a one-element key array, to
    /// ReloadObject.
    /// </summary>
    public GetFacilityActiveServiceSite ReplaceObject(object[] eMapArgs, System.Guid arg0)
    {
        return ReloadObject(eMapArgs, new object[] { arg0 });
    }

    /// <summary>
    /// Wraps the Guid in a one-element array to match the map's single ServiceSiteUid key column.
    /// </summary>
    public new GetFacilityActiveServiceSite FindObject(System.Guid arg0)
    {
        return base.FindObject(new object[]{arg0});
    }

    public new IEntityObjectList<GetFacilityActiveServiceSite> Find(Qualifier q) 
    {
        return (IEntityObjectList<GetFacilityActiveServiceSite>) base.Find(q);
    }

    /// <summary>
    /// Builds a Qualifier from the format string and parameters, then goes through the typed
    /// Find(Qualifier) above.
    /// </summary>
    public new IEntityObjectList<GetFacilityActiveServiceSite> Find(string qualifierFormat, params object[] parameters)
    {
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return Find(q);
    }

    public IEntityObjectList<GetFacilityActiveServiceSite> FetchEntityList(string sSPName, params object[] args)
    {
        return (IEntityObjectList<GetFacilityActiveServiceSite>) this.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<GetFacilityActiveServiceSite> FindAllObjects()
    {
        return (IEntityObjectList<GetFacilityActiveServiceSite>) base.FindAllObjects();
    }

    /// <summary>
    /// Goes through the context rather than the factory base, unlike FetchEntityList.
    /// </summary>
    public IEntityObjectList<GetFacilityActiveServiceSite> ReplaceEntityList(string sSPName, params object[] args)
    {
        return (IEntityObjectList<GetFacilityActiveServiceSite>) this.Context.ReplaceEntityList(sSPName, args);
    }
}


    #pragma warning restore 1591
}
