using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace ClientUI.Tests
{
    // The search fields of the document, patient and billing screens: a find box typed into as the user types, and a
    // search window's search.
    internal partial class ClientSession
    {
        public Guid SeedAttachmentType(ObjectContext ctx, string name)
        {
            ListAttachmentType type = new ListAttachmentTypeFactory(ctx).CreateObject();
            type.Name = name;
            return type.AttachmentTypeUid;
        }

        /// <summary>
        /// A document (an attachment group of the type with one text file), filed in the patient's chart when a patient
        /// is given.
        /// </summary>
        public Attachment SeedDocument(ObjectContext ctx, string fileName, Guid attachmentTypeUid, Guid patientUid = default(Guid))
        {
            AttachmentGroup group = new AttachmentGroupFactory(ctx).CreateObject();
            group.Name = System.IO.Path.GetFileNameWithoutExtension(fileName);
            group.AttachmentTypeUid = attachmentTypeUid;
            Attachment attachment = new AttachmentFactory(ctx).CreateObject();
            attachment.AttachmentGroupUid = group.AttachmentGroupUid;
            attachment.AttachmentTypeUid = attachmentTypeUid;
            attachment.Name = group.Name;
            attachment.FileName = fileName;
            attachment.AttachmentContentType = System.IO.Path.GetExtension(fileName);
            byte[] content = System.Text.Encoding.ASCII.GetBytes("scanned " + fileName);
            attachment.AttachmentContentSize = content.Length;
            attachment.RawAttachment.AttachmentContent = content;
            if (patientUid != Guid.Empty)
            {
                RelAttachmentGroup filed = new RelAttachmentGroupFactory(ctx).CreateObject();
                filed.AttachmentGroupUid = group.AttachmentGroupUid;
                filed.PersonUid = patientUid;
            }
            return attachment;
        }

        /// <summary>
        /// Types the text into the screen's find box of the name and leaves it, on the screen's thread, as the user
        /// does: the box looks the text up in its find table and takes the one row it finds. Answers the row's key.
        /// </summary>
        public Guid TypeInFind(Control screen, string findName, string text)
        {
            return (Guid)screen.Invoke(new Func<Guid>(() =>
            {
                FindTextControl find = Descendants(screen).OfType<FindTextControl>().Single(c => c.Name == findName);
                find.SetText(text, false);
                find.FireValidating();
                return find.SelectedGuid;
            }));
        }

        /// <summary>
        /// The search window of the caption, once it shows and its filter is built.
        /// </summary>
        public FormSearch WaitForSearch(string caption)
        {
            FormSearch form = WaitForForm<FormSearch>(f => f.Text == caption);
            WaitUntilShown(form);
            WaitFor(() => (bool)form.Invoke(new Func<bool>(() => form.Controls.Find("controlFilter", true).OfType<ControlFilter>().Any(f => f.controlFilterBase != null))));
            return form;
        }

        /// <summary>
        /// Clicks the search window's Search; answers the rows it fetched.
        /// </summary>
        public IList Search(FormSearch form)
        {
            IList rows = null;
            FormSearch.FetchCompleteEventHandler fetched = (sender, list, e, spread) => rows = list ?? new ArrayList();
            form.Invoke(new Action(() =>
            {
                form.FetchComplete += fetched;
                ((ControlFilter)form.Controls.Find("controlFilter", true).Single()).ButtonSearch.PerformClick();
            }));
            WaitFor(() => rows != null);
            form.Invoke(new Action(() => form.FetchComplete -= fetched));
            return rows;
        }
    }
}
