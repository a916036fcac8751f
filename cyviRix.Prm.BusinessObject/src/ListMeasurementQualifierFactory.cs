/*
 * Typed factory for ListMeasurementQualifier records over the generic table factory. Lookups by a
 * single Guid key pack it into a one-element object array, string qualifiers are formatted into a
 * Qualifier before the base search, and list results from the base class or context are cast to
 * the typed list interface. All work goes through the context given to the constructor.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is quite understandibly, the manager class
	/// for the business oject named ListMeasurementQualifier.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ListMeasurementQualifierFactory: ObjectFactoryTable<ListMeasurementQualifier>
	{
		public ListMeasurementQualifierFactory(ObjectContext context) : base(context)
		{
		}
		public ListMeasurementQualifier CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		public ListMeasurementQualifier ReplaceObject(Guid arg0)
		{
			// ReplaceObject calls the base ReloadObject with the wrapped key.
			return base.ReloadObject(new object[]{arg0});
		}
		public ListMeasurementQualifier FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		public IEntityObjectList<ListMeasurementQualifier> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<ListMeasurementQualifier> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined by Qualifier.Format, so the values
			// stay separate from the qualifier text until formatting.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ListMeasurementQualifier> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListMeasurementQualifier>) base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListMeasurementQualifier> FindAllObjects()
		{
			return (IEntityObjectList<ListMeasurementQualifier>) base.FindAllObjects();
		}
		public IEntityObjectList<ListMeasurementQualifier> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListMeasurementQualifier>) base.Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListMeasurementQualifier> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed unchanged with the built qualifier; the base result is cast, so
			// a list of another type makes the cast throw.
			return (IEntityObjectList<ListMeasurementQualifier>) base.FindWithLimit(limit, q);
		}

	}
}
