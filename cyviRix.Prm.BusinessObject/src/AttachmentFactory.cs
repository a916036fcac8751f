using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Master object factory.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class AttachmentFactory : ObjectFactoryTable<Attachment> {
        public AttachmentFactory(ObjectContext context) : base(context) {
        }
        
        /// <summary>
        /// Retrieves an <see cref="Attachment"/> object from database.
        /// </summary>
        /// <remarks>
        /// The returned <c>Attachment</c> object contains columns according to arguments applied.
        /// </remarks>
        /// <returns>A <c>Attachment</c> that represent table's row corresponding to PKValue.</returns>
        /// <exception cref="NotFoundException">Object not found.</exception>
		public Attachment CreateObject(Guid pkvalue) {
            // The key is wrapped in a one-element array because the base factory takes composite
            // keys; Attachment has a single Guid key.
            return base.CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Force re-retrieves an <see cref="Attachment"/> object from database.
        /// </summary>
        /// <remarks>
        /// The returned <c>Attachment</c> object use this factory's <c>ObjectContext</c>.
        /// </remarks>
        /// <returns>A <c>Attachment</c> that represent table's row corresponding to PKValue.</returns>
        /// <exception cref="NotFoundException">Object not found.</exception>
        public new Attachment ReplaceObject(Guid arg0) {
            // ReloadObject goes back to the database even when the object is already held in the
            // context, so any unsaved changes in memory are replaced.
            return (Attachment)base.ReloadObject(new object[]{arg0});
        }

        /// <summary>
        /// Finds an existing <see cref="Attachment"/> in this factory (or the ObjectContext).
        /// </summary>
        /// <remarks>
        /// If multiple parameters exists, separate each values using comma. Parameter are treated in the order specified in <c>Adapter.xml</c>'s <c>ClassMember</c>.
        /// </remarks>
		public new Attachment FindObject(Guid arg0) {
            // Looks only in this factory and its context, not the database.
            return base.FindObject(new object[]{arg0});
        }

        /// <summary>
        /// Passes the qualifier through unchanged; this overload exists so the result comes back
        /// typed as a list of Attachment.
        /// </summary>
        public new IEntityObjectList<Attachment> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Finds objects specified by the string format of qualifier and the parameters.
        /// </summary>
        /// <remarks>  
        ///  See <see cref="Qualifier.Format"/>.
        /// </remarks>
        public new IEntityObjectList<Attachment> Find(string qualifierFormat, params object[] parameters) {
            // The qualifier is built from the format and its parameters here, so a bad format
            // fails before any query runs.
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }

        /// <summary>
        /// Finds list of <see cref="Attachment"/> from a user defined store procedure.
        /// Note that the support is relatively limited and should only be used
        /// to query list of objects (as opposed to mixed data retrieval).
        /// </summary>
        /// <remarks>
        /// The store procedure specified must return columns identical to a complete set of the bo's properties.
        /// Furthermore the order of which the columns are fetched should be the same as the order of the columns
        /// given in Column.config.
        /// </remarks>
		/// <param name="sSPName">The stored procedure name</param>
		/// <param name="args">The needed parameters</param>
        public IEntityObjectList<Attachment> FetchEntityList(string sSPName, params object[] args) {
            // The cast relies on the procedure returning every Attachment column in Column.config
            // order; a missing or reordered column breaks the mapping.
            return (IEntityObjectList<Attachment>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds or retrieve all existing <see cref="Attachment"/>. Use this with care!
        /// </summary>
        /// <remarks>
        /// This is not a safe call, because the result list could potentially be big depending on the table's size.
        /// </remarks>
        /// <returns>All rows as <c>Attachment</c> objects.</returns>
        public new IEntityObjectList<Attachment> FindAllObjects() {
            // Loads every row of the table into the context, so memory grows with table size.
            return (IEntityObjectList<Attachment>)base.FindAllObjects();
        }
    
        /// <summary>
        /// Replaces list of <see cref="Attachment"/> from a user defined store procedure.
        /// Note that the support is relatively limited and should only be used
        /// to query list of objects (as opposed to mixed data retrieval).
        /// </summary>
        /// <remarks>
        /// The store procedure specified must return columns identical to a complete set of the bo's properties.
        /// Furthermore the order of which the columns are fetched should be the same as the order of the columns
        /// given in Column.config.
        /// </remarks>
		/// <param name="sSPName">The stored procedure name</param>
		/// <param name="args">The needed parameters</param>
        public IEntityObjectList<Attachment> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through the context rather than the factory, so the rows fetched replace
            // objects the context already holds.
            return (IEntityObjectList<Attachment>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds objects with LIMIT rows or less specified by the string format of qualifier and the parameters.
        /// </summary>
        /// <remarks>  
        ///  See <see cref="Qualifier.Format"/>.
        /// </remarks>
        /// <exception cref="System.Exception">Limit rows are exceeded.</exception>
        public IEntityObjectList<Attachment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
		   // The limit is a ceiling, not a page size: when more rows match than allowed, the call
		   // throws instead of trimming the result, so a limit of 10 with 11 matches yields no
		   // list.
		   Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
           return (IEntityObjectList<Attachment>)base.FindWithLimit(limit, qual);
      }
    } // public class
} // namespace
