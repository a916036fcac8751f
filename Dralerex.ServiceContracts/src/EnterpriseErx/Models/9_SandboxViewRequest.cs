/*
 * Request shape pairing a single string with a list of objects, each carrying an integer Id and a
 * Description.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class SandboxViewRequest
    {

        public string String { get; set; }

        public List<SandboxViewObject> Objects { get; set; }
    }

    public class SandboxViewObject
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
