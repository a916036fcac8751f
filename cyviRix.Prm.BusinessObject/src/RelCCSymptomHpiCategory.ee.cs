/*
 * Keeps the link between an HPI category and a system/symptom link, and copies it one level below
 * RelCCSystemSymptom and one level above RelCCSymptomHpi. Copy loads the target system/symptom
 * link, reuses or creates the category link, sets its display order and copies overrides. With
 * deepCopy, it then copies each visible HPI link into the result. Child status messages are
 * relayed with the category name as a prefix, so a top-level listener gets paths such as
 * "Category/Hpi". The IKdbParent members expose the HPI links as children and look for child uids,
 * duplicate HPIs and the highest display order.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject.Interfaces;

	/// <summary>
	/// Represents the business object RelCCSymptomHpiCategory.
	/// </summary>
	public class RelCCSymptomHpiCategory : RelCCSymptomHpiCategoryBase, IKdbBranchItem, IKdbRel, IKdbOverride<KdbOverride>, IKdbParent, IKdbImage
	{
		#region Constructors
		/// <summary>
		/// RelCCSymptomHpiCategory constructor.
		/// </summary>
		public RelCCSymptomHpiCategory( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Reads the raw RelCCSystemSymptomUid column. A DBNull gives null. Any other value is
		/// resolved with GetRelatedObject.
		/// </summary>
		public ViewFindCCSymptom ViewFindCCSymptom
		{
			get 
			{ 
				
				object ccSymptomUid = this.Row[ "RelCCSystemSymptomUid" ];
				
				return (ccSymptomUid == DBNull.Value ) ? ( null ) : ( ViewFindCCSymptom ) GetRelatedObject("ViewFindCCSymptom", ccSymptomUid ); 
				
			}			
		}
		#endregion		

		#region IKdbBranchItem Members

		/// <summary>
		/// uid names the target RelCCSystemSymptom. A non-empty overrideUid replaces this link's
		/// HpiCategoryUid in the copy.
		/// </summary>
		public T Copy<T>(Guid uid, Guid clinicCenterUid, Guid overrideUid, bool append, bool deepCopy, KdbOverrideCopy copyOverride) where T : IKdbRel
		{
			OnStatusChanged(HpiCategory.Name);

			RelCCSystemSymptom relCCSymptomSymptom = Context.GetObjectFromTable<RelCCSystemSymptom>(uid);
			if (relCCSymptomSymptom == null)
			{
				throw new ApplicationException("The System/Symptom (" + uid + ") could not be loaded");
			}

			// Reusing a matching link under the target keeps one link per HPI category there.
			RelCCSymptomHpiCategory relCCSymptomHpiCategory = relCCSymptomSymptom.RelCCSymptomHpiCategoryRelCCSystemSymptom.FindFirst("HpiCategoryUid={0}", overrideUid != Guid.Empty ? overrideUid : HpiCategoryUid);
			if (relCCSymptomHpiCategory == null)
			{
				// A new link gets only the parent uid, the category and the age group.
				relCCSymptomHpiCategory = Context.CreateObject<RelCCSymptomHpiCategory>();
				relCCSymptomHpiCategory.RelCCSystemSymptomUid = uid;
				relCCSymptomHpiCategory.HpiCategoryUid = overrideUid != Guid.Empty ? overrideUid : HpiCategoryUid;
				relCCSymptomHpiCategory.AgeGroupUid = AgeGroupUid;

			}

			// With append, the order is the target's current count of category links. Otherwise it
			// is this link's effective order.
			relCCSymptomHpiCategory.DisplayOrder = append ? relCCSymptomSymptom.RelCCSymptomHpiCategoryRelCCSystemSymptom.Count : EffectiveDisplayOrder;
			KdbUtilities.CopyKdbOverride(copyOverride, clinicCenterUid, this, relCCSymptomHpiCategory);

			// Children are read from this (source) link and written under the target link made
			// above.
			if (deepCopy)
			{

				foreach (RelCCSymptomHpi relCCSymptomHpi in RelCCSymptomHpiRelCCSymptomHpiCategory)
				{

					// Subscribes only when this category has listeners, so child messages come
					// back with the category name as a prefix.
					if (StatusChanged != null) relCCSymptomHpi.StatusChanged += hpi_StatusChanged;

					// Hidden HPI links, including those hidden by an override, are not copied.
					if (!relCCSymptomHpi.Hide)
					{
						// Guid.Empty keeps each child's own HpiUid, and append false keeps its
						// effective display order instead of appending.
						relCCSymptomHpi.Copy<RelCCSymptomHpi>(relCCSymptomHpiCategory.RelCCSymptomHpiCategoryUid, clinicCenterUid, Guid.Empty, append: false, deepCopy, copyOverride);

						// Unsubscribing after the child's copy stops later raises on that child
						// from coming back through this category.
						if (StatusChanged != null) relCCSymptomHpi.StatusChanged -= hpi_StatusChanged;
					}
				}
			}

			return (T)(IKdbRel)relCCSymptomHpiCategory;

			
		}

		/// <summary>
		/// Example: category "Pain" and child status "Onset" give "Pain/Onset".
		/// </summary>
		void hpi_StatusChanged(object sender, string status)
		{
			OnStatusChanged($"{HpiCategory.Name}/{status}");
		}

		public event StatusChangedEventHandler StatusChanged;

		protected void OnStatusChanged(string status)
		{
			if (StatusChanged != null)
			{
				StatusChanged(this, status);
			}
		}
		#endregion

		#region IKdbBranchItem Properties
		/// <summary>
		/// This is the link's uid. Name and Inactive read the HpiCategory.
		/// </summary>
		public Guid Uid
		{
			get { return RelCCSymptomHpiCategoryUid; }
		}
		public string Name
		{
			get { return HpiCategory.Name; }
		}
		public bool Inactive
		{
			get { return HpiCategory.Inactive; }
		}
		#endregion

		#region KdbObject Methods
		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
		{
			return GetClinicCenterKdbHide(clinicCenterUid, false);
		}
		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
		{
			return ClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
		}
		public IKdbOverride GetProviderKdbHide(Guid providerUid)
		{
			return GetProviderKdbHide(providerUid, false);
		}
		public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
		{
			return ProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
		}
		public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
		{
			return ClinicCenterOverride.DeleteGeneric("Uid", clinicCenterUid.ToString());
		}
		public bool DeleteProviderOverride(Guid providerUid)
		{
			return ProviderOverride.DeleteGeneric("Uid", providerUid.ToString());
		}
		#endregion

		#region IKdbView Properties
		public string EffectiveName
		{
			get { return KdbUtilities.GetProperty<string>(this, nameof(Name), true); }
			set { KdbUtilities.SetProperty(this, nameof(Name), value); }
		}
		/// <summary>
		/// Resolved against the KdbOverride.generic override type, the same as for HPI links.
		/// </summary>
		public int EffectiveDisplayOrder
		{
			get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), nameof(DisplayOrder)); }
			set { KdbUtilities.SetProperty(this, nameof(DisplayOrder), value); }
		}
		public bool Hide
		{
			get { return KdbUtilities.GetProperty<bool>(this, nameof(Hide), false); }
			set { KdbUtilities.SetProperty(this, nameof(Hide), value); }
		}
		#endregion

		#region IKdbImage Properties
		public string ImageName
		{
			get { return "hpiCategory.png"; }
		}
		#endregion

		#region IKdbRel Properties
		/// <summary>
		/// The parent is the system/symptom link's uid.
		/// </summary>
		public Guid ParentUid
		{
			get { return RelCCSystemSymptomUid; }
		}
		#endregion

		#region IKdbRootItem Properties
		public Guid RootItemUid
		{
			get { return HpiCategoryUid; }
		}
		public IKdbRootItem RootItem
		{
			get { return HpiCategory; }
		}
		#endregion

		#region IKdbRel Properties
		public IKdbRel Parent
		{
			get { return RelCCSystemSymptom; }
		}
		#endregion

		#region IKdbParent Properties
		public System.Collections.IList Children
		{
			get { return RelCCSymptomHpiRelCCSymptomHpiCategory; }
		}
		#endregion

		#region IKdbParent Methods
		/// <summary>
		/// Matches on the child link's own uid. HasDuplicate below matches on the HPI uid.
		/// </summary>
		public bool HasChildItem(Guid uid)
		{
			foreach (RelCCSymptomHpi relCCSymptomHpi in RelCCSymptomHpiRelCCSymptomHpiCategory)
			{
				if (relCCSymptomHpi.RelCCSymptomHpiUid == uid)
					return true;
			}
			return false;
		}

		/// <summary>
		/// True when any child link already points at itemUid as its HPI.
		/// </summary>
		public bool HasDuplicate(Guid itemUid)
		{
			return RelCCSymptomHpiRelCCSymptomHpiCategory.FindFirst("HpiUid={0}", itemUid) != null;
		}

		/// <summary>
		/// Starts at 0, so an empty list, or one with only orders of 0 or less, gives 0. Orders 2
		/// and 7 give 7.
		/// </summary>
		public int MaxEffectiveDisplayOrder
		{
			get
			{
				int result = 0;
				foreach (RelCCSymptomHpi child in RelCCSymptomHpiRelCCSymptomHpiCategory)
				{
					if (child.EffectiveDisplayOrder > result)
					{
						result = child.EffectiveDisplayOrder;
					}
				}
				return result;
			}
		}
		#endregion
	}
}
