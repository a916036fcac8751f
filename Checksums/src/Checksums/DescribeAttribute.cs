/*
 * Attribute that can be placed on any target and carries one description string, set through the
 * constructor and readable or replaceable through the property.
 */
using System;
namespace Checksums {
    [System.AttributeUsage(System.AttributeTargets.All)]
    internal class DescribeAttribute : System.Attribute {
        private string description;
        public DescribeAttribute(string description) {
            this.description = description;
        }
        public string Description {
            get {
                return description;
            }
            set {
                description = value;
            }
        }
    }
}
