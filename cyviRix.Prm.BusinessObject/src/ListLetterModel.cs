using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    public class ListLetterModel : ListLetterModelBase
    {
        /// <summary>
        /// This is a class constructor that takes a <see cref="Neo.Core.ObjectContext">Context</see>. 
        /// </summary>
        /// <param name="aContext">The aContext parameter is a Context object that represents the context of the current thread.</param>
        /// <param name="aRow">The aRow parameter is the data table row of the object in the store</param>
        protected internal ListLetterModel(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public override void Delete()
        {
            // ListLetterModel can have associated ListAttachments and ListAttachmentGroup then due to the,
            // cascading delete on the ListAttachmentGroup, if any data committing.
            // it cause an error because the ListLetterModel is deleteing and the ListAttachmen is cascading deleting.
            // Codes below is resolve the error relate deleted action on the ListAttachmen and ListATtachmentGroup.
            if (this.AttachmentGroup != null && !this.AttachmentGroup.IsDeleted)
                this.AttachmentGroup.Delete();

            base.Delete();
        }
    }
}
