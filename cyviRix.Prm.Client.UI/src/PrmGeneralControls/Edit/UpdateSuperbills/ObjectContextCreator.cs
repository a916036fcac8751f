/*
 * Puts the application's default object context, child-context creation and saving behind
 * IObjectContextCreator, so callers work through that interface while each call goes straight to
 * the shared factory or to the context itself.
 */
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    public class ObjectContextCreator : IObjectContextCreator
    {
        public ObjectContext CreateDefaultObjectContext()
        {
            return PrmApplication.ApplicationContext.CreateDefaultObjectContext();
        }

        public Neo.Core.ObjectContext CreateChildContext(Neo.Core.ObjectContext parentObjectContext, string caller)
        {
            return ObjectContextFactory.CreateChildContext(parentObjectContext, caller);
        }
        
        public void SaveObjectContext(ObjectContext objectContext)
        {
            objectContext.SaveChanges(true);
        }
    }
}
