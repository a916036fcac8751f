using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using cyviRix;
using cyviRix.Prm;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewSuperbillScrubFullInsurance view-factory. This was generated
	/// by an automatic tool.
	/// 
	/// This factory can be used for accessing DBViews.
	/// If you need 'readonly state', use this.
	/// 
	/// Feel free to use the methods in this class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillScrubFullInsuranceFactory: ObjectFactoryView<ViewSuperbillScrubFullInsurance>
	{
		/// <summary>
		/// Constructor that attaches the factory to a context
		/// </summary>
		public ViewSuperbillScrubFullInsuranceFactory(ObjectContext context): base(context) { }

		#region Readonly methods

		/// <summary>
		/// Reloads an object with a specific key. 
		/// </summary>
		/// <param name="arg0">Key argument 0 of type Guid</param>
		/// <param name="arg1">Key argument 1 of type Guid</param>
		/// <param name="arg2">Key argument 2 of type Int64</param>
		/// <returns>Your object</returns>
		public ViewSuperbillScrubFullInsurance ReplaceObject(Guid arg0, Guid arg1, Int64 arg2)
		{
			// The three key values must come in the view's key order: Guid, Guid, then Int64.
			// Unlike FindObject, this reloads the row instead of returning the copy already held.
			return ReloadObject(new object[] { arg0, arg1, arg2 });
		}
		/// <summary>
		/// Finds an object with a specific key. 
		/// </summary>
		/// <param name="arg0">Key argument 0 of type Guid</param>
		/// <param name="arg1">Key argument 1 of type Guid</param>
		/// <param name="arg2">Key argument 2 of type Int64</param>
		/// <returns>Your object</returns>
		public ViewSuperbillScrubFullInsurance FindObject(Guid arg0, Guid arg1, Int64 arg2)
		{
			// The cast needs the base lookup to return this view type; the key order is the same
			// as in ReplaceObject.
			return (ViewSuperbillScrubFullInsurance)FindObject(new object[] { arg0, arg1, arg2 });
		}
		/// <summary>
		/// Finds a list of objects. The qualifier is created using a format string.
		/// 	
		/// EXAMPLE: list = factory.Find("SearchName = {0} and fK_Car = {1}", txtName.Text, 2);
		/// 	
		/// Valid formats are {0} for strings and {0d} for numbers (notice the 'd' added).
		/// This to ensure the proper format when creating the SQL statement.
		/// 		
		/// For editing operations its recommended that you use EO. This method is
		/// only used for readonly purposes.
		/// 
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrubFullInsurance> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Placeholders use {0} for strings and {0d} for numbers, so the values are formatted to
		/// suit the SQL statement.
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrubFullInsurance> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// The stored procedure's result columns must map onto this view's entity, or the cast to
		/// the typed list fails.
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrubFullInsurance> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillScrubFullInsurance>)FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// This loads the entire view with no filter, so its cost grows with the row count.
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrubFullInsurance> FindAllObjects()
		{
			return (IEntityObjectList<ViewSuperbillScrubFullInsurance>)base.FindAllObjects();
		}
		/// <summary>
		/// This goes through the context rather than the factory's find, so rows that are already
		/// loaded are replaced by the procedure's results.
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrubFullInsurance> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillScrubFullInsurance>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion
	}
}
