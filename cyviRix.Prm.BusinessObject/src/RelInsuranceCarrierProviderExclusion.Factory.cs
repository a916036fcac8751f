namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Corporation provider exclusion association table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelInsuranceCarrierProviderExclusionFactory : ObjectFactoryTable<RelInsuranceCarrierProviderExclusion>
	{
		#region Constructors
		public RelInsuranceCarrierProviderExclusionFactory(ObjectContext context) : base(context) {}
		#endregion

		#region Factory Methods
		/// <summary>
		/// Create an RelInsuranceCarrierProviderExclusion associated with a specific ObjectContext.
		/// </summary>
		public RelInsuranceCarrierProviderExclusion CreateObject(Guid pkvalue)
		{
			// The caller supplies the key; this path does not generate a new Guid.
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Reload RelInsuranceCarrierProviderExclusion from the underlying view.
		/// </summary>
		public RelInsuranceCarrierProviderExclusion ReplaceObject(Guid arg0)
		{
			// Reloads the row from the database, replacing cached values in the context.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Find an RelInsuranceCarrierProviderExclusion by key(s).
		/// </summary>
		public RelInsuranceCarrierProviderExclusion FindObject(Guid arg0)
		{
			// Looks up by primary key.
			return base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Query the RelInsuranceCarrierProviderExclusion database returning a sortable strongly-typed list.
		/// </summary>
		public new IEntityObjectList<RelInsuranceCarrierProviderExclusion> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Create a qualifier based on a SQL qualifier expression format string and any parameters required to create a specific instance
		/// of that expression.  Execute the query based on that qualifier.
		/// </summary>
		/// <param name="qualifierFormat">SQL syntax restrictions to be applied to all records e.g. PropertyName='someValue' and PropertyName2='someOtherValue'</param>
		/// <param name="parameters">Value(s) to apply to the format.  Supports standard String.Format specifiers.  For instance, String.Format("SomePropertyNumber = {0}", NumberObject.value)"</param>
		/// <returns>A sortable, read-only list of RelInsuranceCarrierProviderExclusion objects.</returns>
		/// <example>objectFactory.Find("PropertyName='someValue' and PropertyName2={0}", propertyValue)</example>
		public new IEntityObjectList<RelInsuranceCarrierProviderExclusion> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are formatted into the qualifier, as shown in the example above.
			Qualifier qualifier = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(qualifier);
		}

		public IEntityObjectList<RelInsuranceCarrierProviderExclusion> FetchEntityList(string sSPName, params object[] args)
		{
			 // Runs the named stored procedure; the cast expects the procedure to return rows of
			 // this table.
			 return (IEntityObjectList<RelInsuranceCarrierProviderExclusion>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelInsuranceCarrierProviderExclusion> FindAllObjects()
		{
			 return (IEntityObjectList<RelInsuranceCarrierProviderExclusion>)base.FindAllObjects();
		}

		public IEntityObjectList<RelInsuranceCarrierProviderExclusion> ReplaceEntityList(string sSPName, params object[] args)
		{
			 // Delegates to the context with no table check, so the result type depends on what
			 // the procedure returns.
			 return (IEntityObjectList<RelInsuranceCarrierProviderExclusion>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelInsuranceCarrierProviderExclusion> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat,parameters);
			// The limit caps the number of rows returned for the formatted qualifier.
			return (IEntityObjectList<RelInsuranceCarrierProviderExclusion>)base.FindWithLimit(limit, qualifier);
		}
		#endregion
	}
}
