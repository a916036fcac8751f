/*
 * Gives callers Guid-keyed and qualifier-based lookups for GarvivexListVeteranStatus. It wraps the
 * single Guid key in an object array and casts the base factory's untyped results to the entity
 * and list types.
 */
using System;
namespace cyviRix.Prm.BusinessObject {
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Typed factory for GarvivexListVeteranStatus, wrapping the base calls that take object-array keys.
/// </summary>
[ExcludeFromCodeCoverage]
public class GarvivexListVeteranStatusFactory : ObjectFactoryTable<GarvivexListVeteranStatus> {
	public GarvivexListVeteranStatusFactory(ObjectContext context) : base(context) {}

	/// <summary>
	/// The one-element array matches the single key column, VeteranStatusUid.
	/// </summary>
	public GarvivexListVeteranStatus CreateObject(System.Guid pkvalue) {
		return base.CreateObject(new object[] { pkvalue });
	}

	/// <summary>
	/// Calls the base ReloadObject with the key wrapped in an array.
	/// </summary>
	public GarvivexListVeteranStatus ReplaceObject(System.Guid arg0) {
		return (GarvivexListVeteranStatus) base.ReloadObject(new object[] { arg0 });
	}

	public GarvivexListVeteranStatus FindObject(System.Guid arg0) {
		return (GarvivexListVeteranStatus) base.FindObject(new object[] { arg0 });
	}

	public IEntityObjectList<GarvivexListVeteranStatus> Find(Qualifier q) {
		return (IEntityObjectList<GarvivexListVeteranStatus>) base.Find(q);
	}

	/// <summary>
	/// Qualifier.Format builds the condition from the format and parameters before the base search
	/// runs.
	/// </summary>
	public IEntityObjectList<GarvivexListVeteranStatus> Find(string qualifierFormat, params object[] parameters) {
		Qualifier cond = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<GarvivexListVeteranStatus>) base.Find(cond);
	}

	public IEntityObjectList<GarvivexListVeteranStatus> FetchEntityList(string sSPName, params Object[] args) {
		return (IEntityObjectList<GarvivexListVeteranStatus>) base.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<GarvivexListVeteranStatus> FindAllObjects() {
		return (IEntityObjectList<GarvivexListVeteranStatus>) base.FindAllObjects();
	}

	/// <summary>
	/// Goes through the context instead of the factory base, then casts the list the context
	/// returns.
	/// </summary>
	public IEntityObjectList<GarvivexListVeteranStatus> ReplaceEntityList(string sSPName, params Object[] args) {
		return (IEntityObjectList<GarvivexListVeteranStatus>) base.Context.ReplaceEntityList(sSPName, args);
	}

	/// <summary>
	/// Passes the limit to the base together with the formatted condition.
	/// </summary>
	public IEntityObjectList<GarvivexListVeteranStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
		Qualifier cond = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<GarvivexListVeteranStatus>) base.FindWithLimit(limit, cond);
	}
}
}
