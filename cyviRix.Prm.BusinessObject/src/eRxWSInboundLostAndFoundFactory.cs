/*
 * Typed entry points for creating and finding eRxWSInboundLostAndFound entities within one
 * ObjectContext. Each method forwards to the generic ObjectFactoryTable base or to the context,
 * and casts the untyped result to the entity's list type where needed.
 */
using System;
using Neo.Core;
using Neo;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxWSInboundLostAndFoundFactory : ObjectFactoryTable<eRxWSInboundLostAndFound>
	{
	#region Constructors
		public eRxWSInboundLostAndFoundFactory(ObjectContext context) : base(context)
		{
		}
	#endregion

		#region Methods
		/// <summary>
		/// The Guid is wrapped in a one-element array because the map's PrimaryKeyColumns has a
		/// single column, eRxWSInboundLostAndFoundUid.
		/// </summary>
		public eRxWSInboundLostAndFound CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		/// <summary>
		/// Goes to the base ReloadObject with the key wrapped the same way.
		/// </summary>
		public eRxWSInboundLostAndFound ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public eRxWSInboundLostAndFound FindObject(System.Guid arg0)
		{
		return base.FindObject(new object[] { arg0 });
		}
		public IEntityObjectList<eRxWSInboundLostAndFound> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and its arguments, then runs the same search
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<eRxWSInboundLostAndFound> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<eRxWSInboundLostAndFound> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxWSInboundLostAndFound>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<eRxWSInboundLostAndFound> FindAllObjects()
		{
			return (IEntityObjectList<eRxWSInboundLostAndFound>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike FetchEntityList, this runs the stored procedure through the context's
		/// ReplaceEntityList rather than the factory's FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<eRxWSInboundLostAndFound> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxWSInboundLostAndFound>)Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<eRxWSInboundLostAndFound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSInboundLostAndFound>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
