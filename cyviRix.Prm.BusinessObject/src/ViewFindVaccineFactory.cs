/*
 * Typed entry points for loading ViewFindVaccine objects into an ObjectContext. Single objects are
 * fetched or reloaded by their Guid key. Lists come from qualifiers, stored procedures or the
 * whole view, with each call forwarding to the base factory or the context and casting the result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindVaccineFactory : ObjectFactoryView<ViewFindVaccine>
    {
        public ViewFindVaccineFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Wraps the key in a one-element array and reloads it through ReloadObject, unlike
        /// FindObject below.
        /// </summary>
        public ViewFindVaccine ReplaceObject(System.Guid arg0)
        {
            return (ViewFindVaccine)ReloadObject(new Object[] { arg0 });
        }

        public ViewFindVaccine FindObject(System.Guid arg0)
        {
            return (ViewFindVaccine)FindObject(new Object[] { arg0 });
        }

		public IEntityObjectList<ViewFindVaccine> Find(Qualifier q) {
			return base.Find(q);
		}

        /// <summary>
        /// Formats the qualifier from the string and parameters, then runs the same base Find as
        /// the Qualifier overload.
        /// </summary>
        public IEntityObjectList<ViewFindVaccine> Find(string qualifierFormat, params Object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the stored procedure through the factory's FindStoredProcedure. ReplaceEntityList
		/// below routes through the context instead.
		/// </summary>
		public IEntityObjectList<ViewFindVaccine> FetchEntityList(string sSPName, params Object[] args) {
			return (IEntityObjectList<ViewFindVaccine>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewFindVaccine> FindAllObjects()
        {
			return (IEntityObjectList<ViewFindVaccine>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewFindVaccine> ReplaceEntityList(string sSPName, params Object[] args) {
			return (IEntityObjectList<ViewFindVaccine>)Context.ReplaceEntityList(sSPName, args);
		}


	}
}
