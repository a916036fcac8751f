namespace cyviRix.Prm.BusinessObject {
	using System;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	
	
	/// <summary>
	/// Concrete factory for managing the ListInstantMessageStatus entity object table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListInstantMessageStatusFactory : ObjectFactoryTable<ListInstantMessageStatus> {
		/// <summary>
		/// All lookups run against the given context.
		/// </summary>
		public ListInstantMessageStatusFactory(ObjectContext context) : base(context) { }


		/// <summary>
		/// Create an object which implements ListInstantMessageStatus with the supplied pks.
		/// If no record exists, a new ListInstantMessageStatus will be created with the supplied pks.
		/// </summary>
		public ListInstantMessageStatus CreateObject(System.Guid pkvalue) {
			// When no record has this key, a new object with this key is created instead of
			// returning null.
			return base.CreateObject(new object[]{pkvalue});
		}

		

		/// <summary>
		/// Replaces an object and reloads it as an ListInstantMessageStatus with the supplied pks.
		/// If no record exists, a new ListInstantMessageStatus will be created with the supplied pks.
		/// </summary>
		public ListInstantMessageStatus ReplaceObject(System.Guid arg0) { 
			// The cached object is replaced by a reload from the data source.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Finds an ListInstantMessageStatus with the supplied pk values.  Returns null if no
		/// ListInstantMessageStatus can be found.
		/// </summary>
		public ListInstantMessageStatus FindObject(System.Guid arg0) {
			// Returns null when no object matches the key.
			return (ListInstantMessageStatus) base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Executes the supplied Qualifier and returns an IEntityObjectList populated with ListInstantMessageStatus.
		/// </summary>
		public IEntityObjectList<ListInstantMessageStatus> Find(Qualifier q)
		{
			return			(IEntityObjectList<ListInstantMessageStatus>) base.Find(q); 
		}


		/// <summary>
		/// Executes the query and returns an IEntityObjectlist of ListInstantMessageStatus.
		/// </summary>
		public IEntityObjectList<ListInstantMessageStatus> Find(string qualifierFormat, params object[] parameters) {
			// The format string and its parameters are turned into a Qualifier, so values are
			// passed as parameters rather than joined into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListInstantMessageStatus>) base.Find(q);
		}

		public IEntityObjectList<ListInstantMessageStatus> FetchEntityList(string sSPName, params object[] args) {
			// The rows returned by the stored procedure are loaded as ListInstantMessageStatus
			// objects, so the procedure must return this table's columns.
			return (IEntityObjectList<ListInstantMessageStatus>)base.FindStoredProcedure(sSPName, args);
		}

        public IEntityObjectList<ListInstantMessageStatus> FindAllObjects()
        {
            return (IEntityObjectList<ListInstantMessageStatus>) base.FindAllObjects();
        }

        public IEntityObjectList<ListInstantMessageStatus> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context's ReplaceEntityList.
            return (IEntityObjectList<ListInstantMessageStatus>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListInstantMessageStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				// The limit caps how many rows the query returns.
				return (IEntityObjectList<ListInstantMessageStatus>) base.FindWithLimit(limit, q);
			}
	} 
}
