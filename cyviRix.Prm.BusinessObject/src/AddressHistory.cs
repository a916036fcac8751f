/*
 * Keeps a person's address history. Starting a new entry closes the person's other open entries at
 * the current UTC time. The new entry then copies the person's address lines, starts now and gets
 * a display order. The date setters also build matching TimeFrame values, so both representations
 * change together. Person must be set first, or both steps return without changes.
 */
using System;
using System.Data;

using log4net.Core;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	public class AddressHistory : AddressHistoryBase
	{
		#region Internal Constructors

		protected internal AddressHistory(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion Internal Constructors

		#region Public Properties

		public override DateTime StartDateTime
		{
			get
			{
				return base.StartDateTime;
			}
			set
			{
				// The TimeFrame carries the fuzzy date plus short-date text ("d", current culture)
				// as both Answer and Value, in step with StartDateTime.
				StartDate = new TimeFrame(this, "StartDate")
				{
					FuzzyDate = (NeoDate)value,
					Answer = value.ToString("d"),
					Value = value.ToString("d"),
					TimeFrameUid = SystemGuid.TimeFrame_Default
				};
				base.StartDateTime = value;
			}
		}

		public override DateTime EndDateTime
		{
			get
			{
				return base.EndDateTime;
			}
			set
			{
				EndDate = new TimeFrame(this, "EndDate")
				{
					FuzzyDate = (NeoDate)value,
					Answer = value.ToString("d"),
					Value = value.ToString("d"),
					TimeFrameUid = SystemGuid.TimeFrame_Default
				};
				base.EndDateTime = value;
			}
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Sets Person before the shared steps, which do nothing while Person is null.
		/// </summary>
		public void NewAddressHistory(Person person)
		{
			this.Person = person;
			NewAddressHistory();
		}

		public void NewAddressHistory()
		{
			// Closing runs before syncing, and the search excludes this entry's Uid, so the new
			// entry is never ended itself.
			EndCurrentAddressHistories();
			SyncCurrentPersonAddress();
		}

		#endregion Public Methods

		#region Private Methods

		private void EndCurrentAddressHistories()
		{
			if (this.Person == null)
				return;

			if (this.Person.AddressHistoryPerson.Count == 0)
				return;

			// Selects entries whose EndDateTime matches null, leaving out this entry by its Uid.
			var histories = this.Person.AddressHistoryPerson.Find("EndDateTime = {0} and AddressHistoryUid != {1}", null, this.AddressHistoryUid);

			foreach (AddressHistory ah in histories)
			{
				// Goes through the EndDateTime setter, so each closed entry also gets an EndDate
				// TimeFrame.
				ah.EndDateTime = DateTime.UtcNow;
			}
		}

		private void SyncCurrentPersonAddress()
		{
			if (this.Person == null)
				return;

			this.ExternalID = null;
			StartDateTime = DateTime.UtcNow;
			Address1 = this.Person.Address1;
			Address2 = this.Person.Address2;
			// The order equals the person's current history count; for example, three entries give
			// 3.
			DisplayOrder = this.Person.AddressHistoryPerson.Count;
		}

		#endregion Private Methods
	}
}
