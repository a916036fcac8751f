using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListServiceAuthorizationException
	/// <summary>
	///      An enumeration of Service Authorization Exceptions
	///      
	///   Table: ListServiceAuthorizationException
	///   Primary Keys: ServiceAuthorizationExceptionUid 
	/// </summary>
    public class ListServiceAuthorizationException : ListServiceAuthorizationExceptionBase
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.ListServiceAuthorizationExceptionFactory"/>
        /// to instantiate a new ListServiceAuthorizationException object.
		/// </summary>
        protected internal ListServiceAuthorizationException(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
    #endregion
}
