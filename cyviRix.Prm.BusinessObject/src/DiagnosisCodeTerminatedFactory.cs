namespace cyviRix.Prm.BusinessObject;

using System.CodeDom.Compiler;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Accessor class which provides access to the DiagnosisCodeTerminated instances.
/// </summary>
[ExcludeFromCodeCoverageAttribute]
public class DiagnosisCodeTerminatedFactory : ObjectFactoryView<DiagnosisCodeTerminated>
{
	/// <summary>
	/// Typed query entry point for the view, bound to one ObjectContext.
	/// </summary>
	public DiagnosisCodeTerminatedFactory(ObjectContext context) : base(context) {}

	/// <summary>
	/// Reload a DiagnosisCodeTerminated entity object with the given primary key.
	/// </summary>
	/// <param name="arg0">arg0</param>
	/// <returns>The retrieved DiagnosisCodeTerminated.</returns>
	public DiagnosisCodeTerminated ReplaceObject(string arg0)
	{
		// Reloads by Code, the single primary key column, rather than returning a cached instance.
		return ReloadObject(arg0);
	}

	/// <summary>
	/// Find a DiagnosisCodeTerminated entity object with the given primary key.
	/// </summary>
	/// <param name="arg0">arg0</param>
	/// <returns>The retrieved DiagnosisCodeTerminated.</returns>
	public DiagnosisCodeTerminated FindObject(string arg0)
	{
		// Looks up by Code. What happens when the key is missing is decided by the base lookup.
		return base.FindObject(arg0);
	}

	/// <summary>
	/// Query object based on Qualifier.
	/// </summary>
	/// <param name="q">Qualifier used in the query.</param>
	/// <returns>EntityObjectList with matching DiagnosisCodeTerminateds.</returns>
	public IEntityObjectList<DiagnosisCodeTerminated> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// <summary>
	/// Query objects using a Format for the Qualifier.
	/// </summary>
	/// <param name="qualifierFormat">Format for the Qualifier using a SQL-like syntax</param>
	/// <param name="parameters">Parameters required for the Format</param>
	/// <returns>EntityObjectList with matching DiagnosisCodeTerminateds.</returns> 
	public IEntityObjectList<DiagnosisCodeTerminated> Find(string qualifierFormat, params object[] parameters)
	{
		// The format is parsed into a Qualifier with its parameters bound, and then the Qualifier
		// overload runs the query.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return Find(q);
	}

	/// <summary>
	/// Fetch entities using a stored procedure which returns a list of DiagnosisCodeTerminated entities.
	/// </summary>
	/// <param name="sSPName">The stored procedure to execute.</param>
	/// <param name="args">Any arguments to the stored procedure.</param>
	/// <returns>EntityObjectList with matching DiagnosisCodeTerminated objects.</returns>
	public IEntityObjectList<DiagnosisCodeTerminated> FetchEntityList(string sSPName, params object[] args)
	{
		// The stored procedure must return rows shaped like this view, or the cast and mapping
		// fail.
		IEntityObjectList<DiagnosisCodeTerminated> retVal = (IEntityObjectList<DiagnosisCodeTerminated>)FindStoredProcedure(sSPName, args);
		return retVal;
	}

	/// <summary>
	/// Queries all DiagnosisCodeTerminated instances.
	/// </summary>
	/// <returns>EntityObjectList with matching DiagnosisCodeTerminates.</returns> 
	public IEntityObjectList<DiagnosisCodeTerminated> FindAllObjects()
	{
		// Loads the whole view, so the cost grows with the number of terminated codes.
		IEntityObjectList<DiagnosisCodeTerminated> retVal = (IEntityObjectList<DiagnosisCodeTerminated>)base.FindAllObjects();
		return retVal;
	}

	/// <summary>
	/// Replace DiagnosisCodeTerminated objects using a stored procedure and the arguments indicated.
	/// </summary>
	/// <param name="sSPName">Name of the mapped SQL Server stored procedure.</param>
	/// <param name="args">Arguments to the stored procedure.</param>
	/// <returns>EntityObjectList with matching DiagnosisCodeTerminates.</returns>
	public IEntityObjectList<DiagnosisCodeTerminated> ReplaceEntityList(string sSPName, params object[] args)
	{
		// Goes through the context rather than this factory, so rows already held in the context
		// are replaced by those the procedure returns.
		IEntityObjectList<DiagnosisCodeTerminated> retVal = (IEntityObjectList<DiagnosisCodeTerminated>)Context.ReplaceEntityList(sSPName, args);
		return retVal;
	}
}
