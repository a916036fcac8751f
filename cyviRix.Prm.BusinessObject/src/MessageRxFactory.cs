/*
 * Typed front end over ObjectFactoryTable<MessageRx>. Each method hands its arguments to a base
 * factory or context call and casts the result to MessageRx or IEntityObjectList<MessageRx>, and
 * the new modifiers hide the untyped base members. The overloads that take a qualifier format
 * string first build a Qualifier with Qualifier.Format.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class MessageRxFactory : ObjectFactoryTable<MessageRx>
	{
		public MessageRxFactory(ObjectContext context) : base(context)
		{
		}

		public MessageRx CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite its name, this returns the result of base.ReloadObject for the key.
		/// </summary>
		public new MessageRx ReplaceObject(System.Guid arg0)
		{
			return (MessageRx)base.ReloadObject( arg0);
		}
		public new MessageRx FindObject(System.Guid arg0)
		{
			return (MessageRx)base.FindObject( arg0);
		}

		public new IEntityObjectList<MessageRx> Find(Qualifier q)
		{
			return ((IEntityObjectList<MessageRx>)base.Find( q ));
		}

		public new IEntityObjectList<MessageRx> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return ((IEntityObjectList<MessageRx>)base.Find(q ));
		}

		/// <summary>
		/// The stored procedure name and its arguments go unchanged to FindStoredProcedure.
		/// </summary>
		public new IEntityObjectList<MessageRx> FetchEntityList( string sSPName, params object[] args )
		{
			return ((IEntityObjectList<MessageRx>) base.FindStoredProcedure(sSPName, args));
		}
		public new IEntityObjectList<MessageRx> FindAllObjects()
		{
			return ((IEntityObjectList<MessageRx>) base.FindAllObjects());
		}
		/// <summary>
		/// Unlike the other methods, this goes to the context rather than to the factory base
		/// class.
		/// </summary>
		public new IEntityObjectList<MessageRx> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MessageRx>) base.Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<MessageRx> FindWithLimit(int limit , string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return ((IEntityObjectList<MessageRx>)base.FindWithLimit(limit, q ));
		}
	}
}
