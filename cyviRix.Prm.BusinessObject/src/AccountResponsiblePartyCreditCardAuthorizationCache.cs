/*
 * Keeps the date of the last full refresh of the responsible-party credit card authorization cache
 * in a product parameter row found by a fixed Guid. It also exposes the responsible party's name.
 * LastFullRefresh reads that date and creates the row without a date when it is missing.
 * UpdateLastFullRefresh stamps today's date, creating the row if needed. Each method works in a
 * sibling context that it saves and disposes.
 */
using System;
using System.Data;

using log4net.Core;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	public class AccountResponsiblePartyCreditCardAuthorizationCache : AccountResponsiblePartyCreditCardAuthorizationCacheBase
	{
		#region Private Fields

		/// <summary>
		/// Fixed key shared by both refresh methods, so they read and write the same parameter row.
		/// </summary>
		private static readonly Guid ProductParameterLastFullRefresh = new Guid("92076F88-11A4-4F9E-813B-A394984E14EF");

		#endregion Private Fields

		#region Internal Constructors

		protected internal AccountResponsiblePartyCreditCardAuthorizationCache(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion Internal Constructors

		#region Public Methods

		public static NeoDate LastFullRefresh(ObjectContext objectContext)
		{
			using (ObjectContext workingObjCtx = objectContext.CreateSiblingContext())
			{
				ListProductParameter refresh = new ListProductParameterFactory(workingObjCtx).FindObject(ProductParameterLastFullRefresh);

				if (refresh != null)
					return refresh.DateValue;

				// First call only: the row gets a name but no date, and callers see NeoDate.Null
				// until UpdateLastFullRefresh runs.
				refresh = new ListProductParameterFactory(workingObjCtx).CreateObject(ProductParameterLastFullRefresh);
				refresh.ParameterName = "ARP Credit Card Authorization Cache Last Full Refresh";
				workingObjCtx.SaveChanges();

				// Null value on first save, will be initilaized when refresh finishes
				return NeoDate.Null;
			}
		}

		public static void UpdateLastFullRefresh(ObjectContext objectContext)
		{
			using (ObjectContext workingObjCtx = objectContext.CreateSiblingContext())
			{
				// Falls back to creating the row, so updating works even if LastFullRefresh was
				// never called.
				ListProductParameter refresh = new ListProductParameterFactory(workingObjCtx).FindObject(ProductParameterLastFullRefresh)
					?? new ListProductParameterFactory(workingObjCtx).CreateObject(ProductParameterLastFullRefresh);

				refresh.DateValue = NeoDate.Today;
				workingObjCtx.SaveChanges();
			}
		}

		#endregion Public Methods

		#region Public Properties

		public string Name
		{
			get
			{
				// Without a responsible party Uid the related object is not touched and an empty
				// name is returned.
				if (AccountResponsiblePartyUid != Guid.Empty)
				{
					return AccountResponsibleParty.Name;
				}
				return string.Empty;
			}
		}

		#endregion Public Properties
	}
}
