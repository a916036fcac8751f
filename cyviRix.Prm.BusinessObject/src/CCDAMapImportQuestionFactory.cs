/*
 * Gives typed access to CCDAMapImportQuestion objects through ObjectFactoryView. Each method
 * forwards to the base factory, or to the Context for ReplaceEntityList, and narrows the result
 * with an as cast, which yields null when the result is not of the expected type.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class CCDAMapImportQuestionFactory: ObjectFactoryView<CCDAMapImportQuestion>
	{
		public CCDAMapImportQuestionFactory(ObjectContext context): base (context)
		{
		}
		/// <summary>
		/// Passes the three strings as one key array in argument order to ReloadObject; FindObject
		/// builds the same array for lookup.
		/// </summary>
		public CCDAMapImportQuestion ReplaceObject(string arg0,string arg1,string arg2)
		{
		  return base.ReloadObject(new object[] { arg0, arg1, arg2 }) as CCDAMapImportQuestion;
		}
		public CCDAMapImportQuestion FindObject(string arg0,string arg1,string arg2)
		{
		  return base.FindObject(new object[] { arg0, arg1, arg2 }) as CCDAMapImportQuestion;
		}
		public IEntityObjectList<CCDAMapImportQuestion> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<CCDAMapImportQuestion>;
		}
		public IEntityObjectList<CCDAMapImportQuestion> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and parameters, then runs the same query
			// as the Qualifier overload.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<CCDAMapImportQuestion>;
		}
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure with the given arguments.
		/// </summary>
		public IEntityObjectList<CCDAMapImportQuestion> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<CCDAMapImportQuestion>;
		}
		public IEntityObjectList<CCDAMapImportQuestion> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<CCDAMapImportQuestion>;
		}
			/// <summary>
			/// Goes through Context.ReplaceEntityList rather than the base factory.
			/// </summary>
			public IEntityObjectList<CCDAMapImportQuestion> ReplaceEntityList(string sSPName, params object[] args)
		{
			return Context.ReplaceEntityList (sSPName, args) as IEntityObjectList<CCDAMapImportQuestion>;
		}
	}
}
