/*
 * Typed factory for ClinicCenterAttachment entities that forwards to ObjectFactoryTable. It wraps
 * the single Guid key in a one-element object array and casts the framework's lists to
 * IEntityObjectList<ClinicCenterAttachment>. The overloads that take a format string first build a
 * Qualifier with Qualifier.Format and then search with it.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClinicCenterAttachmentFactory : ObjectFactoryTable<ClinicCenterAttachment>
	{
		public ClinicCenterAttachmentFactory(ObjectContext context)
			: base(context)
		{
		}

		public ClinicCenterAttachment CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		public ClinicCenterAttachment ReplaceObject(Guid arg0)
		{
			// Named ReplaceObject, but it delegates to ReloadObject with the same single-key
			// array.
			return base.ReloadObject(new object[] {arg0});
		}
		
		public ClinicCenterAttachment FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ClinicCenterAttachment> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ClinicCenterAttachment> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}

		public IEntityObjectList<ClinicCenterAttachment> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the stored procedure named by sSPName with args through FindStoredProcedure and
			// casts the result to the typed list.
			return (IEntityObjectList<ClinicCenterAttachment>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ClinicCenterAttachment> FindAllObjects()
		{
			return (IEntityObjectList<ClinicCenterAttachment>)base.FindAllObjects();
		}
		
		public IEntityObjectList<ClinicCenterAttachment> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context's ReplaceEntityList rather than the factory base.
			return (IEntityObjectList<ClinicCenterAttachment>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ClinicCenterAttachment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return (IEntityObjectList<ClinicCenterAttachment>)base.FindWithLimit(limit, q);
		}
	}
}
