/*
 * Typed access to a relation whose members are ERAClaimIdentification objects, built on
 * ObjectRelationBase. Each list method asks EntityMapFactory for a new typed list and has the base
 * class copy the related objects into it, either made read-only or sorted. The caller gets a list
 * object separate from the relation itself. Find forwards to the base class and casts the result.
 */
using System.Collections;
using System.Data;

using Neo.Framework;
using Neo.Core;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// 
	/// Relation class for ERAClaimIdentification
	/// 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ERAClaimIdentificationRelation : Neo.Framework.ObjectRelationBase<ERAClaimIdentification>
	{
		public ERAClaimIdentificationRelation( IEntityObject eo, string aRelation) : base( eo, aRelation){}
		/// <summary>
		/// This overload also passes the update and delete rules for the relation to the base
		/// class.
		/// </summary>
		public ERAClaimIdentificationRelation( IEntityObject eo, string aRelation,
		    Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule){}
		public IEntityObjectList<ERAClaimIdentification> GetReadOnlyList()
	    {
	    	var l = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimIdentification>();
	    	CopyToListAndMakeReadOnly(l);
	    	return l;
	    }
		/// <summary>
		/// Sorts the copy by one property in the given direction.
		/// </summary>
		public IEntityObjectList<ERAClaimIdentification> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
	    	var l = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimIdentification>();
	    	CopyToListAndSort(l, propName, dir);
			return l;
		}
		/// <summary>
		/// Sorts the copy by several properties in the given direction.
		/// </summary>
		public IEntityObjectList<ERAClaimIdentification> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
	    	var l = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimIdentification>();
	    	CopyToListAndSort(l, propertyNames, dir);
			return l;
		}
		/// <summary>
		/// Sorts the copy with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<ERAClaimIdentification> GetSortedList(IComparer comparer)
		{
	    	var l = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimIdentification>();
	    	CopyToListAndSort(l, comparer);
			return l;
		}
		public new IEntityObjectList<ERAClaimIdentification> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list.
			return (IEntityObjectList<ERAClaimIdentification>)base.Find( qualifierFormat, parameters);
		}
	}
}
