/*
 * Reports whether a dotted property path can be followed on an object down to a non-null value.
 */
using System;
using System.Linq;
using System.Reflection;

namespace cyviRix.Prm.Client.UI.BaseControls {
    public static class PropertyPathValidator {
        public static bool IsPropertyPathReachable(object obj,string propertyPath){
            if(obj==null||string.IsNullOrEmpty(propertyPath)) return false;
            var segments=propertyPath.Split('.');
            var type=obj.GetType();
            // Select is lazy, so each segment is looked up on the type updated by the previous
            // step. For example, "Person.Name" uses the runtime type of Person for Name.
            foreach(var property in segments.Select(propertyName=>type.GetProperty(propertyName))){
                if(property==null) return false;
                obj=property.GetValue(obj);
                // A null intermediate or final value makes the path count as unreachable.
                if(obj==null) return false;
                type=obj.GetType();
            }

            return true;
        }
    }
}
