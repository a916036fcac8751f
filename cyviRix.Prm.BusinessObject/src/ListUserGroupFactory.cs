/*
 * Typed factory for ListUserGroup entities over the Neo ObjectFactoryTable base, bound to the
 * ObjectContext given at construction. Each method packs its arguments into the form the base
 * class expects, either a one-element key array or a formatted Qualifier, and casts the base
 * result to ListUserGroup or IEntityObjectList<ListUserGroup>.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListUserGroupFactory : ObjectFactoryTable<ListUserGroup>
	{
		public ListUserGroupFactory(ObjectContext context)
			: base(context)
		{
		}
		#region Generated Factory Methods
		/// <summary>
		/// The Guid primary key is wrapped in a one-element object array because the base methods
		/// take the key as an array of values.
		/// </summary>
		public ListUserGroup CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		 }
		
		/// <summary>
		/// This delegates to the base ReloadObject with the key array.
		/// </summary>
		public ListUserGroup ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		
		public ListUserGroup FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

        public IEntityObjectList<ListUserGroup> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListUserGroup> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters become a Qualifier first, so this overload ends in
            // the same base Find as the one above.
            Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }

        public IEntityObjectList<ListUserGroup> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListUserGroup>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListUserGroup> FindAllObjects()
        {
            return (IEntityObjectList<ListUserGroup>)base.FindAllObjects();
        }

        public IEntityObjectList<ListUserGroup> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other methods, this goes through the context rather than the factory's
            // own base methods.
            return (IEntityObjectList<ListUserGroup>)base.Context.ReplaceEntityList(sSPName, args);
        }
        public IEntityObjectList<ListUserGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListUserGroup>)base.FindWithLimit(limit, qualifier);
        }
		#endregion Generated Factory Methods
	}
}
