using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region Factory

	/// <summary>
	/// Factory for looking up visits from the view by VisitUid, by qualifier, or through stored
	/// procedures.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindVisitFactory : ObjectFactoryView<ViewFindVisit>
	{
		public ViewFindVisitFactory(ObjectContext context) : base(context)
		{
		}
		
		
		/// <summary>
		/// In spite of its name, this reloads the object with the given key from its source rather
		/// than replacing it.
		/// </summary>
		public new ViewFindVisit ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}
		
			
		/// <summary>
		/// The Guid is wrapped as a one-element key array, matching the view's single key column.
		/// </summary>
		public new ViewFindVisit FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0});
		}


		/// <summary>
		/// Retrieve a IEntityObjectList"<"ViewFindVisit"> as defined by the parameters of the supplied Qualifier.
		/// </summary>
		/// <param name="q">Qualifier to clarify which objects are desired.</param>
		/// <returns></returns>
		public new IEntityObjectList<ViewFindVisit> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find and return a IEntityObjectList"<"ViewFindVisit"> by format. 
		/// </summary>
		/// <param name="qualifierFormat">The format of the Qualifier.
		/// Entires in this string that should be treated as literals must be within quotes.</param>
		/// <param name="parameters">Back fill parameters, {0} through {n} if you will.</param>
		/// <returns></returns>
		public IEntityObjectList<ViewFindVisit> Find(String qualifierFormat,
				params Object[] parameters)
		{
			// Parameters are filled in to the {0}..{n} positions of the format; literal values in
			// the format need quotes.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		

		/// <summary>
		/// Find objects from a stored procedure which returns the correct result set.
		/// </summary>
		public IEntityObjectList<ViewFindVisit> FetchEntityList(String sSPName, params Object[] args)
		{
			// The procedure's result set has to include the view's columns, or the rows cannot be
			// mapped.
			return (IEntityObjectList<ViewFindVisit>)base.FindStoredProcedure(sSPName, args);
		}
		
		
		/// <summary>
		/// A convenient method to get all the objects in this cache.
		/// </summary>
		/// <returns></returns>
		public new IEntityObjectList<ViewFindVisit> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindVisit>)base.FindAllObjects();
		}
		

		/// <summary>
		/// Replace the contents of this cache from a stored procedure invocation.
		/// </summary>
		public IEntityObjectList<ViewFindVisit> ReplaceEntityList(String sSPName, params Object[] args)
		{
			// This goes through the context instead of the base factory, so the cached contents
			// are replaced by what the procedure returns.
			return (IEntityObjectList<ViewFindVisit>)Context.ReplaceEntityList(sSPName, args);
		}
		

	}
	#endregion
}
