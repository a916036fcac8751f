/*
 * Typed factory for ListEligibilityCoverageLevel objects, layered on the generic table factory.
 * Key-based methods pack their single Guid into a one-element object array, because the key has
 * one column. List methods cast the base result to the typed list. Queries come from a Qualifier,
 * a format string with parameters, or a stored procedure name.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEligibilityCoverageLevelFactory : ObjectFactoryTable<ListEligibilityCoverageLevel>
	{
		public ListEligibilityCoverageLevelFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new ListEligibilityCoverageLevel instance, adds it to the collection and returns it.
		/// </summary>
		public ListEligibilityCoverageLevel CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Despite its name, this calls ReloadObject with the key packed the same way as
		/// CreateObject.
		/// </summary>
		public ListEligibilityCoverageLevel ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}
		public ListEligibilityCoverageLevel FindObject(System.Guid arg0)
		{
			return (ListEligibilityCoverageLevel)base.FindObject(new object[] {arg0});
		}

        public IEntityObjectList<ListEligibilityCoverageLevel> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier with Qualifier.Format from the format string and its parameters, then
        /// runs the same query as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ListEligibilityCoverageLevel> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

		public IEntityObjectList<ListEligibilityCoverageLevel> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListEligibilityCoverageLevel>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListEligibilityCoverageLevel> FindAllObjects()
		{
			return (IEntityObjectList<ListEligibilityCoverageLevel>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this runs the stored procedure through the context, not through
		/// the factory base.
		/// </summary>
		public IEntityObjectList<ListEligibilityCoverageLevel> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListEligibilityCoverageLevel>)Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// The limit is passed to the base together with the qualifier formatted from the
        /// parameters.
        /// </summary>
        public IEntityObjectList<ListEligibilityCoverageLevel> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListEligibilityCoverageLevel>)base.FindWithLimit(limit, q);
        }
	}
}
