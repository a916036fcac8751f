using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
	namespace cyviRix.Prm.BusinessObject
	{
		/// <summary>Factory Class for List RelHMRuleClinicCenter.</summary>
		[ExcludeFromCodeCoverage()]
				public class RelHMRuleClinicCenterFactory : ObjectFactoryTable<RelHMRuleClinicCenter>
		{
			public RelHMRuleClinicCenterFactory(ObjectContext context) : base(context)
			{}
			public new RelHMRuleClinicCenter CreateObject(Guid pkvalue)
			{
				// The Guid is wrapped as a one-element key array, matching the single-column
				// primary key.
				return base.CreateObject (new object[] { pkvalue });
			}
			public new RelHMRuleClinicCenter ReplaceObject(Guid arg0)
			{
				// Despite the name, this reloads the object with that key.
				return base.ReloadObject (new object[] { arg0 });
			}
			public new RelHMRuleClinicCenter FindObject(System.Guid arg0)
			{
				return base.FindObject( new object[] {arg0});
			}

			public new IEntityObjectList<RelHMRuleClinicCenter> Find(Qualifier q)
			{
				return base.Find(q);	
			}
			
			public new IEntityObjectList<RelHMRuleClinicCenter> Find(string qualifierFormat, params object[] parameters)
			{
				// The format and parameters are combined into a Qualifier first, so parameter
				// errors surface here before any query runs.
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return base.Find(q);
			}
			
			/// <summary>Returns a IEntityObjectList which contains the results of the execution of the provided stored procedure.</summary>
			/// <param name="sSPName">A string representing the name of a stored procedure.</param>
			/// <param name="args">A list of parameters to send with the stored procedure.</param>
			/// <returns>An IEntityObjectList populated with objects of type RelHMRuleClinicCenter as returned by the stored procedure.</returns>
			public new IEntityObjectList<RelHMRuleClinicCenter> FetchEntityList(string sSPName, params object[] args)
			{
				// The cast assumes the stored procedure returns rows of this table; other row
				// shapes will not map to RelHMRuleClinicCenter.
				return (IEntityObjectList<RelHMRuleClinicCenter>)FindStoredProcedure(sSPName, args);
			}

			/// <summary>Returns a IEntityObjectList which contains the results of the execution of "RelHMRuleClinicCenter.FindAllObjects".</summary>
			/// <returns>An IEntityObjectList which contains the results of executing "RelHMRuleClinicCenter.FindAllObjects".</returns>
			public new IEntityObjectList<RelHMRuleClinicCenter> FindAllObjects()
			{
				return (IEntityObjectList<RelHMRuleClinicCenter>)base.FindAllObjects();
			}
			/// <summary>Returns a IEntityObjectList which contains the results of the execution of the provided stored procedure.</summary>
			/// <param name="sSPName">A string representing the name of a stored procedure.</param>
			/// <param name="args">A list of parameters to send with the stored procedure.</param>
			/// <returns>An IEntityObjectList populated with objects of type RelHMRuleClinicCenter as returned by the stored procedure.</returns>
			public new IEntityObjectList<RelHMRuleClinicCenter> ReplaceEntityList(string sSPName, params object[] args)
			{
				return (IEntityObjectList<RelHMRuleClinicCenter>)Context.ReplaceEntityList(sSPName, args);
			}
			
			/// <summary>
			/// At most limit objects are returned for the built qualifier.
			/// </summary>
			public IEntityObjectList<RelHMRuleClinicCenter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
			{
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return (IEntityObjectList<RelHMRuleClinicCenter>)base.FindWithLimit(limit, q);
			}
		}
	}
