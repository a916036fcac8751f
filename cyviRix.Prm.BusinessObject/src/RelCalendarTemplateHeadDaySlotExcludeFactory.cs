using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ObjectFactory for type RelCalendarTemplateHeadDaySlotExclude.
	/// </summary>

	[ExcludeFromCodeCoverage()]
	public class RelCalendarTemplateHeadDaySlotExcludeFactory : ObjectFactoryTable<RelCalendarTemplateHeadDaySlotExclude>
	{
		/// <summary>
		/// Creates a new RelCalendarTemplateHeadDaySlotExcludeFactory.
		/// </summary>
		public RelCalendarTemplateHeadDaySlotExcludeFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new RelCalendarTemplateHeadDaySlotExclude object for persisting a new RelCalendarTemplateHeadDaySlotExclude row.
		/// </summary>
		public RelCalendarTemplateHeadDaySlotExclude CreateObject(Guid pkvalue)
		{
			// The key must be new, since it becomes the primary key of the row that will be
			// inserted.
			return base.CreateObject(pkvalue);
		}

        /// <summary>
        /// Reloads an entity object.
        /// </summary>
        /// <returns>Returns the object of type RelCalendarTemplateHeadDaySlotExclude, or null.</returns>
        public RelCalendarTemplateHeadDaySlotExclude ReplaceObject(Guid arg0)
        {
            // The base call returns an untyped object, so the cast fails at runtime if the context
            // hands back anything other than this entity type.
            return (RelCalendarTemplateHeadDaySlotExclude)base.ReloadObject(arg0);
        }

		/// <summary>
		/// Finds an object of type RelCalendarTemplateHeadDaySlotExclude using the primary key.
		/// </summary>
		public RelCalendarTemplateHeadDaySlotExclude FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Retrieves an EntityObjectList of RelCalendarTemplateHeadDaySlotExclude using a qualifier.
		/// </summary>
		public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Retrieves an EntityObjectList of RelCalendarTemplateHeadDaySlotExclude using a SQL WHERE clause.
		/// </summary>
		public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters go to Qualifier.Format as given, so
			// placeholders and parameter count must match the column names in this map.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(qualifier);
		}

		/// <summary>
		/// Finds all objects of type RelCalendarTemplateHeadDaySlotExclude.
		/// </summary>
		public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> FindAllObjects()
		{
			// The cast holds only because this type's map creates its lists as EntityObjectList of
			// this entity, as set in CreateEntityList.
			return (IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude>)base.FindAllObjects();
		}

		/// <summary>
		/// Gets a list of entity objects based on an existing SQL view or a stored procedure name and arguments.
		/// </summary>
		/// <param name="sSPName">The stored procedure to execute.</param>
		/// <param name="args">The arguments of the stored procedure.</param>
		/// <returns>An IList&lt;RelCalendarTemplateHeadDaySlotExclude&gt; containing the entity objects.</returns>
		public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> FetchEntityList(string sSPName, params object[] args)
		{
			Neo.Core.IEntityObjectList list = base.FindStoredProcedure(sSPName, args);
			// This cast fails at runtime if the procedure or view returns rows the context does
			// not list as this entity.
			return (IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude>)list;
		}

		/// <summary>
		/// Replaces an entity object using an existing SQL view or stored procedure name and arguments.
		/// </summary>
		/// <param name="sSPName">The stored procedure to execute.</param>
		/// <param name="args">The arguments of the stored procedure.</param>
		/// <returns>An EntityObjectList of RelCalendarTemplateHeadDaySlotExclude containing the requested entity object.</returns>
		public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory table, so rows already held in
			// the context are replaced with the fetched ones.
			return (IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Retrieves an EntityObjectList of RelCalendarTemplateHeadDaySlotExclude using a SQL WHERE clause and a maximum number of return values.
		/// </summary>
		public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the number of rows returned and is applied after the qualifier is
			// built, so the format string needs no TOP clause of its own.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);

			return (IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude>)base.FindWithLimit(limit, qualifier);
		}
	}
}
