/*
 * Gives typed queries over ViewFindDiagnosis rows: each method wraps its arguments, forwards them
 * to the generic view factory or the context, and casts the result to the typed list.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindDiagnosisFactory : Neo.Framework.ObjectFactoryView<ViewFindDiagnosis>
	{
		public ViewFindDiagnosisFactory(ObjectContext context) : base (context) { }

		/// <summary>
		/// The single Guid becomes a one-element key array for ReloadObject, and FindObject below
		/// packs its key the same way.
		/// </summary>
		public ViewFindDiagnosis ReplaceObject(System.Guid arg0)
		{
			return this.ReloadObject(new object[] {arg0});
		}

		public ViewFindDiagnosis FindObject(System.Guid arg0)
		{
			return this.FindObject(new object[] {arg0});
		}

		public Neo.Core.IEntityObjectList<ViewFindDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds the Qualifier from the format and parameters, then runs the typed Find above.
		/// </summary>
		public IEntityObjectList<ViewFindDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

				
		/// <summary>
		/// The `as` cast yields null rather than an exception if the result is not a list of
		/// ViewFindDiagnosis; the same holds for FindAllObjects and ReplaceEntityList.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			return FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewFindDiagnosis>;
		}
		
		public Neo.Core.IEntityObjectList<ViewFindDiagnosis> FindAllObjects()
		{
			return base.FindAllObjects() as Neo.Core.IEntityObjectList<ViewFindDiagnosis>;
		}
		
		public Neo.Core.IEntityObjectList<ViewFindDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			return this.Context.ReplaceEntityList(sSPName, args) as Neo.Core.IEntityObjectList<ViewFindDiagnosis>;
		}

	}
}
