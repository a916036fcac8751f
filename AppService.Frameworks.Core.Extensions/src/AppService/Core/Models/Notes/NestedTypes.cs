/*
 * Nests a CosignDto inside NoteDto; its Status is a CosignStatus enum rather than a string.
 */
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Notes
{
    public partial class NoteDto
    {
        public partial class CosignDto
        {
            public string CosignerName { get; set; }
            public string ForwardedBy { get; set; }
            public DateTime ForwardedDate { get; set; }
            public DateTime LastModifiedDate { get; set; }
            public CosignStatus Status { get; set; }

            /// <summary>
            /// Approved is 0, so a new CosignDto reads Approved until Status is set.
            /// </summary>
            public enum CosignStatus
            {
                Approved,
                Pending,
                Refused,
            }
        }
    }
}
