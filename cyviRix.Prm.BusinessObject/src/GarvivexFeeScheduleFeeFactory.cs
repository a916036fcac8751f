/*
 * Typed factory for GarvivexFeeScheduleFee. It wraps a single Guid key in the object array the
 * base lookups expect and casts base results to typed lists. Queries take either a Qualifier or a
 * format string that Qualifier.Format turns into one.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class GarvivexFeeScheduleFeeFactory : ObjectFactoryTable<GarvivexFeeScheduleFee>
	{

		public GarvivexFeeScheduleFeeFactory(ObjectContext context) : base (context)
		{
		}

		public GarvivexFeeScheduleFee CreateObject(System.Guid pkvalue)
		{return CreateObject(new object[]{pkvalue});}
		
		/// <summary>
		/// Delegates to ReloadObject with the given key.
		/// </summary>
		public GarvivexFeeScheduleFee ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[]{arg0});
		}

        
        public GarvivexFeeScheduleFee FindObject(System.Guid arg0)
		{
			return FindObject(new object[]{arg0});
		}

		public IEntityObjectList<GarvivexFeeScheduleFee> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<GarvivexFeeScheduleFee> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The stored-procedure result is cast to the typed list, so a result of any other type
		/// throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<GarvivexFeeScheduleFee> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexFeeScheduleFee>) FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<GarvivexFeeScheduleFee> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexFeeScheduleFee>)base.FindAllObjects();
		}

		public IEntityObjectList<GarvivexFeeScheduleFee> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexFeeScheduleFee>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier from the format and arguments, then delegates to the base
		/// FindWithLimit with the given limit.
		/// </summary>
		public IEntityObjectList<GarvivexFeeScheduleFee> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexFeeScheduleFee>) FindWithLimit(limit, q);
		}
	}
}
