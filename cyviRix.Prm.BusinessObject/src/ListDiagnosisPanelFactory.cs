/*
 * Gives typed entry points for creating, reloading and querying ListDiagnosisPanel entities in one
 * ObjectContext. Each method passes its arguments to the ObjectFactoryTable base class, or for
 * ReplaceEntityList to the context, and casts the result to the panel type.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDiagnosisPanelFactory :
	    Neo.Framework.ObjectFactoryTable<ListDiagnosisPanel>
	{
		#region Construction
		public ListDiagnosisPanelFactory(Neo.Core.ObjectContext context) : base(context) { }
		#endregion
		#region 'Create' overloads.
		public ListDiagnosisPanel CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		#endregion
		#region 'Replace' overloads.
		/// <summary>
		/// Delegates to base.ReloadObject with the given key.
		/// </summary>
		public ListDiagnosisPanel ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		#endregion
		#region 'FindObject' overloads.
		public ListDiagnosisPanel FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		#endregion
		#region 'Find' overloads.
		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Qualifier.Format builds the qualifier first, so a malformed format fails before any
		/// query runs; the Qualifier overload then performs the search.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> Find(string qualifierFormat, params Object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListDiagnosisPanel>)this.Find(q);
		}
		#endregion
		#region FetchEntityList
		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure; the cast assumes
		/// the result holds panel entities.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListDiagnosisPanel>)this.FindStoredProcedure(sSPName, args);
		}
		#endregion
		#region FindAllObjects
		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListDiagnosisPanel>)base.FindAllObjects();
		}

		#endregion

		#region ReplaceEntityList

		/// <summary>
		/// Unlike the other lookups, this goes through the context's ReplaceEntityList rather than
		/// the factory base class.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListDiagnosisPanel>)this.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#region FindWithLimit

		/// <summary>
		/// Builds the qualifier the same way as Find, then passes the limit with it to
		/// base.FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListDiagnosisPanel>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
