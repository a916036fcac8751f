	/*
	 * Typed query entry point for IMO_View_ProblemIT_SearchResult objects in an ObjectContext,
	 * built over the generic ObjectFactoryView base. A single Guid key is wrapped in a one-element
	 * object array for the base lookups. Format strings are turned into a Qualifier before
	 * searching, and base results are cast to the typed list interface.
	 */
	using System;
	using Neo.Core;
	using Neo.Framework;

	namespace cyviRix.Prm.BusinessObject
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IMO_View_ProblemIT_SearchResultFactory : ObjectFactoryView<IMO_View_ProblemIT_SearchResult>
		{
			public IMO_View_ProblemIT_SearchResultFactory(ObjectContext context) : base(context){}
		
			/// <summary>
			/// Reloads the object through ReloadObject using the Guid as the whole key.
			/// </summary>
			public IMO_View_ProblemIT_SearchResult ReplaceObject(System.Guid arg0)
			{
				return base.ReloadObject(new object[]{arg0});
			}
			public IMO_View_ProblemIT_SearchResult FindObject(System.Guid arg0)
			{
				return this.FindObject(new object[]{arg0});
			}
			public IEntityObjectList<IMO_View_ProblemIT_SearchResult> Find(Qualifier q)
			{
				return base.Find(q);
			}
			/// <summary>
			/// Builds the Qualifier from the format and its parameters, then goes through
			/// Find(Qualifier).
			/// </summary>
			public IEntityObjectList<IMO_View_ProblemIT_SearchResult> Find(string qualifierFormat, params object[] parameters)
			{
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return this.Find(q);
			}
			/// <summary>
			/// The explicit cast throws InvalidCastException if the base result does not implement
			/// the typed list interface.
			/// </summary>
			public IEntityObjectList<IMO_View_ProblemIT_SearchResult> FetchEntityList(string sSPName, params object[] args)
			{
				return (IEntityObjectList<IMO_View_ProblemIT_SearchResult>)base.FindStoredProcedure(sSPName, args);
			}
			/// <summary>
			/// Hides the base FindAllObjects only to give callers the typed list.
			/// </summary>
			public new IEntityObjectList<IMO_View_ProblemIT_SearchResult> FindAllObjects()
			{
				return (IEntityObjectList<IMO_View_ProblemIT_SearchResult>)base.FindAllObjects();
			}

			/// <summary>
			/// Goes through the context instead of the factory base, with the same cast as
			/// FetchEntityList.
			/// </summary>
			public IEntityObjectList<IMO_View_ProblemIT_SearchResult> ReplaceEntityList(string sSPName, params object[] args)
			{
				return (IEntityObjectList<IMO_View_ProblemIT_SearchResult>)base.Context.ReplaceEntityList(sSPName, args);
			}
		}
	}
