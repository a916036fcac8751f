/*
 * Gives typed lookups of ViewFormTitleVisit objects in an ObjectContext. Each call is forwarded to
 * the generic ObjectFactoryView base or to the context, and results come back as
 * IEntityObjectList<ViewFormTitleVisit>.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class ViewFormTitleVisitFactory : ObjectFactoryView<ViewFormTitleVisit>
    {
        public ViewFormTitleVisitFactory(ObjectContext context): base(context)
        {
        }

        #region Objects
        public ViewFormTitleVisit ReplaceObject(Guid arg0)
        {
            // The single Guid key is wrapped in a one-element object array, the key form that the
            // base reload and find calls take.
            return ReloadObject(new object[]
				{
					arg0});
        }

        public ViewFormTitleVisit FindObject(Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }

        public IEntityObjectList<ViewFormTitleVisit> Find (Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ViewFormTitleVisit> Find(String qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier from the format and its arguments, then runs the same query as
            // Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ViewFormTitleVisit> FetchEntityList (string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFormTitleVisit>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ViewFormTitleVisit> FindAllObjects()
        {
            return (IEntityObjectList<ViewFormTitleVisit>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewFormTitleVisit> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes to the context rather than the base factory; the cast throws
            // InvalidCastException if another list type comes back.
            return (IEntityObjectList<ViewFormTitleVisit>)this.Context.ReplaceEntityList(sSPName, args);
        }
        #endregion
    }
}
