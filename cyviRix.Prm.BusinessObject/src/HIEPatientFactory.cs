/*
 * Typed front end over ObjectFactoryTable for HIEPatient. Each method either wraps the Guid key in
 * a one-element object array or builds a Qualifier from a format string and its parameters. It
 * then calls the matching base or context method and casts the result to HIEPatient or
 * IEntityObjectList<HIEPatient>.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core; 
	using Neo.Framework; 

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HIEPatientFactory: ObjectFactoryTable<HIEPatient>
	{
		public HIEPatientFactory(ObjectContext context) : base(context) { }
		#region Create
		public new HIEPatient CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		#endregion
		#region Find

		/// <summary>
		/// Delegates to ReloadObject rather than a find, with the key wrapped the same way as in
		/// FindObject.
		/// </summary>
		public new HIEPatient ReplaceObject(System.Guid arg0)
		{ 
			return base.ReloadObject(new object[]{arg0});
		}

		public new HIEPatient FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<HIEPatient> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<HIEPatient> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<HIEPatient> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<HIEPatient>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<HIEPatient> FindAllObjects()
		{
			return (IEntityObjectList<HIEPatient>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList instead of the factory base, unlike
		/// FetchEntityList, which uses FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<HIEPatient> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<HIEPatient>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The format string and parameters become a Qualifier exactly as in Find, and limit is
		/// passed alongside it to the base.
		/// </summary>
		public new IEntityObjectList<HIEPatient> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<HIEPatient>) base.FindWithLimit(limit, q);
		}

		#endregion
	}
}
