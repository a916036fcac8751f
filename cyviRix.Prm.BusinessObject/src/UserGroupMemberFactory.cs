/*
 * Gives typed access to finding, creating and reloading UserGroupMember objects within one
 * ObjectContext. Each method forwards to ObjectFactoryTable or to the context and casts the
 * untyped result to IEntityObjectList<UserGroupMember>. Overloads that take a format string first
 * build a Qualifier with Qualifier.Format.
 */
using System;
using Neo.Core;
// Module specific references:
using  cyviRix.Prm.BusinessObject;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UserGroupMemberFactory: ObjectFactoryTable<UserGroupMember>
    {
	    public UserGroupMemberFactory(ObjectContext context) : base(context)
	    {
	    }

	    /// <summary>
	    /// Wraps the single Guid in the one-element key array, matching the one primary key column
	    /// ExtentUserGroupUid.
	    /// </summary>
	    public UserGroupMember CreateObject(System.Guid pkvalue)
	    {
		    return CreateObject(new object[] { pkvalue });
	    }

	    /// <summary>
	    /// Goes through ReloadObject by key rather than creating a new object.
	    /// </summary>
	    public UserGroupMember ReplaceObject(Guid arg0)
        {
		    return ReloadObject(new object[]{arg0});
	    }


	    public new UserGroupMember FindObject(Guid arg0)
        {
		    return base.FindObject(arg0);
	    }


        /// <summary>
        /// The explicit cast throws InvalidCastException if the returned list does not implement
        /// the typed interface.
        /// </summary>
        public new IEntityObjectList<UserGroupMember> Find(Qualifier q)
        {
		    return (IEntityObjectList<UserGroupMember>)base.Find(q);
	    }

	    public new IEntityObjectList<UserGroupMember> Find(string qualifierFormat, params object[] parameters)
        {
		    var q = Qualifier.Format(qualifierFormat, parameters);
		    return (IEntityObjectList<UserGroupMember>)base.Find(q);
	    }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure.
        /// </summary>
        public new IEntityObjectList<UserGroupMember> FetchEntityList(string sSPName, params object[] args)
        {
		    return (IEntityObjectList<UserGroupMember>)base.FindStoredProcedure(sSPName, args);
	    }
	    
	    public new IEntityObjectList<UserGroupMember> FindAllObjects()
        {
		    return (IEntityObjectList<UserGroupMember>)base.FindAllObjects();
	    }
        /// <summary>
        /// Goes through Context.ReplaceEntityList rather than the factory base class.
        /// </summary>
        public new IEntityObjectList<UserGroupMember> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<UserGroupMember>)Context.ReplaceEntityList(sSPName, args);
        }

	    public new IEntityObjectList<UserGroupMember> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
		    var q = Qualifier.Format(qualifierFormat, parameters);
		    return (IEntityObjectList<UserGroupMember>)base.FindWithLimit(limit, q);
	    }

    }
}
