/*
 * Gives a typed facade over ObjectFactoryTable for ERAServiceAmountError: each method forwards to
 * the base factory or the context and casts the result to the entity or to its list type. The
 * single Guid key is wrapped in a one-element object array, since the base methods take the key as
 * an object array.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERAServiceAmountErrorFactory : ObjectFactoryTable<ERAServiceAmountError>
	{
		public ERAServiceAmountErrorFactory(ObjectContext context) : base(context) { }
		public ERAServiceAmountError CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Forwards to the base ReloadObject with the wrapped key.
		/// </summary>
		public ERAServiceAmountError ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}
		public ERAServiceAmountError FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 }) as ERAServiceAmountError;
		}
public new IEntityObjectList<ERAServiceAmountError> Find( Qualifier q)
{
	return base.Find( q);
}
/// <summary>
/// The format string and parameters are turned into a Qualifier by Qualifier.Format before the
/// query runs.
/// </summary>
public IEntityObjectList<ERAServiceAmountError> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ERAServiceAmountError> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ERAServiceAmountError>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ERAServiceAmountError> FindAllObjects()
		{
			return (IEntityObjectList<ERAServiceAmountError>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
		/// the factory's stored-procedure lookup.
		/// </summary>
		public IEntityObjectList<ERAServiceAmountError> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ERAServiceAmountError>)Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<ERAServiceAmountError> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ERAServiceAmountError>)base.FindWithLimit(limit, q);
		}
	}

}
