/***************************************************************/ 
/*            Custom code goes in the curly braces           */ 
/***************************************************************/ 

using Neo.Core; 
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject { 
 [ExcludeFromCodeCoverage]
public class ClinicCenterCppRelation : Neo.Framework.ObjectRelationBase<ClinicCenterCpp> { 
	public ClinicCenterCppRelation (IEntityObject eo, string aRelation) : base (eo, aRelation) 
	{ 
	} 
	/// <summary>
	/// Passes the update and delete rules, System.Data.Rule values, to the base, while the shorter
	/// overload leaves them to the base.
	/// </summary>
	public ClinicCenterCppRelation (IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
	{ 
	} 
	/// <summary>
	/// Each call creates a new empty list from the EntityMapFactory, and the base fills it with the
	/// relation's objects and makes it read-only.
	/// </summary>
	public IEntityObjectList<ClinicCenterCpp> GetReadOnlyList()
	{
		IEntityObjectList<ClinicCenterCpp> rolist = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterCpp>();
		base.CopyToListAndMakeReadOnly(rolist);
		return rolist;
	}

	/// <summary>
	/// Sorts the copied list by one property name in the given direction.
	/// </summary>
	public IEntityObjectList<ClinicCenterCpp> GetSortedList(string propName, SortDirection dir){
		IEntityObjectList<ClinicCenterCpp> list = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterCpp>();
		base.CopyToListAndSort(list, propName, dir);
		return list;
	}

	/// <summary>
	/// Sorts by several property names, with the single direction applied to all of them.
	/// </summary>
	public IEntityObjectList<ClinicCenterCpp> GetSortedList(string[] propertyNames, SortDirection dir) {
		IEntityObjectList<ClinicCenterCpp> list = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterCpp>();
		base.CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	/// <summary>
	/// Leaves the order to the supplied comparer instead of to property names.
	/// </summary>
	public IEntityObjectList<ClinicCenterCpp> GetSortedList(System.Collections.IComparer comparer) {
		IEntityObjectList<ClinicCenterCpp> list = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterCpp>();
		base.CopyToListAndSort(list, comparer);
		return list;
	}

	/// <summary>
	/// Unlike the factory's Find, this passes the format string and parameters to the base
	/// unformatted, then casts the result to the typed list.
	/// </summary>
	public IEntityObjectList<ClinicCenterCpp> Find(string qualifierFormat, params object[] parameters) {
		return (IEntityObjectList<ClinicCenterCpp>) base.Find(qualifierFormat, parameters);
	}
} 

} // end namespace 
