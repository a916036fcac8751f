/*
 * Holds the chart pull settings as plain settable properties; any value the caller leaves unset
 * keeps the initial values below, such as one concurrent task and pdf output.
 */
using System;

namespace PRMAppServer.PullCharts.Models
{
    public class StartupConfig
    {
        public string FilePath { get; set; }
        public string SqlServer { get; set; }
        public string Database { get; set; }
        public string StoredProcedure { get; set; }
        public string CompleteChartPrint { get; set; }
        public string Login { get; set; }
        public string Recipient { get; set; }

        /// <summary>
        /// Specifies whether attachments should be output as
        /// individual files or appended to main document.
        /// </summary>
        public bool OutputAttachmentsAsFiles { get; set; }
        public bool Zip { get; set; }
        public bool OrganizedByLastName { get; set; }
        /// <summary>
        /// Starts at 1 unless the configuration raises it.
        /// </summary>
        public int MaxConcurrentTasks { get; set; } = 1;
        /// <summary>
        /// Starts at ten minutes.
        /// </summary>
        public TimeSpan GCInterval { get; set; } = TimeSpan.FromMinutes(10);
        public string DocumentType { get; set; } = "pdf";
        public bool EnableMonitoring { get; set; } = false;
        /// <summary>
        /// Both embedding flags start as true, while OutputAttachmentsAsFiles, Zip and
        /// OrganizedByLastName keep the bool default of false.
        /// </summary>
        public bool EmbedAttachmentToPatientRecord { get; set; } = true;
        public bool embedAttachments { get; set; } = true;
    }
}
