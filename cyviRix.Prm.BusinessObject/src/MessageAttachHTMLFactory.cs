/*
 * Gives typed entry points for creating, reloading and querying MessageAttachHTML objects within
 * one ObjectContext. Each method forwards to the generic ObjectFactoryTable base or to the context
 * and casts the untyped result to MessageAttachHTML or its list type, so callers need no casts of
 * their own.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;

	[Neo.Framework.ServiceObject.ModuleID("29000c3b-d5a6-49b3-9cf4-2b32b55bcd87")]
	[ExcludeFromCodeCoverage]
	public class MessageAttachHTMLFactory : ObjectFactoryTable<MessageAttachHTML>
	{
		#region Constructors

		public MessageAttachHTMLFactory(ObjectContext context)
			: base(context)
		{
		}
		#endregion

		#region CreateObject



		public MessageAttachHTML CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		#endregion

		#region ReplaceObject


		/// <summary>
		/// Calls ReloadObject on the base with the given key.
		/// </summary>
		public MessageAttachHTML ReplaceObject(System.Guid arg0)
		{
			return (MessageAttachHTML)base.ReloadObject(arg0);
		}
		#endregion

		#region FindObject


		public MessageAttachHTML FindObject(System.Guid arg0)
		{
			return (MessageAttachHTML)base.FindObject(arg0);
		}
		#endregion

		#region Find

		public IEntityObjectList<MessageAttachHTML> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<MessageAttachHTML> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the qualifier from the format string and its parameters
			// before the base query runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion

		#region Various

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the list it
		/// returns.
		/// </summary>
		public IEntityObjectList<MessageAttachHTML> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MessageAttachHTML>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<MessageAttachHTML> FindAllObjects()
		{
			return (IEntityObjectList<MessageAttachHTML>)base.FindAllObjects();
		}

		public IEntityObjectList<MessageAttachHTML> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context rather than the base factory.
			return (IEntityObjectList<MessageAttachHTML>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<MessageAttachHTML> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed on unchanged together with the formatted qualifier.
			return (IEntityObjectList<MessageAttachHTML>)base.FindWithLimit(limit, q);
		}

		#endregion
	}
}
