/*
 * An Organization subtype that adds a ten-character laboratory identifier, marked ReadOnly and
 * checked for exact length.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class Laboratory : Organization
    {
        [ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string LaboratoryID { get; set; }
    }
}
