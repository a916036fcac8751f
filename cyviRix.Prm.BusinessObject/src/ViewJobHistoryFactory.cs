/*
 * Gives typed access to ViewJobHistory lookups. Each method forwards to the untyped
 * ObjectFactoryView or context call and casts the result to ViewJobHistory or its typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// View object factory for ViewJobHistory
	/// <p>Description: View object factory for ViewJobHistory</p>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewJobHistoryFactory : ObjectFactoryView<ViewJobHistory>
	{
		public ViewJobHistoryFactory(ObjectContext context):base(context) {}

		/// <summary>
		/// The Guid is wrapped in a one-element key array, matching the view's single primary key
		/// column.
		/// </summary>
		public ViewJobHistory ReplaceObject(System.Guid arg0)
		{
			return(ViewJobHistory)ReloadObject(new object[]{arg0});
		}

		public ViewJobHistory FindObject(System.Guid arg0)
		{
			return(ViewJobHistory)FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ViewJobHistory> Find(Qualifier q)
		{
			return(IEntityObjectList<ViewJobHistory>)base.Find(q);
		}

		public IEntityObjectList<ViewJobHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined into a Qualifier first, then searched
			// like Find(Qualifier).
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return(IEntityObjectList<ViewJobHistory>)base.Find(qualifier);
		}

		public IEntityObjectList<ViewJobHistory> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewJobHistory>)FindStoredProcedure(sSPName, args); }

		public IEntityObjectList<ViewJobHistory> FindAllObjects() { return (IEntityObjectList<ViewJobHistory>)base.FindAllObjects(); }

		public IEntityObjectList<ViewJobHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewJobHistory>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
