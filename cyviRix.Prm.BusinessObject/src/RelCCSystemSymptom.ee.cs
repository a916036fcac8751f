/*
 * Keeps the link of a CCSymptom under a CCSystem, which is the top of the copy tree (Parent is
 * null). Copy searches the whole context for a link with the target system and symptom. It creates
 * one with this link's values, display order and overrides only when none exists, then with
 * deepCopy copies each visible category link beneath it. Status paths begin with "System/Symptom"
 * and pick up category and HPI names from below. LoadHpi fetches this link's categories in display
 * order. The override methods use the cc variants, and Hide also depends on licensing.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using Neo.Core;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject.Interfaces;
	using System.Data;

	/// <summary>
	/// Represents the business object RelCCSystemSymptom.
	/// </summary>
	public class RelCCSystemSymptom : RelCCSystemSymptomBase, IKdbBranchItem, IKdbRel, IKdbOverride<KdbOverrideCC>, IKdbRootItem, IKdbParent, IKdbImage, IKdbLicense
	{
		#region Member Variables
		/// <summary>
		/// Read only by Name. It is false unless a caller sets IncludeSystemInName.
		/// </summary>
		protected bool includeSystemInName = false;
		#endregion

		#region Constructors
		/// <summary>
		/// RelCCSymptomSymptom constructor.
		/// </summary>
		public RelCCSystemSymptom( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{

		}

		#endregion

		#region IKdbBranchItem Members

		/// <summary>
		/// uid names the target CCSystem. A non-empty overrideUid replaces this link's
		/// CCSymptomUid.
		/// </summary>
		public T Copy<T>(Guid uid, Guid clinicCenterUid, Guid overrideUid, bool append, bool deepCopy, KdbOverrideCopy copyOverride) where T : IKdbRel
		{
			OnStatusChanged($"{CCSystem.Name}/{CCSymptom.Name}");

			// Unlike the lower levels, the search goes through a factory query on both uids and
			// not through a parent's child collection.
			RelCCSystemSymptom relCCSymptomSymptom = new RelCCSystemSymptomFactory(Context).FindFirst("CCSystemUid={0} AND CCSymptomUid={1}", uid, overrideUid != Guid.Empty ? overrideUid : CCSymptomUid);

			if (relCCSymptomSymptom == null)
			{
				// Only this branch assigns values, display order and overrides. An existing link
				// is returned without those changes.
				relCCSymptomSymptom = Context.CreateObject<RelCCSystemSymptom>();
				relCCSymptomSymptom.CCSystemUid = uid;
				relCCSymptomSymptom.CCSymptomUid = overrideUid != Guid.Empty ? overrideUid : CCSymptomUid;
				relCCSymptomSymptom.AgeGroupUid = AgeGroupUid;
				// With append true, the new link is placed after the symptoms already under the
				// target system.
				relCCSymptomSymptom.DisplayOrder = append ? NextDisplayOrder(uid, relCCSymptomSymptom) : DisplayOrder;
				relCCSymptomSymptom.Preposition = Preposition;
				relCCSymptomSymptom.LicenseCode = LicenseCode;
				relCCSymptomSymptom.DiagnosisCode9 = DiagnosisCode9;
				relCCSymptomSymptom.DiagnosisCode10 = DiagnosisCode10;
				relCCSymptomSymptom.SnomedConceptID = SnomedConceptID;
				// Copied only for a newly created link, after its fields are set.
				KdbUtilities.CopyKdbOverride(copyOverride, clinicCenterUid, this, relCCSymptomSymptom);

			}
			// Runs whether the link was found or created, so categories can be added to an
			// existing link.
			if (deepCopy)
			{

				foreach (RelCCSymptomHpiCategory relCCSymptomHpiCategory in RelCCSymptomHpiCategoryRelCCSystemSymptom)
				{
					if (StatusChanged != null) relCCSymptomHpiCategory.StatusChanged += hpiCategory_StatusChanged;

					if (!relCCSymptomHpiCategory.Hide)
					{
						// Categories go under the target link's uid, keep their own category uid
						// and keep their effective order.
						relCCSymptomHpiCategory.Copy<RelCCSymptomHpiCategory>(relCCSymptomSymptom.RelCCSystemSymptomUid, clinicCenterUid, Guid.Empty, append: false, deepCopy, copyOverride);

						if (StatusChanged != null) relCCSymptomHpiCategory.StatusChanged -= hpiCategory_StatusChanged;
					}
				}
			}

			return (T)(IKdbRel)relCCSymptomSymptom;
		}

		/// <summary>
		/// Fetches this link's category links with their category, HPI links and HPI lists loaded
		/// through the spans. They are sorted by effective display order, with the category name
		/// breaking ties.
		/// </summary>
		public IEntityObjectList<RelCCSymptomHpiCategory> LoadHpi()
		{
			FetchSpecification<RelCCSymptomHpiCategory> fs = new FetchSpecification<RelCCSymptomHpiCategory>(Context);
			fs.Qualifier = Qualifier.Format("RelCCSystemSymptomUid={0}", RelCCSystemSymptomUid);
			fs.Spans = new string[] { "ListHpiCategory", "RelCCSymptomHpi", $"{nameof(RelCCSymptomHpi)}.ListHpi" };
			fs.SortOrderings = new PropertyComparer[] {
				new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
				new PropertyComparer($"{nameof(RelCCSymptomHpiCategory.HpiCategory)}.Name")
			};
			return fs.GetObjects();
		}

		/// <summary>
		/// The new link already has its CCSystemUid set when this runs, so it is passed as exclude
		/// and does not count itself. Orders 2 and 5 give 6, and no other links give 1. This is
		/// max+1, while the lower levels use a count.
		/// </summary>
		private int NextDisplayOrder(Guid systemUid, RelCCSystemSymptom exclude)
		{
			FetchSpecification<RelCCSystemSymptom> fs = new FetchSpecification<RelCCSystemSymptom>(Context);
			fs.Qualifier = Qualifier.Format("CCSystemUid={0}", systemUid);
			int result = 0;
			foreach (RelCCSystemSymptom rel in fs.GetObjects())
			{
				if (rel != exclude && rel.EffectiveDisplayOrder > result)
				{
					result = rel.EffectiveDisplayOrder;
				}
			}
			return result + 1;
		}

		/// <summary>
		/// Example: system "Neuro", symptom "Headache" and status "Pain/Onset" give
		/// "Neuro/Headache/Pain/Onset".
		/// </summary>
		void hpiCategory_StatusChanged(object sender, string status)
		{
			OnStatusChanged($"{CCSystem.Name}/{CCSymptom.Name}/{status}");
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

		#region Properties

		public bool IncludeSystemInName
		{
			get { return includeSystemInName; }
			set { includeSystemInName = value; }
		}
		/// <summary>
		/// Inactive when either the link itself or its CCSymptom is inactive. The setter changes
		/// only the link's own flag.
		/// </summary>
		public override bool Inactive
		{
			get => base.Inactive || CCSymptom.Inactive;
            set => base.Inactive = value;
        }

        #endregion

        #region IKdbBranchItem Properties
        public Guid Uid
		{
			get { return RelCCSystemSymptomUid; }
		}
		/// <summary>
		/// With IncludeSystemInName set, "Neuro" and "Headache" give "Neuro/Headache". Otherwise
		/// the result is "Headache".
		/// </summary>
		public string Name
		{
			get => includeSystemInName ? $"{CCSystem.Name}/{CCSymptom.Name}" : CCSymptom.Name;

        }
		#endregion

		#region KdbObject Methods
		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
		{
			return GetClinicCenterKdbHide(clinicCenterUid, false);
		}
		/// <summary>
		/// Same keying as the lower levels, but through Getcc, which is paired with the
		/// KdbOverrideCC type.
		/// </summary>
		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
		{
			return ClinicCenterOverride.Getcc("Uid", clinicCenterUid.ToString(), createIfNotFound);
		}
		public IKdbOverride GetProviderKdbHide(Guid providerUid)
		{
			return GetProviderKdbHide(providerUid, false);
		}
        public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
		{
			return ProviderOverride.Getcc("Uid", providerUid.ToString(), createIfNotFound);
		}
		public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
		{
			return ClinicCenterOverride.Deletecc("Uid", clinicCenterUid.ToString());
		}
		public bool DeleteProviderOverride(Guid providerUid)
		{
			return ProviderOverride.Deletecc("Uid", providerUid.ToString());
		}
		#endregion

		#region IKdbImage Properties
		public string ImageName
		{
			// A link with a ShortcutRelCCSystemSymptomUid shows the link icon.
			get => ShortcutRelCCSystemSymptomUid == Guid.Empty ? "ccsymptom.png" : "ccsymptomlink.png";
		}
		#endregion

		#region IKdbRel Properties
		public string ExternalID
		{
			get { return CCSymptom.ExternalID; }
		}
		public Guid ParentUid
		{
			get { return CCSystemUid; }
		}
		#endregion

		#region IKdbRootItem Properties
		public Guid RootItemUid
		{
			get { return CCSymptomUid; }
		}
		public IKdbRootItem RootItem
		{
			get { return CCSymptom; }
		}
		#endregion

		#region IKdbView Properties
		public string EffectiveName
		{
			get { return KdbUtilities.GetProperty<string>(this, nameof(Name), true); }
			set { KdbUtilities.SetProperty(this, nameof(Name), value); }
		}
		public int EffectiveDisplayOrder
		{
			// Resolved against KdbOverrideCC.cc, not the generic override type.
			get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverrideCC.cc), nameof(DisplayOrder)); }
			set { KdbUtilities.SetProperty(this, nameof(DisplayOrder), value); }
		}
		public bool Hide
		{
			// An unlicensed link always reads as hidden, whatever the override says. The setter
			// writes only the override, so it cannot show an unlicensed link.
			get => !IsLicensed || KdbUtilities.GetProperty<bool>(this, nameof(Hide), false);
            set => KdbUtilities.SetProperty(this, nameof(Hide), value);
        }
		#endregion

		#region IKdbLicense Properties
		public bool IsLicensed { get => KdbUtilities.IsLicensed(this); }
		#endregion
		#region IKdbRel Properties
		/// <summary>
		/// The link of a system (a root item) to a symptom is the top of the copy tree, so Parent is null.
		/// </summary>
		public IKdbRel Parent
		{
			get { return null; }
		}
		#endregion

		#region IKdbParent Properties
		public System.Collections.IList Children
		{
			get { return RelCCSymptomHpiCategoryRelCCSystemSymptom; }
		}
		#endregion

		#region IKdbParent Methods
		public bool HasChildItem(Guid uid)
		{
			foreach (RelCCSymptomHpiCategory relCCSymptomHpiCategory in RelCCSymptomHpiCategoryRelCCSystemSymptom)
			{
				if (relCCSymptomHpiCategory.RelCCSymptomHpiCategoryUid == uid)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Compares HpiCategoryUid. HasChildItem compares the child link's own uid.
		/// </summary>
		public bool HasDuplicate(Guid itemUid)
		{
			return RelCCSymptomHpiCategoryRelCCSystemSymptom.FindFirst("HpiCategoryUid={0}", itemUid) != null;
		}

		/// <summary>
		/// Returns 0 when there are no categories or when no order is above 0.
		/// </summary>
		public int MaxEffectiveDisplayOrder
		{
			get
			{
				int result = 0;
				foreach (RelCCSymptomHpiCategory child in RelCCSymptomHpiCategoryRelCCSystemSymptom)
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
