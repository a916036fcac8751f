/*
 * Typed front end for creating and looking up ListFaxCoverSheetGroup objects. Each method forwards
 * to ObjectFactoryTable or to the ObjectContext and casts the result to the entity or its typed
 * list. The table has a single Guid key, so every key-based method wraps that one value in a
 * one-element array.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    /// Factory class for the ListFaxCoverSheetGroup table. This class will create ListFaxCoverSheetGroup objects. 
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFaxCoverSheetGroupFactory : ObjectFactoryTable<ListFaxCoverSheetGroup>
    {
		
        public ListFaxCoverSheetGroupFactory(ObjectContext context) : base(context)
        {

		}

        public ListFaxCoverSheetGroup CreateObject(Guid pkvalue)
        {
            // The array order follows the map's PrimaryKeyColumns, which holds only
            // FaxCoverSheetGroupUid.
            return base.CreateObject(new object[] {pkvalue});
        }

        public ListFaxCoverSheetGroup ReplaceObject(Guid arg0)
        {
            // Despite the name, this delegates to ReloadObject for the given key.
            return base.ReloadObject(new object[] {arg0});
        }

        public ListFaxCoverSheetGroup FindObject(Guid arg0)
        {
            return (ListFaxCoverSheetGroup)base.FindObject(new object [] { arg0 });
        }
		
		public new IEntityObjectList<ListFaxCoverSheetGroup> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format and its arguments, then uses the typed
		/// Find(Qualifier) overload above.
		/// </summary>
		public new IEntityObjectList<ListFaxCoverSheetGroup> Find(string qualifierFormat, params object[] parameters)
        {
			Qualifier cond = Qualifier.Format(qualifierFormat, parameters);
			return Find(cond);
        }

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ListFaxCoverSheetGroup> FetchEntityList(string sSPName, params object[] args)
		{
			   return (IEntityObjectList<ListFaxCoverSheetGroup>)this.FindStoredProcedure(sSPName, args);			
		}

		public IEntityObjectList<ListFaxCoverSheetGroup> FindAllObjects()
		{
			return (IEntityObjectList<ListFaxCoverSheetGroup>)base.FindAllObjects();
		}

		 #region Store Procedures
		 
		public IEntityObjectList<ListFaxCoverSheetGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListFaxCoverSheetGroup>)Context.ReplaceEntityList(sSPName, args);			
		}

		public new IEntityObjectList<ListFaxCoverSheetGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			Qualifier cond = Qualifier.Format(qualifierFormat, parameters);
			// Because cond is a Qualifier, this call resolves to the inherited FindWithLimit(int,
			// Qualifier) and not to this method.
			return (IEntityObjectList<ListFaxCoverSheetGroup>)FindWithLimit(limit, cond);
        }
		 #endregion Store Procedures
		
    }
}
