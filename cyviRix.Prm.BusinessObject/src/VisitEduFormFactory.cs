/*
 * Gives typed access to VisitEduForm records on top of the generic ObjectFactoryTable base. Each
 * key lookup wraps its single Guid in a one-element object array. Each query method either passes
 * a Qualifier through or first builds one with Qualifier.Format. Untyped list results from the
 * base or context are cast back to IEntityObjectList<VisitEduForm>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using FrameworkEntityObjectList = Neo.Framework.EntityObjectList;
using FrameworkEntityObjectCollection = Neo.Framework.EntityObjectCollection;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitEduFormFactory : ObjectFactoryTable<VisitEduForm>
	{
	    public VisitEduFormFactory(Neo.Core.ObjectContext context) : base(context) 
		{
		}
		public VisitEduForm CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[1]{pkvalue});
		}
		/// <summary>
		/// Goes through ReloadObject with the same one-element key array, not through a create or
		/// find.
		/// </summary>
		public VisitEduForm ReplaceObject(System.Guid arg0) 
		{
			return ReloadObject(new object[1]{arg0});
		}
		public VisitEduForm FindObject(System.Guid arg0) 
		{
			return base.FindObject(new object[]{arg0});
		}
		public Neo.Core.IEntityObjectList<VisitEduForm> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// The qualifier is rebuilt from the format and parameters on every call, then handed to
		/// the same base Find as the overload above.
		/// </summary>
		public Neo.Core.IEntityObjectList<VisitEduForm> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public Neo.Core.IEntityObjectList<VisitEduForm> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<VisitEduForm>)base.FindStoredProcedure(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<VisitEduForm> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<VisitEduForm>)base.FindAllObjects();
		}
		public Neo.Core.IEntityObjectList<VisitEduForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<VisitEduForm>)base.Context.ReplaceEntityList(sSPName, args);
		} 
		/// <summary>
		/// The limit goes through unchanged, together with the formatted qualifier, and the untyped
		/// base result is cast to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<VisitEduForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<VisitEduForm>)base.FindWithLimit(limit, q);
		}

	}
}
