/*
 * Typed entry points for loading ViewFindUserGroup objects into an ObjectContext. Single objects
 * are fetched or reloaded by their Guid key. Lists come from a qualifier, a stored procedure or
 * the whole view. Each method forwards to the base factory or the context and casts the result to
 * the ViewFindUserGroup types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindUserGroupFactory : ObjectFactoryView<ViewFindUserGroup>
    {
        public ViewFindUserGroupFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Wraps the Guid in a one-element array, which matches the single key column, and calls
        /// ReloadObject rather than FindObject.
        /// </summary>
        public ViewFindUserGroup ReplaceObject(System.Guid arg0)
        {
            return (ViewFindUserGroup)ReloadObject(new Object[] { arg0 });
        }

        public ViewFindUserGroup FindObject(System.Guid arg0)
        {
            return (ViewFindUserGroup)FindObject(new Object[] { arg0 });
        }

		public IEntityObjectList<ViewFindUserGroup> Find(Qualifier q) {
			return base.Find(q);
		}

        /// <summary>
        /// Builds the qualifier with Qualifier.Format, then takes the same path as the Qualifier
        /// overload above.
        /// </summary>
        public IEntityObjectList<ViewFindUserGroup> Find(string qualifierFormat, params Object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewFindUserGroup> FetchEntityList(string sSPName, params Object[] args) {
			return (IEntityObjectList<ViewFindUserGroup>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewFindUserGroup> FindAllObjects()
        {
			return (IEntityObjectList<ViewFindUserGroup>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory's
		/// FindStoredProcedure, which FetchEntityList uses.
		/// </summary>
		public IEntityObjectList<ViewFindUserGroup> ReplaceEntityList(string sSPName, params Object[] args) {
			return (IEntityObjectList<ViewFindUserGroup>)Context.ReplaceEntityList(sSPName, args);
		}


	}
}
