/*
 * Gives typed access to ViewRuleMeasure rows by forwarding each call to the base view factory or
 * its context and casting the untyped result to a ViewRuleMeasure list. Single Guid keys are
 * wrapped in a one-element object array, the key form the base methods take.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ObjectFactoryView
	[ExcludeFromCodeCoverage]
	public class ViewRuleMeasureFactory : ObjectFactoryView<ViewRuleMeasure>
	{
		#region Ctor
		public ViewRuleMeasureFactory(Neo.Core.ObjectContext context) : base(context)
		{

		}
		#endregion

		#region Methods
		/// <summary>
		/// Reloads the object for the key through ReloadObject rather than looking it up with
		/// FindObject.
		/// </summary>
		public ViewRuleMeasure ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}

		public ViewRuleMeasure FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

	    public IEntityObjectList<ViewRuleMeasure> Find(Qualifier q)
	    {
	        return (IEntityObjectList<ViewRuleMeasure>) base.Find(q);
	    }

	    /// <summary>
	    /// Formats the string and parameters into a Qualifier, then reuses Find(Qualifier) so both
	    /// overloads cast the same way.
	    /// </summary>
	    public IEntityObjectList<ViewRuleMeasure> Find(string qualifierFormat, params object[] parameters)
	    {
	        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
	    }

	    public IEntityObjectList<ViewRuleMeasure> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewRuleMeasure>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewRuleMeasure> FindAllObjects()
		{
			return (IEntityObjectList<ViewRuleMeasure>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of the
		/// factory's FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ViewRuleMeasure> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewRuleMeasure>) base.Context.ReplaceEntityList(sSPName, args );
		}

		#endregion
	}
	#endregion
} // namespace
