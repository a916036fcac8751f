using System;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	//Class ViewProblemDiagnosisFactory
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewProblemDiagnosisFactory : ObjectFactoryView<ViewProblemDiagnosis>
	{

		#region Constructor
		public ViewProblemDiagnosisFactory(ObjectContext context)
			: base(context)
		{
		}
		#endregion

		#region Load by pk value(s)
		/// <summary>
		/// Reloads from the database by RelDiagnosisDiseaseUid, the single key column, replacing
		/// the cached copy.
		/// </summary>
		public ViewProblemDiagnosis ReplaceObject( System.Guid arg0 )
		{
			return ReloadObject(new object[] { arg0 });
		}

		public ViewProblemDiagnosis FindObject( System.Guid arg0 )
		{
			// Wraps the Guid in a one-element key array to match the single primary key column.
			return FindObject(new object[] { arg0 });
		}

		#endregion

		#region Find by Qualifier

		public IEntityObjectList<ViewProblemDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewProblemDiagnosis> Find(String qualifierFormat, params object[] parameters)
		{
			// Parameters are bound into the qualifier, not concatenated into text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#endregion

		#region LookupList<->EntityObjectList
		/// <summary>
		/// Populates an EntityObjectList with the specified sp. The columns selected must include the PK and all the relations.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<ViewProblemDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure must return the key column, or rows cannot be registered in the
			// context.
			return (IEntityObjectList<ViewProblemDiagnosis>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Fetches ALL ViewProblemDiagnosis Objects from the database. USE WITH CAUTION!
		/// </summary>
		/// <returns>An EntityObjectList containing all ViewProblemDiagnosis objects</returns>
		public IEntityObjectList<ViewProblemDiagnosis> FindAllObjects()
		{
			// Loads every row of the view into the context at once.
			return (IEntityObjectList<ViewProblemDiagnosis>)base.FindAllObjects();
		}

		/// <summary>
		/// Updates the ObjectContext with any data contained in the EntityObjectList. 
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<ViewProblemDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Rows returned by the procedure overwrite matching objects already in the context.
			return (IEntityObjectList<ViewProblemDiagnosis>)Context.ReplaceEntityList(sSPName, args);
		}

		#endregion
	}
}
