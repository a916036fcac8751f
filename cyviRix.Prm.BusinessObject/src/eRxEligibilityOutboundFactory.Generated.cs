/*
 * Gives typed access to stored eRxEligibilityOutbound entities on top of the untyped
 * ObjectFactoryTable base. Each method wraps its arguments, either a single Guid key in a
 * one-element object array or a Qualifier built from a format string. It then forwards them to a
 * base or context method and casts the result to eRxEligibilityOutbound or
 * IEntityObjectList<eRxEligibilityOutbound>. The cast throws InvalidCastException if the base
 * returns another type; a null result passes through as null.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject { 
[ExcludeFromCodeCoverage ] 
public class eRxEligibilityOutboundFactory : ObjectFactoryTable<eRxEligibilityOutbound> { 
public eRxEligibilityOutboundFactory(ObjectContext context) : base(context) {
} 
 
/// <summary>
/// The key goes in an array because the base addresses objects by an array of key values; one
/// element matches the single primary key column declared in eRxEligibilityOutboundMap.
/// </summary>
public eRxEligibilityOutbound CreateObject(System.Guid pkvalue) 
{ 
    return (eRxEligibilityOutbound)CreateObject(new object[] { pkvalue} ); 
} 
 
/// <summary>
/// Despite its name, this calls the base ReloadObject with the key.
/// </summary>
public eRxEligibilityOutbound ReplaceObject(System.Guid arg0 ) 
{ 
      return (eRxEligibilityOutbound)(ReloadObject(new object[] { arg0  } )); 
} 
 
public eRxEligibilityOutbound FindObject(System.Guid arg0) 
{ 
  return (eRxEligibilityOutbound)FindObject(new object[] { arg0  } ); 
} 
/// <summary>
/// Declared new so callers get the typed list from the same base Find; the result is cast, not
/// converted.
/// </summary>
public new IEntityObjectList<eRxEligibilityOutbound> Find(Qualifier q) {
        return (IEntityObjectList<eRxEligibilityOutbound>)base.Find(q); 
        } 
 
		public IEntityObjectList<eRxEligibilityOutbound> Find(string qualifierFormat, params object[] parameters) { 
			// The qualifier is built here so that this overload and FindWithLimit share the
			// Qualifier path.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
 
        return (IEntityObjectList<eRxEligibilityOutbound>)base.Find(q); 
        } 
 
public IEntityObjectList<eRxEligibilityOutbound> FetchEntityList(string sSPName, params object[] args)
{
    return (IEntityObjectList<eRxEligibilityOutbound>)base.FindStoredProcedure(sSPName, args);
}

public IEntityObjectList<eRxEligibilityOutbound> FindAllObjects() 
{
    return (IEntityObjectList<eRxEligibilityOutbound>)base.FindAllObjects();
}

/// <summary>
/// Unlike the other list methods, this goes through Context rather than the base factory.
/// </summary>
public IEntityObjectList<eRxEligibilityOutbound> ReplaceEntityList(string sSPName, params object[] args)
{
    return (IEntityObjectList<eRxEligibilityOutbound>)Context.ReplaceEntityList(sSPName, args);
}


public IEntityObjectList<eRxEligibilityOutbound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) { 
			Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
			return (IEntityObjectList<eRxEligibilityOutbound>)base.FindWithLimit(limit, q); 
		} 
}
}
