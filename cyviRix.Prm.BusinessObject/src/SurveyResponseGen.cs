/*
 * Typed wrappers over the Neo framework base classes for SurveyResponse entities. The relation
 * class copies a related set into new entity lists from the context's entity map factory, either
 * read-only or sorted. The factory creates objects, reloads them and looks them up by their Guid
 * key. It also fetches lists by qualifier, stored procedure or row limit. Each method delegates to
 * a base or context call and casts the result to the SurveyResponse type.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SurveyResponseRelation: Neo.Framework.ObjectRelationBase<SurveyResponse>
	{
		public SurveyResponseRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public SurveyResponseRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>Creates a read-only list of SurveyResponse.</summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.SurveyResponse> GetReadOnlyList()
		{
			// The list comes fresh from the shared entity map factory and is filled by the base
			// copy call, so callers get a list apart from the relation itself.
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.SurveyResponse> reto = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.SurveyResponse>();
			this.CopyToListAndMakeReadOnly(reto);
			return reto;
		}


		/// <summary>
		/// The three sorting overloads differ only in the sort key: one property name, several
		/// names sharing one direction, or a custom comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponse> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<SurveyResponse> reto = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponse>();
			this.CopyToListAndSort(reto, propName, dir);
			return reto;
		}

		public Neo.Core.IEntityObjectList<SurveyResponse> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<SurveyResponse> reto = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponse>();
			this.CopyToListAndSort(reto, propertyNames, dir);
			return reto;
		}

		public Neo.Core.IEntityObjectList<SurveyResponse> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<SurveyResponse> reto = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponse>();
			this.CopyToListAndSort(reto, comparer);
			return reto;
		}

		/// <summary>
		/// Hides the base Find only to narrow the return type; the cast throws InvalidCastException
		/// if the base result is not this list type.
		/// </summary>
		public new Neo.Core.IEntityObjectList<SurveyResponse> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<SurveyResponse>)base.Find(qualifierFormat, parameters);
		}

	} // class SurveyResponseRelation

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SurveyResponseFactory: Neo.Framework.ObjectFactoryTable<SurveyResponse>
	{
		public SurveyResponseFactory(Neo.Core.ObjectContext context) : base(context) { }

		public  SurveyResponse CreateObject(Guid  pkvalue)
		{
			return (SurveyResponse)base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Replacing goes through ReloadObject rather than CreateObject, so it works on the entity
		/// for an existing key.
		/// </summary>
		public  SurveyResponse ReplaceObject(Guid  arg0)
		{
			return (SurveyResponse)this.ReloadObject(arg0);
		}

		public  SurveyResponse FindObject(Guid  arg0)
		{
			// The base lookup takes an array of key values, so the single Guid is wrapped in a
			// one-element array.
			return (SurveyResponse)base.FindObject(new object[] { arg0 });
		}

		#region Find
		/// <summary>Fetches a list of SurveyResponse from the Database.</summary>
		public new Neo.Core.IEntityObjectList<SurveyResponse> Find(Neo.Core.Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<SurveyResponse>)base.Find(q);
		}

		public new Neo.Core.IEntityObjectList<SurveyResponse> Find(string qualifierFormat, params object[] parameters)
		{
			// Parses the format and parameters into a Qualifier, then runs the same base query as
			// the Qualifier overload.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<SurveyResponse>)base.Find(q);
		}

		public new Neo.Core.IEntityObjectList<SurveyResponse> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<SurveyResponse>)base.FindStoredProcedure(sSPName, args);
		}

		public new Neo.Core.IEntityObjectList<SurveyResponse> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<SurveyResponse>)base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<SurveyResponse> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, which calls FindStoredProcedure on the factory base, this
			// sends the procedure name and arguments to the owning context.
			return (Neo.Core.IEntityObjectList<SurveyResponse>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<SurveyResponse> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit goes to the base call unchanged, alongside the qualifier built the same
			// way as in Find.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<SurveyResponse>)base.FindWithLimit(limit, q);
		}
		#endregion Find

	} // class SurveyResponseFactory

} // namespace cyviRix.Prm.BusinessObject
