using System;
using System.Data;
using System.Drawing;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMessageUrgency : ListMessageUrgencyBase
	{
		public static Guid LIST_MESSAGE_URGENCY_ROUTINE = new Guid("{C2A64D38-3BE1-4F8A-8947-EF9E9AD861A4}");
		public static Guid LIST_MESSAGE_URGENCY_HIGH = new Guid("{34CCF9E0-BF2D-4167-B773-9DF6CB6F9C47}");
		public static Guid LIST_MESSAGE_URGENCY_URGENT = new Guid("{623496D7-F48E-4DDB-8983-827CACEE6901}");

		public static short URGENT_TYPE_ID_URGENT = 1;
		public static short URGENT_TYPE_ID_ROUTINE = 2;
		public static short URGENT_TYPE_ID_HIGHT = 3;

		/// <summary>
		/// Cached for the whole process across every context; once set, later lookups never query
		/// again.
		/// </summary>
		private static Guid defaultUrgencyUid = Guid.Empty;

		protected internal ListMessageUrgency(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			// New rows without a DisplayOrder are placed after every active urgency, making them
			// the least urgent.
			if (IsCreated && aRow.IsNull("DisplayOrder"))
			{
				SetToLowestUrgency();
			}
		}

		public static Guid DefaultMessageUrgencyUid(ObjectContext aContext)
		{
			// Guid.Empty doubles as the not-yet-cached marker, so an empty result is queried again
			// next time.
			if (defaultUrgencyUid != Guid.Empty)
			{
				return defaultUrgencyUid;
			}

			ListMessageUrgencyFactory factory = new ListMessageUrgencyFactory(aContext);
			ListMessageUrgency objects = factory.FindFirst("IsDefault = {0} AND Inactive = {1}", true, false);
			if (objects == null)
			{
                // No default found, use any non-inactive urgency
				objects = factory.FindFirst("Inactive = {0}", false);
			}

			defaultUrgencyUid = objects == null ? Guid.Empty : objects.MessageUrgencyUid;
			return defaultUrgencyUid;
		}

		/// <summary>
		/// Retrieves the highest display order value for a Message Urgency.
		/// </summary>
		/// <returns>int; Value for the highest (lowest?) message urgency.</returns>
		
		public static int HighestDisplayOrderObject(ObjectContext aContext)
		{
			// Inactive urgencies are excluded; an empty active set gives -1, which
			// SetToLowestUrgency maps to 1.
			if (aContext.IsMarkedAsLoaded(typeof(ListMessageUrgency)))
			{
				ListMessageUrgencyFactory factory = new ListMessageUrgencyFactory(aContext);
				IEntityObjectList<ListMessageUrgency> list = factory.Find("Inactive = {0}", false);
				((IEntityObjectList)list).Sort("DisplayOrder", SortDirection.Descending);
                if (list.Count == 0)
                    return -1;
				return list[0].DisplayOrder;
			}

			//if we are not loaded our query will be a couple of seconds. GetMessageUrgencyMaxDisplayOrder is a simple query
			return (int)aContext.ExecuteScalar("GetMessageUrgencyMaxDisplayOrder", null);
		}

        private void SetToLowestUrgency()
        {
            int maxDisplayOrder = HighestDisplayOrderObject(Context);

            // Example: active orders 1..3 give a max of 3, so the row gets 4; with no active rows
            // it gets 1.
            if (maxDisplayOrder == -1)
                DisplayOrder = 1;
            else
                DisplayOrder = (short)(maxDisplayOrder + 1);
        }

		/// <summary>
		/// Decreases the selected urgency by one. Does nothing if the urgency is already the lowest (non-inactive) urgency.
		/// </summary>
		public void MakeLessUrgent()
		{
			int highestDO = HighestDisplayOrderObject(Context);
			// A higher DisplayOrder means less urgent; the last position cannot move further down.
			if (highestDO == -1 || DisplayOrder == highestDO)
				return;

			DisplayOrder++;
			ListMessageUrgencyFactory factory = new ListMessageUrgencyFactory(Context);
			// Swaps with the neighbour now holding the same order, if there is one.
			ListMessageUrgency urgent = factory.FindFirst("MessageUrgencyUid != {0} AND DisplayOrder = {1} AND Inactive = {2}", MessageUrgencyUid, DisplayOrder, false);
			if (urgent != null)
				urgent.DisplayOrder = (short)(DisplayOrder - 1);
		}

		/// <summary>
		/// Increases the selected urgency by one. Does nothing if the urgency is already the highest urgency.
		/// </summary>
		public void MakeMoreUrgent()
		{
			// Order 1 is the most urgent position; moving up swaps with the row at the order
			// above.
			if (DisplayOrder == 1)
				return;

			DisplayOrder--;
			ListMessageUrgencyFactory factory = new ListMessageUrgencyFactory(Context);
			ListMessageUrgency urgent = factory.FindFirst("MessageUrgencyUid != {0} AND DisplayOrder = {1} AND Inactive = {2}", MessageUrgencyUid, DisplayOrder, false);
			if (urgent != null)
				urgent.DisplayOrder = (short)(DisplayOrder + 1);
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "HTMLColor":				return HTMLColor;
				default:						return base.GetProperty(propName);
			}
		}

		public string HTMLColor
		{
			get
			{
				// Color holds a packed ARGB int; alpha is dropped in the output.
				Color col = System.Drawing.Color.FromArgb(Color);

				string HexRed = col.R.ToString("X");
				string HexGreen = col.G.ToString("X");
				string HexBlue = col.B.ToString("X");
				// Pads single hex digits so the result is always six characters, e.g. R=10 gives
				// "0A", so 10,255,0 becomes "0AFF00".
				HexRed = ((col.R > 15) ? "" : "0") + HexRed;
				HexGreen = ((col.G > 15) ? "" : "0") + HexGreen;
				HexBlue = ((col.B > 15) ? "" : "0") + HexBlue;

				return HexRed + HexGreen + HexBlue;
			}
		}

		public override bool Inactive
		{
			get {  return base.Inactive; }
			set
			{ 
				// Reactivating an existing row clears its default flag and moves it to the bottom,
				// so the ordering stays gap-free.
				if (!IsCreated && !value && base.Inactive)
				{//Insures that when it is activated again it is the lowest urgency
					IsDefault = false;
					SetToLowestUrgency();
				}

				base.Inactive = value; 
			}
		}

		public override bool IsDefault
		{
			get {  return base.IsDefault; }
			set
			{
				if (value)
				{
					// Clears the previous default before setting this one, keeping at most one
					// default.
					ListMessageUrgency defaultUrgency = Context.GetObjectFromTable<ListMessageUrgency>(DefaultMessageUrgencyUid(Context), ObjectContext.LoadRules.Preferred);
					if (defaultUrgency != null && defaultUrgency.MessageUrgencyUid != MessageUrgencyUid)//Insures there is only one default
					{
						defaultUrgency.IsDefault = false;
					}
				}

				base.IsDefault = value; 
				if (value)
					defaultUrgencyUid = MessageUrgencyUid;
			}
		}
	}
}
