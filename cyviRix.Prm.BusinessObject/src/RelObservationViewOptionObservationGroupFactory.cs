/*
 * Typed front end over ObjectFactoryTable for the link entity. Each method wraps its arguments in
 * the shape the base expects and casts the result to the typed list. A single Guid key becomes a
 * one-element key array, and a format string with parameters becomes a Qualifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
public class RelObservationViewOptionObservationGroupFactory :ObjectFactoryTable<RelObservationViewOptionObservationGroup>
{
	public RelObservationViewOptionObservationGroupFactory (ObjectContext context): base (context)
	{}

	public RelObservationViewOptionObservationGroup CreateObject(System.Guid pkvalue)
	{
		// The base methods take composite keys as an object array, so the single primary-key Guid
		// is wrapped in one.
		return base.CreateObject(new object[] {pkvalue});
	}

	public RelObservationViewOptionObservationGroup ReplaceObject(System.Guid arg0)
	{
		// Named Replace, but it delegates to the base ReloadObject with the key wrapped in an
		// array.
		return base.ReloadObject(new object[] {arg0});
	}

	public RelObservationViewOptionObservationGroup FindObject(System.Guid arg0)
	{
		return base.FindObject(new object[] {arg0});
	}

	public IEntityObjectList<RelObservationViewOptionObservationGroup> Find(Qualifier q)
	{
		return base.Find(q);
	}

	public IEntityObjectList<RelObservationViewOptionObservationGroup> Find (string qualifierFormat,params object[] parameters)
	{
		// Qualifier.Format builds the qualifier from the format string and its parameters before
		// the base Find runs.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find (q);
	}

	public IEntityObjectList<RelObservationViewOptionObservationGroup> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<RelObservationViewOptionObservationGroup>)base.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<RelObservationViewOptionObservationGroup> FindAllObjects()
	{
		return (IEntityObjectList<RelObservationViewOptionObservationGroup>)base.FindAllObjects();
	}

	public IEntityObjectList<RelObservationViewOptionObservationGroup> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<RelObservationViewOptionObservationGroup>)Context.ReplaceEntityList(sSPName, args);
	}

	public IEntityObjectList<RelObservationViewOptionObservationGroup> FindWithLimit(int limit, string qualifierFormat,params object[] parameters)
	{
		Qualifier q = Qualifier.Format (qualifierFormat, parameters);
		// The overload taking a Qualifier does the work; this one only formats the qualifier and
		// casts the result.
		return (IEntityObjectList<RelObservationViewOptionObservationGroup>)FindWithLimit(limit, q);
	}
}
}
