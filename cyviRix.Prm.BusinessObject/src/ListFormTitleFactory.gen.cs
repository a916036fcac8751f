using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary> 
	/// Strongly typed factory for retrieving ListFormTitle objects.
	/// </summary>
    [ExcludeFromCodeCoverage()]
	public partial class ListFormTitleFactory : ObjectFactoryTable<ListFormTitle>
	{
        public ListFormTitleFactory(ObjectContext context) : base(context)
        { }

        /// <summary>
        /// ListFormTitle has a single Guid key, FormTitleUid, passed as a one-element array.
        /// </summary>
        public ListFormTitle CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] {pkvalue});
        }

        /// <summary>
        /// Reloads the stored row for this key, overwriting in-memory changes, despite the Replace
        /// name.
        /// </summary>
        public ListFormTitle ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        public ListFormTitle FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Gets the entities matching the qualifier.
        /// </summary>
        public IEntityObjectList<ListFormTitle> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Parameters are bound into the qualifier rather than concatenated by the caller.
        /// </summary>
        public IEntityObjectList<ListFormTitle> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
     
        /// <summary>
        /// Gets the entities returned by the named stored procedure with the given arguments.
        /// </summary>
        public IEntityObjectList<ListFormTitle> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure returns ListFormTitle rows.
            return (IEntityObjectList<ListFormTitle>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListFormTitle> FindAllObjects()
        {
            return (IEntityObjectList<ListFormTitle>)base.FindAllObjects();
        }

        /// <summary>
        /// Uses the context so the procedure's rows replace the loaded ones.
        /// </summary>
        public IEntityObjectList<ListFormTitle> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListFormTitle>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Gets result by enter limit , qualifier and parameters
        /// parameter limit is the limited number for the result
        /// </summary>
        public IEntityObjectList<ListFormTitle> FindWithLimit(int limit,string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListFormTitle>)base.FindWithLimit(limit, q);
        }


    }
}
