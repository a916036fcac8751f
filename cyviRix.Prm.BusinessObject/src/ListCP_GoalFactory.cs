using System;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed entry point for creating, loading and querying goal rows through the object context
    /// passed to the constructor.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCP_GoalFactory : ObjectFactoryTable<ListCP_Goal>
	{
	   public ListCP_GoalFactory(ObjectContext context) : base (context)
		{}

		/// <summary>
		///  Only for partial class/method implementation.  Do not use.
        /// Use the event hooking mechanism in SimpleTable if possible, e.g. OnPropertyValueChanged().
        /// Use the event hooking mechanism in ListCP_Goal to attach event handlers to each instance of
        /// ListCP_Goal.  Do not put the event hooking mechanism into this class!
		/// </summary>
		public ListCP_Goal CreateObject(Guid pkvalue)
		{
			// The key passed here becomes CP_GoalUid.
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		///  Only for partial class/method implementation.  Do not use.
        /// Use the event hooking mechanism in SimpleTable if possible, e.g. OnPropertyValueChanged().
        /// Use the event hooking mechanism in ListCP_Goal to attach event handlers to each instance of
        /// ListCP_Goal.  Do not put the event hooking mechanism into this class!
		/// </summary>
		public ListCP_Goal ReplaceObject(Guid arg0)
		{
			// Despite the name, this reloads the row for the given key through the base.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		///  Only for partial class/method implementation.  Do not use.
        /// Use the event hooking mechanism in SimpleTable if possible, e.g. OnPropertyValueChanged().
        /// Use the event hooking mechanism in ListCP_Goal to attach event handlers to each instance of
        /// ListCP_Goal.  Do not put the event hooking mechanism into this class!
		/// </summary>
		public ListCP_Goal FindObject(Guid arg0)
		{
			// Looks up a single goal by its CP_GoalUid.
			return base.FindObject(arg0);
		}

		/// <summary>
		///  Only for partial class/method implementation.  Do not use.
        /// Use the event hooking mechanism in SimpleTable if possible, e.g. OnPropertyValueChanged().
        /// Use the event hooking mechanism in ListCP_Goal to attach event handlers to each instance of
        /// ListCP_Goal.  Do not put the event hooking mechanism into this class!
		/// </summary>
		public IEntityObjectList<ListCP_Goal> Find(Qualifier q)
		{
			return base.Find(q);
		}

        /// <summary>
        /// Does a search specified by the specifed qualifier string and qualifier paramters. No parameters at all means all rows. You can use this with Qualifier.Format.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier string. e.g. "Name='foo'|Amount>20|(OtherProp<5)"</param>
        /// <param name="parameters">The qualifier paramters.</param>
        /// <returns>A list containing the results.</returns>
        public IEntityObjectList<ListCP_Goal> Find(string qualifierFormat, params object[] parameters)
        {              
            // Parameters are bound through Qualifier.Format rather than joined into the string;
            // with no qualifier text at all, every row is returned.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);  
            return Find(q);
        }
        /// <summary>
        ///  Only for partial class/method implementation.  Do not use.
        /// Use the event hooking mechanism in SimpleTable if possible, e.g. OnPropertyValueChanged().
        /// Use the event hooking mechanism in ListCP_Goal to attach event handlers to each instance of
        /// ListCP_Goal.  Do not put the event hooking mechanism into this class!
        /// </summary>
        public IEntityObjectList<ListCP_Goal> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure returns rows shaped as ListCP_Goal; the name
            // and arguments go to the base unchanged.
            return (IEntityObjectList<ListCP_Goal>)FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        ///  Only for partial class/method implementation.  Do not use.
        /// Use the event hooking mechanism in SimpleTable if possible, e.g. OnPropertyValueChanged().
        /// Use the event hooking mechanism in ListCP_Goal to attach event handlers to each instance of
        /// ListCP_Goal.  Do not put the event hooking mechanism into this class!
        /// </summary>
        public IEntityObjectList<ListCP_Goal> FindAllObjects()
        {
            // Loads the whole goal table, so cost grows with table size.
            return (IEntityObjectList<ListCP_Goal>)base.FindAllObjects();
        }
        /// <summary>
        ///  Only for partial class/method implementation.  Do not use.
        /// Use the event hooking mechanism in SimpleTable if possible, e.g. OnPropertyValueChanged().
        /// Use the event hooking mechanism in ListCP_Goal to attach event handlers to each instance of
        /// ListCP_Goal.  Do not put the event hooking mechanism into this class!
        /// </summary>
        public IEntityObjectList<ListCP_Goal> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, so reloaded rows replace
            // those already held by the context.
            return (IEntityObjectList<ListCP_Goal>)Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        ///  Only for partial class/method implementation.  Do not use.
        /// Use the event hooking mechanism in SimpleTable if possible, e.g. OnPropertyValueChanged().
        /// Use the event hooking mechanism in ListCP_Goal to attach event handlers to each instance of
        /// ListCP_Goal.  Do not put the event hooking mechanism into this class!
        /// </summary>
        public IEntityObjectList<ListCP_Goal> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Same qualifier binding as Find, but the base stops at the given limit; the limit is
            // passed through without checks.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListCP_Goal>)base.FindWithLimit(limit, q);
        }
	}
}
