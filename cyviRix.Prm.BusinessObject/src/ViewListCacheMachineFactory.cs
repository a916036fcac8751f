using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Implementation of Factory Design Pattern for ViewListCacheMachine.
	/// Provides Finder and Retriever Functions.
	/// </summary>
	/*===============================================================*\
	|| Do not change the contents of this file. Any changes made to  ||
	|| this file will be overwritten the next time the Entity Object  ||
	|| code is generated.                                            ||
	\*===============================================================*/
	[ExcludeFromCodeCoverage] 
	public class ViewListCacheMachineFactory : ObjectFactoryView<ViewListCacheMachine> 
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">The ObjectContext which contains a cached pool of entity objects.</param>
		/// <pdmGenerationDT>02/06/2017 11:23:41.337</pdmGenerationDT>
		public ViewListCacheMachineFactory( ObjectContext context ) : base( context ){}

		/// <summary>
		/// Finds entity objects by the given qualifier, if any.  Otherwise it will return a copy of all cached objects...
		/// </summary>
		/// <param name="q">The qualifier.</param>
		/// <returns>The IEntityObjectList<<ViewListCacheMachine>> which satisfy the given qualifier.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.337</pdmGenerationDT>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<ViewListCacheMachine> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds entity objects by the given qualifier, if any.  Otherwise it will return a copy of all cached objects...
		/// </summary>
		/// <param name="qualifierFormat">The qualifier string.  Please look at Neo.Core.Qualifier.Format method for more information.</param>        
		/// <param name="parameters">The parameters to replace the format items in the qualifier format string.</param>
		/// <returns>The IEntityObjectList<<ViewListCacheMachine>> which satisfy the given qualifier.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.337</pdmGenerationDT>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<ViewListCacheMachine> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format fills the format items from parameters, so the number of parameters
			// must match the placeholders in the format string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Replaces an existing object.
		/// </summary>
		/// <param name="arg0">The property value of the object to replace.</param>
		/// <returns>The EntityObject of the replaced object.  If no existing object is found, NULL will be returned.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.337</pdmGenerationDT>
		public ViewListCacheMachine ReplaceObject(System.Guid arg0)
		{
			// Despite the method name, this calls ReloadObject, refreshing the cached object with
			// this primary key from the store.
			return base.ReloadObject(arg0); 
		}

		/// <summary>
		/// Finds an entity object by primary key.
		/// </summary>
		/// <param name="arg0">The property value of the object to find.</param>
		/// <returns>The EntityObject or NULL if not found.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.337</pdmGenerationDT>
		public ViewListCacheMachine FindObject(System.Guid arg0)
		{
			// The Guid is the single primary key column, CacheMachineUid.
			return base.FindObject(arg0); 
		}

		/// <summary>
		/// Finds the entity objects from a custom stored procedure with the parameters supplied.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The parameters of the stored procedure.</param>
		/// <returns>The IEntityObjectList of the found objects.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.337</pdmGenerationDT>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<ViewListCacheMachine> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows shaped like this view.
			return (IEntityObjectList<ViewListCacheMachine>) base.FindStoredProcedure(sSPName, args);
		}


		/// <summary>
		/// Returns all entity objects.
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.337</pdmGenerationDT>
		[ExcludeFromCodeCoverage]
		public new IEntityObjectList<ViewListCacheMachine> FindAllObjects()
		{
			return (IEntityObjectList<ViewListCacheMachine>) base.FindAllObjects();
		}

		/// <summary>
		/// Replaces an existing EntityObjectList object.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The parameters of the stored procedure.</param>
		/// <returns>The EntityObject of the replaced object.  If no existing object is found, NULL will be returned.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.337</pdmGenerationDT>
		public IEntityObjectList<ViewListCacheMachine> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Delegates to the context, so the replaced list is the context's copy, not one held
			// by this factory.
			return (IEntityObjectList<ViewListCacheMachine>) base.Context.ReplaceEntityList(sSPName, args); 
		}
	}
}
