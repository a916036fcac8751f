using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory for the RelHMRuleDrugName and related objects.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelHMRuleDrugNameFactory : Neo.Framework.ObjectFactoryTable<RelHMRuleDrugName>
	{
		///<summary>
		/// Creates a factory bound to the given context.
        ///</summary>
		public RelHMRuleDrugNameFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		///<summary>
		/// Creates an object in the current context for the given PK's
        ///</summary>		
		public RelHMRuleDrugName CreateObject(System.Guid pkvalue)
		{
			// Wraps the single Guid key in the object array form the base factory expects.
			return base.CreateObject(new object[]{pkvalue});
		}
		
		///<summary>
		/// Replaces the current contexts version of the object with a newly loaded copy.
        ///</summary>		
		public RelHMRuleDrugName ReplaceObject(System.Guid arg0)
		{
			// Reloads the object from the store, replacing the copy held in the context.
			return base.ReloadObject(new object[]{arg0});
		}
	
		///<summary>
		/// Find an object based on the given PK's.
        ///</summary>
		public new RelHMRuleDrugName FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		} 
        
		///<summary>
		/// Find an object based on the given Qualifier.
        ///</summary>
		public new Neo.Core.IEntityObjectList<RelHMRuleDrugName> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

		///<summary>
		/// Find an object based on the given qualifier string. This method is recommended.  The array of objects represent
		/// each {} specified in the qualifier format.		/// 
		/// Qualifier rules are:
		///	- Numbers are used without brackets.
		///	- Strings are surrounded with a single quote ex: {'MyStringToSearch'}
		///	- Date and Times are represented in one of 2 ways.
		///		- Server Time, YYYY-MM-DDThh:mm:ss   ex: {2004-12-17T23:58:38}
		///		- Univeral Time, YYYY-MM-DDThh:mm:ssZ  ex: {2004-12-17T23:58:38Z}
		///	- Field names are double surounded by brackets.  ex: {{State}}
		///	- Alias replacement {0} is used with the first item in the Aliases array.
		///
		/// Examples:
		///	- {{ContactName}}={'Bob Hope'}
		///	- {{Price}} - The 'Bob Hope' character parameter must have been created with a single-quotes.
		///	- {{Price}}<{0}
		///	- {{Date}}>{2004-12-17T12:00:00}
		///	- {{Date}}>{2005-10-26T05:00:00Z}
		///
		/// Supported Ops: =,!=,>,<,>=,<=,LIKE
		/// Supported Logic: AND, OR.  Use parentheses to separate differing AND/OR queries.
        ///</summary>
		public new Neo.Core.IEntityObjectList<RelHMRuleDrugName> Find (string qualifierFormat, params object[] parameters)
		{
			// Parameters fill the {} placeholders, so values are not spliced into the qualifier
			// text by hand.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);        
		} 
		///<summary>
		/// Finds an objects based on the stored procedure name and parameters.
        ///</summary>
		public new Neo.Core.IEntityObjectList<RelHMRuleDrugName> FetchEntityList (string sSPName, params object[] args)
		{
			// The stored procedure's rows must match this entity's columns for the cast to hold.
			return (Neo.Core.IEntityObjectList<RelHMRuleDrugName>)base.FindStoredProcedure(sSPName, args);        
		}
		
		///<summary>
		/// Finds an objects based on the stored procedure name and parameters and replaces existing instances.
        ///</summary>
		public Neo.Core.IEntityObjectList<RelHMRuleDrugName> ReplaceEntityList (string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, objects already in the context are replaced by the reloaded
			// ones.
			return (Neo.Core.IEntityObjectList<RelHMRuleDrugName>)base.Context.ReplaceEntityList(sSPName, args);
		}  

        ///<summary>
		/// Find all objects and return a sorted list
        ///</summary>
		public Neo.Core.IEntityObjectList<RelHMRuleDrugName> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelHMRuleDrugName>)base.FindAllObjects();
		}
		
		///<summary>
		/// Find up to limit objects.
		///</summary>
		/// 
		/// <param name="limit">Return no more than Limit objects</param>
		/// <param name="qualifierFormat">SQL-like qualifier string (with possible format {} specifiers)</param>
		/// <param name="parameters">Objects representing the format {} sepcifiers</param>
		/// <returns>A Neo.Core.IEntityObjectList containing the objects</returns>
		public new Neo.Core.IEntityObjectList<RelHMRuleDrugName> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Limit caps how many objects are returned.
			return (Neo.Core.IEntityObjectList<RelHMRuleDrugName>)base.FindWithLimit(limit, q);
		}
	}
}
