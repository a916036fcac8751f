/*
 * Typed factory for ListSexualOrientation entities within an ObjectContext. Each method puts its
 * arguments into the object-array or Qualifier form that the ObjectFactoryTable base expects, then
 * casts the untyped result back to IEntityObjectList<ListSexualOrientation>. Key-based calls take
 * a single Guid, matching the one primary key column declared by ListSexualOrientationMap.
 */
using System;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	#region ListSexualOrientationFactory
	[ExcludeFromCodeCoverage]
	public class ListSexualOrientationFactory : ObjectFactoryTable<ListSexualOrientation>
	{
		public ListSexualOrientationFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// The Guid is wrapped in a one-element array because the base overload takes the whole key
		/// as an ordered array, and the sole element lines up with the sole key column.
		/// </summary>
		public ListSexualOrientation CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue });
		}
		
		public ListSexualOrientation ReplaceObject(System.Guid arg0 )
		{
			return ReloadObject(new object[] { arg0});
		}
		
		
		public ListSexualOrientation FindObject(System.Guid arg0)
		{
			return FindObject(new object[] { arg0});
		}
		
		
		public IEntityObjectList<ListSexualOrientation> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds the Qualifier from the format string and parameters, then queries through the
		/// Qualifier overload; `new` hides the base method that has this same signature.
		/// </summary>
		public new IEntityObjectList<ListSexualOrientation> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ListSexualOrientation> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListSexualOrientation>) FindStoredProcedure(sSPName, args); 
		}
		
		public IEntityObjectList<ListSexualOrientation> FindAllObjects()
		{
			return (IEntityObjectList<ListSexualOrientation>)base.FindAllObjects();
		}

		public IEntityObjectList<ListSexualOrientation> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListSexualOrientation>) Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// The limit is passed through unchanged with the formatted qualifier, and the base result
		/// is cast to the typed list.
		/// </summary>
		public IEntityObjectList<ListSexualOrientation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSexualOrientation>) base.FindWithLimit(limit, q);
		}
	}
	#endregion
}
