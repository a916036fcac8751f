/*
 * Typed entry point for loading AR_PayerCreditCandidate entities in an object context, which
 * narrows the results of the ObjectFactoryView base to this type. Key lookups pack the three key
 * values into an object array in argument order. Query methods turn a format string into a
 * Qualifier, and the list methods run a named stored procedure, either through the base or through
 * the context.
 */
namespace cyviRix.Prm.BusinessObject
{
	[
		System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()
	]
	public class AR_PayerCreditCandidateFactory : Neo.Framework.ObjectFactoryView<AR_PayerCreditCandidate>
	{
		public AR_PayerCreditCandidateFactory(Neo.Core.ObjectContext context) : base(context) { }

		/// <summary>
		/// Despite its name, this reloads through ReloadObject, using the same (Guid, int, Guid)
		/// key order as FindObject.
		/// </summary>
		public AR_PayerCreditCandidate ReplaceObject(System.Guid arg0, int arg1, System.Guid arg2)
		{
			return base.ReloadObject(new object[] { arg0, arg1, arg2 });
		}

		public AR_PayerCreditCandidate FindObject(System.Guid arg0, int arg1, System.Guid arg2)
		{
			return base.FindObject(new object[] { arg0, arg1, arg2 });
		}

		public new Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> Find(Neo.Core.Qualifier q)
		{
			return base.Find( q );
		}

		public new Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format fills the parameters into the format string before the base search
			// runs.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find( q );
		}

		public new Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<AR_PayerCreditCandidate>)base.FindStoredProcedure( sSPName, args );
		}

		public new Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<AR_PayerCreditCandidate>)base.FindAllObjects();
		}

		public new Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through Context rather than the factory base, unlike FetchEntityList.
			return (Neo.Core.IEntityObjectList<AR_PayerCreditCandidate>)Context.ReplaceEntityList( sSPName, args );
		}

	}
}
