#pragma warning disable 1591

using System;
using Neo.Core;
using Neo.Framework;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The factory class for EZPAYMERCHANT_SETTINGS.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EZPAYMERCHANT_SETTINGSFactory : ObjectFactoryTable<EZPAYMERCHANT_SETTINGS>
	{
		public EZPAYMERCHANT_SETTINGSFactory(ObjectContext context):base(context)
		{
		}

		/// <summary>
		/// Creates a new EZPAYMERCHANT_SETTINGS object using the specified properties.
		/// </summary>
		/// <param name="pkvalue">The value used to fill the MerchantSettingsUid property.</param>
		/// <returns>The created object.</returns>
		new public EZPAYMERCHANT_SETTINGS CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has exactly one primary
			// key column, MerchantSettingsUid.
			return base.CreateObject(new object[] { pkvalue }) as EZPAYMERCHANT_SETTINGS;
		}

		/// <summary>
		/// Despite its name this reloads the row with the given key from the database, not a swap
		/// of objects.
		/// </summary>
		new public EZPAYMERCHANT_SETTINGS ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 }) as EZPAYMERCHANT_SETTINGS;
		}

		new public EZPAYMERCHANT_SETTINGS FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 }) as EZPAYMERCHANT_SETTINGS;
		}

		new public IEntityObjectList<EZPAYMERCHANT_SETTINGS> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
		}

		/// <summary>
		/// Builds the qualifier from the format string and its parameters, then searches as the
		/// Qualifier overload does.
		/// </summary>
		new public IEntityObjectList<EZPAYMERCHANT_SETTINGS> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
		}

		/// <summary>
		/// Runs a stored procedure and returns an IEntityObjectList object 
		/// filled with the EZPAYMERCHANT_SETTINGS objects it returns.
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The stored procedure arguments.</param>
		/// </summary>
		public IEntityObjectList<EZPAYMERCHANT_SETTINGS> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result must match this table's columns, since rows are read
			// as this entity type; a mismatch makes the "as" cast return null.
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
		}

		public IEntityObjectList<EZPAYMERCHANT_SETTINGS> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
		}

		/// <summary>
		/// Goes through the context rather than the base factory; the cast to this entity's list
		/// type yields null if the procedure returns another type.
		/// </summary>
		public IEntityObjectList<EZPAYMERCHANT_SETTINGS> ReplaceEntityList(string sSPName, params object[] args)
		{
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
		}

		/// <summary>
		/// Same filter as Find, but the result holds at most limit objects.
		/// </summary>
		new public IEntityObjectList<EZPAYMERCHANT_SETTINGS> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q) as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
		}
	}
}

#pragma warning restore 1591
