using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Factory for class ViewMessagesMedicationHxFactory.
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewMessagesMedicationHxFactory : ObjectFactoryView<ViewMessagesMedicationHx>
    {

        /// <summary>
        /// Creates an instance of this factory. 
        /// </summary>
        /// <param name="context"></param>
        public ViewMessagesMedicationHxFactory(ObjectContext context) : base(context){
        }
        
        /// <summary>
        /// Reloads an object from the database and returns an instance of it.
        /// </summary>
        /// <param name="arg0">The object being requested.</param>
        /// <returns>An instance of that object.</returns>
        public ViewMessagesMedicationHx ReplaceObject(System.Guid arg0) 
        {
            // The key is the single Uid column; this rereads the row and replaces any cached copy.
            return base.ReloadObject(new object [] { arg0 });
        }
        
        /// <summary>
        /// Finds an object from the database and returns an instance of it.
        /// </summary>
        /// <param name="arg0">The object being requested.</param>
        /// <returns>An instance of that object.</returns>
        public ViewMessagesMedicationHx FindObject(System.Guid arg0) 
        {
            // The key array holds one element because the key is Uid alone.
            return base.FindObject(new object [] { arg0 });
        }

        /// <summary>
        /// Finds a result set of object based on the qualifier string.
        /// </summary>  
		/// <param name="q">A Qualifier object that contains the selection criteria.</param>
		/// <returns>Returns a IEntityObjectList of ViewMessagesMedicationHx Business objects.</returns>
        public IEntityObjectList<ViewMessagesMedicationHx> Find(Qualifier q)
        {
            return base.Find(q);
        }

		/// <summary>
		/// Finds a result set of ViewMessagesMedicationHx objects based on the qualifier string and arguments.
		/// </summary>
		/// <remarks>
		/// The qualifier string should be passed in using SQL syntax (including the WHERE keyword). 
		/// The arguments are referenced in the string using positional placeholders (i.e. {0}, {1}).  
		/// Placeholders that represent DateTime columns should passed using the system.dateTime datatype.  
		/// If the parameter values are not known until runtime, you should use the other Find method instead of 
		/// concatenating the values into the string.  The example below searches ViewMessagesMedicationHx objects.
		/// </remarks>
		/// <example>	
		/// <code>  
		/// IEntityObjectList TheObjectList = TheObjectFactory.Find(
		/// "WHERE LastName = 'Smith' AND Income &gt; {0} AND DateOfBirth &lt;= {1}", 50000, systemDateTime );  
		/// </code>  
		/// </example>
		/// <returns>Returns a IEntityObjectList of ViewMessagesMedicationHx Business Objects.</returns>
        public IEntityObjectList<ViewMessagesMedicationHx> Find(string qualifierFormat, params object[] parameters)
        {
            // Values are passed as placeholders and bound by Qualifier.Format, not joined into the
            // text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Fetches a list of new Business Objects from the stored procedure
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure</param>
        /// <param name="args">The passed in arguments for the sotred procedure</param>
        /// <returns>A EntityObjectList of ViewMessagesMedicationHx objects</returns>
        public IEntityObjectList<ViewMessagesMedicationHx> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the procedure returns rows shaped like this view.
            return (IEntityObjectList<ViewMessagesMedicationHx>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds all ViewMessagesMedicationHx objects in the database.
        /// </summary>
		/// <returns>Returns a IEntityObjectList of ViewMessagesMedicationHx Business Objects.</returns>
        public IEntityObjectList<ViewMessagesMedicationHx> FindAllObjects()
        {
            // This loads every row in the view, and there is no paging or limit.
            return (IEntityObjectList<ViewMessagesMedicationHx>)base.FindAllObjects();
        }

        /// <summary>
        /// fetches a list of new or modified Business Objects from the stored procedure and will replace any existing objects in the cache with the latest.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure</param>
        /// <param name="args">The passed in arguments for the sotred procedure</param>
        /// <returns>A EntityObjectList of ViewMessagesMedicationHx objects</returns>
        public IEntityObjectList<ViewMessagesMedicationHx> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Cached objects with the same keys are replaced by the new rows, which is how this
            // differs from FetchEntityList.
            return (IEntityObjectList<ViewMessagesMedicationHx>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
