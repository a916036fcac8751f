using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos
{
    /// <summary>
    /// A printed chart: the document and the attachments that go out beside it.
    /// </summary>
    public class ReturnData
    {
        public DocumentData DocumentData { get; set; }

        public List<FileData> Files { get; set; }

        public class FileData
        {
            public Guid AttachmentUid { get; set; }
            public string FileName { get; set; }
            public DateTime? FileDateTime { get; set; }
        }
    }
}
