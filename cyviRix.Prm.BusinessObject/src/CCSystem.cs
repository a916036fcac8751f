/*
 * A CCSystem row that also acts as the root node of a knowledge-base tree: it has no parent, and
 * its children are its RelCCSystemSymptom links. Name and Inactive are read from the related
 * ListSystem, which OnCreate creates for new rows when missing. Effective name, display order and
 * hide are resolved through KdbUtilities. Per clinic center and per provider override records are
 * looked up and deleted by uid. Static and instance loaders fetch systems and their symptom links
 * in sync and async forms, using matching spans and sorting.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using System.Data;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using System.Collections;

    /// <summary>
    /// cyviRix.Prm.BusinessObject.CCSystem
    /// </summary>
    public class CCSystem : CCSystemBase, IKdb, IKdbLicense, IKdbImage
    {
        public CCSystem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        [LifecycleCreate]
        private void OnCreate()
        {
            // A newly created RelCCSystemSymptom will not have an object in ListSymptom.
            // Setting the Big Three uids does not refresh the relationship. 
            // As a result, the relationship must be queried every time KDB UTIL needs it or the object must be reqeried at another point. 
            // To avoid this problem, the relationship is assigned on creation.
            // The object does not exist at the time of the creation of RelCCSystemSymptom, so it must be assigned when the object is created.
            // It is a better option to assing the relationship when the object is created as opposed to searching the entire object space every time it is used.
            if (IsCreated)
            {
                // The ListSystem is created with this row's uid, so the CCSystem relation resolves
                // to it by key; an existing one is left as is.
                ListSystemFactory lFactory = new ListSystemFactory(Context);
                if (lFactory.FindObject(CCSystemUid) == null)
                {
                    CCSystem = lFactory.CreateObject(CCSystemUid);
                }
            }
        }

        //-------------------------------------------------------------------------------
        // Begin IKdb Interface
        //-------------------------------------------------------------------------------
        /// <summary>
        /// Uid
        /// </summary>
        public Guid Uid
        {
            get { return this.CCSystemUid; }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            // Name and Inactive both read through the related ListSystem, so they need that
            // relation; a new row gets it from OnCreate.
            get { return this.CCSystem.Name; }
        }

        /// <summary>
        /// Inactive
        /// </summary>
        public bool Inactive
        {
            get { return this.CCSystem.Inactive; }
        }

        /// <summary>
        /// GetClinicCenterKdbHide
        /// </summary>
        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return GetClinicCenterKdbHide(clinicCenterUid, false);
        }

        /// <summary>
        /// GetClinicCenterKdbHide
        /// </summary>
        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
        {
            // Looks up the override record keyed by "Uid" with the clinic center uid as a string;
            // the one-argument overload passes createIfNotFound as false.
            return ClinicCenterOverride.Getcc("Uid", clinicCenterUid.ToString(), createIfNotFound);
        }

        /// <summary>
        /// GetProviderKdbHide
        /// </summary>
        public IKdbOverride GetProviderKdbHide(Guid providerUid)
        {
            return GetProviderKdbHide(providerUid, false);
        }

        /// <summary>
        /// GetProviderKdbHide
        /// </summary>
        public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
        {
            // Same lookup against ProviderOverride, keyed by the provider uid as a string.
            return ProviderOverride.Getcc("Uid", providerUid.ToString(), createIfNotFound);
        }

        /// <summary>
        /// DeleteClinicCenterOverride
        /// </summary>
        public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
        {
            // Returns whatever Deletecc reports for the record keyed by this clinic center uid.
            return ClinicCenterOverride.Deletecc("Uid", clinicCenterUid.ToString());
        }

        /// <summary>
        /// DeleteProviderOverride
        /// </summary>
        public bool DeleteProviderOverride(Guid providerUid)
        {
            return ProviderOverride.Deletecc("Uid", providerUid.ToString());
        }
        //-------------------------------------------------------------------------------
        // End IKdb Interface
        //-------------------------------------------------------------------------------


        //-------------------------------------------------------------------------------
        // Begin IKdbView Interface
        //-------------------------------------------------------------------------------
        /// <summary>
        /// ImageName
        /// </summary>
        public string ImageName
        {
            // A fixed image name shared by every CCSystem.
            get { return "ccsystem.png"; }
        }

        /// <summary>
        /// Effective Name
        /// </summary>
        public string EffectiveName
        {
            get
            {
                // Both accessors go through KdbUtilities under the property name "Name" rather
                // than touching the related ListSystem directly.
                return KdbUtilities.GetProperty<string>(this, "Name", true);
            }
            set
            {
                KdbUtilities.SetProperty<string>(this, "Name", value);
            }
        }

        /// <summary>
        /// Effective Display Order
        /// </summary>
        public int EffectiveDisplayOrder
        {
            get
            {
                // Reading uses GetDisplayOrder with the KdbOverrideCC.cc type, while writing goes
                // through the generic SetProperty under "DisplayOrder".
                return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverrideCC.cc));
            }
            set
            {
                KdbUtilities.SetProperty<int>(this, "DisplayOrder", value);
            }
        }

        /// <summary>
        /// Hide
        /// </summary>
        public bool Hide
        {
            get
            {
                // An unlicensed system always reports hidden, whatever the stored Hide value;
                // setting Hide does not change that.
                if (!KdbUtilities.IsLicensed(this))
                {
                    return true;
                }

                return KdbUtilities.GetProperty<bool>(this, "Hide", false);
            }
            set
            {
                KdbUtilities.SetProperty<bool>(this, "Hide", value);
            }
        }

        /// <summary>
        /// IsLicensed
        /// </summary>
        public bool IsLicensed
        {
            get { return KdbUtilities.IsLicensed(this); }
        }
        //-------------------------------------------------------------------------------
        // End IKdbView Interface
        //-------------------------------------------------------------------------------

        public IEntityObjectList<RelCCSystemSymptom> LoadSymptoms(bool preload)
        {
            // Selects only this system's symptom links. With preload, the spans also pull each
            // symptom, its HPI categories and their HPI items in the same fetch; without it, only
            // the symptom is loaded. Results are ordered by EffectiveDisplayOrder and then symptom
            // name, both ascending.
            FetchSpecification<RelCCSystemSymptom> lFetch = new FetchSpecification<RelCCSystemSymptom>(this.Context);
            lFetch.Qualifier = Qualifier.Format("CCSystemUid={0}", this.CCSystemUid);
            if (preload)
            {
                lFetch.Spans = new string[] { "ListSymptom",
                                              "RelCCSymptomHpiCategory",
                                              "RelCCSymptomHpiCategory.ListHpiCategory",
                                              "RelCCSymptomHpiCategory.RelCCSymptomHpi",
                                              "RelCCSymptomHpiCategory.RelCCSymptomHpi.ListHpi" };
            }
            else
            {
                lFetch.Spans = new string[] { "ListSymptom" };
            }

            lFetch.SortOrderings = new PropertyComparer[]
            {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder", SortDirection.Ascending),
                new PropertyComparer("CCSymptom.Name", SortDirection.Ascending)
            };

            IEntityObjectList<RelCCSystemSymptom> lResult = lFetch.GetObjects(false);
            return lResult;
        }

        public async System.Threading.Tasks.Task<IEntityObjectList<RelCCSystemSymptom>> LoadSymptomsAsync(bool preload)
        {
            // Builds the same qualifier, spans and sort as LoadSymptoms and must be kept in step
            // with it. The cast needs this context to implement IObjectContextAsync and throws
            // InvalidCastException otherwise.
            FetchSpecification lFetch = new FetchSpecification(typeof(RelCCSystemSymptom));
            lFetch.Qualifier = Qualifier.Format("CCSystemUid={0}", this.CCSystemUid);
            if (preload)
            {
                lFetch.Spans = new string[] { "ListSymptom",
                                              "RelCCSymptomHpiCategory",
                                              "RelCCSymptomHpiCategory.ListHpiCategory",
                                              "RelCCSymptomHpiCategory.RelCCSymptomHpi",
                                              "RelCCSymptomHpiCategory.RelCCSymptomHpi.ListHpi" };
            }
            else
            {
                lFetch.Spans = new string[] { "ListSymptom" };
            }

            lFetch.SortOrderings = new PropertyComparer[]
            {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder", SortDirection.Ascending),
                new PropertyComparer("CCSymptom.Name", SortDirection.Ascending)
            };
            
            IEntityObjectList<RelCCSystemSymptom> lResult = await ((IObjectContextAsync)this.Context).GetObjectsAsync<RelCCSystemSymptom>(lFetch);
            return lResult;
        }

        public static IEntityObjectList<CCSystem> LoadSystems(ObjectContext objectContext)
        {
            // Loads every CCSystem with no filter, spanning ListSystem and sorting by
            // EffectiveDisplayOrder, then system name.
            FetchSpecification<CCSystem> lFetch = new FetchSpecification<CCSystem>(objectContext);
            lFetch.Spans = new string[] { "ListSystem" };
            lFetch.SortOrderings = new PropertyComparer[]
            {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder", SortDirection.Ascending),
                new PropertyComparer("CCSystem.Name", SortDirection.Ascending)
            };

            IEntityObjectList<CCSystem> lResult = lFetch.GetObjects(false);
            return lResult;
        }

        public static async System.Threading.Tasks.Task<IEntityObjectList<CCSystem>> LoadSystemsAsync(IObjectContextAsync oca)
        {
            // Async twin of LoadSystems, run on the caller-supplied async context with identical
            // spans and sort.
            FetchSpecification lFetch = new FetchSpecification(typeof(CCSystem));
            lFetch.Spans = new string[] { "ListSystem" };
            lFetch.SortOrderings = new PropertyComparer[]
            {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder", SortDirection.Ascending),
                new PropertyComparer("CCSystem.Name", SortDirection.Ascending)
            };

            IEntityObjectList<CCSystem> lResult = await oca.GetObjectsAsync<CCSystem>(lFetch);
            return lResult;
        }

        public bool HasDuplicate(Guid itemUid)
        {
            // Matches on CCSymptomUid among this system's links, so it tests whether a symptom is
            // already linked; HasChildItem instead matches the link's own uid.
            return RelCCSystemSymptomCCSystem.FindFirst("CCSymptomUid={0}", itemUid) != null;
        }

        /// <summary>
        /// Always empty, and Parent always null: a system is a top-level node, and RootItemUid is
        /// its own uid.
        /// </summary>
        public Guid ParentUid
        {
            get { return Guid.Empty; }
        }

        public IKdbRel Parent
        {
            get { return null; }
        }

        public Guid RootItemUid
        {
            get { return this.CCSystemUid; }
        }

        public IList Children
        {
            get { return this.RelCCSystemSymptomCCSystem; }
        }

        public bool HasChildItem(Guid uid)
        {
            // Linear scan of the links by RelCCSystemSymptomUid; a system with no links gives
            // false.
            foreach (RelCCSystemSymptom lHit in this.RelCCSystemSymptomCCSystem)
            {
                if (lHit.RelCCSystemSymptomUid == uid)
                {
                    return true;
                }
            }

            return false;
        }

        public int MaxEffectiveDisplayOrder
        {
            get
            {
                // Starting at 0 means no links, or only links with orders at or below 0, give 0;
                // orders 3, 7 and 5 give 7.
                int maximum = 0;
                foreach (RelCCSystemSymptom lHit in this.RelCCSystemSymptomCCSystem)
                {
                    if (lHit.EffectiveDisplayOrder > maximum)
                    {
                        maximum = lHit.EffectiveDisplayOrder;
                    }
                }

                return maximum;
            }
        }
    }
}
