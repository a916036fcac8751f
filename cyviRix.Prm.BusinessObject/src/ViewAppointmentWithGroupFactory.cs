namespace cyviRix.Prm.BusinessObject
{
	using Neo;
	using Neo.Core;
	using System.Data.SqlClient;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
	//------------------------------------------------------------

	/// <summary>
	/// <para>
	/// NOTES:
	/// ObjectFactory is a class used to instantiate, delete <see cref="ObjectContext" /> instances, 
	///  and to provide global instances that basically behave as singleton.
	/// Entity Objects could be searched in transaction, object, or database level by SearchFilter Enum.
	/// </para>
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewAppointmentWithGroupFactory : ObjectFactoryView<ViewAppointmentWithGroup>
	{
	//------------------------------------------------------------

		/// <summary>ObjectFactory constructor.</summary>
		/// <param name="context"></param>
		public ViewAppointmentWithGroupFactory(ObjectContext context) : base(context) { }

		/// <summary>Re-read a <c>ViewAppointmentWithGroup</c> in persistent storage and replace it in the 
		/// Framework cache.</summary>
		/// <returns>The requested <c>ViewAppointmentWithGroup</c> object.</returns>
#pragma warning disable
		public ViewAppointmentWithGroup ReplaceObject(System.Guid arg0) 
		{
			// The caller calls this ReplaceObject, but it delegates to ReloadObject, which reads
			// storage again and replaces the cached instance, so any unsaved values held on the
			// old instance are not kept.
			return base.ReloadObject(arg0);
		}

	//------------------------------------------------------------

		/// <summary>Get an <c>Entity Object</c> in persistent storage or in Cache, if entity object doesn't exist in Cache.</summary>
		/// <returns>The requested <c>Entity Object</c>.</returns>
		public new ViewAppointmentWithGroup FindObject(System.Guid arg0) 
		{
			// The cache is checked first and storage is read only on a miss, so a cached instance
			// may be older than the row in storage; use ReplaceObject when fresh values are
			// needed.
			return (ViewAppointmentWithGroup) base.FindObject(arg0);
		}

		/// <summary>
		/// Find Entity Object collection with qualifier
		/// </summary>
		/// <param name="q">qualifier</param>
		/// <returns>Query Result</returns>
		/// <remarks>
		/// <c>Qualifier q = Qualifier.Format("ViewAppointmentWithGroup.Appointmentid = {0}", appointmentid);<br />
		/// IEntityObjectList result = fac.Find(q);</c>
		/// </remarks>
		public new IEntityObjectList<ViewAppointmentWithGroup> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewAppointmentWithGroup>) base.Find(q);
		}

		/// <summary>
		/// Find Entity Collection with qualifier and parameters
		/// </summary>
		/// <param name="qualifierFormat">qualifier string</param>
		/// <param name="parameters">parameters</param>
		/// <returns><see cref="IEntityObjectList"/></returns>
		/// <remarks>
		/// <c>string qualifierFormat = "UiLabel = {0}";<br />
		/// string parameters = "Microsoft .NET";<br />
		/// IEntityObjectList result = fac.Find(qualifierFormat, parameters);</c>
		/// </remarks>
		public new IEntityObjectList<ViewAppointmentWithGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// Placeholders such as {0} are filled from parameters in order, so the number of
			// placeholders must match the number of arguments passed.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Passes a built Qualifier so this overload and Find(Qualifier) share one query path.
			return (IEntityObjectList<ViewAppointmentWithGroup>) base.Find(q);
		}

        /// <summary>Find object collection using stored procedure</summary>
		/// <param name="sSPName">Stored Procedcure Name</param>
		/// <param name="args">parameters</param>
		/// <returns><see cref="IEntityObjectList"/></returns>
		/// <remarks>
		/// This stored procedure should return multiple select records.
		/// </remarks>
		public IEntityObjectList<ViewAppointmentWithGroup> FetchEntityList(string sSPName, params object[] args)
		{
			// Rows the procedure returns are mapped to ViewAppointmentWithGroup, so its result
			// columns must match the view's fields; args are passed in the procedure's parameter
			// order.
			return (IEntityObjectList<ViewAppointmentWithGroup>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Find a collection of ViewAppointmentWithGroup
		/// </summary>
		/// <returns>collection of ViewAppointmentWithGroup</returns>
		public new IEntityObjectList<ViewAppointmentWithGroup> FindAllObjects()
		{
            // This loads every row of the view into the context, so on large data sets Find with a
            // qualifier keeps memory and query time down.
            return (IEntityObjectList<ViewAppointmentWithGroup>)base.FindAllObjects();
		}

		#region	NoTouch Code
		
		/// <summary>
		/// Replace Entity Collection with sp name
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public IEntityObjectList<ViewAppointmentWithGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList, so the
			// objects it returns replace those already held in the cache.
			return (IEntityObjectList<ViewAppointmentWithGroup>)this.Context.ReplaceEntityList(sSPName, args);
		}
		
		#endregion
#pragma warning restore
	}
}
