/*
 * Gives a typed front end over ObjectFactoryTable for ViewMaintenanceDrugClass objects, forwarding
 * each call to the base factory or its ObjectContext. The single-Guid overloads pack the key into
 * a one-element object array, which matches the one PK column the map declares. The query methods
 * either build a Qualifier from a format string and parameters or name a stored procedure, and
 * they return typed entity lists.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
    public class ViewMaintenanceDrugClassFactory : ObjectFactoryTable<ViewMaintenanceDrugClass>
    {
		public ViewMaintenanceDrugClassFactory(ObjectContext context): base(context) { }

		#region CreateObject by PK Members

        public ViewMaintenanceDrugClass CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] {pkvalue});
        }

		#endregion CreateObject by PK Members

        #region ReplaceObject (reload from database) by PK Members

        public ViewMaintenanceDrugClass ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] {arg0});
        }

		#endregion ReplaceObject by PK Members

        #region FindObject by PK Members

		public ViewMaintenanceDrugClass FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		#endregion FindObject by PK Members

		#region Find Members

		public Neo.Core.IEntityObjectList<ViewMaintenanceDrugClass> Find(Qualifier q)
		{
			return base.Find(q);
		}


		/// <summary>
		/// Runs the format string and parameters through Qualifier.Format first, so this overload
		/// and Find(Qualifier) end at the same base Find call.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewMaintenanceDrugClass> Find(string qualifierFormat , params object[] parameters)
		{
			Qualifier q;
			q = Qualifier.Format(qualifierFormat , parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through the base FindStoredProcedure with args as its
		/// parameters, then casts the result to the typed list. If the result is a different list
		/// type, the cast throws InvalidCastException.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewMaintenanceDrugClass> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewMaintenanceDrugClass>)base.FindStoredProcedure(sSPName, args);
		}

		#endregion Find Members

		public Neo.Core.IEntityObjectList<ViewMaintenanceDrugClass> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewMaintenanceDrugClass>)base.FindAllObjects();
		}
		
		
		/// <summary>
		/// Unlike the other list methods, this one calls ReplaceEntityList on the ObjectContext
		/// rather than going through the base factory.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewMaintenanceDrugClass> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewMaintenanceDrugClass>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier the same way as Find and passes limit unchanged to the base
		/// FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewMaintenanceDrugClass> FindWithLimit(int limit, string qualifierFormat , params object[] parameters)
		{
			Qualifier q;
			q = Qualifier.Format(qualifierFormat , parameters);
			return (Neo.Core.IEntityObjectList<ViewMaintenanceDrugClass>)base.FindWithLimit(limit, q);
		}
    }
}
