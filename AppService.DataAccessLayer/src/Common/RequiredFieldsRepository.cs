/*
 * Answers whether a form field is required. It reads a required-fields XML setting from the
 * database once, flattens it into a set of "Form.Column" names, and keeps that set in the shared
 * cache under one key. GetRequiredField throws unless CanLookupRequiredFields is true, and later
 * calls reuse the cached set while its entry lives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;
using System.Xml.Linq;
using AppService.Caching.InMemory;
using AppService.Frameworks.Validation.Repositories;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo;


namespace AppService.DataAccessLayer.Common
{
    public class RequiredFieldsRepository : IRequiredFieldsRepository
    {
        private const string RequiredFields = "RequiredFields";
        /// <summary>
        /// The lock is static, so every instance serializes the database load against the same
        /// lock.
        /// </summary>
        private static readonly object FieldsLock = new object();

        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDralanoCache _dralanoCache;
        private readonly CacheItemPolicy _cacheItemPolicy;

        public RequiredFieldsRepository(IAppServerDbContext dbContextProvider, IDralanoCache dralanoCache)
        {
            _dbContextProvider = dbContextProvider;
            _dralanoCache = dralanoCache;
            // AbsoluteExpiration is computed here, five minutes after construction, and this one
            // policy object is reused for each cache Add.
            _cacheItemPolicy = new CacheItemPolicy()
            {
                AbsoluteExpiration = DateTime.UtcNow.AddMinutes(5)
            };
        }

        public bool GetRequiredField(string formName, string field, bool defaultValue)
        {
            if (!CanLookupRequiredFields)
                throw new Exception("Cannot lookup dynamic required fields. DBContext is incomplete.");

            HashSet<string> fields = _dralanoCache.Get<HashSet<string>>(RequiredFields);

            if (fields == null)
            {
                // Double-checked: the cache is read again inside the lock, so threads that waited
                // while another thread loaded the set use that set instead of querying again.
                lock (FieldsLock)
                {
                    fields = _dralanoCache.Get<HashSet<string>>(RequiredFields);

                    if (fields == null)
                    {
                        using (var ctx = _dbContextProvider.GetDefaultObjectContext("ModelMetadata"))
                        {
                            ListProductParameter dynamicRequiredFields =
                                new ListProductParameterFactory(ctx).FindFirst("ParameterName = {0}", RequiredFields);

                            // With no setting stored, the default is returned and nothing is
                            // cached, so the next call queries again.
                            if (dynamicRequiredFields == null || dynamicRequiredFields.XMLValue == null)
                            {
                                return defaultValue;
                            }

                            // Each Control element with a parent and a non-blank ColumnName
                            // contributes parentName.ColumnName. For example, ColumnName="Zip"
                            // under an element with Name="Patient" yields "Patient.Zip".
                            // Duplicates collapse in the set.
                            fields = new HashSet<string>(XDocument.Parse(dynamicRequiredFields.XMLValue)
                                .Descendants("Control").Where(x =>
                                    x.Parent != null && !string.IsNullOrWhiteSpace(
                                        x.GetAttributeValue<string>("ColumnName", null))).Select(y =>
                                    GetFullFieldName(y.Parent.GetAttributeValue<string>("Name", null),
                                        y.GetAttributeValue<string>("ColumnName", null))));

                            _dralanoCache.Add(RequiredFields, fields, _cacheItemPolicy);
                        }
                    }
                }
            }

            // Non-short-circuit OR: a field in the set is required whatever the default, and a
            // true default makes every field required. So GetRequiredField("Patient", "Zip",
            // false) is true only if "Patient.Zip" was loaded.
            return fields.Contains(GetFullFieldName(formName, field)) | defaultValue;
        }

        public bool CanLookupRequiredFields
        {
            get
            {
                return _dbContextProvider.DBContext != null &&
                       !string.IsNullOrWhiteSpace(_dbContextProvider.DBContext.Server) &&
                       !string.IsNullOrWhiteSpace(_dbContextProvider.DBContext.Database);
            }
        }

        private static string GetFullFieldName(string form, string field)
        {
            return $"{form}.{field}";
        }
    }
}
