/*
 * Gives typed access to CollectionLetterPrintQueue objects held in an ObjectContext. Each method
 * either wraps a single Guid key into an object array or builds a Qualifier from a format string
 * and parameters. It then calls the base factory or the context and casts the result to the typed
 * entity or list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	  
	///<summary>
    /// Factory class for CollectionLetterPrintQueue.
    ///</summary>
    [ExcludeFromCodeCoverage]
    public class CollectionLetterPrintQueueFactory : ObjectFactoryTable<CollectionLetterPrintQueue>
    {
        #region constructor
        public CollectionLetterPrintQueueFactory(ObjectContext context) : base(context)
        {
        }
        #endregion

        #region CreateObject()
		/// <summary>
		/// The key is passed as a one-element array, matching the single primary key column in
		/// CollectionLetterPrintQueueMap.
		/// </summary>
		public CollectionLetterPrintQueue CreateObject(System.Guid pkvalue)
		{
			return this.CreateObject(new object[] { pkvalue });
		}
		#endregion

        #region ReplaceObject()

		/// <summary>
		/// This goes to ReloadObject rather than to a find, using the same one-element key array.
		/// </summary>
		public CollectionLetterPrintQueue ReplaceObject(System.Guid arg0)
		{
			return this.ReloadObject(new object[] { arg0 });
		}
		#endregion

        #region FindObject()
		public CollectionLetterPrintQueue FindObject(System.Guid arg0)
		{
			return (CollectionLetterPrintQueue) base.FindObject(new object[] {arg0});
		}
		#endregion

		public IEntityObjectList<CollectionLetterPrintQueue> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
  		/// <summary>
  		/// The format string and its parameters become a Qualifier, which is then run like the
  		/// Qualifier overload.
  		/// </summary>
  		public IEntityObjectList<CollectionLetterPrintQueue> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<CollectionLetterPrintQueue> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<CollectionLetterPrintQueue>) base.FindStoredProcedure(sSPName, args);
		}

		
        public IEntityObjectList<CollectionLetterPrintQueue> FindAllObjects()
        {
			return (IEntityObjectList<CollectionLetterPrintQueue>) base.FindAllObjects();
        }

        /// <summary>
        /// This call goes through the context, not the base factory, and its result is cast to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<CollectionLetterPrintQueue> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<CollectionLetterPrintQueue>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The qualifier is built the same way as in Find, and limit is passed unchanged to the
        /// base FindWithLimit.
        /// </summary>
        public IEntityObjectList<CollectionLetterPrintQueue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CollectionLetterPrintQueue>) base.FindWithLimit(limit, q);
        }
	 
    }
}
