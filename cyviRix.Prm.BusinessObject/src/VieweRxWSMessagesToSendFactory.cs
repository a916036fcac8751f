/*
 * Loads entities of this view type through the ObjectFactoryView base: by a single GUID key, by
 * qualifier, by stored procedure, or all at once. Each method puts its arguments into the form the
 * base expects and casts the result to the typed entity or list.
 */
namespace cyviRix.Prm.BusinessObject {

    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;

    [ExcludeFromCodeCoverage]
    public class VieweRxWSMessagesToSendFactory : ObjectFactoryView<VieweRxWSMessagesToSend> {

        public VieweRxWSMessagesToSendFactory(ObjectContext context) : base(context) {}

        #region Find Methods
        /// <summary>
        /// Wraps the key in a one-element array and calls ReloadObject, whereas FindObject passes
        /// the same array to the base FindObject.
        /// </summary>
        public VieweRxWSMessagesToSend ReplaceObject(System.Guid arg0) {
            return (VieweRxWSMessagesToSend) base.ReloadObject(new object[] {arg0});
        }

        public VieweRxWSMessagesToSend FindObject(System.Guid arg0) {
            return (VieweRxWSMessagesToSend) base.FindObject(new object[] {arg0});
        }

        public IEntityObjectList<VieweRxWSMessagesToSend> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
        /// runs the same base Find as the overload above.
        /// </summary>
        public IEntityObjectList<VieweRxWSMessagesToSend> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through the factory base and
        /// casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<VieweRxWSMessagesToSend> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<VieweRxWSMessagesToSend>)base.FindStoredProcedure(sSPName , args);
        }

        public IEntityObjectList<VieweRxWSMessagesToSend> FindAllObjects() {
            return (IEntityObjectList<VieweRxWSMessagesToSend>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than through the factory base that
        /// FetchEntityList uses.
        /// </summary>
        public IEntityObjectList<VieweRxWSMessagesToSend> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<VieweRxWSMessagesToSend>) base.Context.ReplaceEntityList(sSPName, args);
        }
        #endregion

    }
}
