/*
 * FindDBAccess for form layouts that narrows search results by clinical note type. After the base
 * class appends its context conditions, a context containing ClinicalNoteTypeUid triggers a load
 * of the link rows for that type. Their FormLayoutUid values are collected into one multiple-OR
 * condition on FormLayoutUid. When RequireComment is true, only layouts whose XML data carries a
 * non-empty comment are kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Xml;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class FormLayoutFindDBAccess : FindDBAccess
    {
        public FormLayoutFindDBAccess(ObjectContext objectContext, cyviRix.Prm.Client.Data.SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {

        }

        public override void AppendFindQualifierContext(bool fromControlFindBase, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // Base conditions are appended first; the form-layout condition is added after them.
            base.AppendFindQualifierContext(fromControlFindBase, qualifier, udfParameters);

            if (ControlContext.Contains("ClinicalNoteTypeUid"))
            {
                List<Guid> formLayoutUids = new List<Guid>();

                RelFormLayoutClinicalNoteTypeFactory relFormLayoutClinicalNoteTypeFactory = new RelFormLayoutClinicalNoteTypeFactory(ObjectContext);
                IEntityObjectList<RelFormLayoutClinicalNoteType> relFormLayoutClinicalNoteTypeList = relFormLayoutClinicalNoteTypeFactory.Find("ClinicalNoteTypeUid = {0}", ControlContext["ClinicalNoteTypeUid"]);

                foreach (RelFormLayoutClinicalNoteType relFormLayoutClinicalNoteType in relFormLayoutClinicalNoteTypeList)
                {
                    // When present, RequireComment must hold a bool.
                    if (ControlContext.Contains("RequireComment") && (bool)ControlContext["RequireComment"])
                    {
                        // A layout with null Data is skipped under RequireComment.
                        if (relFormLayoutClinicalNoteType.FormLayout.Data != null)
                        {
                            XmlDocument doc  = new XmlDocument();
                            // Setting XmlResolver to null stops external resources from being
                            // resolved while the layout XML is parsed.
                            doc.XmlResolver = null;
                            doc.LoadXml(relFormLayoutClinicalNoteType.FormLayout.Data);
                            // Matches a root element named data with a non-empty comment
                            // attribute. For example, <data comment="x"> is kept, while <data
                            // comment=""> or <data> with no comment attribute is dropped.
                            if(doc.SelectNodes("data[@comment != '']").Count > 0)
                                formLayoutUids.Add(relFormLayoutClinicalNoteType.FormLayoutUid); 
                        }                        
                        
                    }
                    else
                    {
                        formLayoutUids.Add(relFormLayoutClinicalNoteType.FormLayoutUid);
                    }
                }

                // All collected Guids go into one OR condition; a layout linked more than once
                // appears more than once.
                qualifier.AppendMultipleOrCondition("FormLayoutUid", formLayoutUids.ToArray());

            }


        }


    }

}
