using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelPETemplateDescriptionFactory : ObjectFactoryTable<RelPETemplateDescription>
	{
		public RelPETemplateDescriptionFactory(ObjectContext context) : base(context) {}

		#region CreateObject
		/// <summary>
		/// Create a new <see cref="cyviRix.Prm.BusinessObject.RelPETemplateDescription" />
		/// in the <see cref="Neo.Core.ObjectContext" />
		/// </summary>
		public RelPETemplateDescription CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		#endregion
		#region ReplaceObject
		/// <summary>
		/// Replaces a <see cref="cyviRix.Prm.BusinessObject.RelPETemplateDescription"/>
		/// with data from the database.  Loaded from a single primary key.
		/// </summary>
		public RelPETemplateDescription ReplaceObject(Guid arg0)
		{
			// Despite the method name, this calls ReloadObject, which reloads the object from the
			// database by key.
			return base.ReloadObject(arg0);
		}
		#endregion
		#region FindObject
		/// <summary>
		/// Locates an existing <see cref="cyviRix.Prm.BusinessObject.RelPETemplateDescription" />
		/// by its primary key and returns it.  Loaded from a single primary key.
		/// </summary>
		public RelPETemplateDescription FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		#endregion
		#region Find
		/// <summary>
		/// Performs the query in the DB and returns entity objects of type
		/// <see cref="cyviRix.Prm.BusinessObject.RelPETemplateDescription" />
		/// constrained by <paramref name="q"/>
		/// </summary>
		public IEntityObjectList<RelPETemplateDescription> Find(Qualifier q)
		{
			return base.Find(q);
		}


		/// <summary>
		/// Performs the query in the DB and returns entity objects of type
		/// <see cref="cyviRix.Prm.BusinessObject.RelPETemplateDescription" />
		/// constrained by <paramref name="qualifierFormat"/>
		/// And filled with <paramref name="parameters"/>
		/// </summary>
		/// <example>Find("MyBool=@0 or MyString=@1", true, "MyString!")</example>
		public IEntityObjectList<RelPETemplateDescription> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters fill the @n placeholders positionally. For example, @1 takes
			// parameters[1].
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion

		#region FetchEntityList
		/// <summary>
		/// Fetched a list of RelPETemplateDescription objects through the stored procedure
		/// </summary>
		/// <returns>
		/// A <see cref="IEntityObjectList"/> of objects fetched from the stored procedure
		/// </returns>
		public IEntityObjectList<RelPETemplateDescription> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelPETemplateDescription>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion
		#region FindAllObjects
		/// <summary>
		/// Fetched a list of objects for all entities currently loaded into the context
		/// </summary>
		/// <returns>
		/// A <see cref="IEntityObjectList"/> of all loaded objects
		/// </returns>
		public IEntityObjectList<RelPETemplateDescription> FindAllObjects()
		{
			return (IEntityObjectList<RelPETemplateDescription>)base.FindAllObjects();
		}
		#endregion
		#region ReplaceEntityList
		/// <summary>
		/// Replace objects through a stored procedure
		/// </summary>
		/// <returns>
		/// A <see cref="Neo.Core.EntityObjectList"/> of objects fetched from the stored procedure
		/// </returns>
		/// <param name='sSPName'>
		/// Name of the stored procedure.
		/// </param>
		/// <param name='args'>
		/// Parameters for the stored procedure
		/// </param>
		public IEntityObjectList<RelPETemplateDescription> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the base factory.
			return (IEntityObjectList<RelPETemplateDescription>)context.ReplaceEntityList(sSPName, args);
		}
		#endregion
		#region FindWithLimit
		/// <summary>
		/// Performs the query in the DB and returns entity objects of type
		/// <see cref="cyviRix.Prm.BusinessObject.RelPETemplateDescription" />
		/// constrained by the qualifer and limited by limit (SQL only).
		/// </summary>
		public IEntityObjectList<RelPETemplateDescription> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPETemplateDescription>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
