using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Typed entry points for loading ViewFormLayout objects into the owning ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFormLayoutFactory : ObjectFactoryView<ViewFormLayout> {
		#region ViewFormLayoutFactory Constructor
		public ViewFormLayoutFactory(ObjectContext context) : base(context) {}
		#endregion

		#region Access to summary, tiny, or remote object
		/// <summary>
		/// Replaces the object with this matching guid with a new object from the database.
		/// Equivalent to calling ReloadObject(guid).
		/// </summary>
		public ViewFormLayout ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(arg0);
		}
		/// <summary>
		/// Finds an existing object of type ViewFormLayout.
		/// Equivalent to calling Context.FindObject(typeof(ViewFormLayout), guid);
		/// Will return null if object cannot be found.
		/// </summary>
		public ViewFormLayout FindObject(System.Guid arg0)
		{
			// The view has a single key column, so the Guid is wrapped as a one-element key array.
			return base.FindObject(new object[] { arg0 });
		}
		#endregion


		#region Find methods
		/// <summary>
		/// Constructs and returns an IEntityObjectList of ViewFormLayouts using the specified qualifier.
		/// </summary>
		public IEntityObjectList<ViewFormLayout> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Constructs and returns an IEntityObjectList of ViewFormLayouts using the specified qualifier.
		/// </summary>
		public IEntityObjectList<ViewFormLayout> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier; parameters are passed
			// separately, not spliced into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// Performs a select query on a stored procedure and returns the results of the select query back to the caller.
		/// </summary>
		public IEntityObjectList<ViewFormLayout> FetchEntityList(string sSPName, params object[] args)
		{
			// The double cast through object converts the untyped list returned by the base call;
			// it fails at run time if the procedure returns another entity type.
			return (IEntityObjectList<ViewFormLayout>)(object)FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Constructs and returns an IEntityObjectList of all ViewFormLayouts in the database.
		/// </summary>
		public IEntityObjectList<ViewFormLayout> FindAllObjects()
		{
			return (IEntityObjectList<ViewFormLayout>)(object)base.FindAllObjects();
		}
        /// <summary>
        /// Replace all of the existing Entity Objects in the context
        /// with the new retrieved from the SP ignoring the sort order the results in.
        /// </summary>
        public IEntityObjectList<ViewFormLayout> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFormLayout>)(object)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion
	}
}
