/*
 * Typed data-access wrapper for ListNotificationMethod. Each method passes its arguments to the
 * matching ObjectFactoryTable or context call and returns the result as ListNotificationMethod.
 * Keys travel as a single Guid wrapped in a one-element object array.
 */
#pragma warning disable
#region Using directives

using Neo.Framework;
using Neo.Core;

#endregion

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListNotificationMethodFactory : ObjectFactoryTable<ListNotificationMethod>
	{

        public ListNotificationMethodFactory(ObjectContext context) : base(context)
		{
		}

        /// <summary>
        /// The lone Guid becomes a one-item key array, matching the single-column key.
        /// </summary>
        public ListNotificationMethod CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        /// <summary>
        /// Despite the name, this calls ReloadObject with the given key.
        /// </summary>
        public ListNotificationMethod ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        public ListNotificationMethod FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] {arg0 });
        }

        public IEntityObjectList<ListNotificationMethod> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and arguments, then runs the same search as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListNotificationMethod> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The cast throws InvalidCastException if the stored-procedure result is not a list of
		/// ListNotificationMethod.
		/// </summary>
		public IEntityObjectList<ListNotificationMethod> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListNotificationMethod>)base.FindStoredProcedure(sSPName, args);
		}

        public IEntityObjectList<ListNotificationMethod> FindAllObjects()
		{
			return (IEntityObjectList<ListNotificationMethod>)base.FindAllObjects();
		}
        /// <summary>
        /// Goes through the ObjectContext rather than this factory, with the same cast as the other
        /// list methods.
        /// </summary>
        public IEntityObjectList<ListNotificationMethod> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListNotificationMethod>)base.Context.ReplaceEntityList(sSPName, args);
        }

		/// <summary>
		/// Formats the qualifier the same way as Find, then caps the result count at limit.
		/// </summary>
		public IEntityObjectList<ListNotificationMethod> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListNotificationMethod>)base.FindWithLimit(limit, q);
		}

	}
		  
}

#pragma warning restore 1591
