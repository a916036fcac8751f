/*
 * Gives ListCDASection callers typed entry points into the generic table factory: each method
 * wraps a single Guid key in a one-element object array for the base key calls, builds a Qualifier
 * from a format string, or casts a base result to a ListCDASection list.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCDASectionFactory : Neo.Framework.ObjectFactoryTable<ListCDASection>
	{
		public ListCDASectionFactory(Neo.Core.ObjectContext context) : base (context)
		{
		}

		public ListCDASection CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Calls the base ReloadObject with the single key wrapped in an array.
		/// </summary>
		public ListCDASection ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListCDASection FindObject(System.Guid arg0)
		{
			return FindObject(new object[] { arg0 });
		}

		public Neo.Core.IEntityObjectList<ListCDASection> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

        /// <summary>
        /// Builds the qualifier with Qualifier.Format from the format string and parameters, then
        /// runs the same base Find as the Qualifier overload.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListCDASection> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);  
        }
		
		public Neo.Core.IEntityObjectList<ListCDASection> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListCDASection>)FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<ListCDASection> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListCDASection>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes to the context's ReplaceEntityList rather than to a factory method, then casts the
		/// result.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCDASection> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListCDASection>)Context.ReplaceEntityList(sSPName, args);
		}

        public Neo.Core.IEntityObjectList<ListCDASection> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListCDASection>)base.FindWithLimit(limit, q);
        }
	}



}
#pragma warning restore 1591
