/*
 * A result, a code and a description, all reported as plain text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    public class StatusType
    {
        public string Result { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
