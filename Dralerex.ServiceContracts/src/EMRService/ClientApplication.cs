/*
 * Two data-contract members with implicit values: ImageAcquisitionTool is 0, BulkUploadService 1.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService
{
    [DataContract, Serializable]
    public enum ClientApplication
    {
        [EnumMember]
        ImageAcquisitionTool,

        [EnumMember]
        BulkUploadService,
    }
}
