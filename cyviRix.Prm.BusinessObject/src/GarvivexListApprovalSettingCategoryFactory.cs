using System;
using System.Linq.Expressions;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory for <see cref = "GarvivexListApprovalSettingCategory"/>
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListApprovalSettingCategoryFactory : ObjectFactoryTable<GarvivexListApprovalSettingCategory>
	{
		#region Constructors

		/// <summary>
		/// Constructs the factory.
		/// </summary>
		/// <param name = "context">The context to use.</param>
		public GarvivexListApprovalSettingCategoryFactory(ObjectContext context) : base(context)
		{}

		#endregion

		#region Create methods

		/// <summary>
		/// Creates a new object identified by the supplied key GarvivexListApprovalSettingCategory.
		/// </summary>				
		public new GarvivexListApprovalSettingCategory CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		#endregion

		#region Replace methods

		/// <summary>
		/// Reloads an existing object identified by the supplied key GarvivexListApprovalSettingCategory, discarding any changes made to
		/// the original object.
		/// </summary>		
		public new GarvivexListApprovalSettingCategory ReplaceObject(System.Guid arg0)
		{
			// Exposed as ReplaceObject but calls ReloadObject, so unsaved changes on the cached
			// object are discarded.
			return base.ReloadObject(arg0);
		}

		#endregion

		#region Find methods

		/// <summary>
		/// Retrieves an object by primary key id, or null if not found.
		/// </summary>
		public new GarvivexListApprovalSettingCategory FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}		

		/// <summary>
		/// Retrieves a list of objects based on a predicate.
		/// </summary>
		public new IEntityObjectList<GarvivexListApprovalSettingCategory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Retrieves a list of objects based on a formatted qualifier.
		/// </summary>		
		public new IEntityObjectList<GarvivexListApprovalSettingCategory> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the format string and arguments, so the number and order
			// of parameters must match its placeholders.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure; the cast assumes the base returns a list typed for this
		/// entity and throws InvalidCastException otherwise.
		/// </summary>
		public new IEntityObjectList<GarvivexListApprovalSettingCategory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListApprovalSettingCategory>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retrieves all objects.
		/// </summary>
		public new IEntityObjectList<GarvivexListApprovalSettingCategory> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListApprovalSettingCategory>) base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context rather than this factory, so the returned rows replace cached
		/// copies and pending edits to them are lost.
		/// </summary>
		public new IEntityObjectList<GarvivexListApprovalSettingCategory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListApprovalSettingCategory>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Retrieves a list of objects based on a formatted qualifier, returning at most the specified number of entries.
		/// </summary>		
		public new IEntityObjectList<GarvivexListApprovalSettingCategory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexListApprovalSettingCategory>) base.FindWithLimit(limit, q);
		}

		#endregion
	}
}
