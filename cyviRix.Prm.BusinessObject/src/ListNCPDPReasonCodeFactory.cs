/*
 * Gives typed lookup and query access to ListNCPDPReasonCode objects in an ObjectContext. It does
 * this by wrapping the generic ObjectFactoryTable calls: a single Guid key is packed into the
 * object[] the base expects, format strings are turned into a Qualifier, and untyped results are
 * cast to the typed list.
 */
#region Using Directives

using System;

using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListNCPDPReasonCodeFactory : ObjectFactoryTable<ListNCPDPReasonCode>
    {
        public ListNCPDPReasonCodeFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The single-element array matches the one primary key column, NCPDPReasonCodeUid.
        /// </summary>
        public ListNCPDPReasonCode CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Goes through ReloadObject rather than FindObject, keyed the same way.
        /// </summary>
        public ListNCPDPReasonCode ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }

        public ListNCPDPReasonCode FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListNCPDPReasonCode> Find(Qualifier q)
        {
            return base.Find(q);
        }

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the Qualifier
		/// overload.
		/// </summary>
		public IEntityObjectList<ListNCPDPReasonCode> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure and casts its result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<ListNCPDPReasonCode> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListNCPDPReasonCode>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListNCPDPReasonCode> FindAllObjects()
        {
            return (IEntityObjectList<ListNCPDPReasonCode>)base.FindAllObjects();
        }

        public IEntityObjectList<ListNCPDPReasonCode> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListNCPDPReasonCode>)Context.ReplaceEntityList(sSPName, args);
        }
                
		/// <summary>
		/// Formats the qualifier the same way as Find, and passes the row limit on to the base
		/// FindWithLimit overload.
		/// </summary>
		public IEntityObjectList<ListNCPDPReasonCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListNCPDPReasonCode>)FindWithLimit(limit, q);
		}		
   }
}
