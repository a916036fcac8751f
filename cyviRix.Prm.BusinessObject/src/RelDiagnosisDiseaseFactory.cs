/*
 * Typed front for creating, finding and reloading RelDiagnosisDisease objects in an ObjectContext;
 * each method forwards to the generic ObjectFactoryTable base or to the context and casts the
 * result to the typed entity or list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region RelDiagnosisDiseaseFactory
	[ExcludeFromCodeCoverage]
	public class RelDiagnosisDiseaseFactory : ObjectFactoryTable<RelDiagnosisDisease>
	{
		#region Constructors
		public RelDiagnosisDiseaseFactory(ObjectContext context)
			: base(context)
		{
		}
				
	#endregion
			/// <summary>
			/// Boxes the Guid key so that the base's object-keyed overload is called.
			/// </summary>
			public RelDiagnosisDisease CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject((object)pkvalue);
		}
							/// <summary>
							/// Forwards to the base ReloadObject with the given key.
							/// </summary>
							public RelDiagnosisDisease ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
			public RelDiagnosisDisease FindObject(System.Guid arg0)
		{
			return base.FindObject((object)arg0);
		}
		public IEntityObjectList<RelDiagnosisDisease> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format and its parameters, then runs it as Find(Qualifier)
		/// does.
		/// </summary>
		public IEntityObjectList<RelDiagnosisDisease> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through the base; the cast throws if the base returns a
		/// list of another type.
		/// </summary>
		public IEntityObjectList<RelDiagnosisDisease> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelDiagnosisDisease>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<RelDiagnosisDisease> FindAllObjects()
		{
			return (IEntityObjectList<RelDiagnosisDisease>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context rather than the base factory.
		/// </summary>
		public IEntityObjectList<RelDiagnosisDisease> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelDiagnosisDisease>)this.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Builds the Qualifier as Find does and passes limit through to the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelDiagnosisDisease> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelDiagnosisDisease>)base.FindWithLimit(limit, q);
		}
	}
	#endregion
}
