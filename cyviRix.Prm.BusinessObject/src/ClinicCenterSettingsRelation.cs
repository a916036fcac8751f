using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Used by an eo to find related objects
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ClinicCenterSettingsRelation : ObjectRelationBase<ClinicCenterSettings>
{
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ClinicCenterSettingsRelation"/> class.
    /// </summary>
    /// <param name="eo">The EO.</param>
    /// <param name="aRelation">A relation.</param>
    public ClinicCenterSettingsRelation(IEntityObject eo,string aRelation) : base(eo,aRelation)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ClinicCenterSettingsRelation"/> class.
    /// </summary>
    /// <param name="eo">The EO.</param>
    /// <param name="aRelation">A relation.</param>
    /// <param name="updateRule">The update rule.</param>
    /// <param name="deleteRule">The delete rule.</param>
    public ClinicCenterSettingsRelation(IEntityObject eo,string aRelation,System.Data.Rule updateRule,System.Data.Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule)
    {
    }

    #endregion	//Constructors

    #region Public Methods

    /// <summary>Gets the related list object as readonly.</summary>
    public IEntityObjectList<ClinicCenterSettings> GetReadOnlyList()
    {
        // Each call builds a new list through the context factory and copies the related records
        // into it, so changing the copy does not change the relation.
        IEntityObjectList<ClinicCenterSettings> aList = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterSettings>();
        this.CopyToListAndMakeReadOnly(aList);
        return aList;
	}

    /// <summary>
    /// Gets the sorted list.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <param name="dir">The dir.</param>
    /// <returns></returns>
    public IEntityObjectList<ClinicCenterSettings> GetSortedList(string propName,SortDirection dir)
    {
        IEntityObjectList<ClinicCenterSettings> aList =  ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterSettings>();
        // The relation is copied before sorting, so the relation's own order is not changed.
        this.CopyToListAndSort(aList,propName,dir);
        return aList;
    }

	/// <summary>
    /// Gets the sorted list.
    /// </summary>
    /// <param name="propertyNames">Names of the properties.</param>
    /// <param name="dir">The dir.</param>
    /// <returns></returns>
    public IEntityObjectList<ClinicCenterSettings> GetSortedList(string[] propertyNames,SortDirection dir)
	{
		IEntityObjectList<ClinicCenterSettings> aList =  ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterSettings>();
		this.CopyToListAndSort(aList,propertyNames,dir);
        return aList;
	}

    /// <summary>
    /// Gets the sorted list.
    /// </summary>
    /// <param name="comparer">The comparer.</param>
    /// <returns></returns>
    public IEntityObjectList<ClinicCenterSettings> GetSortedList(System.Collections.IComparer comparer)
    {
        IEntityObjectList<ClinicCenterSettings> aList = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterSettings>();
        // The comparer sees ClinicCenterSettings instances, so it must handle that type.
        this.CopyToListAndSort(aList, comparer);
        return aList;
    }

	/// <summary>
	/// Find a subset of the relation for the given instance
	/// </summary>
	/// <param name="qualifierFormat"></param>
	/// <param name="parameters"></param>
    /// <returns></returns>
    public IEntityObjectList<ClinicCenterSettings> Find(string qualifierFormat, params object[] parameters)
	{
        // The base Find result is cast to the typed list; the qualifier format takes its values
        // from parameters in order.
        return (IEntityObjectList<ClinicCenterSettings>)base.Find(qualifierFormat, parameters);
	}
	#endregion	//PublicMethods
}

}
