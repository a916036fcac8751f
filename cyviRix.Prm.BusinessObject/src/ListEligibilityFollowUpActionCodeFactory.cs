/*
 * Gives typed access to follow-up action codes through the context's object factory. Key-based
 * calls wrap the single Guid key in a one-element array, as the base methods take a composite key.
 * Query calls either pass a Qualifier through or build one from a format string and parameters.
 * Results from base methods that return untyped lists are cast to the typed list interface.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory class for ListEligibilityFollowUpActionCode
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEligibilityFollowUpActionCodeFactory : ObjectFactoryTable<ListEligibilityFollowUpActionCode>
	{
		public ListEligibilityFollowUpActionCodeFactory(ObjectContext context) : base(context) {}

		public ListEligibilityFollowUpActionCode CreateObject(Guid pkvalue) {
            return base.CreateObject(new object[] { pkvalue });
        }
        /// <summary>
        /// Despite its name, this calls ReloadObject on the base factory.
        /// </summary>
        public ListEligibilityFollowUpActionCode ReplaceObject(Guid arg0) {
            return base.ReloadObject(new object[] { arg0 });
        }
        
			public ListEligibilityFollowUpActionCode FindObject(Guid arg0) {
				return base.FindObject(new object[] { arg0 });
			}

		public new IEntityObjectList<ListEligibilityFollowUpActionCode> Find(Qualifier q) {
			return base.Find(q);
		}

		public new IEntityObjectList<ListEligibilityFollowUpActionCode> Find(string qualifierFormat, params object[] parameters) {
			Qualifier qualifier=Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the returned entities
		/// to the typed list.
		/// </summary>
		public new IEntityObjectList<ListEligibilityFollowUpActionCode> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListEligibilityFollowUpActionCode>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ListEligibilityFollowUpActionCode> FindAllObjects() {
			return (IEntityObjectList<ListEligibilityFollowUpActionCode>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the base factory.
		/// </summary>
		public new IEntityObjectList<ListEligibilityFollowUpActionCode> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListEligibilityFollowUpActionCode>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier formatting as Find, with the result count capped by limit.
		/// </summary>
		public new IEntityObjectList<ListEligibilityFollowUpActionCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier qualifier=Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListEligibilityFollowUpActionCode>)base.FindWithLimit(limit, qualifier);
		}
	}
}
