/*
 * Typed wrapper around ObjectFactoryTable for SmartChartAction. Each method either wraps the
 * single Guid key in an object array or turns a format string into a Qualifier. It then calls the
 * base factory or the context and casts the result to the typed list.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	#region SmartChartAction

	[ExcludeFromCodeCoverage]
	public class SmartChartActionFactory : ObjectFactoryTable<SmartChartAction> {
        public SmartChartActionFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// The key is wrapped in a one-element array because the entity has a single Guid primary
        /// key.
        /// </summary>
        public SmartChartAction CreateObject(Guid pkvalue) {
            return base.CreateObject(new object[] { pkvalue });
		}

        /// <summary>
        /// Goes through ReloadObject rather than FindObject.
        /// </summary>
        public SmartChartAction ReplaceObject(Guid arg0) {
            return ReloadObject(new object[] { arg0 });
		}
		public SmartChartAction FindObject(Guid arg0) {
			return FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<SmartChartAction> Find(Qualifier q) {
			return base.Find(q);
		}

		public IEntityObjectList<SmartChartAction> Find(string qualifierFormat, params Object[] parameters) {
			// Qualifier.Format combines qualifierFormat with parameters before the search;
			// FindWithLimit does the same and adds a row limit.
			Qualifier qualifier = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(qualifier);
		}

		public IEntityObjectList<SmartChartAction> FetchEntityList(string sSPName, params Object[] args) {
            return (IEntityObjectList<SmartChartAction>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<SmartChartAction> FindAllObjects() {
            return (IEntityObjectList<SmartChartAction>)base.FindAllObjects();
        }

        public IEntityObjectList<SmartChartAction> ReplaceEntityList(string sSPName, params Object[] args) {
            // Runs through the context rather than this factory and casts the result.
            return (IEntityObjectList<SmartChartAction>)Context.ReplaceEntityList(sSPName, args);
		}
		
        public IEntityObjectList<SmartChartAction> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters) {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<SmartChartAction>)base.FindWithLimit(limit, qualifier);
        }
	}

	#endregion
}
