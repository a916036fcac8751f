/*
 * Gives typed entry points over ObjectFactoryTable for PQRIDenominator. Single-key methods wrap
 * the Guid in a one-element object array for the base key lookups. The list methods cast the base
 * results to IEntityObjectList of PQRIDenominator. The string overloads of Find and FindWithLimit
 * first build a Qualifier from the format and its parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents a specific object factory that enables developers to create, load, and query
    /// entity objects via the underlying <see cref="Neo.Framework.ObjectFactoryTable{T}"/> implementation.
    /// </summary>	
	[ExcludeFromCodeCoverage]
	public class PQRIDenominatorFactory : ObjectFactoryTable<PQRIDenominator>
	{		
		public PQRIDenominatorFactory(ObjectContext context) : base(context) { }

		public PQRIDenominator CreateObject (System.Guid pkvalue)
		{
			return CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Despite its name, this delegates to ReloadObject for the given key.
		/// </summary>
		public PQRIDenominator ReplaceObject (System.Guid arg0)
		{
			return ReloadObject(new object[]{arg0});
		}

		public PQRIDenominator FindObject (System.Guid arg0)
		{
			return FindObject(new object[]{arg0});
		}

		public IEntityObjectList<PQRIDenominator> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<PQRIDenominator> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<PQRIDenominator> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PQRIDenominator>)FindStoredProcedure(sSPName, args);
		}
        
		public IEntityObjectList<PQRIDenominator> FindAllObjects()
		{
			return (IEntityObjectList<PQRIDenominator>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context rather than the factory's
		/// stored-procedure lookup.
		/// </summary>
		public IEntityObjectList<PQRIDenominator> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PQRIDenominator>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<PQRIDenominator> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PQRIDenominator>)FindWithLimit(limit, q);
		}
	}
}
