/*
 * Provides typed entry points for creating, finding and reloading ERAServicePaymentInfoError
 * objects in an ObjectContext. Each method delegates to the ObjectFactoryTable base, or to the
 * context, and casts the result to the entity type or its typed list.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///		Base file for ERAServicePaymentInfoErrorFactory.  This class is generated and should
	///     not be changed as it will be replaced on next generation should the database schema change.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class ERAServicePaymentInfoErrorFactory : ObjectFactoryTable<ERAServicePaymentInfoError>
	{
		public ERAServicePaymentInfoErrorFactory(ObjectContext context) : base(context)
		{
		}

		public ERAServicePaymentInfoError CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		// Find by the primary key(s)
		public ERAServicePaymentInfoError ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this forwards to ReloadObject for the given key.
			return base.ReloadObject(arg0);
		}

		// Find by the primary key(s)
		public ERAServicePaymentInfoError FindObject(System.Guid arg0)
		{
			return (ERAServicePaymentInfoError) base.FindObject(arg0);
		}

		public IEntityObjectList<ERAServicePaymentInfoError> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<ERAServicePaymentInfoError> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters become a Qualifier first, so this overload ends
			// in the same base Find as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ERAServicePaymentInfoError> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ERAServicePaymentInfoError>) base.FindStoredProcedure(sSPName, args);
		}
	
		public IEntityObjectList<ERAServicePaymentInfoError> FindAllObjects()
		{
			return (IEntityObjectList<ERAServicePaymentInfoError>) base.FindAllObjects();
		}

		public IEntityObjectList<ERAServicePaymentInfoError> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context's ReplaceEntityList rather than the factory base, then
			// casts the untyped result to the typed list.
			return (IEntityObjectList<ERAServicePaymentInfoError>) base.Context.ReplaceEntityList(sSPName, args);
		}

		// FindWithLimit method.
		public IEntityObjectList<ERAServicePaymentInfoError> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed unchanged to the base FindWithLimit, together with the formatted
			// qualifier.
			return (IEntityObjectList<ERAServicePaymentInfoError>) base.FindWithLimit(limit, q);
		}
	}
}
