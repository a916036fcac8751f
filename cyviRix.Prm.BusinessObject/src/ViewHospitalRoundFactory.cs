using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewHospitalRoundFactory : ObjectFactoryView<ViewHospitalRound>
	{
		public ViewHospitalRoundFactory( ObjectContext context ) : base(context)
		{
		}

		/// <summary>
		/// Reloads the round with this key from the database instead of using the cached copy.
		/// </summary>
		public ViewHospitalRound ReplaceObject( Guid arg0 )
		{
			return this.ReloadObject( arg0 );
		}

		public ViewHospitalRound FindObject( Guid arg0 )
		{
			// Wrapped in an array because the base lookup takes composite keys; this view's key is
			// one Guid.
			return base.FindObject( new object[] { arg0 } );
		}

		public IEntityObjectList<ViewHospitalRound> Find( Qualifier q )
		{
			return base.Find(q);
		}

		/// <summary>
		/// This takes a format string in the format of Neo.Core.Qualifier.Format and returns a list of qualified objects.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier Format String</param>
		/// <param name="parameters">Objects to format</param>
		public IEntityObjectList<ViewHospitalRound> Find( String qualifierFormat, params Object[] parameters )
		{
			// Parameters are bound through Qualifier.Format instead of being joined into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// This calls a stored procedure that returns a list of database records as objects and modifies the returned list into a standard object list.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Arguments for the stored procedure</param>
		public IEntityObjectList<ViewHospitalRound> FetchEntityList(String sSPName, params Object[] args)
		{
			// The cast fails with InvalidCastException if the procedure does not return
			// ViewHospitalRound rows.
			return (IEntityObjectList<ViewHospitalRound>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// This returns a list of all the objects in the database that are not qualified. Generally lists are small objecs.
		/// </summary>
		public IEntityObjectList<ViewHospitalRound> FindAllObjects()
		{
			// Loads every row of the view with no filter, so the list grows with the whole table.
			return (IEntityObjectList<ViewHospitalRound>)base.FindAllObjects();
		}

		/// <summary>
		/// This calls a stored procedure that returns a list of database records as objects and modifies the returned list into a standard object list.
		/// This list will be a replacement of the existing list with the changes made to existing objects intact.
		/// Use this in conjection with a ObjectRelationShip Management to replace a list upon a search.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Arguments for the stored procedure</param>
        public IEntityObjectList<ViewHospitalRound> ReplaceEntityList(String sSPName, params Object[] args)
		{
            // Goes through the context so objects already loaded keep their pending changes when
            // the list is replaced.
            return (IEntityObjectList<ViewHospitalRound>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
