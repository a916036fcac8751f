/*
 * Typed access to ViewCareTeamGroup objects over the Neo view factory. Each method calls a base or
 * context lookup and casts the result to the view's type. The string Find overload builds a
 * Qualifier and routes through the Qualifier overload. Key lookups take one Guid because the map
 * declares the single key column UserGroupUid.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject {
  // DO NOT MODIFY THIS FILE OR GET YOUR CHANGES OVERWRITTEN! IF YOU NEED TO EXTEND THE OBJECT,
  // PLEASE CREATE A NEW FILE AND USE THE PARTIAL CLASS MODIFIER.


  [SuppressMessage("GeneratedCodeAnalysis", "*", Justification = "Generated code does not require CC analysis")]
  [ExcludeFromCodeCoverage]
  public class ViewCareTeamGroupFactory : Neo.Framework.ObjectFactoryView<ViewCareTeamGroup> {
    public ViewCareTeamGroupFactory( Neo.Core.ObjectContext context ) : base( context ) {}
    
    /// <summary>
    /// Reloads the object for the given key by delegating to ReloadObject.
    /// </summary>
    public ViewCareTeamGroup ReplaceObject( System.Guid arg0 ) {
      return ReloadObject( arg0 );
    }
    
    /// <summary>
    /// Wraps the Guid in a one-element key array that matches the single primary key column.
    /// </summary>
    public ViewCareTeamGroup FindObject( System.Guid arg0 ) {
      return (ViewCareTeamGroup) base.FindObject( new object[] { arg0 } );
    }
    
    public IEntityObjectList<ViewCareTeamGroup> Find( Qualifier q ) {
      return (IEntityObjectList<ViewCareTeamGroup>)base.Find( q );
    }

    /// <summary>
    /// Formats the qualifier from the format string and its parameters, then delegates to
    /// Find(Qualifier).
    /// </summary>
    public IEntityObjectList<ViewCareTeamGroup> Find( string qualifierFormat, params object[] parameters ) {
      Qualifier q = Qualifier.Format( qualifierFormat, parameters );
      return Find( q );
    }

    /// <summary>
    /// Runs the named stored procedure through FindStoredProcedure and casts its rows to the typed
    /// list.
    /// </summary>
    public IEntityObjectList<ViewCareTeamGroup> FetchEntityList( string sSPName, params object[] args ) {
      return (IEntityObjectList<ViewCareTeamGroup>) FindStoredProcedure( sSPName, args );
    }
    public IEntityObjectList<ViewCareTeamGroup> FindAllObjects() {
      return (IEntityObjectList<ViewCareTeamGroup>) base.FindAllObjects();
    }
    /// <summary>
    /// Unlike the other methods, this goes through the context's ReplaceEntityList instead of the
    /// factory base.
    /// </summary>
    public IEntityObjectList<ViewCareTeamGroup> ReplaceEntityList( string sSPName, params object[] args ) {
      return (IEntityObjectList<ViewCareTeamGroup>) Context.ReplaceEntityList( sSPName, args );
    }
  }
}
