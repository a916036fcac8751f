namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

	/// <summary>
	/// Factory class for ListVFCEligibility
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListVFCEligibilityFactory : ObjectFactoryTable<ListVFCEligibility>
	{
		public ListVFCEligibilityFactory(ObjectContext context)
			: base(context)
		{
		}
		
		public ListVFCEligibility CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the base class takes composite
			// keys as object arrays.
			return (ListVFCEligibility)base.CreateObject(new object [] { pkvalue });
		}
		

		/// <summary>
		/// Reloads the row for this key from the database, replacing the cached copy.
		/// </summary>
		public ListVFCEligibility ReplaceObject(System.Guid arg0)
		{
			return (ListVFCEligibility)base.ReloadObject(new object [] { arg0 });
		}
		
		/// <summary>
		/// Looks up by primary key through the base FindObject.
		/// </summary>
		public ListVFCEligibility FindObject(System.Guid arg0)
		{
			return (ListVFCEligibility)base.FindObject(new object [] { arg0 });
		}
		
		public IEntityObjectList<ListVFCEligibility> Find(Qualifier q)
		{
			return (IEntityObjectList<ListVFCEligibility>)base.Find(q);
		}
		/// <summary>
		/// Fetches all list objects that match the given qualifier. This is non-cached.
		/// </summary>
		/// <param name="qualifierFormat">Expression format (ex: aGender.startswith(@p0, true, @p1, false))</param>
		/// <param name="parameters">Expression parameters (ex: Qualifier.StartsWith("male") based on expression above to find "male" and "female")</param>
		/// <returns></returns>
		public IEntityObjectList<ListVFCEligibility> Find(string qualifierFormat, params object [] parameters)
		{
			// The format and parameters are combined into a Qualifier before the base query runs,
			// for example @p0 in the format is bound to parameters[0].
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListVFCEligibility>)base.Find(q);
		}
		
		/// <summary>
		/// Returns the results from calling a stored procedure.. note that you will not get backed objects, so objects returned by this stored procedure call can only be used for reading purposes.
		/// </summary>
		/// <param name="sSPName">Stored proc name</param>
		/// <param name="args">Stored proc parameters</param>
		/// <returns></returns>
		public IEntityObjectList<ListVFCEligibility> FetchEntityList(string sSPName, params object [] args)
		{
			// The objects returned are not backed by the context, so changes to them are not
			// saved.
			return (IEntityObjectList<ListVFCEligibility>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListVFCEligibility> FindAllObjects()
		{
			return (IEntityObjectList<ListVFCEligibility>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Returns the results from calling a stored procedure.. note that you WILL get backed objects
		/// </summary>
		/// <param name="sSPName">Stored proc name</param>
		/// <param name="args">Stored proc parameters</param>
		/// <returns></returns>
		public IEntityObjectList<ListVFCEligibility> ReplaceEntityList(string sSPName, params object [] args)
		{
			// Goes through the context instead of the factory base so the objects returned are
			// backed and can be saved.
			return (IEntityObjectList<ListVFCEligibility>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns the limited list that match the given qualifier
		/// </summary>
		/// <param name="qualifierFormat">Expression format (ex: aGender.startswith(@p0, true, @p1, false))</param>
		/// <param name="parameters">Expression parameters (ex: Qualifier.StartsWith("male") based on expression above to find "male" and "female")</param>
		/// <returns></returns>
		public IEntityObjectList<ListVFCEligibility> FindWithLimit(int limit, string qualifierFormat, params object [] parameters)
		{
			// The limit caps how many rows the qualifier query returns.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListVFCEligibility>)base.FindWithLimit(limit, q);
		}
	}
}
