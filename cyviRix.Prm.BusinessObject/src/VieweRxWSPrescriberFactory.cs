/*
 * Typed lookup wrapper over the Neo object factory view for VieweRxWSPrescriber entities. Each
 * method forwards a Guid key, a qualifier or a stored-procedure name to the base view or its
 * context, then casts the untyped result back to the entity type. The Guid methods wrap the key in
 * a one-element array before the base lookup.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VieweRxWSPrescriberFactory : Neo.Framework.ObjectFactoryView<VieweRxWSPrescriber>
    {
        #region constructors
        public VieweRxWSPrescriberFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }
        #endregion constructors
        #region methods
        public VieweRxWSPrescriber ReplaceObject(Guid arg0)
        {
            // Despite its name, this reloads the object for the given key through the base
            // ReloadObject.
            return base.ReloadObject(new object[] { arg0 });
        }
        public VieweRxWSPrescriber FindObject(Guid arg0)
        {
            // The as cast yields null instead of throwing when the result is not a
            // VieweRxWSPrescriber.
            return base.FindObject(new object[] { arg0 }) as VieweRxWSPrescriber;
        }
		public Neo.Core.IEntityObjectList<VieweRxWSPrescriber> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Hides the base overload with the same signature; it builds the qualifier first and then
		/// reuses the qualifier-based Find.
		/// </summary>
		public new Neo.Core.IEntityObjectList<VieweRxWSPrescriber> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        public Neo.Core.IEntityObjectList<VieweRxWSPrescriber> FetchEntityList(string sSPName, params object[] args)
        {
            return base.FindStoredProcedure(sSPName, args) as Neo.Core.IEntityObjectList<VieweRxWSPrescriber>;
        }
        public Neo.Core.IEntityObjectList<VieweRxWSPrescriber> FindAllObjects()
        {
            return base.FindAllObjects() as Neo.Core.IEntityObjectList<VieweRxWSPrescriber>;
        }
        public Neo.Core.IEntityObjectList<VieweRxWSPrescriber> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the shared context rather than this view; the as cast gives null if the
            // list is not of this entity type.
            return base.Context.ReplaceEntityList(sSPName, args) as Neo.Core.IEntityObjectList<VieweRxWSPrescriber>;
        }
        #endregion methods
    }
}
