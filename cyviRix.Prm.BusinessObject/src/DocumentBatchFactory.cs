/*
 * Gives typed access to DocumentBatch entities on top of the generic ObjectFactoryTable base bound
 * to an ObjectContext. Single-key methods wrap the Guid key in a one-element object array before
 * delegating to the base. The query methods pass a Qualifier, a formatted qualifier string or a
 * stored procedure name with its arguments, and cast the untyped results to
 * IEntityObjectList<DocumentBatch>.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;

	using Neo.Core;
    using Neo.Core.Util;
	using Neo.Framework;

    /// <summary>
    /// ObjectFactory class for Neo.Core generated classes.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DocumentBatchFactory : ObjectFactoryTable<DocumentBatch>
	{
		#region Constructors
		
		public DocumentBatchFactory(ObjectContext context)
			: base(context)
		{
		}
		
		#endregion Constructors
		
		#region Public Methods

		
		/// <summary>Creates in-memory instance of type 'DocumentBatch'</summary>
		/// <param name="pkvalue">key value for 'DocumentBatchUid'</param>
		/// <returns>new instance of DocumentBatch</returns>
		public DocumentBatch CreateObject(Guid pkvalue)
		{
            // The key goes in as a one-element array because DocumentBatchMap declares exactly one
            // primary-key column, DocumentBatchUid.
            return base.CreateObject(new object[] {pkvalue});
		}
		
		public DocumentBatch ReplaceObject(Guid arg0)
		{
			// Despite the method name, this delegates to the base ReloadObject, with the key
			// wrapped the same way as in CreateObject.
			return base.ReloadObject(new object[] {arg0});
		}

		public DocumentBatch FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		} 

		public IEntityObjectList<DocumentBatch> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<DocumentBatch> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format binds the parameters into the format string, and the result then
			// takes the same base Find path as the Qualifier overload.
			Qualifier	qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

        public IEntityObjectList<DocumentBatch> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast throws InvalidCastException if the base returns an object that does not
            // implement the typed list interface.
            return (IEntityObjectList<DocumentBatch>)base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<DocumentBatch> FindAllObjects()
		{
			return (IEntityObjectList<DocumentBatch>)base.FindAllObjects();
		}
		
        public IEntityObjectList<DocumentBatch> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the shared Context, not the base factory's stored-procedure
            // lookup.
            return (IEntityObjectList<DocumentBatch>)Context.ReplaceEntityList(sSPName, args);
        }

		public IEntityObjectList<DocumentBatch> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
            Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed to the base unchanged, after the same qualifier formatting as
            // Find.
            return (IEntityObjectList<DocumentBatch>)base.FindWithLimit(limit, qualifier);
		}
		
		#endregion Public Methods
	}
}
