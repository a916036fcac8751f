using System.Dynamic;
using System.Collections.Generic;
using JallaRex;


namespace JallaRex
{
    /// <summary>
    /// Property bag for plugin parameters accessed through dynamic. Any member name can be set, and
    /// reading one that was never set yields null instead of throwing.
    /// </summary>
    public class PluginParameters : DynamicObject
    {
        // The inner dictionary.
        Dictionary<string, object> dictionary
            = new Dictionary<string, object>();

        // If you try to get a value of a property 
        // not defined in the class, this method is called.
        public override bool TryGetMember(
            GetMemberBinder binder, out object result)
        {
            // If the property name is found in a dictionary,
            // set the result parameter to the property value.
            // Otherwise, set it to null. Always returns true.
            if (!dictionary.TryGetValue(binder.Name, out result))
                result = null;
            return true;
        }

        // If you try to set a value of a property that is
        // not defined in the class, this method is called.
        public override bool TrySetMember(
            SetMemberBinder binder, object value)
        {
            // Assigning the same name again replaces the earlier value.
            dictionary[binder.Name] = value;
            // You can always add a value to a dictionary,
            // so this method always returns true.
            return true;
        }
    }
}
