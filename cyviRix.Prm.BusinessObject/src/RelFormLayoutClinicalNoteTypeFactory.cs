/*
 * Factory for RelFormLayoutClinicalNoteType entities within one ObjectContext. It adds strongly
 * typed wrappers around the untyped ObjectFactoryTable lookups and queries: create, reload or find
 * by the Guid key, find by Qualifier or format string, optionally with a row limit, fetch all, and
 * load through a stored procedure. Every wrapper casts the base result to the typed entity or
 * typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelFormLayoutClinicalNoteTypeFactory : ObjectFactoryTable<RelFormLayoutClinicalNoteType>
	{
		#region Constructors
		///<summary>Constructs BusinessObject.RelFormLayoutClinicalNoteType Factory </summary>
		public RelFormLayoutClinicalNoteTypeFactory(ObjectContext context) : base(context)
		{
		}
		#endregion Constructors
		#region Strong Typed GetObject methods by PrimaryKeys
		public RelFormLayoutClinicalNoteType CreateObject(System.Guid pkvalue) { return (RelFormLayoutClinicalNoteType)base.CreateObject(pkvalue); }
		/// <summary>
		/// Named Replace but calls ReloadObject, so the object for this key is reloaded from the
		/// store.
		/// </summary>
		public RelFormLayoutClinicalNoteType ReplaceObject(System.Guid arg0) { return (RelFormLayoutClinicalNoteType)base.ReloadObject( arg0); }
		/// <summary>
		/// The key is boxed to object explicitly so that the base FindObject overload taking an
		/// object is the one called.
		/// </summary>
		public RelFormLayoutClinicalNoteType FindObject(System.Guid arg0) { return (RelFormLayoutClinicalNoteType)base.FindObject((object)arg0); }
		#endregion

		#region Strong Typed Find methods
		///<summary>Find the list of BusinessObject.RelFormLayoutClinicalNoteType objects based on Qualifier </summary>
		public new IEntityObjectList<RelFormLayoutClinicalNoteType> Find(Neo.Core.Qualifier q)
		{
			return (IEntityObjectList<RelFormLayoutClinicalNoteType>)base.Find(q);
		}
		///<summary>Find the list of BusinessObject.RelFormLayoutClinicalNoteType objects based on PQL query </summary>
		public IEntityObjectList<RelFormLayoutClinicalNoteType> Find( string qualifierFormat, params Object[] parameters)
		{
			// The format string and parameters are first turned into a Qualifier and then run like
			// the Qualifier overload above.
			Qualifier query = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelFormLayoutClinicalNoteType>)base.Find(query);
		}
		#endregion

		#region Strong Typed FetchEntityList methods
		///<summary>Find the list of BusinessObject.RelFormLayoutClinicalNoteType objects using a stored procedure </summary>
		public IEntityObjectList<RelFormLayoutClinicalNoteType> FetchEntityList(string sSPName, params Object[] args)
		{
			// Runs the named stored procedure with the given arguments through the factory's
			// FindStoredProcedure.
			return (IEntityObjectList<RelFormLayoutClinicalNoteType>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion
		#region Strong Typed FindAll methods

		public IEntityObjectList<RelFormLayoutClinicalNoteType> FindAllObjects()
		{
			return (IEntityObjectList<RelFormLayoutClinicalNoteType>)base.FindAllObjects();
		}

		#endregion

		#region Strong Typed ReplaceEntityList methods
		///<summary>Replaces the list of BusinessObject.RelFormLayoutClinicalNoteType objects using a stored procedure </summary>
		public IEntityObjectList<RelFormLayoutClinicalNoteType> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// Unlike FetchEntityList, this goes to the context's ReplaceEntityList rather than the
			// factory's stored-procedure lookup.
			return (IEntityObjectList<RelFormLayoutClinicalNoteType>)base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#region Strongly-Typed Find with Limit methods
		///<summary>Find the list of BusinessObject.RelFormLayoutClinicalNoteType objects based on query with limits</summary>
		public IEntityObjectList<RelFormLayoutClinicalNoteType> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
			// The limit is passed through unchanged along with the Qualifier built from the
			// format.
			Qualifier query = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelFormLayoutClinicalNoteType>)base.FindWithLimit(limit, query);
		}	
		#endregion
	
	}
}
