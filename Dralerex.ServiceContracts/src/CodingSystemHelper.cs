/*
 * Resolves coding systems and their code-map vocabulary and identifier types, all from attributes
 * placed on enum members. The first call to any public member builds one Cache by reflection under
 * a lock, and every later lookup reads the same shared list and dictionaries. Each Try method
 * returns false on a missing key, and each Get method wraps its Try twin and throws instead.
 * Lookups from a vocabulary or identifier type take two steps: from the type to a
 * CodingSystemName, then from that name to a CodingSystem.
 */
using Dralerex.ServiceContracts.Attributes;
using Dralerex.ServiceContracts.CodeMaps;
using Dralerex.ServiceContracts.CodeMaps.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dralerex.ServiceContracts
{
    public static class CodingSystemHelper
    {
        /// <summary>
        /// Reads NameToExtVocabularyType, which is filled from CodingSystemNameAttribute on
        /// ExtVocabularyType members rather than from attributes on CodingSystemName, so its
        /// answers need not agree with the reverse map that TryGetCodingSystem uses.
        /// </summary>
        public static Boolean TryGetExtVocabularyType(CodingSystemName name, out CodeMapName.ExtVocabularyType extVocabularyType)
        {
            return GetCache().NameToExtVocabularyType.TryGetValue(name, out extVocabularyType);
        }

        public static CodeMapName.ExtVocabularyType GetExtVocabularyType(CodingSystemName name)
        {
            CodeMapName.ExtVocabularyType extVocabularyType;
            if (!TryGetExtVocabularyType(name, out extVocabularyType))
                throw new NotSupportedException(string.Format("No mapping from CodingSystemName '{0}' to ExtVocbularyType found.", name));

            return extVocabularyType;
        }

        /// <summary>
        /// Uses the map built from CodingSystemNameAttribute on ExternalIdentifierType members; the
        /// opposite direction comes from ExternalIdentifierTypeAttribute on CodingSystemName
        /// members and is kept separately.
        /// </summary>
        public static Boolean TryGetExternalIdentifierType(CodingSystemName name, out CodeMapName.ExternalIdentifierType externalIdentifierType)
        {
            return GetCache().NameToExternalIdentifierType.TryGetValue(name, out externalIdentifierType);
        }

        public static CodeMapName.ExternalIdentifierType GetExternalIdentifierType(CodingSystemName name)
        {
            CodeMapName.ExternalIdentifierType externalIdentifierType;
            if (!TryGetExternalIdentifierType(name, out externalIdentifierType))
                throw new NotSupportedException(string.Format("No mapping from CodingSystemName '{0}' to ExternalIdentifierType found.", name));

            return externalIdentifierType;
        }

        /// <summary>
        /// First maps the vocabulary type to a name through ExtVocabularyTypeToName, then calls the
        /// name overload; if the attribute points at CodingSystemName.Unknown, the second step
        /// fails and this returns false with a null codingSystem.
        /// </summary>
        public static Boolean TryGetCodingSystem(CodeMapName.ExtVocabularyType extVocabularyType, out CodingSystem codingSystem)
        {
            CodingSystemName name = CodingSystemName.Unknown;

            if (GetCache().ExtVocabularyTypeToName.TryGetValue(extVocabularyType, out name))
                return TryGetCodingSystem(name, out codingSystem);

            codingSystem = null;
            return false;
        }

        public static CodingSystem GetCodingSystem(CodeMapName.ExtVocabularyType extVocabularyType)
        {
            CodingSystem codingSystem;
            if (!TryGetCodingSystem(extVocabularyType, out codingSystem))
                throw new NotSupportedException(string.Format("No mapping from ExtVocbularyType '{0}' to coding system found.", extVocabularyType));

            return codingSystem;
        }

        /// <summary>
        /// Same two-step lookup as the vocabulary overload, going through
        /// ExternalIdentifierTypeToName.
        /// </summary>
        public static Boolean TryGetCodingSystem(CodeMapName.ExternalIdentifierType externalIdentifierType, out CodingSystem codingSystem)
        {
            CodingSystemName name = CodingSystemName.Unknown;

            if (GetCache().ExternalIdentifierTypeToName.TryGetValue(externalIdentifierType, out name))
                return TryGetCodingSystem(name, out codingSystem);

            codingSystem = null;
            return false;
        }

        public static CodingSystem GetCodingSystem(CodeMapName.ExternalIdentifierType externalIdentifierType)
        {
            CodingSystem codingSystem;
            if (!TryGetCodingSystem(externalIdentifierType, out codingSystem))
                throw new NotSupportedException(string.Format("No mapping from ExternalIdentifierType '{0}' to coding system found.", externalIdentifierType));

            return codingSystem;
        }

        /// <summary>
        /// Unknown is never a key in NamesToSystem, so looking it up always returns false.
        /// </summary>
        public static Boolean TryGetCodingSystem(CodingSystemName name, out CodingSystem codingSystem)
        {
            return GetCache().NamesToSystem.TryGetValue(name, out codingSystem);
        }

        public static CodingSystem GetCodingSystem(CodingSystemName name)
        {
            CodingSystem codingSystem;
            if (!TryGetCodingSystem(name, out codingSystem))
                throw new NotSupportedException(string.Format("No mapping from CodingSystemName '{0}' to coding system found.", name));

            return codingSystem;
        }

        /// <summary>
        /// Throws KeyNotFoundException rather than the NotSupportedException the other Get methods
        /// use, so a caller catching one kind will not catch the other.
        /// </summary>
        public static CodingSystem GetCodingSystemByOid(string oid)
        {
            CodingSystem codingSystem;

            if (TryGetCodingSystemByOid(oid, out codingSystem))
                return codingSystem;
            
            throw new KeyNotFoundException(string.Format("'{0}' is not a recognized OID.", oid));
        }

        /// <summary>
        /// Matches the OID exactly as OidAttribute.NumericValue stored it, using the dictionary's
        /// default case-sensitive string comparison; a null oid makes TryGetValue throw
        /// ArgumentNullException instead of returning false.
        /// </summary>
        public static bool TryGetCodingSystemByOid(string oid, out CodingSystem codingSystem)
        {
            return GetCache().OidsToSystem.TryGetValue(oid, out codingSystem);
        }

        /// <summary>
        /// Returns the cached list itself, with one entry per CodingSystemName member including
        /// Unknown; anything a caller adds or removes through it is seen by every later caller but
        /// does not reach the lookup dictionaries.
        /// </summary>
        public static IList<CodingSystem> GetAllCodingSystems()
        {
            return GetCache().CodingSystems;
        }

        /// <summary>
        /// Exposes the live cached dictionary, not a copy, so the same sharing rule as
        /// GetAllCodingSystems applies.
        /// </summary>
        public static IDictionary<CodingSystemName, CodeMapName.ExternalIdentifierType> NameToExternalIdentifierType
        {
            get
            {
                return GetCache().NameToExternalIdentifierType;
            }
        }

        /// <summary>
        /// Holds all lookup tables in one object so GetCache can publish them together with a
        /// single reference assignment.
        /// </summary>
        private class Cache
        {
            public IList<CodingSystem> CodingSystems;
            public IDictionary<CodingSystemName, CodingSystem> NamesToSystem;
            public IDictionary<String, CodingSystem> OidsToSystem;
            public IDictionary<CodeMapName.ExtVocabularyType, CodingSystemName> ExtVocabularyTypeToName;
            public IDictionary<CodingSystemName, CodeMapName.ExtVocabularyType> NameToExtVocabularyType;
            public IDictionary<CodeMapName.ExternalIdentifierType, CodingSystemName> ExternalIdentifierTypeToName;
            public IDictionary<CodingSystemName, CodeMapName.ExternalIdentifierType> NameToExternalIdentifierType;
        }

        /// <summary>
        /// Stays null until the first BuildCache call succeeds; if building throws, it stays null
        /// and the next call tries again.
        /// </summary>
        private static Cache _cache = null;
        private static readonly object _lock = new object();

        /// <summary>
        /// Checks _cache outside the lock so calls after the first skip locking, and again inside
        /// it so two threads arriving together build the cache only once.
        /// </summary>
        private static Cache GetCache()
        {
            if (_cache == null)
            {
                lock (_lock)
                {
                    if (_cache == null)
                    {
                        _cache = BuildCache();
                    }
                }
            }

            return _cache;
        }

        /// <summary>
        /// Walks CodingSystemName members first, then ExtVocabularyType and ExternalIdentifierType
        /// members, and fills every map before creating the Cache. Dictionary.Add throws
        /// ArgumentException on a repeated key, so two enum members claiming the same vocabulary
        /// type, identifier type or coding system name make the whole build fail.
        /// </summary>
        private static Cache BuildCache()
        {
            IList<CodingSystem> codingSystems = new List<CodingSystem>();
            IDictionary<CodeMapName.ExtVocabularyType, CodingSystemName> extVocabularyTypeToName = new Dictionary<CodeMapName.ExtVocabularyType, CodingSystemName>();
            IDictionary<CodeMapName.ExternalIdentifierType, CodingSystemName> externalIdentifierTypeToName = new Dictionary<CodeMapName.ExternalIdentifierType, CodingSystemName>();
            IDictionary<CodingSystemName, CodeMapName.ExternalIdentifierType> nameToExternalIdentifierType = new Dictionary<CodingSystemName, CodeMapName.ExternalIdentifierType>();
            IDictionary<CodingSystemName, CodeMapName.ExtVocabularyType> nameToExtVocabularyType = new Dictionary<CodingSystemName, CodeMapName.ExtVocabularyType>();

            // Every public static field of an enum is one of its members, so this visits each
            // CodingSystemName once, Unknown included.
            foreach (FieldInfo field in typeof(CodingSystemName).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                var name = (CodingSystemName)field.GetValue(null);

                var oidAttribute = field.GetCustomAttribute<OidAttribute>();
                // A member with an OidAttribute takes its OID and description from it; a member
                // without one gets no Oid and so never enters OidsToSystem.
                if (oidAttribute != null)
                {
                    codingSystems.Add(new CodingSystem
                    {
                        Name = name,
                        Oid = oidAttribute.NumericValue,
                        Description = oidAttribute.Description
                    });
                }
                else
                {
                    // The "f" format yields the member's own name, so a member without an
                    // OidAttribute is described by its identifier.
                    codingSystems.Add(new CodingSystem
                    {
                        Name = name,
                        Description = name.ToString("f")
                    });
                }

                // A member may carry both attributes or neither; a member with neither has no
                // entry in either reverse map.
                var extVocabularyTypeAttribute = field.GetCustomAttribute<ExtVocabularyTypeAttribute>();
                if (extVocabularyTypeAttribute != null)
                    extVocabularyTypeToName.Add(extVocabularyTypeAttribute.ExtVocabularyType, name);

                var externalIdentifierTypeAttribute = field.GetCustomAttribute<ExternalIdentifierTypeAttribute>();
                if (externalIdentifierTypeAttribute != null)
                    externalIdentifierTypeToName.Add(externalIdentifierTypeAttribute.ExternalIdentifierType, name);

            }

            
            foreach (var field in typeof(CodeMapName.ExtVocabularyType).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                // Reads every CodingSystemNameAttribute on the field, so one vocabulary type can
                // be reached from several names, while each name may appear on only one vocabulary
                // type.
                var codingSystemNames = field.GetCustomAttributes<CodingSystemNameAttribute>();
                foreach (var codingSystemName in codingSystemNames)
                {
                    nameToExtVocabularyType.Add(codingSystemName.CodingSystemName, (CodeMapName.ExtVocabularyType)field.GetValue(null));
                }
            }
            // Same pattern for identifier types: many names per type, each name on at most one
            // type.
            foreach (var field in typeof(CodeMapName.ExternalIdentifierType).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                var codingSystemNames = field.GetCustomAttributes<CodingSystemNameAttribute>();
                foreach (var codingSystemName in codingSystemNames)
                {
                    nameToExternalIdentifierType.Add(codingSystemName.CodingSystemName, (CodeMapName.ExternalIdentifierType)field.GetValue(null));
                }
            }
              

            Cache cache = new Cache
            {
                CodingSystems = codingSystems,
                NamesToSystem = codingSystems.Where(c => c.Name != CodingSystemName.Unknown).ToDictionary(c => c.Name),
                OidsToSystem = codingSystems.Where(c => !string.IsNullOrEmpty(c.Oid)).ToDictionary(c => c.Oid),
                ExtVocabularyTypeToName = extVocabularyTypeToName,
                NameToExtVocabularyType = nameToExtVocabularyType,
                ExternalIdentifierTypeToName = externalIdentifierTypeToName,
                NameToExternalIdentifierType = nameToExternalIdentifierType,
            };

            return cache;
        }
    }
}
