/*
 * Typed front end over ObjectFactoryTable for ListProcedureHistoryStatus. Each key-based method
 * wraps its single Guid in a one-element array to match the table's one-column primary key. The
 * search methods turn a format string into a Qualifier where one is given, call the base factory
 * or context, and cast the untyped list result to the typed list interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListProcedureHistoryStatusFactory : Neo.Framework.ObjectFactoryTable<ListProcedureHistoryStatus>
    {
        public ListProcedureHistoryStatusFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The key array has one element because ProcedureHistoryStatusUid is the only primary key
        /// column.
        /// </summary>
        public ListProcedureHistoryStatus CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Despite the name, this calls the base ReloadObject with the given key.
		/// </summary>
		public ListProcedureHistoryStatus ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] {arg0});
        }
        public ListProcedureHistoryStatus FindObject(System.Guid arg0)
        {
            Object[] args = new object[] {arg0};
            return base.FindObject(args);
        }
        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format combines the format string with the parameters before the search
            // runs.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure name and arguments are passed through unchanged, and the result
            // is cast to the typed list.
            return (Neo.Core.IEntityObjectList<ListProcedureHistoryStatus>)base.FindStoredProcedure(sSPName, args);
        }
        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListProcedureHistoryStatus>)base.FindAllObjects();
        }
        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the ObjectContext's ReplaceEntityList
            // rather than the factory, with the same procedure name and arguments.
            return (Neo.Core.IEntityObjectList<ListProcedureHistoryStatus>)base.Context.ReplaceEntityList(sSPName, args);
        }
        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit is passed unchanged, together with the formatted qualifier, to the base
            // FindWithLimit.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListProcedureHistoryStatus>)base.FindWithLimit(limit, q);
        }
    }
}
