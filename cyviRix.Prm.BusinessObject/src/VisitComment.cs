/*
 * Wraps a visit comment row in which each comment column is held as RTF text and as HTML text, and
 * keeps the two in step through its property setters and a SetProperty switch keyed by name.
 * Reading an RTF property rebuilds embedded images using the shared XDPI and YDPI values, while
 * reading an HTML property returns the stored text unchanged. GetLastVisitComment picks the row
 * with the highest DisplayOrder for a visit. On a completed visit it returns a clone on the next
 * order, and when asked it creates a first row. SaveVisitComment works on a completed visit's
 * newest row if that row was added in the current context: it blanks each column that repeats the
 * latest earlier value, and deletes the row when no set column is new.
 */
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using Neo.Core;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Each comment is kept twice, as RTF and as HTML; setting either form rewrites the other.
    /// </summary>
    public class VisitComment : VisitCommentBase
    {
        #region "Enum"

        /// <summary>
        /// SaveVisitComment uses these names as column names, so each member must match a comment
        /// column.
        /// </summary>
        public enum VisitCommentTypes
        {
            /// <summary>
            /// SaveVisitComment reads these names with Enum.GetNames and checks each one. Adding a
            /// member adds that column to the duplicate pruning, and removing one stops its values
            /// from being compared or cleared.
            /// </summary>
            CCComment,
            HpiComment,
            RosComment,
            PEComment,
            DXComment,
            RXComment,
            SPComment,
            SOComment,
            PhysicianComment,
            PlanComment,
            EduFormComment,
            PatientInstruction,
            VitalComment,
            VisitComment,

            /// <summary>
            /// This name has no case in SetProperty, so setting it by name, including the clearing
            /// done in SaveVisitComment, falls through to base.SetProperty instead of a paired
            /// RTF/HTML setter.
            /// </summary>
            VisitTypeComment,

            GeneralComment,

            DSTComment
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="VisitComment" /> class.
        /// </summary>
        /// <param name="aRow">A row.</param>
        /// <param name="aContext">A context.</param>
        public VisitComment(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Routes by name through the conversion setters so both RTF and HTML forms update; "Pe"
        /// and "PE" spellings reach the same column.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Names are matched exactly, including case. Only the PE pair accepts two spellings,
            // and any other unmatched name, including an RTF name spelled in a different case,
            // goes to the base handler without any HTML conversion.
            switch (propName)
            {
                case "CCComment":
                    CCComment = (string)value;
                    break;
                case "CCCommentHTML":
                    CCCommentHTML = (string)value;
                    break;
                case "HpiComment":
                    HpiComment = (string)value;
                    break;
                case "HpiCommentHTML":
                    HpiCommentHTML = (string)value;
                    break;
                case "RosComment":
                    RosComment = (string)value;
                    break;
                case "RosCommentHTML":
                    RosCommentHTML = (string)value;
                    break;
                // Both spellings land on the same wrapper property. Example:
                // SetProperty("PeComment", text) and SetProperty("PEComment", text) leave
                // identical RTF and HTML columns.
                case "PeComment":
                case "PEComment":
                    PEComment = (string)value;
                    break;
                case "PeCommentHTML":
                case "PECommentHTML":
                    PECommentHTML = (string)value;
                    break;
                case "DXComment":
                    DXComment = (string)value;
                    break;
                case "DXCommentHTML":
                    DXCommentHTML = (string)value;
                    break;
                case "RXComment":
                    RXComment = (string)value;
                    break;
                case "RXCommentHTML":
                    RXCommentHTML = (string)value;
                    break;
                case "SPComment":
                    SPComment = (string)value;
                    break;
                case "SPCommentHTML":
                    SPCommentHTML = (string)value;
                    break;
                case "SOComment":
                    SOComment = (string)value;
                    break;
                case "SOCommentHTML":
                    SOCommentHTML = (string)value;
                    break;
                case "PhysicianComment":
                    PhysicianComment = (string)value;
                    break;
                case "PhysicianCommentHTML":
                    PhysicianCommentHTML = (string)value;
                    break;
                case "PlanComment":
                    PlanComment = (string)value;
                    break;
                case "PlanCommentHTML":
                    PlanCommentHTML = (string)value;
                    break;
                case "EduFormComment":
                    EduFormComment = (string)value;
                    break;
                case "EduFormCommentHTML":
                    EduFormCommentHTML = (string)value;
                    break;
                case "PatientInstruction":
                    PatientInstruction = (string)value;
                    break;
                case "PatientInstructionHTML":
                    PatientInstructionHTML = (string)value;
                    break;
                case "VitalComment":
                    VitalComment = (string)value;
                    break;
                case "VitalCommentHTML":
                    VitalCommentHTML = (string)value;
                    break;
                case "VisitComment":
                    // The this qualifier is needed because the property shares the class name.
                    this.VisitComment = (string)value;
                    break;
                case "VisitCommentHTML":
                    VisitCommentHTML = (string)value;
                    break;
                case "GeneralComment":
                    GeneralComment = (string)value;
                    break;
                case "GeneralCommentHTML":
                    GeneralCommentHTML = (string)value;
                    break;
                case "DSTComment":
                    DSTComment = (string)value;
                    break;
                case "DSTCommentHTML":
                    DSTCommentHTML = (string)value;
                    break;
                // Names with no wrapper here are set by the base class as raw column values, so no
                // paired column is recomputed.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

        // The DPI value at which the images are dispayed
        public static float XDPI = 96;
        /// <summary>
        /// Both values are static and public, so they are shared by every instance and read on each
        /// RTF get. Changing them alters how images are rebuilt on later reads in the whole
        /// process, but not what is stored.
        /// </summary>
        public static float YDPI = 96;

        /// <summary>
        /// RTF is stored with embedded metafile images stripped and rebuilt on read at XDPI/YDPI.
        /// </summary>
        public string CCComment
        {
            // The rebuild runs on every read, so the returned string can differ from the stored
            // base.CCComment. Code that compares stored values should read the base column, not
            // this property.
            get { return RtfHelper.RecreateMetaFile8(base.CCComment, XDPI, YDPI, Context); }
            set
            {
                // The incoming RTF is stripped before it is stored, so the stored column never
                // keeps the images exactly as they were passed in.
                base.CCComment = RtfHelper.RemoveMetaFile8(value);
                // HTML is derived from the stripped RTF, not from the incoming value.
                base.CCCommentHTML = StringConverts.ConvertTextRtfToHtml(base.CCComment);
            }
        }

        public string CCCommentHTML
        {
            // HTML is returned as stored; no image rebuilding is applied on this side.
            get { return base.CCCommentHTML; }
            set
            {
                // The HTML is stored first and kept exactly as given. The RTF derived from it is
                // not converted back to HTML, so the pair is not pushed through a round trip.
                base.CCCommentHTML = value;
                // Writes the RTF column directly, skipping the metafile stripping done by the RTF
                // setter.
                base.CCComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        /// <summary>
        /// The remaining pairs repeat the CC pattern exactly: RTF set strips images and rederives
        /// HTML from the stripped text, and HTML set stores the HTML and rederives RTF.
        /// </summary>
        public string HpiComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.HpiComment, XDPI, YDPI, Context); }
            set
            {
                base.HpiComment = RtfHelper.RemoveMetaFile8(value);
                base.HpiCommentHTML = StringConverts.ConvertTextRtfToHtml(base.HpiComment);
            }
        }

        public string HpiCommentHTML
        {
            get { return base.HpiCommentHTML; }
            set
            {
                base.HpiCommentHTML = value;
                base.HpiComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        public string RosComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.RosComment, XDPI, YDPI, Context); }
            set
            {
                base.RosComment = RtfHelper.RemoveMetaFile8(value);
                base.RosCommentHTML = StringConverts.ConvertTextRtfToHtml(base.RosComment);
            }
        }

        public string RosCommentHTML
        {
            get { return base.RosCommentHTML; }
            set
            {
                base.RosCommentHTML = value;
                base.RosComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        public string PEComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.PEComment, XDPI, YDPI, Context); }
            set
            {
                base.PEComment = RtfHelper.RemoveMetaFile8(value);
                base.PECommentHTML = StringConverts.ConvertTextRtfToHtml(base.PEComment);
            }
        }

        public string PECommentHTML
        {
            get { return base.PECommentHTML; }
            set
            {
                base.PECommentHTML = value;
                base.PEComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        public string DXComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.DXComment, XDPI, YDPI, Context); }
            set
            {
                base.DXComment = RtfHelper.RemoveMetaFile8(value);
                base.DXCommentHTML = StringConverts.ConvertTextRtfToHtml(base.DXComment);
            }
        }

        public string DXCommentHTML
        {
            get { return base.DXCommentHTML; }
            set
            {
                base.DXCommentHTML = value;
                base.DXComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        public string RXComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.RXComment, XDPI, YDPI, Context); }
            set
            {
                base.RXComment = RtfHelper.RemoveMetaFile8(value);
                base.RXCommentHTML = StringConverts.ConvertTextRtfToHtml(base.RXComment);
            }
        }

        public string RXCommentHTML
        {
            get { return base.RXCommentHTML; }
            set
            {
                base.RXCommentHTML = value;
                base.RXComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        public string SPComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.SPComment, XDPI, YDPI, Context); }
            set
            {
                base.SPComment = RtfHelper.RemoveMetaFile8(value);
                base.SPCommentHTML = StringConverts.ConvertTextRtfToHtml(base.SPComment);
            }
        }

        public string SPCommentHTML
        {
            get { return base.SPCommentHTML; }
            set
            {
                base.SPCommentHTML = value;
                base.SPComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        public string SOComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.SOComment, XDPI, YDPI, Context); }
            set
            {
                base.SOComment = RtfHelper.RemoveMetaFile8(value);
                base.SOCommentHTML = StringConverts.ConvertTextRtfToHtml(base.SOComment);
            }
        }

        public string SOCommentHTML
        {
            get { return base.SOCommentHTML; }
            set
            {
                base.SOCommentHTML = value;
                base.SOComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        public string PhysicianComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.PhysicianComment, XDPI, YDPI, Context); }
            set
            {
                base.PhysicianComment = RtfHelper.RemoveMetaFile8(value);
                base.PhysicianCommentHTML = StringConverts.ConvertTextRtfToHtml(base.PhysicianComment);
            }
        }

        public string PhysicianCommentHTML
        {
            get { return base.PhysicianCommentHTML; }
            set
            {
                base.PhysicianCommentHTML = value;
                base.PhysicianComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        public string PlanComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.PlanComment, XDPI, YDPI, Context); }
            set
            {
                base.PlanComment = RtfHelper.RemoveMetaFile8(value);
                base.PlanCommentHTML = StringConverts.ConvertTextRtfToHtml(base.PlanComment);
            }
        }

        public string PlanCommentHTML
        {
            get { return base.PlanCommentHTML; }
            set
            {
                base.PlanCommentHTML = value;
                base.PlanComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        public string PatientInstruction
        {
            get { return RtfHelper.RecreateMetaFile8(base.PatientInstruction, XDPI, YDPI, Context); }
            set
            {
                base.PatientInstruction = RtfHelper.RemoveMetaFile8(value);
                base.PatientInstructionHTML = StringConverts.ConvertTextRtfToHtml(base.PatientInstruction);
            }
        }

        public string PatientInstructionHTML
        {
            get { return base.PatientInstructionHTML; }
            set
            {
                base.PatientInstructionHTML = value;
                base.PatientInstruction = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        public string VitalComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.VitalComment, XDPI, YDPI, Context); }
            set
            {
                base.VitalComment = RtfHelper.RemoveMetaFile8(value);
                base.VitalCommentHTML = StringConverts.ConvertTextRtfToHtml(base.VitalComment);
            }
        }

        public string VitalCommentHTML
        {
            get { return base.VitalCommentHTML; }
            set
            {
                base.VitalCommentHTML = value;
                base.VitalComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }

        /// <summary>
        /// Same RTF pattern as the other pairs; DSTComment is also an enum member, so it takes part
        /// in the duplicate pruning of SaveVisitComment.
        /// </summary>
        public string DSTComment
        {
            get { return RtfHelper.RecreateMetaFile8(base.DSTComment, XDPI, YDPI, Context); }
            set
            {
                base.DSTComment = RtfHelper.RemoveMetaFile8(value);
                base.DSTCommentHTML = StringConverts.ConvertTextRtfToHtml(base.DSTComment);
            }
        }

        /// <summary>
        /// As with the other HTML setters, this overwrites the DST RTF column with a fresh
        /// conversion, dropping any images the RTF held before.
        /// </summary>
        public string DSTCommentHTML
        {
            get { return base.DSTCommentHTML; }
            set
            {
                base.DSTCommentHTML = value;
                base.DSTComment = StringConverts.ConvertHtmlToRtf(value);
            }
        }


        /// <summary>
        /// Returns the highest DisplayOrder comment; on a completed visit a clone with
        /// DisplayOrder+1 is returned, so edits form a new row. Example: latest order 3 gives a
        /// clone with order 4.
        /// </summary>
        public static VisitComment GetLastVisitComment(ObjectContext context, Visit visit, Guid userUid,
                                                       bool create = false)
        {
            // Every comment row of the visit is fetched, not only the newest, though only the
            // first after sorting is used.
            FetchSpecification fs = new FetchSpecification(typeof(VisitComment));

            fs.Qualifier = Qualifier.Format("VisitUid={0}", visit.VisitUid);
            // The descending order puts the highest DisplayOrder at index 0, which is the row
            // treated as the latest.
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Descending) };

            IEntityObjectList<VisitComment> comments =
                (IEntityObjectList<VisitComment>)context.GetObjects(fs, false, GetObjectsRules.Default);

            // An empty result gives null, which leads to the create branch below or to a null
            // return.
            VisitComment comment = comments.Count == 0 ? null : comments[0];

            // On a visit that is not completed, the stored row itself is returned, so edits change
            // it in place and no history row is made.
            if (visit.IsCompleted && comment != null)
            {
                // The order is read from the original row before cloning, and the clone is then
                // moved one past it so later descending fetches find the clone first.
                int displayOrderNo = comment.DisplayOrder;
                comment = (VisitComment)comment.Clone();
                // Only the modifying user is set on the clone. LastModifiedDate is left as cloned,
                // and SaveVisitComment updates it only when it clears columns.
                comment.LastModifiedByUid = userUid;
                comment.DisplayOrder = displayOrderNo + 1;
            }

            // With create false and no comment, null is returned; a new comment starts at
            // DisplayOrder 1.
            if (comment != null || !create)
            {
                // The create flag only matters when the visit has no comment rows at all. An
                // existing row, or its clone, is returned whatever create is.
                return comment;
            }

            // The new row is made through the context, so it is tracked there and saved along with
            // the other context changes.
            comment = context.CreateObject<VisitComment>();

            comment.VisitUid = visit.VisitUid;
            comment.LastModifiedByUid = userUid;
            // DateTime.Now is local time, the same clock SaveVisitComment uses when it restamps a
            // pruned row.
            comment.LastModifiedDate = DateTime.Now;
            comment.DisplayOrder = 1;

            return comment;
        }

        /// <summary>
        /// Saves a visit's comments.
        /// Only changed comments are retained in VisitComments.
        /// </summary>
        /// <param name="visit">The visit to which the comments belong.</param>
        public static void SaveVisitComment(Visit visit)
        {
            // Only completed visits keep comment history, so nothing is pruned on open visits.
            if (!visit.IsCompleted)
            {
                // Open visits edit their single row in place, so there is no earlier row to
                // compare against.
                return;
            }

            FetchSpecification fs = new FetchSpecification(typeof(VisitComment));

            fs.Qualifier = Qualifier.Format("VisitUid={0}", visit.VisitUid);
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Descending) };
            // With the descending sort and a limit of one, this fetches only the row with the
            // highest DisplayOrder.
            fs.FetchLimit = 1;

            VisitComment savingComment = (VisitComment)visit.Context.GetObject(fs, GetObjectsRules.Default);

            // Only a row added in this session, the newest by DisplayOrder, is pruned.
            if (savingComment == null || savingComment.RowState != DataRowState.Added)
            {
                // A newest row that is already saved, or no row at all, leaves the stored comments
                // untouched.
                return;
            }

            // Set when at least one column was blanked; its only effect is the timestamp update
            // below.
            bool commentsWereRemoved = false;
            // Set as soon as one column differs from, or has no match in, an earlier row. Repeated
            // columns are still blanked in a row that is kept.
            bool mustKeepAllComment = false;

            // For each comment column set on the new row, compares with the latest earlier row
            // that has that column set.
            foreach (string typeName in Enum.GetNames(typeof(VisitCommentTypes)))
            {
                // Columns left null on the new row are not compared and never decide whether the
                // row is kept.
                if (!savingComment.IsDBNullValue(typeName))
                {
                    fs = new FetchSpecification(typeof(VisitComment));
                    // The column name is joined into the qualifier text, so each enum name must be
                    // a real column. Example: a saving row with DisplayOrder 4 searches rows of
                    // the same visit with order below 4, newest first.
                    fs.Qualifier = Qualifier.Format(
                        "VisitUid={0} AND " + typeName + " != {1} AND DisplayOrder < {2}",
                        visit.VisitUid, null, savingComment.DisplayOrder);
                    
                    fs.SortOrderings =
                        new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Descending) };
                    
                    fs.FetchLimit = 1;

                    VisitComment oldComment = (VisitComment)visit.Context.GetObject(
                        fs, GetObjectsRules.Default);

                    // The order filter already excludes the saving row, and the identity check
                    // also guards the compare-and-clear step against it.
                    if (oldComment != null && oldComment != savingComment)
                    {
                        // Equal text is cleared from the new row so only changed comments remain
                        // in it.
                        if (savingComment.GetProperty<string>(typeName).Equals(
                            oldComment.GetProperty<string>(typeName)))
                        {
                            // Clearing goes through the overridden SetProperty, so for a name with
                            // a wrapper, the paired HTML column is rederived as part of the same
                            // call.
                            savingComment.SetProperty(typeName, null);
                            commentsWereRemoved = true;
                        }
                        else
                        {
                            // A changed value means this row holds new information, so the row is
                            // kept even if other columns were blanked.
                            mustKeepAllComment = true;
                        }
                    }
                    else
                    {
                        // No earlier row has this column, so the value is new and the row must be
                        // kept.
                        mustKeepAllComment = true;
                    }
                }
            }

            if (commentsWereRemoved)
            {
                // The row is restamped only when its content was trimmed; kept rows with no
                // blanked column keep their earlier time.
                savingComment.LastModifiedDate = DateTime.Now;
            }

            // The row is deleted only when every set column repeated an earlier one; a row with no
            // set columns is deleted too.
            if (mustKeepAllComment)
            {
                // Rows with at least one new or changed column stay pending for the normal save,
                // minus their blanked columns.
                return;
            }

            // The background save object is read from the row's visit before Delete is called;
            // keep this order when changing the code.
            BackgroundSave backgroundSave = savingComment.Visit.BackgroundSave;
            savingComment.Delete();

            // The deleted row is handed to the background save so the deletion is persisted.
            if (backgroundSave != null)
            {
                // Without a background save, the deletion stays only in the context and is
                // persisted by whatever later saves that context.
                backgroundSave.Add(savingComment);
            }
        }
    }
}
