namespace cyviRix.Prm.BusinessObject
{
  using System.Collections;
  using System.Diagnostics.CodeAnalysis;
  using System.Data;
  using Neo.Core;

  using Neo.Framework;

  /// <summary>
  /// Relation container for strongly typed access to one or more
  /// BusinessObject.ViewEmployer objects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewEmployerRelation  : ObjectRelationBase<ViewEmployer>
  {
    /// <summary>
    /// Construct an emtpy relation container.
    /// </summary>
    /// <param name="eo">Parent EntityObject</param>
    /// <param name="aRelation">Relation info</param>
    public ViewEmployerRelation(IEntityObject eo, string aRelation) :
      base(eo, aRelation)
    {
    }

    /// <summary>
    /// Construct an emtpy relation container.
    /// </summary>
    /// <param name="eo">Parent EntityObject</param>
    /// <param name="aRelation">Relation info</param>
    /// <param name="updateRule">The update rule</param>
    /// <param name="deleteRule">The delete rule</param>
    public ViewEmployerRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
      base(eo, aRelation, updateRule, deleteRule)
    {
    }


    /// <summary>
    /// Populates the given list with read-only objects.  If the object already
    /// exists in the list, THIS WILL RELOAD ANY VALUES THAT HAVE BEEN CHANGED.
    /// </summary>
    /// <returns>The given list with all of the related ViewEmployer objects
    ///  appeneded</returns>
    public IEntityObjectList<ViewEmployer> GetReadOnlyList()
    {
      // Each call returns a new list from the factory, filled through CopyToListAndMakeReadOnly.
      // Objects already in the list are reloaded, so unsaved changes on them are discarded.
      IEntityObjectList<ViewEmployer> list = (IEntityObjectList<ViewEmployer>)ObjectContext.EntityMapFactory.CreateEntityList<ViewEmployer>();
      this.CopyToListAndMakeReadOnly(list);
      return (list);
    } // GetReadOnlyList


    /// <summary>
    /// Populates and returns an new list sorted by a property.
    /// </summary>
    /// <param name="propName">Property name</param>
    /// <param name="dir">Sort direction</param>
    /// <returns>The given list with all of the related ViewEmployer objects
    ///  appeneded</returns>
    public IEntityObjectList<ViewEmployer> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ViewEmployer> list = (IEntityObjectList<ViewEmployer>)ObjectContext.EntityMapFactory.CreateEntityList<ViewEmployer>();
      // Sorting happens in the new list, not in the relation, so the relation's own order stays
      // the same.
      this.CopyToListAndSort(list, propName, dir);
      return (list);
    } // GetSortedList


    /// <summary>
    /// Populates and returns an new list sorted by a set of properties.
    /// </summary>
    /// <param name="propertyNames">Property names</param>
    /// <param name="dir">Sort direction</param>
    /// <returns>The given list with all of the related ViewEmployer objects
    ///  appeneded</returns>
    public IEntityObjectList<ViewEmployer> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ViewEmployer> list = (IEntityObjectList<ViewEmployer>)ObjectContext.EntityMapFactory.CreateEntityList<ViewEmployer>();
      // The property names are passed on as one array with a single sort direction for all of
      // them.
      this.CopyToListAndSort(list, propertyNames, dir);
      return (list);
    } // GetSortedList


    /// <summary>
    /// Populates and returns an new list sorted by an IComparer
    /// </summary>
    /// <param name="comparer">IComparer implementation</param>
    /// <returns>The given list with all of the related ViewEmployer objects
    ///  appeneded</returns>
    public IEntityObjectList<ViewEmployer> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewEmployer> list = (IEntityObjectList<ViewEmployer>)ObjectContext.EntityMapFactory.CreateEntityList<ViewEmployer>();
      // The order is set entirely by the comparer; no property name is used.
      this.CopyToListAndSort(list, comparer);
      return (list);
    } // GetSortedList


    /// <summary>
    /// Find objects using a qualifier. Qualifier is a canonical form where all literal 
    /// values should have format characters, i.e. <![CDATA[Find("Prop = #");]]>.
    /// </summary>
    /// <param name="qualifierFormat">The qualifier format string</param>
    /// <param name="parameters">The parameter values for the format characters</param>
    /// <returns>A list of objects related </returns>
    public IEntityObjectList<ViewEmployer> Find(string qualifierFormat, params object[] parameters)
    {
      // The result is cast through object to turn the base class's untyped list into the typed
      // interface.
      return (IEntityObjectList<ViewEmployer>)(object)base.Find(qualifierFormat, parameters);
    } // Find

  }
}
