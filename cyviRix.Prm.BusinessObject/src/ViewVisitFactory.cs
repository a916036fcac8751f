/*
 * Gives typed access to ViewVisit objects in one ObjectContext by forwarding to ObjectFactoryView
 * or the context and casting the results to ViewVisit lists.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewVisitFactory : Neo.Framework.ObjectFactoryView<ViewVisit>
    {
        public ViewVisitFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        public ViewVisit ReplaceObject(System.Guid arg0)
        {
            return this.ReloadObject(arg0);
        }

        /// <summary>
        /// The cast to object binds this call to the inherited object overload; without it the
        /// method would call itself endlessly.
        /// </summary>
        public ViewVisit FindObject(System.Guid arg0)
        {
            return this.FindObject((object)arg0);
        }

        public Neo.Core.IEntityObjectList<ViewVisit> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format and arguments, then goes through the typed Find
        /// above.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewVisit> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }

        public Neo.Core.IEntityObjectList<ViewVisit> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ViewVisit>)this.FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<ViewVisit> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewVisit>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context rather than the factory; the cast throws InvalidCastException
        /// if the returned list is not a ViewVisit list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewVisit> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ViewVisit>)this.Context.ReplaceEntityList(sSPName,  args);
        }
    }
}
