/*
 * Json.NET contract resolver that keeps members marked with SupplementalAttribute out of
 * serialized output. Callers use the shared Instance as the serializer's ContractResolver, and
 * every other property keeps the default behaviour.
 */
using System.Reflection;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field, AllowMultiple = false)]
    public sealed class SupplementalAttribute : System.Attribute
    {
        public SupplementalAttribute()
        {
        }
    }

    public class IgnoreSupplementalPropertiesJsonResolvers : DefaultContractResolver
    {
        public static readonly IgnoreSupplementalPropertiesJsonResolvers Instance = new IgnoreSupplementalPropertiesJsonResolvers();

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty prop = base.CreateProperty(member, memberSerialization);
            if (member.GetCustomAttribute(typeof(SupplementalAttribute)) != null)
            {
                // This affects writing only. Json.NET does not consult ShouldSerialize when
                // reading, so these members are still filled during deserialization.
                prop.ShouldSerialize = _ => false;
            }
            return prop;
        }
    }
}
