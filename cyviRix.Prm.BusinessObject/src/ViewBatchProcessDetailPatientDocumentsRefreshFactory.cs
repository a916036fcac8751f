using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class provides Factory for the EntityObject "ViewBatchProcessDetailPatientDocumentsRefresh".
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewBatchProcessDetailPatientDocumentsRefreshFactory : ObjectFactoryView<ViewBatchProcessDetailPatientDocumentsRefresh>
    {
        /// <summary>
        /// The factory loads objects of the Refresh view into the given context.
        /// </summary>
        public ViewBatchProcessDetailPatientDocumentsRefreshFactory(ObjectContext context)
            : base(context)
		{
        }
 
        /// <summary>
		/// Returns updated instance of the ViewBatchProcessDetailPatientDocumentsRefresh object if exists, otherwise returns instance of ViewBatchProcessDetailPatientDocumentsRefresh marked for delete.
        /// </summary>
        public ViewBatchProcessDetailPatientDocumentsRefresh ReplaceObject(Guid arg0)
        {
            // A Guid that no longer matches a row still returns an object, marked for delete, not
            // null.
            return ReloadObject(arg0);
        }

        /// <summary>
		/// Returns an instance of ViewBatchProcessDetailPatientDocumentsRefresh.
        /// </summary>
        public ViewBatchProcessDetailPatientDocumentsRefresh FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

		/// <summary>
		/// Returns an IEntityObjectList containing ViewBatchProcessDetailPatientDocumentsRefresh Objects with the specified criteria.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Returns an IEntityObjectList containing ViewBatchProcessDetailPatientDocumentsRefresh Objects with the specified criteria.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format fills the placeholders in qualifierFormat from parameters.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Executes the "ViewBatchProcessDetailPatientDocumentsRefresh" stored procedure and returns a list of "ViewBatchProcessDetailPatientDocumentsRefresh".
		/// </summary>
        public IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> FetchEntityList(string sSPName, params object[] args)
        {
            // Because of the as cast, any other list type comes back as null, not an exception.
            return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh>;
        }

		/// <summary>
		/// Returns an IEntityObjectList containing all ViewBatchProcessDetailPatientDocumentsRefresh objects.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh>;
		}
		
		/// <summary>
		/// Executes the "ViewBatchProcessDetailPatientDocumentsRefresh" stored procedure and returns a list of up-to-date "ViewBatchProcessDetailPatientDocumentsRefresh".
		/// </summary>
        public IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context, so objects already loaded are
            // replaced with current values.
            return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh>;
        }
    }
}
