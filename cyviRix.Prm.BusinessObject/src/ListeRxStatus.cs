/*
 * Builds user-facing eligibility status texts from status records looked up by fixed Guid. The day
 * limit from ListeRxMessageType.eRxEligibilityRestrictTo is filled into each text.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListeRxStatus"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListeRxStatus entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListeRxStatus anInstance = 
	///			(ListeRxStatus) context.GetObject(typeof(ListeRxStatus), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListeRxStatus : ListeRxStatusBase
	{	
		#region Constructor
		protected internal ListeRxStatus(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		public static string RxEligibilityPremature(ObjectContext objectContext)
		{
			ListeRxStatusFactory eRxStatusFactory = new ListeRxStatusFactory(objectContext);
			ListeRxStatus eRxStatus = eRxStatusFactory.FindObject(new Guid("26DC0FC0-004B-454B-A7C0-8FEF61569719"));

			// A missing record or empty Name returns fixed text naming 3 days, whatever limit is
			// cached.
			if (eRxStatus == null || string.IsNullOrEmpty(eRxStatus.Name))
				return "Download Rx Benefits restricted to once every 3 days.";

			// Name is a composite format string with the day limit as {0}. A placeholder beyond
			// {0}, or stray braces, makes string.Format throw FormatException.
			return string.Format(eRxStatus.Name, ListeRxMessageType.eRxEligibilityRestrictTo(objectContext));
		}

		public static string RxEligibilityExpired(ObjectContext objectContext)
		{
			ListeRxStatusFactory eRxStatusFactory = new ListeRxStatusFactory(objectContext);
			ListeRxStatus eRxStatus = eRxStatusFactory.FindObject(new Guid("BA957084-908D-4074-A999-5C9DB6CF9E4B"));

			if (eRxStatus == null || string.IsNullOrEmpty(eRxStatus.Name))
				return "More than 3 days since the Patient Rx Benefit has been downloaded";

			// Uses the same fallback and formatting rules as RxEligibilityPremature.
			return String.Format(eRxStatus.Name, ListeRxMessageType.eRxEligibilityRestrictTo(objectContext));
		}
		#endregion
	}
}
