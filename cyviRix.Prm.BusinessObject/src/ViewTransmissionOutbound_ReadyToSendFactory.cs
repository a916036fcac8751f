/*
 * Loads ready-to-send view rows as typed entities within one ObjectContext: by a single Guid key,
 * by qualifier, by stored procedure, or all at once. Each method hands off to the generic view
 * factory or to the context and casts the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject {
  using System.Diagnostics.CodeAnalysis;
  using System;
  using Neo.Core;
  using Neo.Framework;

[ExcludeFromCodeCoverage]
public class ViewTransmissionOutbound_ReadyToSendFactory : ObjectFactoryView<ViewTransmissionOutbound_ReadyToSend> {
  public ViewTransmissionOutbound_ReadyToSendFactory(ObjectContext context)
    : base(context) {
  }

    /// <summary>
    /// Wraps the Guid in a one-element key array and goes through ReloadObject, not the lookup that
    /// FindObject uses.
    /// </summary>
    public ViewTransmissionOutbound_ReadyToSend ReplaceObject(Guid arg0) {
      return base.ReloadObject(new object[]{arg0});
    }
    public ViewTransmissionOutbound_ReadyToSend FindObject(Guid arg0) {
      return base.FindObject(new object[]{arg0});
    }
  public IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> Find(Qualifier q) {
    return base.Find(q);
  }

  /// <summary>
  /// Builds a Qualifier from the format string and parameters, then runs the Qualifier overload.
  /// </summary>
  public new IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> Find(string qualifierFormat, params object[] parameters) {
    Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
    return Find(qual);
  }

  public IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> FetchEntityList(string sSPName, params object[] args) {
    // The cast throws InvalidCastException if the returned list is not a list of this entity type.
    return (IEntityObjectList<ViewTransmissionOutbound_ReadyToSend>)base.FindStoredProcedure(sSPName, args);
  }

  public new IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> FindAllObjects() {
    return (IEntityObjectList<ViewTransmissionOutbound_ReadyToSend>)base.FindAllObjects();
  }

  public IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> ReplaceEntityList(string sSPName, params object[] args) {
    // Goes through the context rather than the factory base, with the same cast as
    // FetchEntityList.
    return (IEntityObjectList<ViewTransmissionOutbound_ReadyToSend>)Context.ReplaceEntityList(sSPName, args);
  }
}
}
