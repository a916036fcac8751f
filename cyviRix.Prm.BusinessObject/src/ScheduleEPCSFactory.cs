/*
 * Typed front end over ObjectFactoryTable for ScheduleEPCS, bound to one ObjectContext. It
 * creates, reloads and finds objects by their Guid key. It also runs qualifier queries and stored
 * procedures, and casts the results to typed lists.
 */
#pragma warning disable
using System;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject 
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ScheduleEPCSFactory : ObjectFactoryTable<ScheduleEPCS>
    {
        public ScheduleEPCSFactory(ObjectContext context) : base(context)
        {
        }

        public ScheduleEPCS CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// The name says replace, but the call goes to ReloadObject.
        /// </summary>
        public ScheduleEPCS ReplaceObject( System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public ScheduleEPCS FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0 );
        }

        public IEntityObjectList<ScheduleEPCS> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its arguments, then runs the same query as
        /// Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ScheduleEPCS> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters );
            return base.Find(q);
        }

        public IEntityObjectList<ScheduleEPCS> FetchEntityList(string sSPName, params object[] args)
        {
            // A direct cast, so a result of another list type throws an InvalidCastException
            // instead of giving null.
            return (IEntityObjectList<ScheduleEPCS>)base.FindStoredProcedure(sSPName,args);
        }

        public IEntityObjectList<ScheduleEPCS> FindAllObjects()
		{
			return (IEntityObjectList<ScheduleEPCS>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the Context instead of the base factory.
		/// </summary>
		public IEntityObjectList<ScheduleEPCS> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ScheduleEPCS>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ScheduleEPCS> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return (IEntityObjectList<ScheduleEPCS>)base.FindWithLimit( limit, q );
        }
    }
}
