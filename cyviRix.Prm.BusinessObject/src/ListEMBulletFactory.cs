/*
 * Gives typed access to ListEMBullet entities over ObjectFactoryTable. Each method calls the
 * matching base-class or context operation and casts the result with as, so a result of another
 * type comes back as null instead of throwing. Creation and lookup take the Guid primary key;
 * queries take a prepared Qualifier, a format string with parameters, or a stored procedure name.
 */
using System;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ListEMBulletFactory:ObjectFactoryTable<ListEMBullet>
	{
	    public ListEMBulletFactory(ObjectContext context) : base(context) { }


		public ListEMBullet CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		
		/// <summary>
		/// Delegates to the base ReloadObject with the given key.
		/// </summary>
		public ListEMBullet ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}


		public ListEMBullet FindObject(Guid arg0)
		{
			return base.FindObject(arg0) as ListEMBullet;
		}

		public new IEntityObjectList<ListEMBullet> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<ListEMBullet>;
		}

		public new IEntityObjectList<ListEMBullet> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first, then passed to
			// the same base Find as the overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<ListEMBullet>;
		}

		public IEntityObjectList<ListEMBullet> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ListEMBullet>;
		}

		public new IEntityObjectList<ListEMBullet> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ListEMBullet>;
		} 

        /// <summary>
        /// Unlike the other list methods, this one goes through the ObjectContext rather than the
        /// factory base class.
        /// </summary>
        public IEntityObjectList<ListEMBullet> ReplaceEntityList(string sSPName, params object[] args)
        {
			return base.Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListEMBullet>;
        }

		public IEntityObjectList<ListEMBullet> FindWithLimit(Int32 limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q) as IEntityObjectList<ListEMBullet>;
		}
	

	}
}
