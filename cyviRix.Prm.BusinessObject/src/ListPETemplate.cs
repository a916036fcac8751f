/*
 * Builds, copies and loads physical-exam templates, which are the root items of a tree: parent
 * systems, then systems, symptoms and descriptions, joined by relation objects. Copy can deep-copy
 * the parent-system relations and pass their status messages up through this template's
 * StatusChanged event. The static Load methods each fetch one level of the tree by its parent's
 * uid, sorted by effective display order and then effective name. The KDB region exposes overrides
 * per clinic center and per provider, license-aware hiding, and child lookups by parent-system
 * uid.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Threading.Tasks;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Template row bound to an ObjectContext; the KDB interfaces treat it as a root item whose
    /// children are its parent-system relations.
    /// </summary>
    public class ListPETemplate : ListPETemplateBase, IKdb, IKdbView, IKdbRootItem, IKdbLicense, IKdbParent, IKdbOverride<KdbOverride>
    {
        public ListPETemplate(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Always copies the template's own fields and overrides; only when deepCopy is true does
        /// it also copy every parent-system relation under the new template's uid. Status messages
        /// are raised only if StatusChanged has listeners.
        /// </summary>
        public ListPETemplate Copy(string name, Guid clinicCenterUid, bool deepCopy, KdbOverrideCopy copyOverride)
        {

            // Reports the new name before any object is created, so a listener sees which copy has
            // started.
            OnStatusChanged(name);
            ListPETemplate newTemplate = Context.CreateObject<ListPETemplate>();
            newTemplate.ExternalID = this.ExternalID;
            newTemplate.Name = name;
            // Points every copy at the first template of the chain: copying A gives B with A's
            // uid, and copying B gives C with A's uid too, not B's.
            newTemplate.OriginalPETemplateUid = (OriginalPETemplateUid == Guid.Empty) ? this.PETemplateUid : OriginalPETemplateUid; //remember the original parent uid
            newTemplate.EMExaminationDescriptionUid = this.EMExaminationDescriptionUid;
            // Sets the copy's order to the number of templates the factory finds, so with 5 found
            // it gets DisplayOrder 5.
            newTemplate.DisplayOrder = new ListPETemplateFactory(Context).FindAllObjects().Count;
            newTemplate.AgeGroupUid = this.AgeGroupUid;
            newTemplate.GenderUid = this.GenderUid;
            newTemplate.Notes = this.Notes;
            newTemplate.LicenseCode = this.LicenseCode;
            // Hands the chosen override-copy mode, clinic center, source and target to the shared
            // KDB helper, so overrides follow the same rules as other KDB items.
            KdbUtilities.CopyKdbOverride(copyOverride, clinicCenterUid, this, newTemplate);
            if (!deepCopy)
            {
                return newTemplate;
            }
            foreach (RelPETemplateParentSystem RelPETemplateParentSystem in RelPETemplateParentSystemPETemplate)
            {
                // Subscribes only while a listener exists, and removes the handler after each
                // relation's copy, so no relation keeps a reference to this template.
                if (StatusChanged != null)
                {
                    RelPETemplateParentSystem.StatusChanged += parentSystem_StatusChanged;
                }
                RelPETemplateParentSystem.Copy<IKdbRel>(newTemplate.PETemplateUid, clinicCenterUid, Guid.Empty, false, true, copyOverride);
                if (StatusChanged != null)
                {
                    RelPETemplateParentSystem.StatusChanged -= parentSystem_StatusChanged;
                }
            }
            return newTemplate;
        }

        /// <summary>
        /// Prefixes a child's status with this source template's Name, so "Head" from template
        /// "Adult" is raised as "Adult/Head".
        /// </summary>
        private void parentSystem_StatusChanged(object sender, string status)
        {
            OnStatusChanged(Name + "/" + status);
        }

        public event StatusChangedEventHandler StatusChanged;

        /// <summary>
        /// Raises StatusChanged with this object as sender; does nothing when no handler is
        /// attached.
        /// </summary>
        protected void OnStatusChanged(string status)
        {
            if (StatusChanged != null)
            {
                StatusChanged(this, status);
            }
        }
        /// <summary>
        /// Fetches one template by uid. When loadSpans is true, the spans preload the whole
        /// relation tree down to the descriptions in the same fetch, so walking it later needs no
        /// further loads.
        /// </summary>
        public static ListPETemplate LoadPETemplate(ObjectContext objectContext, Guid templateUid, bool loadSpans)
        {
            FetchSpecification<ListPETemplate> fs = new FetchSpecification<ListPETemplate>(objectContext);
            if (loadSpans)
            {
                fs.Spans = new string[] {
                    "RelPETemplateParentSystem",
                    "RelPETemplateParentSystem.PEParentSystem",
                    "RelPETemplateParentSystem.RelPETemplateSystem",
                    "RelPETemplateParentSystem.RelPETemplateSystem.PESystem",
                    "RelPETemplateParentSystem.RelPETemplateSystem.RelPETemplateSymptom",
                    "RelPETemplateParentSystem.RelPETemplateSystem.RelPETemplateSymptom.PESymptom",
                    "RelPETemplateParentSystem.RelPETemplateSystem.RelPETemplateSymptom.RelPETemplateDescription",
                    "RelPETemplateParentSystem.RelPETemplateSystem.RelPETemplateSymptom.RelPETemplateDescription.PEDescription"
                };
            }
            fs.Qualifier = Qualifier.Format("PETemplateUid={0}", templateUid);
            fs.SortOrderings = new PropertyComparer[] {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
            // Returns the single matching object for the uid qualifier.
            return fs.GetObject();
        }

        /// <summary>
        /// Fetches a template's parent-system relations, ordered by effective display order and
        /// then by effective name. The spans preload each relation's subtree when loadSpans is
        /// true.
        /// </summary>
        public static IEntityObjectList<RelPETemplateParentSystem> LoadParentSystem(ObjectContext objectContext, Guid templateUid, bool loadSpans)
      {
         FetchSpecification<RelPETemplateParentSystem> fs = new FetchSpecification<RelPETemplateParentSystem>(objectContext);
         if(loadSpans)
         {
                fs.Spans = new string[] {
                    "PEParentSystem",
                    "RelPETemplateSystem",
                    "RelPETemplateSystem.PESystem",
                    "RelPETemplateSystem.RelPETemplateSymptom",
                    "RelPETemplateSystem.RelPETemplateSymptom.PESymptom",
                    "RelPETemplateSystem.RelPETemplateSymptom.RelPETemplateDescription",
                    "RelPETemplateSystem.RelPETemplateSymptom.RelPETemplateDescription.PEDescription"
                };
         }
         fs.Qualifier = Qualifier.Format("PETemplateUid={0}", templateUid);
         fs.SortOrderings = new PropertyComparer[] {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
         return fs.GetObjects(false);
      }

      /// <summary>
      /// Async form of LoadParentSystem: it builds the same qualifier, spans and sort, and runs the
      /// query through the async context instead of a bound ObjectContext.
      /// </summary>
      public static async Task<IEntityObjectList<RelPETemplateParentSystem>> LoadParentSystemAsync(IObjectContextAsync oca, Guid templateUid, bool loadSpans)
      {
         FetchSpecification fs = new FetchSpecification(typeof(RelPETemplateParentSystem));
         if (loadSpans)
         {
                fs.Spans = new string[] {
                    "PEParentSystem",
                    "RelPETemplateSystem",
                    "RelPETemplateSystem.PESystem",
                    "RelPETemplateSystem.RelPETemplateSymptom",
                    "RelPETemplateSystem.RelPETemplateSymptom.PESymptom",
                    "RelPETemplateSystem.RelPETemplateSymptom.RelPETemplateDescription",
                    "RelPETemplateSystem.RelPETemplateSymptom.RelPETemplateDescription.PEDescription"
                };
         }
         fs.Qualifier = Qualifier.Format("PETemplateUid={0}", templateUid);
         fs.SortOrderings = new PropertyComparer[] {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
         IEntityObjectList<RelPETemplateParentSystem> ret = await oca.GetObjectsAsync<RelPETemplateParentSystem>(fs);
         return ret;
      }

      /// <summary>
      /// Loads one tree level, the system relations under one parent-system relation, with no
      /// spans, so deeper levels are fetched by later calls.
      /// </summary>
      public static IEntityObjectList<RelPETemplateSystem> LoadSystem(ObjectContext objectContext, Guid relPETemplateParentSystemUid)
      {
         FetchSpecification<RelPETemplateSystem> fs = new FetchSpecification<RelPETemplateSystem>(objectContext);
         fs.Qualifier = Qualifier.Format("RelPETemplateParentSystemUid={0}", relPETemplateParentSystemUid);
         fs.SortOrderings = new PropertyComparer[] {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
         return fs.GetObjects(false);
      }

      /// <summary>
      /// Async form of LoadSystem, with the same qualifier and sort, run through the async context.
      /// </summary>
      public static async Task<IEntityObjectList<RelPETemplateSystem>> LoadSystemAsync(IObjectContextAsync oca, Guid relPETemplateParentSystemUid)
      {
         FetchSpecification fs = new FetchSpecification();
         fs.Qualifier = Qualifier.Format("RelPETemplateParentSystemUid={0}", relPETemplateParentSystemUid);
         fs.SortOrderings = new PropertyComparer[] {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
         IEntityObjectList<RelPETemplateSystem> ret = await oca.GetObjectsAsync<RelPETemplateSystem>(fs);
         return ret;
      }

      /// <summary>
      /// Loads the symptom relations under one system relation, sorted the same way as the other
      /// levels.
      /// </summary>
      public static IEntityObjectList<RelPETemplateSymptom> LoadSymptom(ObjectContext objectContext, Guid relPETemplateSystemUid)
      {
         FetchSpecification<RelPETemplateSymptom> fs = new FetchSpecification<RelPETemplateSymptom>(objectContext);
         fs.Qualifier = Qualifier.Format("RelPETemplateSystemUid={0}", relPETemplateSystemUid);
         fs.SortOrderings = new PropertyComparer[] {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
         return fs.GetObjects(false);
      }

      /// <summary>
      /// Loads the description relations under one symptom relation, the leaf level of the tree.
      /// </summary>
      public static IEntityObjectList<RelPETemplateDescription> LoadDescription(ObjectContext objectContext, Guid relPETemplateSymptomUid)
      {
         FetchSpecification<RelPETemplateDescription> fs = new FetchSpecification<RelPETemplateDescription>(objectContext);
         fs.Qualifier = Qualifier.Format("RelPETemplateSymptomUid={0}", relPETemplateSymptomUid);
         fs.SortOrderings = new PropertyComparer[] {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
         return fs.GetObjects(false);
      }
        #region KDB Interface implementation

      /// <summary>
      /// Both Uid members return PETemplateUid, so the public property and the explicit
      /// IKdbRootItem one always agree.
      /// </summary>
      public Guid Uid { get { return PETemplateUid; } }

        /// <summary>
        /// Looks up the override without creating one; it returns whatever Getgeneric gives when no
        /// match exists.
        /// </summary>
        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
      {
         return GetClinicCenterKdbHide(clinicCenterUid, false);
      }

      /// <summary>
      /// Keys the clinic-center override entry by the uid's string form; createIfNotFound lets
      /// Getgeneric add a missing entry.
      /// </summary>
      public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
      {
         return ClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
      }
      public IKdbOverride GetProviderKdbHide(Guid providerUid)
      {
         return GetProviderKdbHide(providerUid, false);
      }

      /// <summary>
      /// Same lookup as the clinic-center version, run over the provider override set.
      /// </summary>
      public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
      {
         return ProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
      }

      /// <summary>
      /// Passes on DeleteGeneric's result for the clinic-center entry keyed by the uid string.
      /// </summary>
      public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
      {
         return ClinicCenterOverride.DeleteGeneric("Uid", clinicCenterUid.ToString());
      }

      public bool DeleteProviderOverride(Guid providerUid)
      {
         return ProviderOverride.DeleteGeneric("Uid", providerUid.ToString());
      }
        Guid IKdbRootItem.Uid
      {
         get { return PETemplateUid; }
      }

      /// <summary>
      /// Reads and writes Name through the KDB helper, so the value shown can come from an override
      /// instead of the stored column.
      /// </summary>
      public string EffectiveName { get { return KdbUtilities.GetProperty<string>(this, "Name", true); } set { KdbUtilities.SetProperty<string>(this, "Name", value); } }
      public int EffectiveDisplayOrder { get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder"); } set { KdbUtilities.SetProperty<int>(this, "DisplayOrder", value); } }
      /// <summary>
      /// An unlicensed template always reads as hidden; only licensed ones fall through to the Hide
      /// value, which defaults to false. The setter stores Hide whatever the license state.
      /// </summary>
      public bool Hide { get { return !KdbUtilities.IsLicensed(this) || KdbUtilities.GetProperty<bool>(this, "Hide", false); } set { KdbUtilities.SetProperty<bool>(this, "Hide", value); } }
      public bool IsLicensed { get { return KdbUtilities.IsLicensed(this); } }
      /// <summary>
      /// Guid.Empty marks a root item with no parent.
      /// </summary>
      public Guid ParentUid { get { return Guid.Empty; } }
      public System.Collections.IList Children { get { return RelPETemplateParentSystemPETemplate; } }
      /// <summary>
      /// Scans the loaded relations one by one; it matches on PEParentSystemUid, not on the
      /// relation's own uid.
      /// </summary>
      public bool HasChildItem(Guid uid)
      {
         foreach (RelPETemplateParentSystem o in RelPETemplateParentSystemPETemplate)
         {
            if (o.PEParentSystemUid == uid) return true;
         }
         return false;
      }
      /// <summary>
      /// Makes the same check as HasChildItem through the list's FindFirst query, true when any
      /// relation already uses that parent system.
      /// </summary>
      public bool HasDuplicate(Guid itemUid)
      {
         return RelPETemplateParentSystemPETemplate.FindFirst("PEParentSystemUid={0}", itemUid) != null;
      }
      /// <summary>
      /// Starts at 0, so an empty list or all-negative orders give 0; orders 2, 7, 4 give 7. The
      /// effective order is read twice for each item that passes the test.
      /// </summary>
      public int MaxEffectiveDisplayOrder
      {
         get
         {
            int maxOrder = 0;
            foreach (RelPETemplateParentSystem o in RelPETemplateParentSystemPETemplate)
            {
               if (o.EffectiveDisplayOrder > maxOrder) maxOrder = o.EffectiveDisplayOrder;
            }
            return maxOrder;
         }
      }
        #endregion
    }
}
