/*
 * Gives typed ways to query ViewCacheMachinePatient objects through an ObjectFactoryView bound to
 * one ObjectContext. Each method forwards to the base factory or to the context and casts the
 * untyped result to the typed list or object. Lookups by key wrap a single Guid in a one-element
 * key array.
 */
using Neo.Core;
using System;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewCacheMachinePatientFactory : ObjectFactoryView<ViewCacheMachinePatient > 
	{
		public ViewCacheMachinePatientFactory(ObjectContext context) : base(context)
		{}
		
		/// <summary>
		/// Wraps the Guid as a one-element key array and returns the result of ReloadObject.
		/// </summary>
		public ViewCacheMachinePatient ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(		new Object[]{arg0});
		}
		
		public ViewCacheMachinePatient FindObject(System.Guid arg0)
		{
			// Calls the overload that takes an object array and casts the returned object to
			// ViewCacheMachinePatient.
			return (ViewCacheMachinePatient)FindObject(new object[]{ arg0});
		}
		
        public IEntityObjectList<ViewCacheMachinePatient> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Finds cyviRix.Prm.BusinessObject.ViewCacheMachinePatient's based on the passed in filter.  This is the same as
        /// cyviRix.Prm.BusinessObject.ViewCacheMachinePatientFactory.Find(Qualifier.Format(qualifierFormat, parameters)). 
        /// </summary>
        /// <param name="qualifierFormat">String or Qualifier to filter on.</param>
        /// <param name="parameters">Parameters to put in the String</param>
        /// <returns>The associated cyviRix.Prm.BusinessObject.ViewCacheMachinePatient objects</returns>
        public IEntityObjectList<ViewCacheMachinePatient> Find(string qualifierFormat,  params object[] parameters)
        {
            // Builds a Qualifier from the format string and parameters, then runs it through the
            // Qualifier overload of Find.
            Qualifier q = Qualifier.Format(qualifierFormat,  parameters);
            return Find( q);
        }
        
        public IEntityObjectList<ViewCacheMachinePatient> FetchEntityList(string sSPName, params object[] args)
        {
        	// Casting through object lets the code compile whatever the base return type is. If
        	// the runtime list does not implement the typed interface, the cast throws
        	// InvalidCastException.
        	return (IEntityObjectList<ViewCacheMachinePatient>)(object)base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ViewCacheMachinePatient> FindAllObjects()
        {
            return (IEntityObjectList<ViewCacheMachinePatient>)(object)base.FindAllObjects();
        }
        
        public IEntityObjectList<ViewCacheMachinePatient> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Calls the context's ReplaceEntityList rather than the base factory, then casts the
            // result the same way as FetchEntityList.
            return (IEntityObjectList<ViewCacheMachinePatient>)(object)this.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
