using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed factory for recipient entities in one ObjectContext.
    /// </summary>
    [ExcludeFromCodeCoverage()]
	public class RelHMRuleClinicCenterMsgRecipientFactory : ObjectFactoryTable<RelHMRuleClinicCenterMsgRecipient>
	{
		public RelHMRuleClinicCenterMsgRecipientFactory(ObjectContext context): base(context)
		{ ; }

		/// <summary>
		/// Create a new object with the specified primary key.
		/// </summary>
		/// <param name="pkvalue">Primary key</param>
		/// <returns>A new <code>RelHMRuleClinicCenterMsgRecipient</code> object</returns>
		public RelHMRuleClinicCenterMsgRecipient CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		///  Replaces any cached version of the id.
		/// </summary>
		/// <param name="arg0">ID to reload</param>
		/// <returns>new reloaded entity object</returns>
		public RelHMRuleClinicCenterMsgRecipient ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Find object contained within database
		/// </summary>
		/// <param name="arg0">Primary key</param>
		/// <returns>Null if object does not exsist</returns>
		public RelHMRuleClinicCenterMsgRecipient FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Find objects contained within database
		/// </summary>
		/// <param name="q">Finding Qualifiers</param>
		/// <returns>An object list</returns>
		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find objects contained within database 
		/// </summary>
		/// <param name="qualifierFormat">Finding Qualifier format string</param> 
		/// <param name="parameters">Formatting objects</param>
		/// <returns>An object list</returns>
		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are formatted into a Qualifier by Neo rather than concatenated into SQL
			// text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
	
		/// <summary>
		/// Runs the named stored procedure; its result must be recipient rows for the cast to
		/// succeed.
		/// </summary>
		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelHMRuleClinicCenterMsgRecipient>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> FindAllObjects()
		{
			return (IEntityObjectList<RelHMRuleClinicCenterMsgRecipient>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context so cached objects are replaced by
		/// the procedure's rows.
		/// </summary>
		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelHMRuleClinicCenterMsgRecipient>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find objects contained within database 
		/// </summary>
		/// <param name="limit">Limit of db records to use</param>
        /// <param name="qualifierFormat">Finding Qualifier format string</param> 
        /// <param name="parameters">Formatting objects</param>
        /// <returns>An object list</returns>
 		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{

		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelHMRuleClinicCenterMsgRecipient>)base.FindWithLimit(limit, q);		    
		}
	}
}
