/*
 * Gives typed access to VisitExercise objects over ObjectFactoryTable. Single Guid keys are
 * wrapped into the object[] key array the base expects, and base results are cast to
 * IEntityObjectList<VisitExercise>.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitExerciseFactory : ObjectFactoryTable<VisitExercise>
	{
		public VisitExerciseFactory(ObjectContext context) : base(context)
		{
		}
		public VisitExercise CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Reloads the object through the base ReloadObject using the key.
		/// </summary>
		public VisitExercise ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		public VisitExercise FindObject(System.Guid arg0)
		{
			return FindObject(new object[]{(object)arg0});
		}
		public IEntityObjectList<VisitExercise> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<VisitExercise> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format and parameters, then runs it through the
			// Find(Qualifier) overload.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		public IEntityObjectList<VisitExercise> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the base result is not an
			// IEntityObjectList<VisitExercise>.
			return (IEntityObjectList<VisitExercise>)FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<VisitExercise> FindAllObjects()
		{
			return (IEntityObjectList<VisitExercise>)base.FindAllObjects();
		}
		public IEntityObjectList<VisitExercise> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the Context rather than the factory base.
			return (IEntityObjectList<VisitExercise>)Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<VisitExercise> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VisitExercise>)FindWithLimit(limit, q);
		}
	}
}
