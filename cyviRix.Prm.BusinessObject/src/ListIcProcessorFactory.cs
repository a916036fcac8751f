namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	///	ListIcProcessorMap Factory class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListIcProcessorFactory : ObjectFactoryTable<ListIcProcessor>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="context">Object Context</param>
		public ListIcProcessorFactory(ObjectContext context)
			:base(context)
		{}

		/// <summary>
		/// Create a new object
		/// </summary>
		/// <param name="pkvalue"></param>
		/// <returns></returns>
		public ListIcProcessor CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Find a specific domain object based on its primary key value(s). Returns a reloaded object.
		/// </summary>
		public ListIcProcessor ReplaceObject(System.Guid arg0)
		{
			// Unlike FindObject, this reloads the object from the store and discards any in-memory
			// copy.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Find a specific domain object based on its primary key value(s). Returns null if not found.
		/// </summary>
		public ListIcProcessor FindObject(System.Guid arg0)
		{
			// Returns null when no object has this key.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Find an EntityObjectList based on a qualifier
		/// </summary>
		/// <param name="q"></param>
		/// <returns></returns>
		public IEntityObjectList<ListIcProcessor> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find an EntityObjectList based on a qualifier.
		/// <param name="qualifierFormat">Qualifier Format String</param>
		/// <param name="parameters">Qualifier Parameters</param>
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ListIcProcessor> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters are combined into a Qualifier here; parameters are passed
			// separately from the format string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Fetches the entity list using specified the Stored procedure name and parameters.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Parameters to pass</param>
		/// <returns>Returns the entity object list.</returns>
		///<example>
		/// <code>
		///	NewCropPrescriberFactory prescriberFactory = PrescriberAccess.GetNewCropPrescriberFactory();
		///	IEntityObjectList<NewCropPrescriber> eol = prescriberFactory.FetchEntityList("usp_GetPractice", new object[]{1});
		/// </code>
		///</example>
		public IEntityObjectList<ListIcProcessor> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result set must contain this entity's columns for rows to map
			// into ListIcProcessor objects.
			return (IEntityObjectList<ListIcProcessor>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Find all domain objects. Returns an EntityObjectList.
		/// </summary>
		public IEntityObjectList<ListIcProcessor> FindAllObjects()
		{
			return (IEntityObjectList<ListIcProcessor>)base.FindAllObjects();
		}

		/// <summary>
		/// Fetches the entity list using specified the Stored procedure name and parameters.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Parameters to pass</param>
		/// <returns>Returns the entity object list.</returns>
		///<example>
		/// <code>
		///	NewCropPrescriberFactory prescriberFactory = PrescriberAccess.GetNewCropPrescriberFactory();
		///	IEntityObjectList<NewCropPrescriber> eol = prescriberFactory.ReplaceEntityList("usp_GetPractice", new object[]{1});
		/// </code>
		///</example>
		public IEntityObjectList<ListIcProcessor> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than this factory, replacing entities already in the
			// context with the procedure's results.
			return (IEntityObjectList<ListIcProcessor>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find a list of ListIcProcessor using classMap info and a qualifier with option to limit records.
		/// </summary>
		/// <param name="limit">Maximum records to return. Specify zero(0) for no limit.</param>
		/// <param name="qualifierFormat">Qualifier Format</param>
		/// <param name="parameters">Qualifier Parameters</param>
		/// <returns></returns>
		public IEntityObjectList<ListIcProcessor> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// A limit of zero returns every match.
			return (IEntityObjectList<ListIcProcessor>)base.FindWithLimit(limit, q);
		}


    }
}
