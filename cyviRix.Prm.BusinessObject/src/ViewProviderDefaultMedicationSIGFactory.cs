/*
 * Typed factory for ViewProviderDefaultMedicationSIG views; each method forwards to a base or
 * context lookup and casts the result to the entity type or a typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewProviderDefaultMedicationSIGFactory : ObjectFactoryView<ViewProviderDefaultMedicationSIG>
    {
		public ViewProviderDefaultMedicationSIGFactory( ObjectContext context)
            : base(context)
        {
        }

		/// <summary>
		/// Wraps the Guid in a one-element key array and reloads through ReloadObject rather than
		/// FindObject; a null result passes through the cast unchanged.
		/// </summary>
		public ViewProviderDefaultMedicationSIG ReplaceObject(System.Guid arg0)
        {
			return (ViewProviderDefaultMedicationSIG)ReloadObject(new object[] { arg0 });
        }

		public ViewProviderDefaultMedicationSIG FindObject(System.Guid arg0)
        {
			return (ViewProviderDefaultMedicationSIG)FindObject(new object[] { arg0 });
        }

        public new IEntityObjectList<ViewProviderDefaultMedicationSIG> Find(Qualifier q)
        {
            return (IEntityObjectList<ViewProviderDefaultMedicationSIG>)base.Find(q);
        }

        public new IEntityObjectList<ViewProviderDefaultMedicationSIG> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format and its parameters before calling the base Find.
            Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ViewProviderDefaultMedicationSIG>)base.Find(aQualifier);
        }

        public IEntityObjectList<ViewProviderDefaultMedicationSIG> FetchEntityList(String sSPName, params Object[] args)
        {
            // Runs the stored procedure named by sSPName with args and casts the result to a typed
            // list.
            return (IEntityObjectList<ViewProviderDefaultMedicationSIG>)this.FindStoredProcedure(sSPName, args);
        }
        public new IEntityObjectList<ViewProviderDefaultMedicationSIG> FindAllObjects()
        {
            return (IEntityObjectList<ViewProviderDefaultMedicationSIG>)base.FindAllObjects();
        }
        public IEntityObjectList<ViewProviderDefaultMedicationSIG> ReplaceEntityList(String sSPName, params Object[] args)
        {
            // Goes through the context rather than the factory base.
            return (IEntityObjectList<ViewProviderDefaultMedicationSIG>)Context.ReplaceEntityList(sSPName, args);
        }

    }
}
