/*
 * Typed front end for loading and creating ListReimbursementRule objects within one ObjectContext.
 * Each method hides the base member with new and takes a single Guid key or a qualifier format
 * string. A key is wrapped into a one-element object array, and a format string becomes a
 * Qualifier through Qualifier.Format. The call then passes to the base factory or the context, and
 * the result is cast to the typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ListReimbursementRuleFactory.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListReimbursementRuleFactory : ObjectFactoryTable<ListReimbursementRule>
    {
        public ListReimbursementRuleFactory(ObjectContext context)
            : base(context)
        {
        }

        public new ListReimbursementRule CreateObject(System.Guid pkvalue)
        {
            return CreateObject(new object[] { pkvalue });
        }

        public new ListReimbursementRule ReplaceObject(System.Guid arg0)
        {
            // Despite the name, this delegates to ReloadObject with the given key.
            return ReloadObject(new object[] { arg0 });
        }

        public new ListReimbursementRule FindObject(System.Guid arg0)
        {
            return FindObject(new object[] { arg0 });
        }

        public new IEntityObjectList<ListReimbursementRule> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// The format string and its parameters are turned into a Qualifier first, then passed to
        /// the Qualifier overload above.
        /// </summary>
        public new IEntityObjectList<ListReimbursementRule> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with args through FindStoredProcedure and casts its
        /// result to the typed list.
        /// </summary>
        public new IEntityObjectList<ListReimbursementRule> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListReimbursementRule>)base.FindStoredProcedure(sSPName, args);
        }

		public new IEntityObjectList<ListReimbursementRule> FindAllObjects()
		{
			return (IEntityObjectList<ListReimbursementRule>)base.FindAllObjects();
		}
		
		public new IEntityObjectList<ListReimbursementRule> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListReimbursementRule>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the Qualifier the same way as Find, then passes it with the limit to the base
		/// FindWithLimit.
		/// </summary>
		public new IEntityObjectList<ListReimbursementRule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListReimbursementRule>)base.FindWithLimit(limit, q);
		}
	}
}
