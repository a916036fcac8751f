/*
 * Records one file conversion as a serializable data contract: the import ID, a file name and
 * path, source and destination locations, start and end times, a success flag with result text,
 * and the output file's name, path, size and page count. Every property is a DataMember.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.DocumentService.Models
{
    [Serializable]
    [DataContract]
    public class FileConvert
    {
        [DataMember]
        public string ImportID { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string FilePath { get; set; }
        [DataMember]
        public DateTime BeginTime { get; set; }
        [DataMember]
        public DateTime EndTime { get; set; }
        [DataMember]
        public bool IsSuccess { get; set; }
        [DataMember]
        public string Result { get; set; }
        [DataMember]
        public string SourceFilelocation { get; set; }
        [DataMember]
        public string DestFilelocation { get; set; }
        [DataMember]
        public string OutputFileName { get; set; }
        [DataMember]
        public string OutputFilePath { get; set; }
        [DataMember]
        public long OutputFileSize { get; set; }
        [DataMember]
        public int PageCount { get; set; }
    }
}
