/*
 * Gives typed access to the rows of one view held in an ObjectContext. Each method forwards to the
 * generic ObjectFactoryView base or to the context, then casts the untyped result to
 * ViewSuperbillProcedureScrubFullInsurance or to a typed list of it. A single row is addressed by
 * a three-part key of two Guids and a long, packed into an object array in argument order. Lists
 * come from qualifiers, stored procedures or a fetch of all objects.
 */
using System;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ObjectFactoryView subclass used for creating instances of
	/// the BusinessObject.ViewSuperbillProcedureScrubFullInsurance class.
	/// This class should be used when you want a read-only list of the entire VIEW in an ObjectContext.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureScrubFullInsuranceFactory:Neo.Framework.ObjectFactoryView<ViewSuperbillProcedureScrubFullInsurance>
	{
		/// <summary>
		/// The context given here is handed to the base class; ReplaceEntityList reaches it again
		/// later through the inherited Context property.
		/// </summary>
		public ViewSuperbillProcedureScrubFullInsuranceFactory(ObjectContext context):base(context){}

		#region Convenience ReplaceObject methods
		public ViewSuperbillProcedureScrubFullInsurance ReplaceObject(System.Guid arg0,System.Guid arg1,long arg2)
		{
			// Builds the same key array as FindObject but calls ReloadObject instead; the explicit
			// cast throws if the base returns an object of another type.
			return (ViewSuperbillProcedureScrubFullInsurance) ReloadObject(new object[]{arg0,arg1,arg2});
		}

		#endregion Convenience ReplaceObject methods

		#region Convenience FindObject methods
		/// <summary>
		/// Declared with new, so it hides the base FindObject and only wraps the three key values
		/// into the object array that method takes.
		/// </summary>
		public new ViewSuperbillProcedureScrubFullInsurance FindObject(System.Guid arg0,System.Guid arg1,long arg2)
		{
			return (ViewSuperbillProcedureScrubFullInsurance) FindObject(new object[]{arg0,arg1,arg2});
		}

		#endregion Convenience FindObject methods

		#region Convenience Find methods
		public new IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance>)base.Find(q);
		}
		public IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> Find(string qualifierFormat, params object [] parameters)
		{
			// Qualifier.Format turns the format string and its parameters into a Qualifier, and
			// then the same base Find runs as in the overload above.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance>)base.Find(q);
		}
		#endregion Convenience Find methods
		#region Convenience FetchEntityList methods
		public IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance>)FindStoredProcedure(sSPName, args);
		}
		#endregion Convenience FetchEntityList methods
		#region Convenience FindAll methods
		public new IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> FindAllObjects()
		{
			return (IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance>)base.FindAllObjects();
		}
		#endregion Convenience FindAll methods
		#region Convenience ReplaceEntityList methods
		public IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other list methods, this goes to the context rather than to the factory
			// base, so the cast depends on what the context returns for that procedure name.
			return (IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion Convenience ReplaceEntityList methods
	}
}
