namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Typed wrapper over a named relation to ViewMasterPharmacy rows; each method returns a new
	/// typed list and leaves the relation's own contents alone.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMasterPharmacyRelation : ObjectRelationBase<ViewMasterPharmacy>
	{
		public ViewMasterPharmacyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public ViewMasterPharmacyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		new public IEntityObjectList<ViewMasterPharmacy> GetReadOnlyList()
		{
			IEntityObjectList<ViewMasterPharmacy> list = (IEntityObjectList<ViewMasterPharmacy>)ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterPharmacy>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		new public IEntityObjectList<ViewMasterPharmacy> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewMasterPharmacy> list = (IEntityObjectList<ViewMasterPharmacy>)ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterPharmacy>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		new public IEntityObjectList<ViewMasterPharmacy> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewMasterPharmacy> list = (IEntityObjectList<ViewMasterPharmacy>)ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterPharmacy>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		new public IEntityObjectList<ViewMasterPharmacy> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewMasterPharmacy> list = (IEntityObjectList<ViewMasterPharmacy>)ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterPharmacy>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		new public IEntityObjectList<ViewMasterPharmacy> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewMasterPharmacy>)base.Find(qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// Read-side factory for the pharmacy view, with lookups by MasterPharmacyUid, qualifier and
	/// stored procedure.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMasterPharmacyFactory : ObjectFactoryView<ViewMasterPharmacy>
	{
		public ViewMasterPharmacyFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// This method reloads the ViewMasterPharmacy with the specified arguments.  
		/// </summary>
		public ViewMasterPharmacy ReplaceObject(Guid arg0)
		{
			// Reads the row again by key instead of taking the copy already in memory.
			return base.ReloadObject(arg0);
		}
		/// <summary>
		/// This method finds the ViewMasterPharmacy with the specified arguments.  
		/// </summary>
		public ViewMasterPharmacy FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}


		new public IEntityObjectList<ViewMasterPharmacy> Find(Qualifier q)
		{
			return base.Find(q);
		}

		new public IEntityObjectList<ViewMasterPharmacy> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		///  This method will fetch a list of ViewMasterPharmacy from the database, using a stored procedure.
		/// </summary>
		new public IEntityObjectList<ViewMasterPharmacy> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's result columns must match the ViewMasterPharmacy view for the rows
			// to map.
			return (IEntityObjectList<ViewMasterPharmacy>)base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<ViewMasterPharmacy> FindAllObjects()
		{
			return (IEntityObjectList<ViewMasterPharmacy>)base.FindAllObjects();
		}

		/// <summary>
		///  This method will fetch a list of ViewMasterPharmacy from the database, using a stored procedure.  The list will be a collection of the
		/// data in the ViewMasterPharmacy list that is already in memory, replaced by any matching object from the execution of the stored procedure.
		/// </summary>
		new public IEntityObjectList<ViewMasterPharmacy> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Rows already in memory are replaced by matching rows from the procedure; those it
			// does not return are kept.
			return (IEntityObjectList<ViewMasterPharmacy>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}

}
