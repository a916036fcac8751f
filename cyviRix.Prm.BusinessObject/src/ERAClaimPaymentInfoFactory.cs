/*
 * Gives typed access to ERAClaimPaymentInfo entities by wrapping the generic ObjectFactoryTable
 * calls bound to an ObjectContext. Each Guid key is packed into a one-element object array for the
 * base calls. Format strings are turned into a Qualifier before querying, and untyped list results
 * are cast back to IEntityObjectList<ERAClaimPaymentInfo>.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
		public class ERAClaimPaymentInfoFactory : ObjectFactoryTable<ERAClaimPaymentInfo>
	{
		public ERAClaimPaymentInfoFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// The base API takes keys as object arrays, so the single Guid is wrapped in a one-element
		/// array and forms the whole key.
		/// </summary>
		public ERAClaimPaymentInfo CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Calls the base ReloadObject, not a create or find call, with the same one-element key
		/// array.
		/// </summary>
		public ERAClaimPaymentInfo ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ERAClaimPaymentInfo FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ERAClaimPaymentInfo> Find(Qualifier q) { return base.Find(q); }

		public IEntityObjectList<ERAClaimPaymentInfo> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ERAClaimPaymentInfo> FetchEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ERAClaimPaymentInfo>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ERAClaimPaymentInfo> FindAllObjects() { return (IEntityObjectList<ERAClaimPaymentInfo>)base.FindAllObjects(); }

		/// <summary>
		/// Unlike the other queries, this goes through the shared Context instead of the factory.
		/// The cast throws InvalidCastException if the result is not an
		/// IEntityObjectList&lt;ERAClaimPaymentInfo&gt;.
		/// </summary>
		public IEntityObjectList<ERAClaimPaymentInfo> ReplaceEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ERAClaimPaymentInfo>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The qualifier is built the same way as in Find, and the limit is then passed along to
		/// the base call.
		/// </summary>
		public IEntityObjectList<ERAClaimPaymentInfo> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ERAClaimPaymentInfo>)base.FindWithLimit(limit, q);
		}
	}
}
