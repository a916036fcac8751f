using System;
using cyviRix.Framework.RTF;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The reason a visit was given its type (struck out, private) is the VisitTypeComment of the visit's first
	/// comment, kept as RTF and stamped with who set the type and when.
	/// </summary>
	public partial class Visit
	{
		private const string VisitTypeReasonStamp = "  Type set ";

		public string GetVisitTypeReason(bool asRtf)
		{
			var reason = GetFirstVisitComment()?.VisitTypeComment;
			if (string.IsNullOrEmpty(reason) || asRtf)
				return reason;
			return reason.Rtf2Text();
		}

		/// <summary>
		/// A standard visit (no type) keeps no reason, and a reason that already carries the stamp is not stamped again.
		/// </summary>
		public void SaveVisitTypeReason(Guid userUid, string reason)
		{
			if (VisitTypeUid == Guid.Empty || string.IsNullOrWhiteSpace(reason) || reason.Contains(VisitTypeReasonStamp))
				return;

			var user = new PersonFactory(Context).FindObject(userUid);
			var stamp = user != null
				? VisitTypeReasonStamp + "by: " + user.LastName + "," + user.FirstName + " on: " + DateTime.Now.ToString("F")
				: VisitTypeReasonStamp + "on: " + DateTime.Now.ToString("F");

			var comment = GetFirstVisitComment();
			if (comment == null)
			{
				comment = new VisitCommentFactory(Context).CreateObject();
				comment.VisitUid = VisitUid;
				comment.DisplayOrder = 0;
			}
			comment.VisitTypeComment = RTF.Text2Rtf(reason + stamp);
		}

		private VisitComment GetFirstVisitComment()
		{
			if (VisitCommentVisit == null || VisitCommentVisit.Count == 0)
				return null;
			var comments = VisitCommentVisit.GetSortedList("DisplayOrder", SortDirection.Ascending);
			return comments != null && comments.Count > 0 ? comments[0] : null;
		}
	}
}
