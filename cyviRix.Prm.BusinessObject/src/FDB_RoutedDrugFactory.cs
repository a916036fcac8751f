using Neo.Framework;
using Neo.Core;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed entry points for loading FDB_RoutedDrug objects into one ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FDB_RoutedDrugFactory : ObjectFactoryView<FDB_RoutedDrug>
	{

		public FDB_RoutedDrugFactory(ObjectContext context) : base(context) { }
		
		
		/// <summary>
		/// Gets a Stateful FDB_RoutedDrug object and replaces it in the current context
		/// </summary>
		public FDB_RoutedDrug ReplaceObject(System.Guid arg0)
		{
			// The single Guid is wrapped as a one-element key array, matching the table's
			// one-column primary key.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Gets a FDB_RoutedDrug object
		/// </summary>
		public FDB_RoutedDrug FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
					
		}

		/// <summary>
		/// Uses:  Where
		/// Finds a set of FDB_RoutedDrug objects using the Qualifier
		/// </summary>
		/// <param name="q">The Qualifier to determine which DataRows to filter on in the set of rows represented by this view.</param>
		/// <returns>A set of FDB_RoutedDrug objects that satisfy the criteria of the specified qualifier.</returns>
		public IEntityObjectList<FDB_RoutedDrug> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find a set of FDB_RoutedDrug objects by providing a qualifier format and arguments to the method Qualifier.Format
		/// The Qualifier returned by the Qualifier.Format will then be used to get the set of FDB_RoutedDrug objects.
		/// </summary>
		/// <param name="qualifierFormat">String representation of the Qualifier where arguments can be included using the common {0} .. {n} notation. This value is passed onto the Qualifier.Format method.</param>
		/// <param name="parameters">List of arguments that will replace and sequentially match the replacement markers {0} .. {n}</param>
		/// <returns>A set of FDB_RoutedDrug objects that match the Qualifier</returns>
		public IEntityObjectList<FDB_RoutedDrug> Find(string qualifierFormat, params object[] parameters)
		{
			// parameters fill the {0}..{n} markers in order; a count mismatch surfaces inside
			// Qualifier.Format.
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);

		}

		public IEntityObjectList<FDB_RoutedDrug> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows shaped like this table.
			return (IEntityObjectList<FDB_RoutedDrug>)base.FindStoredProcedure(sSPName,args);
		}
		public IEntityObjectList<FDB_RoutedDrug> FindAllObjects()
		{
			return (IEntityObjectList<FDB_RoutedDrug>)base.FindAllObjects();			
		}
		public IEntityObjectList<FDB_RoutedDrug>ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes straight to the context, unlike FetchEntityList, so existing objects in the
			// context are replaced by the procedure's results.
			return (IEntityObjectList<FDB_RoutedDrug>)Context.ReplaceEntityList(sSPName, args);
		}
			
	}/// End of FDB_RoutedDrug Class
}/// End of namespace
