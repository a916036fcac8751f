using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// RelAppointmentUserHistory's factory class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAppointmentUserHistoryFactory : ObjectFactoryTable<RelAppointmentUserHistory>
	{
		/// <summary>
		/// Must be called with valid context parameter.
		/// </summary>
		/// <param name="context">Valid context parameter.</param>
		public RelAppointmentUserHistoryFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Create a new RelAppointmentUserHistory with obligatory properties in the parameters.
		/// </summary>
		/// <returns>Newly created RelAppointmentUserHistory.</returns>
		public RelAppointmentUserHistory CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Reloads the object with this key from the database and replaces any cached copy.
		/// </summary>
		public RelAppointmentUserHistory ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		  
		/// <summary>
		/// Find from cache then from database.
		/// </summary>
		public RelAppointmentUserHistory FindObject(Guid arg0)
		{
			return (RelAppointmentUserHistory)base.FindObject(new object[]{arg0});
		}

		
		/// <summary>
		/// Find a RelAppointmentUserHistory with specified qualifier.
		/// </summary>
		/// <param name="q">Valid qualifier.</param>
		/// <returns>Matching RelAppointmentUserHistory.</returns>
		public IEntityObjectList<RelAppointmentUserHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Find a EntityObjectList of RelAppointmentUserHistory with raw format.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier Format like in Qualifier.Format method.</param>
		/// <param name="parameters">Qualifier formatting parameters like in Qualifier.Format method.</param>
		/// <returns>EntityObjectList of RelAppointmentUserHistory.</returns>
		public IEntityObjectList<RelAppointmentUserHistory> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Get Entity List
		/// </summary>
		public IEntityObjectList<RelAppointmentUserHistory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelAppointmentUserHistory>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Get all RelAppointmentUserHistory objects.
		/// </summary>
		public IEntityObjectList<RelAppointmentUserHistory> FindAllObjects()
		{
			return (IEntityObjectList<RelAppointmentUserHistory>)base.FindAllObjects();
		}
		/// <summary>
		/// Replace EntityList in store proceedure
		/// </summary>
		/// <param name="sSPName">Store Proceedure Name in SQL Server</param>
		/// <param name="args">Store Proceedure Parameters Values</param>
		public IEntityObjectList<RelAppointmentUserHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelAppointmentUserHistory>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find a EntityObjectList of RelAppointmentUserHistory with raw format.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier Format like in Qualifier.Format method.</param>
		/// <param name="parameters">Qualifier formatting parameters like in Qualifier.Format method.</param>
		/// <returns>EntityObjectList of RelAppointmentUserHistory.</returns>
		public IEntityObjectList<RelAppointmentUserHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelAppointmentUserHistory>)base.FindWithLimit(limit, q);
		}
	}
}
