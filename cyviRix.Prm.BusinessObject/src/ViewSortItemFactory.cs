/*
 * Gives typed access to ViewSortItem entities within one ObjectContext, forwarding each call to
 * ObjectFactoryView or the context and casting to the typed list. Single lookups take the
 * SortItemUid Guid.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSortItemFactory : ObjectFactoryView<ViewSortItem>
	{
		#region Static Access To Factory Methods

		#endregion
		#region Constructors

		public ViewSortItemFactory(ObjectContext context) : base(context) {}

		#endregion
		#region Factory Access


		#region ReloadObject / FindObject


    /// <summary>
    /// Calls the base ReloadObject, whereas FindObject below calls the base FindObject, for the
    /// same Guid key.
    /// </summary>
    public ViewSortItem ReplaceObject(System.Guid arg0) {
      return base.ReloadObject(arg0);
    }


    public ViewSortItem FindObject(System.Guid arg0)
    {
      return base.FindObject(arg0);
    }
		#endregion

		#region FetchEntityList with Qualifiers

		public IEntityObjectList<ViewSortItem> Find(Qualifier q)
		{
      return base.Find(q);
		}

		public IEntityObjectList<ViewSortItem> Find(string qualifierFormat, params object[] parameters)
		{
			// Turns the format and parameters into a Qualifier and reuses the Qualifier overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

		#endregion

    #region FetchEntityList with StoredProcedures


    public IEntityObjectList<ViewSortItem> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewSortItem>)base.FindStoredProcedure(sSPName, args);
    }
    #endregion

    #region FetchEntityList with SQL 

  public IEntityObjectList<ViewSortItem> FindAllObjects()
  {
    return (IEntityObjectList<ViewSortItem>)base.FindAllObjects();
  }

    #endregion
    #region FetchMultipleEntityLists

    public IEntityObjectList<ViewSortItem> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through Context.ReplaceEntityList, not the factory's FindStoredProcedure used by
      // FetchEntityList.
      return (IEntityObjectList<ViewSortItem>)base.Context.ReplaceEntityList(sSPName, args);
    }
    #endregion
    #endregion
  }
}
