/*
 * Nests a plain model, FormattingModelCDA, inside the view row class. The model holds a template's
 * uid, name, CDA flag, attachment type and read-only flag in fields of its own. Its static helpers
 * split a collection of models on the CDA flag, either into uid arrays or into lists.
 * CreateFromFormattingTemplateUids calls GetFromList to load the view rows for a set of uids and
 * copies each row into a model, so callers can keep the models without holding view objects.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core.Qualifiers;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindFormattingModelCDA: ViewFindFormattingModelCDABase
	{
        /// <summary>
        /// Model supporting Document Template libraries used for available templates collections.
        /// </summary>
        public class FormattingModelCDA
        {
            protected Guid uid;
            protected string name;
            protected bool isCDA;
            protected Guid attachmentTypeUid;
            protected bool isReadOnly;

            public FormattingModelCDA(Guid uid, string name, bool isCDA, Guid attachmentTypeUid, bool isReadOnly)
            {
                this.uid = uid;
                this.name = name;
                this.isCDA = isCDA;
                this.attachmentTypeUid = attachmentTypeUid;
                this.isReadOnly = isReadOnly;
            }

            /// <summary>
            /// Sets only the uid, so the name stays null, both flags stay false and the attachment
            /// type stays Guid.Empty.
            /// </summary>
            private FormattingModelCDA(Guid uid)
            {
                this.uid = uid;
            }

            public Guid Uid
            {
                get { return this.uid; }
            }

            public string Name
            {
                get { return this.name; }
            }

            public bool IsCDA
            {
                get { return this.isCDA; }
            }

            public Guid AttachmentTypeUid
            {
                get { return this.attachmentTypeUid; }
            }

            public bool IsReadOnly
            {
                get { return this.isReadOnly; }
            }

            /// <summary>
            /// Entries whose CDA flag is false are taken as document templates, and input order is
            /// kept. For example, inputs A (CDA), B and C give [B, C].
            /// </summary>
            public static Guid[] DocumentTemplatesAsUids(IEnumerable<FormattingModelCDA> templates)
            {
                return templates.Where(template => template.isCDA == false).Select(template => template.Uid).ToArray();
            }

            /// <summary>
            /// This is the complement of DocumentTemplatesAsUids, so each input uid lands in
            /// exactly one of the two arrays. With the same A, B, C inputs it gives [A].
            /// </summary>
            public static Guid[] CdaTemplatesAsUids(IEnumerable<FormattingModelCDA> templates)
            {
                return templates.Where(template => template.isCDA).Select(template => template.Uid).ToArray();
            }

            /// <summary>
            /// Same split as DocumentTemplatesAsUids, but it returns the models themselves in a new
            /// list.
            /// </summary>
            public static List<FormattingModelCDA> FormattingModelsOnly(IEnumerable<FormattingModelCDA> templates)
            {
                return templates.Where(template => template.isCDA == false).ToList();
            }

            public static List<FormattingModelCDA> CdaTemplatesOnly(IEnumerable<FormattingModelCDA> templates)
            {
                return templates.Where(template => template.isCDA).ToList();
            }

            /// <summary>
            /// Convert a collection of FormattingTemplate uids to instances of the internal model.
            /// </summary>
            /// <param name="objectContext">The object context to fetch objects from.</param>
            /// <param name="uids">A collection of FormattingTemplate uids.</param>
            /// <returns>List of matching internal FormattingModelCDA models.</returns>
            public static List<FormattingModelCDA> CreateFromFormattingTemplateUids(ObjectContext objectContext, IEnumerable<Guid> uids)
            {
                // Created first so the caller gets an empty list, never null, when the fetch
                // yields no list.
                List<FormattingModelCDA> return_value = new List<FormattingModelCDA>();
                IEntityObjectList<ViewFindFormattingModelCDA> list = GetFromList(objectContext, uids);
                if (list == null)
                {
                    return return_value;
                }
                foreach(ViewFindFormattingModelCDA v in list)
                {
                    // PKUid becomes the model uid and IsCDASection becomes its CDA flag. One model
                    // is made for each fetched row, in the order the list gives them.
                    return_value.Add(new FormattingModelCDA(v.PKUid, v.Name, v.IsCDASection, v.AttachmentTypeUid, v.IsReadOnly));
                }
                return return_value;
            }

            /// <summary>
            /// Gets FormattingModelCDA for matching FormattingTemplate UIDs.
            /// </summary>
            /// <param name="objectContext">The object context to fetch objects from.</param>
            /// <param name="uids">A collection of FormattingTemplate uids.</param>
            /// <returns>List of matching FormattingModelCDA objects.</returns>
            public static IEntityObjectList<ViewFindFormattingModelCDA> GetFromList(ObjectContext objectContext, IEnumerable<Guid> uids)
            {
                // The fetch runs inside an ObjectContextUnloadType scope for this view type, and
                // that scope is disposed when the method returns.
                using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(ViewFindFormattingModelCDA) }))
                {
                    FetchSpecification spec = new FetchSpecification(typeof(ViewFindFormattingModelCDA));
                    DynamicQualifier queryBuilder = new DynamicQualifier();
                    // Adds one OR term per uid on PKUid, so a row matches if its key equals any
                    // given uid. The uids sequence is enumerated once here.
                    queryBuilder.AppendMultipleOrCondition("PKUid", uids.ToArray());
                    spec.Qualifier = queryBuilder.Qualifer;
                    IEntityObjectList<ViewFindFormattingModelCDA> list = objectContext.GetObjects<ViewFindFormattingModelCDA>(spec);
                    return list;
                }
            }
        }

        protected internal ViewFindFormattingModelCDA(System.Data.DataRow aRow, ObjectContext aContext) :
			base(aRow, aContext)
		{
		}
	}
}
