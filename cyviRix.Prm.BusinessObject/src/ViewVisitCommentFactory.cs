/*
 * Gives typed lookup and query entry points for ViewVisitComment rows. Single lookups take one
 * string key. Most calls delegate to the ObjectFactoryView base, and ReplaceEntityList uses the
 * shared Context; the results are cast to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ViewVisitCommentFactory : ObjectFactoryView<ViewVisitComment>
	{
		public ViewVisitCommentFactory(ObjectContext context) : base(context) { }

		public ViewVisitComment ReplaceObject(string arg0)
		{
			// Gets the object through the base ReloadObject with the string key.
			return ReloadObject(arg0);
		}

		public ViewVisitComment FindObject(string arg0)
		{
			// The key goes into a one-element array, the form the base lookup expects.
			return FindObject(new object[] {arg0});
		}

		new public IEntityObjectList<ViewVisitComment> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewVisitComment> Find(string qualifierFormat, params object[] parameters)
		{
			// The filter is built from the format and parameters, then run by the base Find.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewVisitComment> FetchEntityList(string sSPName, params object[] args)
		{
			// A result of another list type makes this cast throw InvalidCastException.
			return (IEntityObjectList<ViewVisitComment>)base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<ViewVisitComment> FindAllObjects()
		{
			return (IEntityObjectList<ViewVisitComment>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewVisitComment> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Uses the shared Context instead of the factory base.
			return (IEntityObjectList<ViewVisitComment>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
