/*
 * A typed front end over ObjectFactoryTable for ListGender. Each method passes its arguments to
 * the base class or the context and casts the result to ListGender or a ListGender entity list.
 */
using System;
using System.CodeDom.Compiler;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public  class ListGenderFactory : ObjectFactoryTable<ListGender>
	{
		public ListGenderFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The single Guid is wrapped in a one-element key array before it is passed to the base
		/// class.
		/// </summary>
		public ListGender CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Delegates to ReloadObject, with the key wrapped in a one-element array.
		/// </summary>
		public ListGender ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		public ListGender FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		public Neo.Core.IEntityObjectList<ListGender> Find(Neo.Core.Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<ListGender>)base.Find(q);
		}
		/// <summary>
		/// Qualifier.Format combines the format string and parameters before the search runs.
		/// FindWithLimit does the same and also passes a row limit.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListGender> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListGender>)base.Find(qualifier);
		}

		public Neo.Core.IEntityObjectList<ListGender> FetchEntityList(string sSPName, params object[] args)
	{
		return (Neo.Core.IEntityObjectList<ListGender>)FindStoredProcedure(sSPName, args);
	}
		public Neo.Core.IEntityObjectList<ListGender> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListGender>)base.FindAllObjects();
		}
		/// <summary>
		/// FetchEntityList uses the factory's FindStoredProcedure, whereas this method goes through
		/// the context's ReplaceEntityList.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListGender> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListGender>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<ListGender> FindWithLimit(Int32 limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListGender>)base.FindWithLimit(limit, qualifier);
		}

	}
}
