using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>Factory object for creating the appropriate MasterGrowthChart instances.</summary>
    [ExcludeFromCodeCoverage]
    public class MasterGrowthChartFactory : ObjectFactoryTable<MasterGrowthChart>
	{
	    /// <summary>Constructs a MasterGrowthChartFactory.</summary>
	    public MasterGrowthChartFactory(ObjectContext context) : base(context)
	    {
	    }

    	/// <summary>Creates a MasterGrowthChart based on the specified primary key</summary>
		public MasterGrowthChart CreateObject(Guid pkvalue)
		{
			// A new object is created with the given key, so the key must not collide with an
			// existing row.
			return base.CreateObject(pkvalue);
		}

    	/// <summary>Reloads a MasterGrowthChart.</summary>
		public MasterGrowthChart ReplaceObject(Guid arg0)
		{
			// This reloads the row from the database, discarding unsaved in-memory changes to that
			// object.
			return base.ReloadObject(arg0);
		}

		/// <summary>Finds the first MasterGrowthChart containing the specified values.</summary>
		public MasterGrowthChart FindObject(Guid arg0)
		{
			// The argument is the MasterGrowthChartUid primary key; the call returns a single
			// object, not a list.
			return base.FindObject(arg0);
		}

		/// <summary>Finds and returns a list of MasterGrowthChart objects based on the specified Qualifier.</summary>
		public IEntityObjectList<MasterGrowthChart> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>Finds and returns a list of MasterGrowthChart objects based on the specified conditions.</summary>
		public IEntityObjectList<MasterGrowthChart> Find(string qualifierFormat, params object[] parameters)
		{
			// Values are passed as parameters rather than joined into the format string, so their
			// types must match the compared properties.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		///<summary>
		///	Find objects using a stored procedures
		///</summary>
		///<param name="sSPName">	is the name of the stored procedure.</param>
		///<param name="args">		The parameter(s) is a list of values which must match the names and types of the stored procedure parameters. Use DBNull.Value for nullable fields.</param>
		///<returns>IEntityObjectList(MasterGrowthChart)</returns>
		public IEntityObjectList<MasterGrowthChart> FetchEntityList(string sSPName, params object[] args)
		{
			// Argument order and types must match the stored procedure's parameters; nullable
			// fields take DBNull.Value, not null.
			return (IEntityObjectList<MasterGrowthChart>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		///Finds and returns all of MasterGrowthChart objects.
		/// </summary>
		public IEntityObjectList<MasterGrowthChart> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		///<summary>
		///	Deletes the original then Replace the object using a stored procedures
		///</summary>
		///<param name="sSPName"> is the name of the stored procedure.</param>
		///<param name="args">	The parameter(s) is a list of values which must match the names and types of the stored procedure parameters. Use DBNull.Value for nullable fields.</param>
		///<returns>IEntityObjectList(MasterGrowthChart)</returns>
		public IEntityObjectList<MasterGrowthChart> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Rows returned by the procedure replace the cached copies of the same objects in the
			// context.
			return (IEntityObjectList<MasterGrowthChart>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>Finds and returns a list of MasterGrowthChart objects based on the specified conditions up to limit.</summary>
		public IEntityObjectList<MasterGrowthChart> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps how many objects are returned; which objects make the cut depends on
			// the query order.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MasterGrowthChart>)base.FindWithLimit(limit, q);
		}
	}

}
