/*
 * Typed query entry point for VieweRxWSPAR_ReportPeriod on Neo's ObjectFactoryView. Each method
 * passes its arguments to the base factory or to the context and casts the result to the entity or
 * typed list. The string Find first builds a Qualifier from its format and parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
	#region VieweRxWSPAR_ReportPeriodFactory

	/// <summary>
	/// Factory for retrieving instances of <see cref="VieweRxWSPAR_ReportPeriod">VieweRxWSPAR_ReportPeriod</see> objects
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VieweRxWSPAR_ReportPeriodFactory : Neo.Framework.ObjectFactoryView< VieweRxWSPAR_ReportPeriod >
	{
		public VieweRxWSPAR_ReportPeriodFactory( ObjectContext context ) : base (context)
		{
		}

		
		/// <summary>
		/// Despite its name, this calls the base ReloadObject for the given key.
		/// </summary>
		public new VieweRxWSPAR_ReportPeriod ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public VieweRxWSPAR_ReportPeriod FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public new IEntityObjectList< VieweRxWSPAR_ReportPeriod > Find( Qualifier q )
		{
			return base.Find( q );
		}
		
		/// <summary>
		/// Qualifier.Format fills the parameters into the format before the base Find runs.
		/// </summary>
		public new IEntityObjectList< VieweRxWSPAR_ReportPeriod > Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q ); 
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure.
		/// </summary>
		public new IEntityObjectList< VieweRxWSPAR_ReportPeriod > FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList< VieweRxWSPAR_ReportPeriod >)base.FindStoredProcedure( sSPName, args );
		}

		/// <summary>
		/// Returns all VieweRxWSPAR_ReportPeriod objects
		/// </summary> 
		public new IEntityObjectList< VieweRxWSPAR_ReportPeriod > FindAllObjects()
		{
			return (IEntityObjectList< VieweRxWSPAR_ReportPeriod >)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory base.
		/// </summary>
		public new IEntityObjectList< VieweRxWSPAR_ReportPeriod > ReplaceEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList< VieweRxWSPAR_ReportPeriod >)base.Context.ReplaceEntityList( sSPName, args );
		}
	}

	#endregion
}
