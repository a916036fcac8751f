/*
 * Maps code-map enum values to related ones: a state value to the key stored on its
 * StateAbbreviation attribute, read by reflection, and a birth sex to a gender.
 */
using Dralerex.ServiceContracts.CodeMaps.Attributes;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.Linq;

namespace Dralerex.ServiceContracts.CodeMaps
{
    public static class CodeMapNameExtensions
    {
        public static StateAbbrToTableKey ToStateAbbreviation(this LKUPState state)
        {
            // A value with no named member, such as a cast integer, finds no member here and
            // throws.
            var member = typeof(LKUPState).GetMember(state.ToString()).FirstOrDefault();
            if (member == null)
                throw new InvalidOperationException($"Unable to find enum member {state.ToString()} on enum type CodeMapName.LKUPState");

            var attribute = (StateAbbreviationAttribute)member.GetCustomAttributes(typeof(StateAbbreviationAttribute), false).FirstOrDefault();
            if (attribute == null)
                throw new InvalidOperationException($"Unable to find StateAbbreviation attribute on enum member {state.ToString()}");

            return attribute.Code;
        }

        public static Gender ToGender(this BirthSex birthSex)
        {
            // Only Female maps to Female; any other value falls through to Male.
            if (birthSex == BirthSex.Female)
                return Gender.Female;
            return Gender.Male;
        }
    }
}
