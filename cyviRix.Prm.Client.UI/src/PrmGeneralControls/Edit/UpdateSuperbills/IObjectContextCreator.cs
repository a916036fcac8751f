/*
 * Creates default and child ObjectContexts, the child tagged with a caller string, and saves a
 * given context.
 */
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IObjectContextCreator
  {
    ObjectContext CreateDefaultObjectContext();
    ObjectContext CreateChildContext(ObjectContext parentObjectContext, string caller);
    void SaveObjectContext(ObjectContext objectContext);
  }
}
