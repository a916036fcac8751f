/*
 * Loads MessagesToGenerate entities by primary key, by qualifier, or through named stored
 * procedures, casting the base factory's untyped results to the entity type. ReplaceObject reloads
 * an object by key, where FindObject looks it up. Find with a format string first builds a
 * Qualifier and then runs the same query as Find with a Qualifier.
 */
using System;
using System.Data.SqlClient;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class MessagesToGenerateFactory : ObjectFactoryView<MessagesToGenerate>
	{
		#region Constructor

		public MessagesToGenerateFactory(ObjectContext context) : base(context)
		{
		}

		#endregion

		#region Replace/FindObject methods
		public MessagesToGenerate ReplaceObject(System.Guid arg0)
		{
			return (MessagesToGenerate)ReloadObject(new object[] { arg0 });
		}

		public MessagesToGenerate FindObject(System.Guid arg0)
		{
			return (MessagesToGenerate)base.FindObject(new object[] { arg0 });
		}
        #endregion

		#region Find methods

		public IEntityObjectList<MessagesToGenerate> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<MessagesToGenerate> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#endregion

		#region Find / Replace stored procedure methods

		public IEntityObjectList<MessagesToGenerate> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MessagesToGenerate>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<MessagesToGenerate> FindAllObjects()
		{
			return (IEntityObjectList<MessagesToGenerate>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
		/// the factory's stored-procedure lookup.
		/// </summary>
		public IEntityObjectList<MessagesToGenerate> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MessagesToGenerate>)Context.ReplaceEntityList(sSPName, args);
		}
		
		#endregion
	}
}
