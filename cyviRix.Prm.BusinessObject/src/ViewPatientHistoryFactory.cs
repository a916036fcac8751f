/*
 * Factory for ViewPatientHistory entities within one ObjectContext, adding typed wrappers over the
 * generic view factory. The Guid overloads wrap the key in a one-element object array for the base
 * lookup. The list methods cast the base results to IEntityObjectList<ViewPatientHistory>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewPatientHistoryFactory : ObjectFactoryView<ViewPatientHistory>
    {
        public ViewPatientHistoryFactory(ObjectContext context)
            : base(context)
        {

        }


        /// <summary>
        /// Reloads rather than only finding: the key is passed to ReloadObject as a single-element
        /// array.
        /// </summary>
        public ViewPatientHistory ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }

        public ViewPatientHistory FindObject(Guid arg0)
        {
            return FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ViewPatientHistory> Find(Qualifier q)
        {
            return base.Find(q);
        }

#pragma warning disable

        /// <summary>
        /// Builds a Qualifier with Qualifier.Format before querying, so the placeholders in
        /// qualifierFormat must line up with the parameters array.
        /// </summary>
        public IEntityObjectList<ViewPatientHistory> Find( string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
#pragma warning restore

        /// <summary>
        /// Runs the named stored procedure with args. The explicit cast throws InvalidCastException
        /// if the base returns a list of another type.
        /// </summary>
        public IEntityObjectList<ViewPatientHistory> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewPatientHistory>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ViewPatientHistory> FindAllObjects()
        {
            return (IEntityObjectList<ViewPatientHistory>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through Context.ReplaceEntityList instead of the factory base, so the result comes
        /// from the context.
        /// </summary>
        public IEntityObjectList<ViewPatientHistory> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewPatientHistory>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
