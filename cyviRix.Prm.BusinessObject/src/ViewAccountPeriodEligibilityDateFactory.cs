/*
 * Typed lookup front for the eligibility view entity over an ObjectContext. Single-key calls wrap
 * the Guid in a one-element object array for the base FindObject or ReloadObject. Qualifier
 * searches go to base.Find, and stored-procedure fetches are cast to the typed list.
 */
namespace cyviRix.Prm.BusinessObject {
	using Framework;
	using Neo.Core;
	using Neo.Framework;
	using System;
	using System.CodeDom.Compiler;

	/// <summary>
	///	ViewAccountPeriodEligibilityDate - 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewAccountPeriodEligibilityDateFactory : ObjectFactoryView<ViewAccountPeriodEligibilityDate> {
		public ViewAccountPeriodEligibilityDateFactory(ObjectContext context) : base(context){
		}



		/// <summary>
		/// Reloads rather than finds, so the one-key array goes to ReloadObject.
		/// </summary>
		public ViewAccountPeriodEligibilityDate ReplaceObject(System.Guid arg0) {
			return ReloadObject(new object[] { arg0 });
		}

		public ViewAccountPeriodEligibilityDate FindObject(System.Guid arg0) {
			return FindObject(new object[]{arg0});
		}

		public Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Formats the string and parameters into a Qualifier first, then runs the same base.Find
		/// as the overload above.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> Find(string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q= Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public  Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> FetchEntityList(string sSPName, params object[] args){
		     return (Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate>)this.FindStoredProcedure( sSPName, args ); 
		}
		 
		public  Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> FindAllObjects() {
			return (Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate>)base.FindAllObjects();
		}
		 
		/// <summary>
		/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList instead of the
		/// factory's FindStoredProcedure.
		/// </summary>
		public  Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> ReplaceEntityList(string sSPName, params object[] args){
		     return (Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate>) Context.ReplaceEntityList( sSPName, args ); 
		}
	}
}
