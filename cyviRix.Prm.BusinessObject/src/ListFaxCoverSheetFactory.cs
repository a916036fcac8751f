using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// Object Factory for table ListFaxCoverSheet.
  /// </summary>
	[ExcludeFromCodeCoverage]
  public class ListFaxCoverSheetFactory : ObjectFactoryTable<ListFaxCoverSheet> {
        /// <summary>
        /// Constructs an instance of ListFaxCoverSheetFactory.
        /// </summary>
        /// <param name="context">The object context in which the factory operates.</param>
        public ListFaxCoverSheetFactory(ObjectContext context) : base(context) {}

        /// <summary>
        /// Creates an instance of ListFaxCoverSheet, initialiazes it with the specified parameters and registers 
        /// the instance with its ObjectContext.
        /// </summary>
        /// <param name="pkvalue">Uid</param>
        /// <returns>An instance of ListFaxCoverSheet.</returns>
        public new ListFaxCoverSheet CreateObject(Guid pkvalue) {
            // The single Guid is wrapped in an array because the base factory takes composite
            // keys. Its order must follow PrimaryKeyColumns in the map.
            return base.CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Retrieves the ListFaxCoverSheet for the specified key from the database. If an object is found it is removed from the
        /// ObjectContext and its state is refreshed from the database, else null is returned.
        /// </summary>
        /// <param name="arg0">The primary key.</param>
        public ListFaxCoverSheet ReplaceObject(Guid arg0) {
            // ReplaceObject is only a typed front for ReloadObject; a key that is not found yields
            // null.
            return base.ReloadObject(new object[]{arg0});
        }

        /// <summary>
        /// Gets an instance of ListFaxCoverSheet for the specified primary key.
        /// In case the object is not found in the database, an exception will be thrown.
        /// </summary>
        /// <param name="arg0">The primary key.</param>
        /// <returns>An instance of ListFaxCoverSheet corresponding to the specified primary key if any</returns>
        public ListFaxCoverSheet FindObject(Guid arg0) {
            // The cast to object is needed so the Guid is boxed into an object array that matches
            // the base overload.
            return FindObject(new object[]{(object)arg0});
        }

        /// <summary>
        /// Finds a list of objects, which satisfies the specified criterion.
        /// </summary>
        /// <param name="q">A qualifier to perform the find.</param>
        /// <returns>A list of objects that satisfy the specifed criterion.</returns>
        public IEntityObjectList<ListFaxCoverSheet> Find(Qualifier q) {
		    return base.Find(q);
        }

        /// <summary>
        /// Finds a list of objects, which satisfies the specified criterion.
        /// </summary>
        /// <param name="qualifierFormat">A qualifier format string.</param>
        /// <param name="parameters">Parameters to be plugged into qualifierFormat.</param>
        /// <returns>A list of objects that satisfy the specifed criterion, in the specified sort order.</returns>
        public IEntityObjectList<ListFaxCoverSheet> Find(string qualifierFormat, params object[] parameters) {
            // The parameters are passed to the qualifier format rather than joined into the string
            // by hand.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Executes a stored procedure in the database and returns the results in a read-only list of ListFaxCoverSheet.
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure.</param>
        /// <param name="args">Parameters to be passed to the stored procedure.</param>
        /// <returns>A list of read-only objects defined by the stored procedure results.</returns>
        public IEntityObjectList<ListFaxCoverSheet> FetchEntityList(string sSPName, params object[] args) {
            // The result is read-only; use ReplaceEntityList when the rows need to be editable.
            return (IEntityObjectList<ListFaxCoverSheet>)FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Gets all the objects in the database of type ListFaxCoverSheet.
        /// </summary>
        /// <returns>A list of all the objects of type ListFaxCoverSheet.</returns>
        public IEntityObjectList<ListFaxCoverSheet> FindAllObjects() {
            return (IEntityObjectList<ListFaxCoverSheet>)base.FindAllObjects();
        }

        /// <summary>
        /// Executes a stored procedure in the database and returns the results in an editable list of ListFaxCoverSheet.
        /// The results are merged into the existing list a la EntityObjectList.Replace. Existing objects are updated and new ones are added.
        /// If an object in the list does not exist in the results of the stored procedure, the object is marked complete and
        /// removed from its context.
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure.</param>
        /// <param name="args">Parameters to be passed to the stored procedure.</param>
        /// <returns>A list of editable objects defined by the stored procedure results.</returns>
        public IEntityObjectList<ListFaxCoverSheet> ReplaceEntityList(string sSPName, params object[] args) {
            // Objects missing from the procedure's results are removed from the context, so any
            // unsaved changes to them are lost.
            return (IEntityObjectList<ListFaxCoverSheet>)Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Finds a list of objects, which satisfies the specified criterion, and the maximum 
        /// number of objects returned in the list is limited by the specified limit.
        /// </summary>
        /// <param name="limit">An integer that defines the maximum number of objects that will be returned in the 
        /// list.</param>
        /// <param name="qualifierFormat">A qualifier format string.</param>
        /// <param name="parameters">Parameters to be plugged into qualifierFormat.</param>
        /// <returns>A list of objects that satisfy the specifed criterion.</returns>
        public IEntityObjectList<ListFaxCoverSheet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // A limit caps how many objects come back; it does not page through the results.
            return (IEntityObjectList<ListFaxCoverSheet>)base.FindWithLimit(limit, q);
        }
     }
}
