/*
 * Typed front end over ObjectFactoryTable for ListSecurity entities: each method forwards to the
 * base factory or the context and casts the untyped result to ListSecurity or
 * IEntityObjectList<ListSecurity>.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{    /// <summary>
    /// Class factory class for 'ListSecurity' entity objects. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListSecurityFactory : ObjectFactoryTable<ListSecurity>
    {
    public ListSecurityFactory(ObjectContext context) : base(context)
	{
	}

	/// <summary>
	/// The Guid is passed to the base as the primary-key value of the new object.
	/// </summary>
	public ListSecurity CreateObject(System.Guid pkvalue)
	{
		return base.CreateObject(pkvalue);
	}

	    public ListSecurity ReplaceObject(System.Guid arg0)
    {
    	return (ListSecurity) ReloadObject(arg0);
    }

public ListSecurity FindObject(System.Guid arg0)
{
	return (ListSecurity) base.FindObject(arg0);
}

        public IEntityObjectList<ListSecurity> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListSecurity> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds the qualifier from the format string and its parameters; the
            // overload taking a ready Qualifier skips this step.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public IEntityObjectList<ListSecurity> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args and casts the result to the typed list.
            return (IEntityObjectList<ListSecurity>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListSecurity> FindAllObjects()
        {
            return (IEntityObjectList<ListSecurity>)base.FindAllObjects();
        }
        
        public IEntityObjectList<ListSecurity> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This call goes through the shared Context rather than the base factory.
            return (IEntityObjectList<ListSecurity>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListSecurity> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
            // The formatted qualifier and the row limit go to base.FindWithLimit.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSecurity>)base.FindWithLimit(limit, q);
		}
	}
}
