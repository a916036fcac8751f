using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory for <see cref = "GarvivexListBenefitSet"/>
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListBenefitSetFactory : ObjectFactoryTable<GarvivexListBenefitSet>
	{
		#region Constructors

		/// <summary>
		/// Constructs the factory.
		/// </summary>
		/// <param name = "context">The context to use.</param>
		public GarvivexListBenefitSetFactory(ObjectContext context) : base(context)
		{}

		#endregion

		#region Create methods

		/// <summary>
		/// Creates a new object identified by the supplied key GarvivexListBenefitSet.
		/// </summary>				
		public new GarvivexListBenefitSet CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		#endregion

		#region Replace methods

		/// <summary>
		/// Reloads an existing object identified by the supplied key GarvivexListBenefitSet, discarding any changes made to
		/// the original object.
		/// </summary>		
		public new GarvivexListBenefitSet ReplaceObject(System.Guid arg0)
		{
			// Exposed as ReplaceObject but calls ReloadObject, so unsaved changes are discarded.
			return base.ReloadObject(arg0);
		}

		#endregion

		#region Find methods

		/// <summary>
		/// Retrieves an object by primary key id, or null if not found.
		/// </summary>
		public new GarvivexListBenefitSet FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}		

		/// <summary>
		/// Retrieves a list of objects based on a predicate.
		/// </summary>
		public new IEntityObjectList<GarvivexListBenefitSet> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Retrieves a list of objects based on a formatted qualifier.
		/// </summary>		
		public new IEntityObjectList<GarvivexListBenefitSet> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure; the cast throws InvalidCastException if the base result
		/// is not typed for this entity.
		/// </summary>
		public new IEntityObjectList<GarvivexListBenefitSet> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListBenefitSet>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retrieves all objects.
		/// </summary>
		public new IEntityObjectList<GarvivexListBenefitSet> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListBenefitSet>) base.FindAllObjects();
		}
		/// <summary>
		/// Replaces cached objects with the reloaded rows, so unsaved edits to them are lost.
		/// </summary>
		public new IEntityObjectList<GarvivexListBenefitSet> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListBenefitSet>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Retrieves a list of objects based on a formatted qualifier, returning at most the specified number of entries.
		/// </summary>		
		public new IEntityObjectList<GarvivexListBenefitSet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexListBenefitSet>) base.FindWithLimit(limit, q);
		}

		#endregion
	}
}
