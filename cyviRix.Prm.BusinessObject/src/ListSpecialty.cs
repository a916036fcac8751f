/*
 * Specialty list entity whose static helper maps an ANSI code, using the name as a tiebreaker, to
 * one specialty row or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListSpecialty : ListSpecialtyBase
    {
        public ListSpecialty(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public static string TranslateSpecialty(Neo.Core.ObjectContext objectContext, string specialty)
        {
            // The context is unused; the text comes back unchanged.
            return specialty;
        }

        public static ListSpecialty TransformCodeToSpecialty(Neo.Core.ObjectContext objectContext, string specialtyCode, string specialtyName)
        {
            // A null or empty code skips the lookup.
            if (string.IsNullOrEmpty(specialtyCode))
                return null;

            var factory = new ListSpecialtyFactory(objectContext);
            var list = factory.Find("ANSICode = {0}", specialtyCode);
            if (list.Count == 0) return null;
            if (list.Count == 1) return list[0];

            foreach (ListSpecialty specialty in list)
            {
                // Only the stored name is lowercased, so specialtyName matches only when it is
                // given in lowercase.
                if (specialty.Name.ToLower() == specialtyName)
                    return specialty;
            }

            int actives = 0;
            foreach (ListSpecialty specialty in list)
            { 
                if (!specialty.Inactive)
                    actives++;
            }

            // Example: three rows share a code, none match the name, and one is active; that row
            // is returned, while two active rows yield null.
            if (actives == 1)
            {
                foreach (ListSpecialty specialty in list)
                {
                    if (!specialty.Inactive)
                        return specialty;
                }
            }

            return null; 
        }
    }
}
