/*
 * Gives typed entry points for loading ViewObservationOrderVisitProcedureDiagnosis entities
 * through a given ObjectContext: by key, by qualifier, by stored procedure, or all at once. Each
 * method delegates to ObjectFactoryView or to the context and casts the result to the entity or
 * its typed list. A result of another runtime type would therefore surface as an
 * InvalidCastException.
 */
using System;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewObservationOrderVisitProcedureDiagnosisFactory : ObjectFactoryView<ViewObservationOrderVisitProcedureDiagnosis>
	{
		#region Class Construction
		public ViewObservationOrderVisitProcedureDiagnosisFactory(ObjectContext context) : base(context) {}
		#endregion

		#region Public Methods
		#region Public Methods for object ViewObservationOrderVisitProcedureDiagnosis
		/// <summary>
		/// Goes through ReloadObject rather than FindObject, which is the only difference from the
		/// method below.
		/// </summary>
		public ViewObservationOrderVisitProcedureDiagnosis ReplaceObject(System.Guid arg0)
		{
			return (ViewObservationOrderVisitProcedureDiagnosis) base.ReloadObject(arg0);
		}
		
		public ViewObservationOrderVisitProcedureDiagnosis FindObject(System.Guid arg0)
		{
			return (ViewObservationOrderVisitProcedureDiagnosis) base.FindObject(arg0);
		}

		/// <summary>
		/// The new modifier hides the base Find, so callers through this type get the typed list
		/// interface.
		/// </summary>
		public new IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the qualifier from the format and parameters. The search
			// then goes through the same base Find as the overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion
		#region Query helper methods

		///<summary>
		/// Runs the given stored procedure and returns its rows as a list of objects.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <returns>IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis></returns>
		public IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis>) base.FindAllObjects();
		}

		public  IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this routes the procedure call through the context's
			// ReplaceEntityList rather than the factory's FindStoredProcedure.
			return (IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis>) base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#endregion
	}
}
