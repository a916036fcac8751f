/*
 * Wraps a named relation of ViewCareTeamGroup objects owned by another entity. Each accessor asks
 * the shared EntityMapFactory for a new typed list, then lets the base copy the related objects
 * into it. The base then either makes the list read-only or sorts it by property names or a
 * comparer. Every call returns a fresh list. Find hides the base method to return the typed list.
 */
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject{
  // DO NOT MODIFY THIS FILE OR GET YOUR CHANGES OVERWRITTEN! IF YOU NEED TO EXTEND THE OBJECT,
  // PLEASE CREATE A NEW FILE AND USE THE PARTIAL CLASS MODIFIER.


  [SuppressMessage( "GeneratedCodeAnalysis", "*", Justification = "Generated code does not require CC analysis" )]
  [ExcludeFromCodeCoverage]
  public class ViewCareTeamGroupRelation : Neo.Framework.ObjectRelationBase<ViewCareTeamGroup> {
    /// <summary>
    /// Builds the relation from its owning entity and relation name.
    /// </summary>
    public ViewCareTeamGroupRelation( Neo.Core.IEntityObject eo, string aRelation): base(eo,aRelation) {}

    /// <summary>
    /// This overload also passes update and delete rules to the base.
    /// </summary>
    public ViewCareTeamGroupRelation( Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ): base(eo,aRelation, updateRule, deleteRule) {}    

    /// <summary>
    /// The base fills the new list and marks it read-only before it is returned.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewCareTeamGroup> GetReadOnlyList() {
      Neo.Core.IEntityObjectList<ViewCareTeamGroup> eol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewCareTeamGroup>();
      CopyToListAndMakeReadOnly( eol );
      return eol;
    }

    /// <summary>
    /// Sorts the copy by a single property in the given direction.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewCareTeamGroup> GetSortedList( string propName, Neo.Core.SortDirection dir ) {
      Neo.Core.IEntityObjectList<ViewCareTeamGroup> eol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewCareTeamGroup>();
      CopyToListAndSort( eol, propName, dir );
      return eol;
    }

    /// <summary>
    /// Sorts by several properties with one direction applied to all of them.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewCareTeamGroup> GetSortedList( string[] propertyNames, Neo.Core.SortDirection dir ) {
      Neo.Core.IEntityObjectList<ViewCareTeamGroup> eol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewCareTeamGroup>();
      CopyToListAndSort( eol, propertyNames, dir );
      return eol;
    }

    /// <summary>
    /// Sorts the copy with a caller-supplied comparer instead of property names.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewCareTeamGroup> GetSortedList( System.Collections.IComparer comparer ) {
      Neo.Core.IEntityObjectList<ViewCareTeamGroup> eol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewCareTeamGroup>();
      CopyToListAndSort( eol, comparer );
      return eol;
    }
    /// <summary>
    /// Declared new to hide the base Find; it delegates to it and casts the result to the typed
    /// list.
    /// </summary>
    public new Neo.Core.IEntityObjectList<ViewCareTeamGroup> Find( string qualifierFormat, params object[] parameters)
    {
      return (Neo.Core.IEntityObjectList<ViewCareTeamGroup>)base.Find( qualifierFormat, parameters );
    }
  }
}
