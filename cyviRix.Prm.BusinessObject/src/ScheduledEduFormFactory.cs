using System.Diagnostics.CodeAnalysis;
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated generic class.  Do not edit contents.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class ScheduledEduFormFactory : ObjectFactoryTable<ScheduledEduForm>
	{
		public ScheduledEduFormFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Creates a new ScheduledEduForm object with the specified primary key based on the actual object type from the context.
		/// </summary>
		/// <returns>new instance of a ScheduledEduForm</returns>
		public new ScheduledEduForm CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{ pkvalue});
		}
		
		/// <summary>
		/// Requests that all properties of an existing instance of a ScheduledEduForm be reloaded from the database.  Any changes to the object will be overwritten.
		/// </summary>
		/// <returns>refreshed ScheduledEduForm instance</returns>
		public new ScheduledEduForm ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{ arg0});
		}
		/// <summary>
		/// Returns an existing instance of a ScheduledEduForm identified with the specified primary key.
		/// </summary>
		/// <returns>Loaded ScheduledEduForm instance or null if the object does not exist.</returns>
		public new ScheduledEduForm FindObject(System.Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}
		/// <summary>
		/// Gets a strongly typed list of ScheduledEduForm.
		/// </summary>
		/// <param name="q">Qualifier</param>
		/// <returns>Strongly typed list of ScheduledEduForm </returns>
		public new IEntityObjectList<ScheduledEduForm> Find(Qualifier q)
		{
			return (IEntityObjectList<ScheduledEduForm>)base.Find(q);
		}
		/// <summary>
		/// Returns a strongly typed list of ScheduledEduForm for the specified qualifier. 
		/// (q can be constructed with predefined qualifier constants available in the Factory.)
		/// (See string.Format for additional definition of format string and parameters.)
		/// </summary>
		/// <param name="qualifierFormat">Qualifier.</param>
		/// <param name="parameters">Sql parameters, evaluated with string.Format.  Be wary of string injection, escape inline parameters!</param>
		/// <returns>Strongly typed list of ScheduledEduForm</returns>
		public new IEntityObjectList<ScheduledEduForm> Find(string qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ScheduledEduForm>)base.Find(q);
		}
		/// <summary>
		/// Returns a strongly typed list of ScheduledEduForm for the specified parameterized stored procedure.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Sql parameters.</param>
		/// <returns>Strongly typed list of ScheduledEduForm</returns>
		public new IEntityObjectList<ScheduledEduForm> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ScheduledEduForm>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Returns a strongly typed list of all ScheduledEduForm.
		/// </summary>
		/// <returns>Strongly typed list of ScheduledEduForm</returns>
		public new IEntityObjectList<ScheduledEduForm> FindAllObjects()
		{
			return (IEntityObjectList<ScheduledEduForm>)base.FindAllObjects();
		}
		/// <summary>
		/// Replaces a strongly typed list of ScheduledEduForm for the specified parameterized stored procedure.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Sql parameters.</param>
		/// <returns>Strongly typed list of ScheduledEduForm</returns>
		public IEntityObjectList<ScheduledEduForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ScheduledEduForm>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Gets a strongly typed limited list of ScheduledEduForm.
		/// </summary>
		/// <param name="limit">Limit on the number of items to return.</param>
		/// <param name="qualifierFormat">Qualifier</param>
		/// <returns>Strongly typed limited list of ScheduledEduForm </returns>
		public IEntityObjectList<ScheduledEduForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ScheduledEduForm>)base.FindWithLimit(limit, q);
		}
	}
}
