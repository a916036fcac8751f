/*
 * Typed entry point for creating, loading and querying CaseAuthorization entities. Each method
 * wraps its arguments and forwards them to the generic factory base: a single Guid key goes into a
 * one-element object array, and a format string with parameters becomes a Qualifier. Untyped
 * results from the base are cast back to CaseAuthorization lists.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  // ObjectFactory Generated class

  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class CaseAuthorizationFactory : ObjectFactoryTable< CaseAuthorization>
  {
		public CaseAuthorizationFactory(ObjectContext context) : base(context) 
  	{
		}

  	public CaseAuthorization CreateObject(Guid pkvalue)
    {
      // The array holds one element because the entity's primary key is the single
      // CaseAuthorizationUid column declared in CaseAuthorizationMap.
      return base.CreateObject(new object[] { pkvalue});
    }

    public CaseAuthorization ReplaceObject(Guid arg0)
    {
      // This delegates to the base ReloadObject with the same one-element key array that
      // FindObject and CreateObject use.
      return base.ReloadObject(new object[] { arg0});
    }
		    
    public CaseAuthorization FindObject(Guid arg0)
    {
      return base.FindObject(new object[] { arg0});
    }
    
    public new IEntityObjectList<CaseAuthorization> Find(Qualifier q)
    {
			return base.Find(q);
    }

    public IEntityObjectList<CaseAuthorization> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
    }
    
    public IEntityObjectList<CaseAuthorization> FetchEntityList(string sSPName, params object[] args)
    {
			// Casting through object makes the compiler accept the conversion whatever the base
			// returns; a result that does not implement the typed list interface fails with
			// InvalidCastException at run time.
			return (IEntityObjectList<CaseAuthorization>)(object)base.FindStoredProcedure(sSPName, args);
		}

    public new IEntityObjectList<CaseAuthorization> FindAllObjects()
    {
	    return (IEntityObjectList<CaseAuthorization>)(object)base.FindAllObjects();
    }
    
    public IEntityObjectList<CaseAuthorization> ReplaceEntityList(string sSPName, params object[] args)
    {
			return (IEntityObjectList<CaseAuthorization>)(object)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<CaseAuthorization> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CaseAuthorization>)(object)base.FindWithLimit(limit, q);
		}

  }
}
