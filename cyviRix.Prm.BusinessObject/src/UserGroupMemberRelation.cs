/*
 * Gives typed access to a relation whose related objects are UserGroupMember entities. Each list
 * method creates a fresh, empty typed list through ObjectContext.EntityMapFactory.
 * ObjectRelationBase then copies the related objects into it and makes it read-only or sorts it,
 * so callers receive a new list object on every call.
 */
using System.Collections;
using System.Data;
using Neo.Core;
// Module specific references:
using  cyviRix.Prm.BusinessObject;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UserGroupMemberRelation : ObjectRelationBase<UserGroupMember>
    {
	    public UserGroupMemberRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
	    {
	    }


	    /// <summary>
	    /// Overload that passes update and delete rules on to the base relation.
	    /// </summary>
	    public UserGroupMemberRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	    {
	    }


	    public new IEntityObjectList<UserGroupMember> GetReadOnlyList()
	    {
		    var objList = ObjectContext.EntityMapFactory.CreateEntityList<UserGroupMember>();
		    base.CopyToListAndMakeReadOnly(objList);
		    return objList;
	    }

	    /// <summary>
	    /// Sorted by one property name in the given direction.
	    /// </summary>
	    public new IEntityObjectList<UserGroupMember> GetSortedList(string propName, SortDirection dir)
	    {
		    var objList = ObjectContext.EntityMapFactory.CreateEntityList<UserGroupMember>();
		    CopyToListAndSort(objList, propName, dir);
		    return objList;
	    }

	    /// <summary>
	    /// Sorted by several property names in the given direction.
	    /// </summary>
	    public new IEntityObjectList<UserGroupMember> GetSortedList(string[] propertyNames, SortDirection dir)
	    {
		    var objList = ObjectContext.EntityMapFactory.CreateEntityList<UserGroupMember>();
		    CopyToListAndSort(objList, propertyNames, dir);
		    return objList;
	    }

	    /// <summary>
	    /// Sorted by the supplied comparer.
	    /// </summary>
	    public new IEntityObjectList<UserGroupMember> GetSortedList(IComparer comparer)
	    {
		    var objList = ObjectContext.EntityMapFactory.CreateEntityList<UserGroupMember>();
		    CopyToListAndSort(objList, comparer);
		    return objList;
	    }

	    /// <summary>
	    /// Filters through the base Find with a qualifier format string and casts the result to the
	    /// typed list interface.
	    /// </summary>
	    public new IEntityObjectList<UserGroupMember> Find(string qualifierFormat, params object[] parameters)
	    {
		    return (IEntityObjectList<UserGroupMember>)base.Find(qualifierFormat, parameters);
	    }

    }
}
