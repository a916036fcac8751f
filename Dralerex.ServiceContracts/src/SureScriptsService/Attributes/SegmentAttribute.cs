using System;

namespace Dralerex.ServiceContracts.SureScriptsService.Attributes
{
    /// <summary>
    /// The X12 segment identifier (e.g. "NM1") a class or property is read from and written to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class SegmentAttribute : Attribute
    {
        public string Name { get; set; }

        public SegmentAttribute(string name)
        {
            this.Name = name;
        }
    }
}
