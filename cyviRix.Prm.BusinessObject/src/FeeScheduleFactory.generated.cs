/*
 * Gives typed access to FeeSchedule objects for one ObjectContext. Each method forwards to the
 * ObjectFactoryTable base or to the context and returns FeeSchedule or
 * IEntityObjectList<FeeSchedule> instead of base types. Query text is first turned into a
 * Qualifier by Qualifier.Format.
 */
using System;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching with ORM")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FeeScheduleFactory: ObjectFactoryTable<FeeSchedule>{
		#region constructor
		/// <summary>
		/// The context goes to the base, and ReplaceEntityList later reaches it through the Context
		/// property.
		/// </summary>
		public FeeScheduleFactory(ObjectContext context):base(context){}
		#endregion

		#region CreateObject
		public FeeSchedule CreateObject(Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}
		#endregion

		#region ReplaceObject
		/// <summary>
		/// This calls base.ReloadObject with the same Guid key, not a method named Replace.
		/// </summary>
		public FeeSchedule ReplaceObject(Guid arg0) {
			return base.ReloadObject(arg0);
		}
		#endregion

		#region FindObject
		/// <summary>
		/// Declared new to hide the base FindObject with a FeeSchedule return; a call through a
		/// base-typed reference still reaches the base member.
		/// </summary>
		public new FeeSchedule FindObject(Guid arg0) {
			return base.FindObject(arg0);
		}
		#endregion

		#region Find
		public IEntityObjectList<FeeSchedule> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format merges the format string and parameters, then the Qualifier overload
		/// above runs the search.
		/// </summary>
		public IEntityObjectList<FeeSchedule> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		#endregion

		#region FetchEntityList
		public IEntityObjectList<FeeSchedule> FetchEntityList(string sSPName, params object[] args) {
			IEntityObjectList<FeeSchedule> dwqlist = null;
			// The cast throws InvalidCastException if the stored procedure returns a non-null
			// object of another type; a null result is returned as null.
			dwqlist = (IEntityObjectList<FeeSchedule>) FindStoredProcedure(sSPName, args);
			return dwqlist;
		}
		#endregion

		#region FindAll
		public new IEntityObjectList<FeeSchedule> FindAllObjects() {
			return (IEntityObjectList<FeeSchedule>) base.FindAllObjects();
		}
		#endregion

		#region ReplaceEntityList
		public IEntityObjectList<FeeSchedule> ReplaceEntityList(string sSPName, params object[] args) {
			// This goes through the shared Context rather than the factory base.
			IEntityObjectList<FeeSchedule> dwqlist = (IEntityObjectList<FeeSchedule>) Context.ReplaceEntityList(sSPName, args);
			return dwqlist;
		}
		#endregion
		#region Find with Limit
		public IEntityObjectList<FeeSchedule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The limit is applied by the base after the qualifier is built, with the same
			// formatting as Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<FeeSchedule>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
