using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This is the base class for the Object Factory. 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDelayReasonFactory : ObjectFactoryTable<ListDelayReason> {
		/// <summary>
		/// This is the constructor.
		/// </summary>
		/// <param name="context">Object Context.</param>
		public ListDelayReasonFactory(ObjectContext context) : base(context) {
		}

		/// <summary>
		/// This function creates an ListDelayReason object from the database given the primary keys that identify an object in the DB.
		/// </summary>
		/// <param name="pkvalue">Pkvalue.</param>
		/// <returns>ListDelayReason object that was created in the datasource.</returns>
		
		public ListDelayReason CreateObject(System.Guid pkvalue) {
			// The single Guid is wrapped in an array because the primary key is the one column
			// DelayReasonUid.
			return CreateObject(new object [] { pkvalue });
			}

		/// <summary>
		/// This function reloads an ListDelayReason object from the database given the primary keys that identify an object in the DB.
		/// </summary>

		public ListDelayReason ReplaceObject(System.Guid arg0) {
			// This reloads from the database instead of returning the copy the context already
			// holds.
			return ReloadObject(new object [] { arg0 });
			}

		/// <summary>
		/// This function finds an ListDelayReason object from the database given the primary keys that identify an object.
		/// </summary>

		public ListDelayReason FindObject(System.Guid arg0) {
			return FindObject(new object [] { arg0 });
			}
		/// <summary>
		/// This function finds an ListDelayReason In the database give a Qualifier
		/// </summary>
		/// <param name="q">Qualifier to find the listdelayreason.</param>
		/// <returns>Found listdelayreason in list.</returns>
		public IEntityObjectList<ListDelayReason> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// This function finds an ListDelayReason In the database give a Qualifier
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format for the where clause.</param>
		/// <param name="parameters">Qualifier format params.</param>
		/// <returns>Found ListDelayReason in list.</returns>
		public  IEntityObjectList<ListDelayReason> Find(string qualifierFormat, params object[] parameters) {
			// The qualifier is built from the format and parameters, and the result is passed to
			// the Qualifier overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// This method will return the list of objects based...
		/// </summary>
		/// <param name="sSPName">Sp name.</param>
		/// <param name="args">Sp args.</param>
		/// <returns>Fetched entity list.</returns>
		public IEntityObjectList<ListDelayReason> FetchEntityList(string sSPName, params object[] args) {
			// The cast relies on the stored procedure returning rows shaped for ListDelayReason.
			return (IEntityObjectList<ListDelayReason>) base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// This method is a friendlier name for finding all objects.
		/// </summary>
		/// <returns>The List of all the ListDelayReason objects from the database</returns>

		public IEntityObjectList<ListDelayReason> FindAllObjects() {
			return (IEntityObjectList<ListDelayReason>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Replaces the entity list.
		/// </summary>
		/// <returns>The entity list.</returns>
		/// <param name="sSPName">Sp name.</param>
		/// <param name="args">Arguments.</param>
		public IEntityObjectList<ListDelayReason> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListDelayReason>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Limit the number of objects returned, helps the SP run faster
		/// </summary>
		public IEntityObjectList<ListDelayReason> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many rows are returned, and it is passed to the base before the
			// qualifier.
			return (IEntityObjectList<ListDelayReason>) base.FindWithLimit(limit, q);
		}

	}
}
