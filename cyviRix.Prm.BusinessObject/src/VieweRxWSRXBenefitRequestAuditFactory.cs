using Neo.Core;

namespace cyviRix.Prm.BusinessObject 
{
	#region Factory class: VieweRxWSRXBenefitRequestAuditFactory
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSRXBenefitRequestAuditFactory : Neo.Framework.ObjectFactoryView<VieweRxWSRXBenefitRequestAudit>
	{
		public VieweRxWSRXBenefitRequestAuditFactory(ObjectContext context) : base(context)
		{
		}

		public VieweRxWSRXBenefitRequestAudit ReplaceObject(System.Guid arg0)
		{
			// The single Guid is wrapped in a one-element key array because the base lookup takes
			// composite keys; its order must match PrimaryKeyColumns in the map.
			return (VieweRxWSRXBenefitRequestAudit)base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Looks the row up by its eRxWSRXBenefitRequestAuditUid key, using the same one-element
		/// key array as ReplaceObject.
		/// </summary>
		public VieweRxWSRXBenefitRequestAudit FindObject(System.Guid arg0)
		{
			return (VieweRxWSRXBenefitRequestAudit)base.FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Find and fetch objects into the current context using the passed in qualifier.  The returned list will be a strongly typed list.
		/// </summary>
		/// <returns>Strongly typed EntityList</returns>
		public IEntityObjectList<VieweRxWSRXBenefitRequestAudit> Find(Qualifier q)
		{
			// The cast holds because the map's CreateEntityList and ObjectTypeList build
			// EntityObjectList of this view type.
			return(IEntityObjectList<VieweRxWSRXBenefitRequestAudit>)base.Find(q);
		}

		/// <summary>
		/// Finds and fetches objects based on a format string and a list of parameters.
		/// </summary>
		/// <param name="qualifierFormat">A string used to create a qualifier that will be used in the where clause of a query.
		/// Format stings can be used with use of '@'
		/// Ex. Find("Attribute > @p0 AND Attribute.Name = @p1, 10, "My Second Param") which is the same as Find(Qualifier.Format("Attribute > ? AND Attribute.Name = ?", 10, "My Second Param").</param>
		/// <param name="parameters">List of parameters used in the formatted qualifier string</param>
		/// <returns>Strongly typed EntityList</returns>
		public IEntityObjectList<VieweRxWSRXBenefitRequestAudit> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters fill the placeholders in the order given, so their count and order must
			// match the format string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VieweRxWSRXBenefitRequestAudit>)this.Find(q);
		}
		
		/// <summary>
		/// Fetches the objects using a stored procedure
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure to use</param>
		public IEntityObjectList<VieweRxWSRXBenefitRequestAudit> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's result columns must map onto this view's columns for the rows to
			// materialize as audit objects.
			return (IEntityObjectList<VieweRxWSRXBenefitRequestAudit>)this.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds all objects from the factory context.
		/// </summary>
		/// <returns>Strongly typed EntityList</returns>
		public IEntityObjectList<VieweRxWSRXBenefitRequestAudit> FindAllObjects()
		{
			return (IEntityObjectList<VieweRxWSRXBenefitRequestAudit>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Calls a stored procedure in the database where the first field is the UID.  Replaces the returned list with the returned objects.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure to use</param>
		/// <param name="args">List of arguments for the stored procedure</param>
		/// <returns>Strongly typed EntityList</returns>
		public IEntityObjectList<VieweRxWSRXBenefitRequestAudit> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context and replaces the cached
			// objects with the returned rows, so the first result field must be the audit Uid.
			return (IEntityObjectList<VieweRxWSRXBenefitRequestAudit>)this.Context.ReplaceEntityList(sSPName, args);
		}
		
	}
	#endregion
}
