/*
 * Keeps the physical exam selection as a tree of uid-keyed lists: templates in the root's list,
 * then parent systems, systems, symptoms and findings, each in its parent's SelectedItems. A
 * lookup climbs a relation object's links up to its template, then walks back down through each
 * level's list, so it yields null as soon as any level above is not selected. Adding a finding
 * creates the missing levels above it on the way down, while removal only touches the item it
 * finds. The LoadItem methods mark a list box entry selected when its uid is a selected child of
 * that level.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Kdb
{
    /// <summary>
    /// Root of the physical exam selection: templates at the top, then parent systems, systems,
    /// symptoms, and the selected findings (descriptions) as leaves.
    /// </summary>
    public class SelectedPEItems : SelectedKdbItemRoot<SelectedPETemplate>
    {
        public SelectedPEItems(ObjectContext objectContext)
            : base(objectContext)
        {
        }

        /// <summary>
        /// peItem is cast to ListPETemplate, so another kind of view throws InvalidCastException.
        /// The list item is only ever set to selected; otherwise false is returned and listItem is
        /// left as it was.
        /// </summary>
        public bool LoadItem(IKdbView peItem, PrmSelectListBoxItem listItem)
        {
            if (peItem == null || !list.IsChildSelected(((ListPETemplate)peItem).PETemplateUid))
                return false;

            listItem.IsSelected = true;
            return true;
        }

        public SelectedPETemplate GetSelectedPETemplate(ListPETemplate template)
        {
            // A null template gives null without a search, and so does an item of another type
            // stored under that uid.
            return template == null ? null : list.GetItem<SelectedPETemplate>(template.PETemplateUid);
        }

        public SelectedPEParentSystem GetSelectedPEParentSystem(RelPETemplateParentSystem parentSystem)
        {
            // A null relation, or a template that is not selected, ends the walk with null.
            SelectedPETemplate template = parentSystem == null ? null : GetSelectedPETemplate(parentSystem.PETemplate);
            return template == null ? null : template.SelectedItems.GetItem<SelectedPEParentSystem>(parentSystem.RelPETemplateParentSystemUid);
        }

        public SelectedPESystem GetSelectedPESystem(RelPETemplateSystem system)
        {
            SelectedPEParentSystem parent = system == null ? null : GetSelectedPEParentSystem(system.RelPETemplateParentSystem);
            return parent == null ? null : parent.SelectedItems.GetItem<SelectedPESystem>(system.RelPETemplateSystemUid);
        }

        public SelectedPESymptom GetSelectedPESymptom(RelPETemplateSymptom symptom)
        {
            SelectedPESystem parent = symptom == null ? null : GetSelectedPESystem(symptom.RelPETemplateSystem);
            return parent == null ? null : parent.SelectedItems.GetItem<SelectedPESymptom>(symptom.RelPETemplateSymptomUid);
        }

        public SelectedPEDescription GetSelectedPEDescription(RelPETemplateDescription description)
        {
            SelectedPESymptom parent = description == null ? null : GetSelectedPESymptom(description.RelPETemplateSymptom);
            // Every link must be selected for a finding to be found. For example, a finding whose
            // symptom was never added yields null, because only that symptom's own list is
            // searched.
            return parent == null ? null : parent.SelectedItems.GetItem<SelectedPEDescription>(description.RelPETemplateDescriptionUid);
        }

        /// <summary>
        /// Adds the template, or on Removed marks an existing one removed; returns null for removal.
        /// </summary>
        public SelectedPETemplate AddRemovePETemplate(ListPETemplate template, States state)
        {
            // A template that is not in the selection is ignored; null comes back either way, so
            // callers cannot tell the two cases apart.
            if (state == States.Removed)
            {
                SelectedPETemplate existing = GetSelectedPETemplate(template);
                if (existing != null)
                    existing.Remove();
                return null;
            }

            // AddItem returns a template already stored under this uid unchanged, so a second call
            // with another state does not alter it.
            return list.AddItem<SelectedPETemplate>(this, null, template.PETemplateUid, state, template.EffectiveName, template.EffectiveDisplayOrder);
        }

        /// <summary>
        /// Adds the finding with every level above it, or on Removed marks an existing finding
        /// removed; returns null for removal.
        /// </summary>
        public SelectedPEDescription AddRemovePEDescription(RelPETemplateDescription description, States state)
        {
            // Removal only looks the finding up and never creates the levels above it.
            if (state == States.Removed)
            {
                SelectedPEDescription existing = GetSelectedPEDescription(description);
                if (existing != null)
                    existing.Remove();
                return null;
            }

            // Each link in the chain must be set; a null link throws NullReferenceException before
            // anything is added.
            RelPETemplateSymptom symptom = description.RelPETemplateSymptom;
            RelPETemplateSystem system = symptom.RelPETemplateSystem;
            RelPETemplateParentSystem parentSystem = system.RelPETemplateParentSystem;
            ListPETemplate template = parentSystem.PETemplate;

            // Levels above the finding always get States.Select, whatever state is passed; only
            // the finding gets that state. A second finding under the same template reuses it,
            // since AddItem returns the template already stored under its uid.
            SelectedPETemplate selectedTemplate = list.AddItem<SelectedPETemplate>(this, null, template.PETemplateUid, States.Select, template.EffectiveName, template.EffectiveDisplayOrder);
            SelectedPEParentSystem selectedParent = selectedTemplate.GetSelectedItem<SelectedPEParentSystem>(parentSystem.RelPETemplateParentSystemUid, States.Select, parentSystem.EffectiveName, parentSystem.EffectiveDisplayOrder);
            SelectedPESystem selectedSystem = selectedParent.GetSelectedItem<SelectedPESystem>(system.RelPETemplateSystemUid, States.Select, system.EffectiveName, system.EffectiveDisplayOrder);
            SelectedPESymptom selectedSymptom = selectedSystem.GetSelectedItem<SelectedPESymptom>(symptom.RelPETemplateSymptomUid, States.Select, symptom.EffectiveName, symptom.EffectiveDisplayOrder);
            // The finding goes straight into the symptom's list with selectedSymptom as its
            // parent; an existing finding with that uid is returned unchanged.
            return selectedSymptom.SelectedItems.AddItem<SelectedPEDescription>(this, selectedSymptom, description.RelPETemplateDescriptionUid, state, description.EffectiveName, description.EffectiveDisplayOrder);
        }
    }

    /// <summary>
    /// A selected template; it keeps its own state and holds the selected parent systems.
    /// </summary>
    public class SelectedPETemplate : SelectedKdbItemLeaf<ListPETemplate>
    {
        /// <summary>
        /// The template inherits the leaf type but takes its child list from this separate branch,
        /// built from the same constructor arguments; SelectedItems and GetSelectedItem both go to
        /// it.
        /// </summary>
        private readonly SelectedKdbItemBranch<ListPETemplate> children;

        public SelectedPETemplate(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
            : base(root, parent, uid, state, name, displayOrder)
        {
            this.children = new SelectedKdbItemBranch<ListPETemplate>(root, parent, uid, state, name, displayOrder);
        }

        public SelectedKdbItemList SelectedItems
        {
            get { return this.children.SelectedItems; }
        }

        public T GetSelectedItem<T>(Guid uid, States state, string name, int displayOrder)
        {
            return this.children.GetSelectedItem<T>(uid, state, name, displayOrder);
        }

        public bool LoadItem(IKdbView peItem, PrmSelectListBoxItem listItem)
        {
            if (peItem == null || !SelectedItems.IsChildSelected(((RelPETemplateParentSystem)peItem).RelPETemplateParentSystemUid))
                return false;

            listItem.IsSelected = true;
            return true;
        }
    }

    public class SelectedPEParentSystem : SelectedKdbItemBranch<RelPETemplateParentSystem>
    {
        public SelectedPEParentSystem(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
            : base(root, parent, uid, state, name, displayOrder)
        {
        }

        public bool LoadItem(IKdbView peItem, PrmSelectListBoxItem listItem)
        {
            // list is inherited from the base class and holds this parent system's selected
            // systems; peItem must be a RelPETemplateSystem.
            if (peItem == null || !list.IsChildSelected(((RelPETemplateSystem)peItem).RelPETemplateSystemUid))
                return false;

            listItem.IsSelected = true;
            return true;
        }
    }

    public class SelectedPESystem : SelectedKdbItemBranch<RelPETemplateSystem>
    {
        public SelectedPESystem(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
            : base(root, parent, uid, state, name, displayOrder)
        {
        }

        public bool LoadItem(IKdbView peItem, PrmSelectListBoxItem listItem)
        {
            if (peItem == null || !list.IsChildSelected(((RelPETemplateSymptom)peItem).RelPETemplateSymptomUid))
                return false;

            listItem.IsSelected = true;
            return true;
        }
    }

    public class SelectedPESymptom : SelectedKdbItemBranch<RelPETemplateSymptom>
    {
        public SelectedPESymptom(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
            : base(root, parent, uid, state, name, displayOrder)
        {
        }

        public bool LoadItem(IKdbView peItem, PrmSelectListBoxItem listItem)
        {
            if (peItem == null || !list.IsChildSelected(((RelPETemplateDescription)peItem).RelPETemplateDescriptionUid))
                return false;

            listItem.IsSelected = true;
            return true;
        }
    }

    /// <summary>
    /// A selected finding, with the side of the body it was found on.
    /// </summary>
    public class SelectedPEDescription : SelectedKdbItemLeaf<RelPETemplateDescription>
    {
        public SelectedPEDescription(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
            : base(root, parent, uid, state, name, displayOrder)
        {
        }

        /// <summary>
        /// The constructor does not set it, so it holds the enum's default until a caller assigns
        /// it.
        /// </summary>
        public VisitPE.BilateralityValues BilateralValue { get; set; }
    }
}
