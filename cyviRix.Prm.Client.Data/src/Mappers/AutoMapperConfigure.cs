/*
 * Builds one AutoMapper configuration that converts business objects and lookup views into the
 * DTOs used for visit data (chief complaint, HPI, ROS, diagnosis, physical exam, procedures), plus
 * a few maps back onto visit objects. The server-side maps go into the same configuration first,
 * and the finished mapper is kept in a static property that callers share. Most maps copy
 * same-named members by convention and then run an AfterMap that renames fields or fills them from
 * a one-row lookup view. Those lookups use an ObjectContext that the caller can pass as the
 * "ReadOnlyContext" option item; without it, each map falls back to the source object's own
 * Context.
 */
using AppService.Core.Models.Lists;
using AutoMapper;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.Data.Mappers
{
    /// <summary>
    /// Holds the process-wide mapper, so every caller maps with the same set of type maps once Init
    /// has run.
    /// </summary>
    public class AutoMapperConfigure
    {
        /// <summary>
        /// The mapper built by Init.
        /// </summary>
        public static IMapper Mapper { get; private set; }

        public static void Init()
        {
            // Init builds the mapper, so call it once at startup before any mapping. Server-side
            // maps are registered first, into the same configuration.
            Mapper = new MapperConfiguration(cfg =>
            {
                // The server maps are added to this same cfg before the client maps below, so one
                // IMapper resolves both sets of type pairs.
                AutoMapperConfigureServer.Init(cfg);

                // Convention mapping runs first, and the AfterMap then copies the two names whose
                // property names differ between the DTO and the visit object.
                cfg.CreateMap<CCDto, VisitCC>()
                    .AfterMap((src, dst) =>
                    {
                        dst.CCSystemName = src.SystemName;
                        dst.CCSymptomName = src.SymptomName;
                    });

                // A catalog view row becomes a fresh CCDto. The effective names are used, and
                // Notes is cleared so that no catalog text lands in the patient-specific notes
                // field.
                cfg.CreateMap<ViewFindCCSymptom, CCDto>()
                    .AfterMap((src, dst) =>
                    {
                        dst.SystemName = src.EffectiveSystemName;
                        dst.SymptomName = src.EffectiveName;
                        dst.Notes = null;
                    });

                #region CC
                // The lookup context is chosen the same way in every AfterMap below: the caller's
                // "ReadOnlyContext" item if it was supplied, otherwise the source object's own
                // Context.
                cfg.CreateMap<VisitCC, CCDto>()
                    .AfterMap((src, dst, opt) =>
                    {
                        // If the item exists but is not an ObjectContext, this cast throws an
                        // InvalidCastException.
                        ObjectContext roContext = (opt.Items.ContainsKey("ReadOnlyContext")) ? (ObjectContext)opt.Items["ReadOnlyContext"] : src.Context;

                        dst.SystemName = src.CCSystemName;
                        dst.SymptomName = src.CCSymptomName;

                        // If the text only version of this procedure has been entered, try to find matching system uid, symptom uid and procedure uid
                        dst.GetCCSymptom(roContext);
                    });

                cfg.CreateMap<CppCC, CCDto>()
                    .AfterMap((src, dst, opt) =>
                    {
                        // The context is chosen here just as in the VisitCC map.
                        ObjectContext roContext = (opt.Items.ContainsKey("ReadOnlyContext")) ? (ObjectContext)opt.Items["ReadOnlyContext"] : src.Context;

                        dst.SystemName = src.CCSystemName;
                        dst.SymptomName = src.CCSymptomName;

                        // dst.CCSystemUid has already been filled by convention, so the lookup
                        // runs only when a system uid exists but no name was copied. For example,
                        // an empty name with a non-empty uid triggers the lookup, while a present
                        // name or an empty uid skips it.
                        if (string.IsNullOrEmpty(dst.SystemName) && dst.CCSystemUid != System.Guid.Empty)
                        {
                            // If the text only version of the cc symptom has been entered, try to find matching system uid, symptom uid
                            dst.GetCCSymptom(roContext);
                        }
                    });
                #endregion

                #region HPI
                // The symptom lookup runs first, and the system name is then overwritten from the
                // source's CCSystem navigation whenever CCSystemUid is set. Whenever a uid is
                // present, the navigation name wins over whatever GetCCSymptom produced.
                cfg.CreateMap<VisitHpi, CCDto>()
                    .AfterMap((src, dst, opt) =>
                    {
                        ObjectContext roContext = (opt.Items.ContainsKey("ReadOnlyContext")) ? (ObjectContext)opt.Items["ReadOnlyContext"] : src.Context;

                        // If the text only version of this HPI has been entered, try to find matching system uid, CC symptom uid
                        dst.GetCCSymptom(roContext);

                        // System
                        if (src.CCSystemUid != System.Guid.Empty)
                            dst.SystemName = src.CCSystem.CCSystem.Name;
                    });

                // The view's Effective* values are written to the DTO's nullable display-order
                // members (the ...Null properties), and Notes is cleared because a catalog row
                // carries no patient notes.
                cfg.CreateMap<ViewFindCCSymptomHpi, HpiDto>()
                    .AfterMap((src, dst) =>
                    {
                        dst.SymptomName = src.EffectiveSymptomName;
                        dst.SymptomDisplayOrder = src.EffectiveSymptomDisplayOrder;
                        dst.HpiCategoryName = src.EffectiveHpiCategoryName;
                        dst.HpiCategoryDisplayOrderNull = src.EffectiveHpiCategoryDisplayOrder;
                        dst.HpiName = src.EffectiveName;
                        dst.HpiDisplayOrderNull = src.EffectiveDisplayOrder;
                        dst.Notes = null;
                    });

                // Convention mapping fills the DTO from the visit HPI first. The AfterMap then
                // adds catalog details from at most one matching view row.
                cfg.CreateMap<VisitHpi, HpiDto>()
                    .AfterMap((src, dst, opt) =>
                    {
                        ObjectContext roContext = (opt.Items.ContainsKey("ReadOnlyContext")) ? (ObjectContext)opt.Items["ReadOnlyContext"] : src.Context;

                        // Pull the display order and HPI category info from the foundation
                        // Find Symptom, DisplayOrder, and HpiCategoryName that match the HirCategoryUid and HpiUid
                        // NOTE: If the HpiUid is not Empty and not found in the specified HpiCategoryUid, choose the first one that matches HpiUid
                        FetchSpecification fetchSpec = new FetchSpecification(typeof(ViewFindCCSymptomHpi));
                        // When the system uid is SystemGuid.KDB_MFU or empty, the system is left
                        // out of the filter, so any system's row that matches symptom, category
                        // and HPI qualifies. Otherwise all four uids must match.
                        if (src.CCSystemUid == SystemGuid.KDB_MFU || src.CCSystemUid == System.Guid.Empty)
                            fetchSpec.Qualifier = Qualifier.Format("CCSymptomUid={0} AND HpiCategoryUid={1} AND HpiUid={2}", src.CCSymptomUid, src.HpiCategoryUid, src.HpiUid);
                        else
                            fetchSpec.Qualifier = Qualifier.Format("CCSystemUid={0} AND CCSymptomUid={1} AND HpiCategoryUid={2} AND HpiUid={3}", src.CCSystemUid, src.CCSymptomUid, src.HpiCategoryUid, src.HpiUid);
                        // With a limit of one, only the first matching row is used. If several
                        // systems qualify under the broader filter, the one chosen depends on the
                        // order in which the context returns rows.
                        fetchSpec.FetchLimit = 1;
                        ViewFindCCSymptomHpi hpi = roContext.GetObject<ViewFindCCSymptomHpi>(fetchSpec); // Use local cache if possible

                        // When no row matches, the DTO keeps only what convention mapping copied
                        // from the visit HPI, and the procedure and diagnosis fields stay as they
                        // were.
                        if (hpi != null)
                        {
                            dst.SymptomName = hpi.EffectiveSymptomName;
                            dst.HpiCategoryName = hpi.EffectiveHpiCategoryName;
                            dst.SymptomDisplayOrder = hpi.EffectiveSymptomDisplayOrder;
                            dst.HpiCategoryDisplayOrderNull = hpi.EffectiveHpiCategoryDisplayOrder;
                            dst.HpiDisplayOrderNull = hpi.EffectiveDisplayOrder;
                            // Besides the display fields, the matched row also supplies the linked
                            // procedure and the ICD-9, ICD-10 and SNOMED values that later feed
                            // the diagnosis mapping.
                            dst.ProcedureUid = hpi.ProcedureUid;
                            dst.ProcedurePerformed = hpi.ProcedurePerformed;
                            dst.DiagnosisCode9 = hpi.DiagnosisCode9;
                            dst.DiagnosisCode10 = hpi.DiagnosisCode10;
                            dst.DiagnosisDescription = hpi.DiagnosisDescription;
                            dst.SnomedConceptID = hpi.SnomedConceptID;
                        }
                    });

                // Unlike the VisitHpi map, this filter is built from dst's uids. Those were copied
                // from the CppHpi by convention before the AfterMap runs, so they must keep
                // matching property names on both types.
                cfg.CreateMap<CppHpi, HpiDto>()
                    .AfterMap((src, dst, opt) =>
                    {
                        ObjectContext roContext = (opt.Items.ContainsKey("ReadOnlyContext")) ? (ObjectContext)opt.Items["ReadOnlyContext"] : src.Context;

                        // Pull the display order and HPI category info from the foundation
                        // Find Symptom, DisplayOrder, and HpiCategoryName that match the HirCategoryUid and HpiUid
                        // NOTE: If the HpiUid is not Empty and not found in the specified HpiCategoryUid, choose the first one that matches HpiUid
                        FetchSpecification fetchSpec = new FetchSpecification(typeof(ViewFindCCSymptomHpi));
                        // The same rule for KDB_MFU or an empty system applies as in the VisitHpi
                        // map.
                        if (dst.CCSystemUid == SystemGuid.KDB_MFU || dst.CCSystemUid == System.Guid.Empty)
                            fetchSpec.Qualifier = Qualifier.Format("CCSymptomUid={0} AND HpiCategoryUid={1} AND HpiUid={2}", dst.CCSymptomUid, dst.HpiCategoryUid, dst.HpiUid);
                        else
                            fetchSpec.Qualifier = Qualifier.Format("CCSystemUid={0} AND CCSymptomUid={1} AND HpiCategoryUid={2} AND HpiUid={3}", dst.CCSystemUid, dst.CCSymptomUid, dst.HpiCategoryUid, dst.HpiUid);
                        fetchSpec.FetchLimit = 1;
                        ViewFindCCSymptomHpi hpi = roContext.GetObject<ViewFindCCSymptomHpi>(fetchSpec); // Use local cache if possible
                        // On a match, the ViewFindCCSymptomHpi to HpiDto map is applied to the
                        // existing dst. That map's convention step and AfterMap overwrite the
                        // names and display orders, and it also sets Notes to null.
                        if (hpi != null)
                            opt.Mapper.Map(hpi, dst);
                    });

                // Convention only: every HpiDto member whose name matches a VisitHpi member is
                // written back.
                cfg.CreateMap<HpiDto, VisitHpi>();
                #endregion

                #region ROS
                // DefaultDeny is the inverse of the view's deny flag. For example, an
                // EffectiveDenyFlag of true gives a DefaultDeny of false.
                cfg.CreateMap<ViewFindRosSystemSymptom, RosDto>()
                    .AfterMap((src, dst) =>
                    {
                        dst.RosSystemName = src.EffectiveRosSystemName;
                        dst.RosSymptomName = src.EffectiveRosSymptomName;
                        dst.RosSystemDisplayOrder = src.EffectiveSystemDisplayOrder;
                        dst.DisplayOrder = src.EffectiveSymptomDisplayOrder;
                        dst.DefaultDeny = !src.EffectiveDenyFlag;
                        dst.Notes = null;
                    });

                // Foundation data overrides the names and display orders when a row is found. The
                // two branches set DefaultDeny differently, as noted below.
                cfg.CreateMap<VisitRos, RosDto>()
                    .AfterMap((src, dst, opt) =>
                    {
                        ObjectContext roContext = (opt.Items.ContainsKey("ReadOnlyContext")) ? (ObjectContext)opt.Items["ReadOnlyContext"] : src.Context;
                        // Pull the display order and unhidden state from the foundation information
                        // Find System, DisplayOrder, and DefaultDeny that match the UserProfileUid, RosSystemUid and RosSymptomUid
                        FetchSpecification fetchSpec = new FetchSpecification(typeof(ViewFindRosSystemSymptom));
                        // A ROS system uid of KDB_MFU or empty filters by symptom alone. Otherwise
                        // both the system and the symptom must match.
                        if (src.RosSystemUid == SystemGuid.KDB_MFU || src.RosSystemUid == System.Guid.Empty)
                            fetchSpec.Qualifier = Qualifier.Format("RosSymptomUid={0}", src.RosSymptomUid);
                        else
                            fetchSpec.Qualifier = Qualifier.Format("RosSystemUid={0} AND RosSymptomUid={1}", src.RosSystemUid, src.RosSymptomUid);
                        fetchSpec.FetchLimit = 1;
                        ViewFindRosSystemSymptom ros = roContext.GetObject<ViewFindRosSystemSymptom>(fetchSpec); // Use local cache if possible

                        // A found row sets DefaultDeny to the inverse of the catalog flag, just
                        // like the view map above.
                        if (ros != null)
                        {
                            dst.RosSystemName = ros.EffectiveRosSystemName;
                            dst.RosSystemDisplayOrder = ros.EffectiveSystemDisplayOrder;
                            dst.RosSymptomName = ros.EffectiveRosSymptomName;
                            dst.DisplayOrder = ros.EffectiveSymptomDisplayOrder;
                            dst.DefaultDeny = !ros.EffectiveDenyFlag;
                        }
                        else
                        {
                            // Default unhidden based on current deny flag
                            dst.DefaultDeny = src.DenyFlag;
                        }
                    });

                // This uses the same lookup as the VisitRos map, but DefaultDeny is handled
                // differently after the if.
                cfg.CreateMap<CppRos, RosDto>()
                    .AfterMap((src, dst, opt) =>
                    {
                        ObjectContext roContext = (opt.Items.ContainsKey("ReadOnlyContext")) ? (ObjectContext)opt.Items["ReadOnlyContext"] : src.Context;

                        // Pull the display order and unhidden state from the foundation information
                        // Find System, DisplayOrder, and DefaultDeny that match the UserProfileUid, RosSystemUid and RosSymptomUid
                        FetchSpecification fetchSpec = new FetchSpecification(typeof(ViewFindRosSystemSymptom));
                        if (src.RosSystemUid == SystemGuid.KDB_MFU || src.RosSystemUid == System.Guid.Empty)
                            fetchSpec.Qualifier = Qualifier.Format("RosSymptomUid={0}", src.RosSymptomUid);
                        else
                            fetchSpec.Qualifier = Qualifier.Format("RosSystemUid={0} AND RosSymptomUid={1}", src.RosSystemUid, src.RosSymptomUid);
                        fetchSpec.FetchLimit = 1;
                        ViewFindRosSystemSymptom ros = roContext.GetObject<ViewFindRosSystemSymptom>(fetchSpec); // Use local cache if possible

                        // Only the names and display orders come from the matched row. Whether or
                        // not a row is found, DefaultDeny is then set from the source's DenyFlag
                        // without inversion.
                        if (ros != null)
                        {
                            dst.RosSystemName = ros.EffectiveRosSystemName;
                            dst.RosSystemDisplayOrder = ros.EffectiveSystemDisplayOrder;
                            dst.RosSymptomName = ros.EffectiveRosSymptomName;
                            dst.DisplayOrder = ros.EffectiveSymptomDisplayOrder;
                        }

                        // Default unhidden based on current deny flag
                        dst.DefaultDeny = src.DenyFlag;
                    });

                // After convention mapping, the DTO's system display order is copied to a VisitRos
                // property whose name does not match by convention.
                cfg.CreateMap<RosDto, VisitRos>()
                    .AfterMap((src, dst) =>
                    {
                        dst.RosSystemSystemDisplayOrder = src.RosSystemDisplayOrder;
                    });
                #endregion

                #region DX
                // A complaint DTO's diagnosis fields become a DxDto under the DxDto member names.
                // Any other same-named members still map by convention.
                cfg.CreateMap<CCDto, DxDto>()
                        .AfterMap((src, dst) =>
                        {
                            dst.Code9 = src.DiagnosisCode9;
                            dst.Code10 = src.DiagnosisCode10;
                            dst.CodeDescription = src.DiagnosisDescription;
                        });

                // Each source type below relies purely on name matching, so renaming a member on
                // either side silently leaves that DxDto field unset.
                cfg.CreateMap<ChargeTicketItemDiagnosis, DxDto>();
                cfg.CreateMap<CppDiagnosis, DxDto>();
                cfg.CreateMap<PatientProblemDiagnosisHistory, DxDto>();
                cfg.CreateMap<VisitDiagnosis, DxDto>();
                // Convention mapping back from the DTO onto a visit diagnosis.
                cfg.CreateMap<DxDto, VisitDiagnosis>();

                cfg.CreateMap<SuperbillDiagnosis, DxDto>();
                // The map is declared on the interface, so it applies when the source is typed as
                // IDiagnosis. Concrete types registered above keep their own maps.
                cfg.CreateMap<IDiagnosis, DxDto>();
                #endregion

                #region PE
                // Catalog values are copied into the DTO's nullable display-order members, and
                // Notes is cleared for the same reason as in the other catalog view maps.
                cfg.CreateMap<ViewFindPEDescription, PEDto>()
                    .AfterMap((src, dst) =>
                    {
                        dst.PETemplateName = src.EffectiveTemplateName;
                        dst.PEParentSystemName = src.EffectiveParentSystemName;
                        dst.PEParentSystemDisplayOrderNull = src.EffectiveParentSystemDisplayOrder;
                        dst.PESystemName = src.EffectiveSystemName;
                        dst.PESystemDisplayOrderNull = src.EffectiveSystemDisplayOrder;
                        dst.PESymptomName = src.EffectiveSymptomName;
                        dst.PESymptomDisplayOrderNull = src.EffectiveSymptomDisplayOrder;
                        dst.PEDescriptionName = src.EffectiveName;
                        dst.PEDescriptionDisplayOrderNull = src.EffectiveDisplayOrder;
                        dst.NormalFlag = src.EffectiveNormalFlag;
                        dst.Notes = null;
                    });

                // Every field prefers the catalog row and falls back to the visit's stored copy.
                // PEDescriptionName is not touched here, so it keeps the value from convention
                // mapping.
                cfg.CreateMap<VisitPE, PEDto>()
                    .AfterMap((src, dst, opt) =>
                    {
                        ObjectContext roContext = (opt.Items.ContainsKey("ReadOnlyContext")) ? (ObjectContext)opt.Items["ReadOnlyContext"] : src.Context;

                        // Pull the display order and unhidden state from the foundation information
                        // Find the description that matches the PETemplateUid, PEParentSystemUid, PESystemUid, PESymptomUid and PEDescriptionUid
                        FetchSpecification fetchSpec = new FetchSpecification(typeof(ViewFindPEDescription));
                        // All five uids must match, so a visit PE whose template or any level of
                        // its hierarchy differs from the catalog gets no row and falls back to its
                        // stored values.
                        fetchSpec.Qualifier = Qualifier.Format("PETemplateUid={0} AND PEParentSystemUid={1} AND PESystemUid={2} AND PESymptomUid={3} AND PEDescriptionUid={4}", src.PETemplateUid, src.PEParentSystemUid, src.PESystemUid, src.PESymptomUid, src.PEDescriptionUid);
                        fetchSpec.FetchLimit = 1;
                        ViewFindPEDescription pe = roContext.GetObject<ViewFindPEDescription>(fetchSpec); // Use local cache if possible

                        dst.PETemplateName = (pe != null) ? pe.EffectiveTemplateName : src.PETemplateName;
                        dst.PEParentSystemName = (pe != null) ? pe.EffectiveParentSystemName : src.PEParentSystemName;
                        // With no catalog row, the parent, system and symptom display orders are
                        // overwritten only when the source's nullable value is set. Otherwise dst
                        // keeps whatever convention mapping gave it.
                        if (pe != null) dst.PEParentSystemDisplayOrderNull = pe.EffectiveParentSystemDisplayOrder;
                        else if (src.PEParentSystemDisplayOrderNull != null) dst.PEParentSystemDisplayOrderNull = src.PEParentSystemDisplayOrder;
                        dst.PESystemName = (pe != null) ? pe.EffectiveSystemName : src.PESystemName;
                        if (pe != null) dst.PESystemDisplayOrderNull = pe.EffectiveSystemDisplayOrder;
                        else if (src.PESystemDisplayOrderNull != null) dst.PESystemDisplayOrderNull = src.PESystemDisplayOrder;
                        dst.PESymptomName = (pe != null) ? pe.EffectiveSymptomName : src.PESymptomName;
                        if (pe != null) dst.PESymptomDisplayOrderNull = pe.EffectiveSymptomDisplayOrder;
                        else if (src.PESymptomDisplayOrderNull != null) dst.PESymptomDisplayOrderNull = src.PESymptomDisplayOrder;
                        // The description display order falls back unconditionally to the source's
                        // non-nullable PEDescriptionDisplayOrder, unlike the three levels above.
                        dst.PEDescriptionDisplayOrderNull = (pe != null) ? pe.EffectiveDisplayOrder : src.PEDescriptionDisplayOrder;

                        // Each bilaterality permission comes from the catalog when a row is found,
                        // otherwise from the visit's own flag for that level.
                        dst.PEParentSystemAllowsBilaterality = ((pe != null) ? pe.PEParentSystemAllowsBilaterality : src.IsPEParentSystemBilateral);
                        dst.PESystemAllowsBilaterality = ((pe != null) ? pe.PESystemAllowsBilaterality : src.IsPESystemBilateral);
                        dst.PESymptomAllowsBilaterality = ((pe != null) ? pe.PESymptomAllowsBilaterality : src.IsPESymptomBilateral);
                    });

                // This is the same five-uid lookup as the VisitPE map, but every field is assigned
                // directly, with fixed defaults wherever the source has no equivalent.
                cfg.CreateMap<CppPEDescription, PEDto>()
                    .AfterMap((src, dst, opt) =>
                    {
                        ObjectContext roContext = (opt.Items.ContainsKey("ReadOnlyContext")) ? (ObjectContext)opt.Items["ReadOnlyContext"] : src.Context;
                        // Pull the display order and unhidden state from the foundation information
                        // Find the description that matches the PETemplateUid, PEParentSystemUid, PESystemUid, PESymptomUid and PEDescriptionUid
                        FetchSpecification fetchSpec = new FetchSpecification(typeof(ViewFindPEDescription));
                        fetchSpec.Qualifier = Qualifier.Format("PETemplateUid={0} AND PEParentSystemUid={1} AND PESystemUid={2} AND PESymptomUid={3} AND PEDescriptionUid={4}", src.PETemplateUid, src.PEParentSystemUid, src.PESystemUid, src.PESymptomUid, src.PEDescriptionUid);
                        fetchSpec.FetchLimit = 1;
                        ViewFindPEDescription pe = roContext.GetObject<ViewFindPEDescription>(fetchSpec); // Use local cache if possible

                        dst.PETemplateName = (pe != null) ? pe.EffectiveTemplateName : src.PETemplateName;
                        dst.PEParentSystemName = (pe != null) ? pe.EffectiveParentSystemName : src.PEParentSystemName;
                        dst.PEParentSystemDisplayOrderNull = (pe != null) ? pe.EffectiveParentSystemDisplayOrder : src.PEParentSystemDisplayOrder;
                        dst.PESystemName = (pe != null) ? pe.EffectiveSystemName : src.PESystemName;
                        dst.PESystemDisplayOrderNull = (pe != null) ? pe.EffectiveSystemDisplayOrder : src.PESystemDisplayOrder;
                        dst.PESymptomName = (pe != null) ? pe.EffectiveSymptomName : src.PESymptomName;
                        dst.PEDescriptionName = (pe != null) ? pe.EffectiveName : src.PEDescriptionName;
                        dst.PEDescriptionDisplayOrderNull = (pe != null) ? pe.EffectiveDisplayOrder : src.DisplayOrder;
                        // Without a catalog row, these fall back to constants: NormalFlag true,
                        // CountAsBullet false, system color 0 and an empty bullet uid.
                        dst.NormalFlag = (pe != null) ? pe.EffectiveNormalFlag : true;
                        dst.CountAsBullet = (pe != null) ? pe.CountAsBullet : false;
                        dst.PESystemColorIDNull = (pe != null) ? pe.SystemColorID : (short)0;
						dst.RelEMKeyComponentBulletUid = (pe != null) ? pe.RelEMKeyComponentBulletUid : System.Guid.Empty;

                        dst.PEParentSystemAllowsBilaterality = ((pe != null) ? pe.PEParentSystemAllowsBilaterality : src.IsPEParentSystemBilateral);
                        dst.PESystemAllowsBilaterality = ((pe != null) ? pe.PESystemAllowsBilaterality : src.IsPESystemBilateral);
                        dst.PESymptomAllowsBilaterality = ((pe != null) ? pe.PESymptomAllowsBilaterality : src.IsPESymptomBilateral);
                        // The stored bilaterality value is carried over only when at least one
                        // level allows it.
                        if (dst.PEParentSystemAllowsBilaterality || dst.PESystemAllowsBilaterality || dst.PESymptomAllowsBilaterality)
                        {
                            if (src.BilateralityValueNull != null)
                            {
                                // A null or zero value leaves dst's value from convention mapping
                                // unchanged. For example, a stored value of 2 with the system
                                // level allowing bilaterality is cast straight to
                                // VisitPE.BilateralityValues, which relies on the enum's numbering
                                // matching the stored numbers.
                                if (src.BilateralityValueNull.Value != 0)
                                {
                                    dst.BilateralityValueNull = (VisitPE.BilateralityValues)src.BilateralityValueNull.Value;
                                }
                            }
                        }
                    });
                #endregion
                #region Procedures
                // The map is keyed on the ICppProcedure interface, so it applies to a source
                // passed through that interface type.
                cfg.CreateMap<Prm.BusinessObject.Interfaces.ICppProcedure, VisitProcedure>();
                #endregion
                #region Lists
                // Besides convention mapping, the procedure uid becomes ProcedureId, and the
                // description with modifiers goes to DescriptionAndEldeNorhModifiers, since
                // neither name matches by convention.
                cfg.CreateMap<ListProcedure, ProcedureDto>().AfterMap
                    ((src, dst) =>
                    {
                        dst.ProcedureId = src.ProcedureUid;
                        dst.DescriptionAndEldeNorhModifiers = src.IDDescriptionWithModifiers;
                    });
                #endregion

            }).CreateMapper();

        }
    }
}
