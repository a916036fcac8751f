/*
 * Gives typed access to ListEventType objects through ObjectFactoryTable<ListEventType>: creating
 * and reloading them by Guid key, and finding them by key, by Qualifier, by format string or by
 * stored procedure. Results from the untyped base calls are cast to
 * IEntityObjectList<ListEventType>.
 */
using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	/// <summary>
	/// TableName: ListEventType
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEventTypeFactory : ObjectFactoryTable<ListEventType>
	{
        public ListEventTypeFactory(ObjectContext context): base(context) {	}


		public ListEventType CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Calls ReloadObject on the base class.
		/// </summary>
		public ListEventType ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		public ListEventType FindObject(System.Guid arg0)
		{
            return base.FindObject(arg0);
		}
        public IEntityObjectList<ListEventType> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Turns the format string and its parameters into a Qualifier with Qualifier.Format, then
        /// follows the same path as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ListEventType> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public IEntityObjectList<ListEventType> FetchEntityList(string sSPName, params object[] args) {
	        return (IEntityObjectList<ListEventType>)this.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<ListEventType> FindAllObjects() {
	        return (IEntityObjectList<ListEventType>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through Context.ReplaceEntityList rather than through a method on this factory.
        /// </summary>
        public IEntityObjectList<ListEventType> ReplaceEntityList(string sSPName, params object[] args) {
	        return (IEntityObjectList<ListEventType>)this.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Builds the Qualifier the same way as Find, then passes it to the base with the limit.
        /// </summary>
        public IEntityObjectList<ListEventType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListEventType>)base.FindWithLimit(limit, q);
        }
	}
}
