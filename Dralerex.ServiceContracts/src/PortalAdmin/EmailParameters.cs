/*
 * Plain property bag of strings; nothing here checks that any field is set or well formed.
 */
using System;

namespace Dralerex.ServiceContracts.PortalAdmin
{
    //Object to hold the parameters for emailing
    public class EmailParameters
    {
        public string FacilityID { get; set; }
        public string EmailTemplate { get; set; }
        public string RecipientEmailAddress { get; set; }
        public string FirstName { get; set; }
        public string BodyUrl { get; set; }
    }
}
