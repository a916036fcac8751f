/*
 * Typed query entry point for ViewMessagesPrescriptionEligilibility objects within the
 * ObjectContext given to the constructor. Each method forwards to the ObjectFactoryView base or to
 * that context and narrows the result to the entity's list type.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject 
{
    [ExcludeFromCodeCoverage]
    public class ViewMessagesPrescriptionEligilibilityFactory : ObjectFactoryView<ViewMessagesPrescriptionEligilibility>
    {
        public ViewMessagesPrescriptionEligilibilityFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Delegates to ReloadObject with the same key; FindObject below is the plain lookup by
        /// Guid.
        /// </summary>
        public ViewMessagesPrescriptionEligilibility ReplaceObject(System.Guid arg0) {
            return ReloadObject(arg0);
        }

        public ViewMessagesPrescriptionEligilibility FindObject(System.Guid arg0) {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ViewMessagesPrescriptionEligilibility> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then reuses the Qualifier
        /// overload. The new modifier hides the base method with the same signature.
        /// </summary>
        public new IEntityObjectList<ViewMessagesPrescriptionEligilibility> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// Casts the base result. If the returned list is not an IEntityObjectList of this entity
        /// type, the cast throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<ViewMessagesPrescriptionEligilibility> FetchEntityList(string sSPName, params object[] args) {
            return  ((IEntityObjectList<ViewMessagesPrescriptionEligilibility>) base.FindStoredProcedure(sSPName, args));
        }

        public new IEntityObjectList<ViewMessagesPrescriptionEligilibility> FindAllObjects() {
            return  ((IEntityObjectList<ViewMessagesPrescriptionEligilibility>) base.FindAllObjects());
        }

        /// <summary>
        /// Goes through the context rather than the factory base, and the same cast rule applies.
        /// </summary>
        public new IEntityObjectList<ViewMessagesPrescriptionEligilibility> ReplaceEntityList(string sSPName, params object[] args) {
            return  ((IEntityObjectList<ViewMessagesPrescriptionEligilibility>) base.Context.ReplaceEntityList(sSPName, args));
        }
    }
}
