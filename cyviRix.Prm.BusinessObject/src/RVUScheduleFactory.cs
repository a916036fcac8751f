/*
 * Gives typed query and load entry points for RVUSchedule entities on top of the generic
 * ObjectFactoryTable. Each method hands its work to one base or context call. Key-based methods
 * wrap the Guid in a one-element array. Format-string methods first build a Qualifier with
 * Qualifier.Format. Stored-procedure methods cast the untyped list they get back to the typed
 * interface.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RVUScheduleFactory : ObjectFactoryTable<RVUSchedule>
	{
		public RVUScheduleFactory(ObjectContext context)
			: base(context)
		{
		}

		#region CreateObject

		public RVUSchedule CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
		#endregion CreateObject

		#region ReplaceObject

		/// <summary>
		/// Passes the key array to the base ReloadObject, not to CreateObject, so this returns
		/// whatever the base reload produces for that key.
		/// </summary>
		public RVUSchedule ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}
		#endregion ReplaceObject

		#region FindObject

		public RVUSchedule FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		#endregion FindObject

		#region Find

		public IEntityObjectList<RVUSchedule> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier, then goes through the Qualifier overload above, so both overloads
		/// share one query path.
		/// </summary>
		public IEntityObjectList<RVUSchedule> Find(string qualifierFormat, params object[] parameters)
		{
            var q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}
		#endregion Find

		#region FetchEntityList

		/// <summary>
		/// If the base returns a list that does not implement IEntityObjectList&lt;RVUSchedule&gt;,
		/// this cast throws InvalidCastException at run time.
		/// </summary>
		public IEntityObjectList<RVUSchedule> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RVUSchedule>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion FetchEntityList

		#region FindAll

		public IEntityObjectList<RVUSchedule> FindAllObjects()
		{
			return base.FindAllObjects();
		}
		#endregion FindAll

		#region ReplaceEntityList

		/// <summary>
		/// Unlike the other methods, this goes through the shared Context rather than the factory's
		/// base class, then casts the result.
		/// </summary>
		public IEntityObjectList<RVUSchedule> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RVUSchedule>)this.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion ReplaceEntityList

		#region FindWithLimit

		/// <summary>
		/// The limit goes unchanged to the base FindWithLimit, together with the qualifier built
		/// from the format and parameters.
		/// </summary>
		public IEntityObjectList<RVUSchedule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
            var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RVUSchedule>)base.FindWithLimit(limit, q);
		}
		#endregion FindWithLimit
	}
}
