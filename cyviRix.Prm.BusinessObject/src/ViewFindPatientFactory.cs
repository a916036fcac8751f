/*
 * Typed entry point for loading ViewFindPatient objects through an ObjectContext: each method
 * forwards to the generic ObjectFactoryView base or to the context and narrows the result to
 * IEntityObjectList<ViewFindPatient>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///  is a ObjectFactoryView class providing specialized functions to it's base class ObjectFactoryView.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindPatientFactory : ObjectFactoryView<ViewFindPatient>
	{
		public ViewFindPatientFactory(ObjectContext context)
		: base(context)
		{
		}

		/// <summary>
		/// Returns whatever the base ReloadObject gives for this Guid key.
		/// </summary>
		public ViewFindPatient ReplaceObject(System.Guid arg0)
		{
            return base.ReloadObject(arg0);
		}
		
		public ViewFindPatient FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public IEntityObjectList<ViewFindPatient> Find(Qualifier q)
		{
			// The as cast yields null, not an exception, when the base result does not implement
			// the typed list interface; the other list-returning methods here behave the same.
			return base.Find(q) as IEntityObjectList<ViewFindPatient>;
		}

		public IEntityObjectList<ViewFindPatient> Find(string qualifierFormat , params object[] parameters)
		{
			// Builds a Qualifier from the format and parameters, then takes the same query path as
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find( q ) as IEntityObjectList<ViewFindPatient>;
		}
		
		public IEntityObjectList<ViewFindPatient> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure( sSPName, args )  as IEntityObjectList<ViewFindPatient>;
		}

        public IEntityObjectList<ViewFindPatient> FindAllObjects()
		{
            return base.FindAllObjects() as IEntityObjectList<ViewFindPatient>;
		}

		public IEntityObjectList<ViewFindPatient> ReplaceEntityList(string sSPName, params object[] args)
		{
			return base.Context.ReplaceEntityList(sSPName, args)  as IEntityObjectList<ViewFindPatient>;
		}
	} 
}
