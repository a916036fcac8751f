using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class provides methods for loading objects of type 'ViewPremiumPortalMessageSurvey'
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ViewPremiumPortalMessageSurveyFactory : ObjectFactoryView<ViewPremiumPortalMessageSurvey>
	{			
		/// <summary>
		///  Default constructor.  Consider using an ObjectContext.ViewPremiumPortalMessageSurveyFactory property to get an instance of this class.
		/// </summary>
		public ViewPremiumPortalMessageSurveyFactory(ObjectContext context) : base (context)
		{
		}
		
		/// <summary>
		/// Replaces the object in the database and context with a reloaded version of the table row. 
		/// </summary>
		/// <param name="arg0">Type 'System.Guid'.</param>
		public ViewPremiumPortalMessageSurvey ReplaceObject(System.Guid arg0)
		{
			// The single Guid key goes in a one-element array, matching the base class's
			// composite-key signature.
			return base.ReloadObject(new  object[] {arg0});
		}
	
		/// <summary>
		///  This method will return the object that has the specified key.  If the object is not found, it is loaded.
		///  Null is returned if the object is not found in the database.
		/// </summary>
		/// <param name="arg0">Type 'System.Guid'.</param>
		/// <returns>An instance of ViewPremiumPortalMessageSurvey or null if the object was not found in the database.</returns>
		public ViewPremiumPortalMessageSurvey FindObject(System.Guid arg0)
		{
			
			// Returns null when no row has this key in the database.
			return base.FindObject(new object[] {arg0});
		}
	
	
		/// <summary>
		/// This method will query the database using the specified qualifier.
		/// </summary>
		/// <param name="q">A Qualifier that specifies the QualifierFormat and Qualifier Parameters to find a set of objects.</param>
		public IEntityObjectList<ViewPremiumPortalMessageSurvey> Find(Qualifier q)
		{
			return base.Find(q);
		}


		/// <summary>
		/// This method will query the database using the specified qualifier format and qualifier parameters.
		/// </summary>
		/// <param name="qualifierFormat">Specifies a ADO.NET query expression. It defines the schema for qualifier parameters that follow.</param>
		/// <param name="parameters">Specifies the values to insert into the qualifier expression defined by the qualifierFormat parameter.</param>
		public IEntityObjectList<ViewPremiumPortalMessageSurvey> Find(String qualifierFormat, params object [] parameters)
		{
			// Both Find overloads end in the same base Find(Qualifier) call.
			Qualifier q = Qualifier.Format (qualifierFormat, parameters);
			return base.Find(q);
		}


		/// <summary>
		/// This finds and populates a business object based upon the given stored procedure its arguments and sets it
		/// to read only.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure to query.</param>
		/// <param name="args">Parameters to pass to the stored procedure.</param>
		public IEntityObjectList<ViewPremiumPortalMessageSurvey> FetchEntityList(String sSPName, params object[] args)
		{
			// If the stored procedure returns a list of another type, the cast gives null.
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewPremiumPortalMessageSurvey>;
		}


		/// <summary>
		/// This will find all the objects in the database.
		/// </summary>
		public IEntityObjectList<ViewPremiumPortalMessageSurvey> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ViewPremiumPortalMessageSurvey>;
		}


		/// <summary>
		/// Executes the given stored procedure with give parameters and sets the properties
		/// uses a given row queried from the datatable to find the object is already
		/// in contect that it should be replaced with and returns an object list
		/// </summary>
		/// <param name="sSPName">Name of stored procedure to query</param>
		/// <param name="args">Parameters to pass to the stored procedure</param>
		public IEntityObjectList<ViewPremiumPortalMessageSurvey> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Replacement goes through the context so objects already loaded are replaced by fresh
			// rows; a result of another type gives null.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewPremiumPortalMessageSurvey>;
		}		
	}
	
	
} // end of namespace
