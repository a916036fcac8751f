namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System.Security.Principal;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Defines static business object base class ListSurveyControlTypeFactory.
	/// WARNING! DO NOT MODIFY this file, because it will be regenerated!
	/// Please add your own additional factory methods to the ListSurveyControlTypeFactory.cs 
	/// static class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListSurveyControlTypeFactory : ObjectFactoryTable<ListSurveyControlType>
	{
		//--------------------------------------------------------------------------
		#region Constructors and Factories

		public ListSurveyControlTypeFactory(ObjectContext context) : base(context){}

		/// <summary>
		/// Create a new method for creating objects..
		/// </summary>
		/// <param name="pkvalue">A pkvalue parameter.
		/// </param> 
		/// <returns> 
		/// </returns> 
		public ListSurveyControlType CreateObject(Guid pkvalue)
		{
			// The primary key is wrapped in a one-element array because the table has a single key
			// column, SurveyControlTypeUid.
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Create a new method for replacing objects..
		/// </summary>
        ///<param name="arg0">A Guid parameter.</param>
		/// <returns> 
		/// </returns> 
		public ListSurveyControlType ReplaceObject(Guid arg0)
		{
			// Despite its name, this reloads the object for the given key through ReloadObject.
			return base.ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Create a new method for finding objects..
		/// </summary>
        ///<param name="arg0">A Guid parameter.</param>
		/// <returns> 
		/// </returns> 
		public ListSurveyControlType FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{ arg0 });
		}		
		#endregion

		//--------------------------------------------------------------------------
		#region All Finds
		public IEntityObjectList<ListSurveyControlType> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<ListSurveyControlType> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier before the search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Returns a List of entities from a ExecSP stored procedure given specified parameters.
		/// </summary>
		/// <param name="sSPName">The SP name.</param>
		/// <param name="args"></param>
		/// <returns>List of ListSurveyControlType</returns>
		public IEntityObjectList<ListSurveyControlType> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows of this entity type.
			return (IEntityObjectList<ListSurveyControlType>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns a List of entities given specified parameters.
		/// </summary>
		/// <returns>List of ListSurveyControlType</returns>
		public IEntityObjectList<ListSurveyControlType> FindAllObjects()
		{
			return (IEntityObjectList<ListSurveyControlType>)base.FindAllObjects();
		}

		/// <summary>
		/// Returns a List of entities from a ExecSP stored procedure given specified parameters.
		/// The current entity list is cleared before reloading..
		/// </summary>
		/// <param name="sSPName">The SP name.</param>
		/// <param name="args"></param>
		/// <returns>List of ListSurveyControlType.</returns>
		public IEntityObjectList<ListSurveyControlType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The context clears the current entity list before reloading it from the stored
			// procedure.
			return (IEntityObjectList<ListSurveyControlType>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListSurveyControlType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// At most limit matching objects are returned.
			return (IEntityObjectList<ListSurveyControlType>)base.FindWithLimit(limit, q);
		}

		#endregion
	}
}
