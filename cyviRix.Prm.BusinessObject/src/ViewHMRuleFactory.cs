using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewHMRuleFactory : ObjectFactoryView<ViewHMRule>
	{
		public ViewHMRuleFactory( ObjectContext context ) : base(context)
		{
		}

		/// <summary>
		/// Reloads the row with this key from the database, replacing the cached copy rather than
		/// returning it.
		/// </summary>
		public ViewHMRule ReplaceObject( Guid arg0 )
		{
			return this.ReloadObject( arg0 );
		}

		/// <summary>
		/// The key is wrapped in an array because the base lookup takes composite keys; this view
		/// has one key column.
		/// </summary>
		public ViewHMRule FindObject( Guid arg0 )
		{
			return base.FindObject( new object[] { arg0 } );
		}

		public IEntityObjectList<ViewHMRule> Find( Qualifier q )
		{
			return base.Find(q);
		}

		/// <summary>
		/// This takes a format string in the format of Neo.Core.Qualifier.Format and returns a list of qualified objects.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier Format String</param>
		/// <param name="parameters">Objects to format</param>
		public IEntityObjectList<ViewHMRule> Find( String qualifierFormat, params Object[] parameters )
		{
			// The format string and parameters are combined by Qualifier.Format, so values are
			// passed as parameters rather than joined into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// This calls a stored procedure that returns a list of database records as objects and modifies the returned list into a standard object list.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Arguments for the stored procedure</param>
		public IEntityObjectList<ViewHMRule> FetchEntityList(String sSPName, params Object[] args)
		{
			// The cast assumes the procedure returns rows shaped like ViewHMRule; other shapes
			// fail here with an InvalidCastException.
			return (IEntityObjectList<ViewHMRule>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// This returns a list of all the objects in the database that are not qualified. Generally lists are small objecs.
		/// </summary>
		public IEntityObjectList<ViewHMRule> FindAllObjects()
		{
			return (IEntityObjectList<ViewHMRule>)base.FindAllObjects();
		}

		/// <summary>
		/// This calls a stored procedure that returns a list of database records as objects and modifies the returned list into a standard object list.
		/// This list will be a replacement of the existing list with the changes made to existing objects intact.
		/// Use this in conjection with a ObjectRelationShip Management to replace a list upon a search.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Arguments for the stored procedure</param>
        public IEntityObjectList<ViewHMRule> ReplaceEntityList(String sSPName, params Object[] args)
		{
            // Goes through the context rather than the factory so that objects already loaded keep
            // their pending changes.
            return (IEntityObjectList<ViewHMRule>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
