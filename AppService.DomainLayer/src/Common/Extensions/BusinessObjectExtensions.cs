using System;
using System.Collections.Generic;
using System.Linq;

using AppService.DomainLayer.Common.Values;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Extensions
{
    /// <summary>
    /// Writes domain values back onto stored business objects.
    /// </summary>
    public static class BusinessObjectExtensions
    {
        public static void ApplyValue(this Phone phone, PhoneNumberValue value)
        {
            phone.PhoneNumber = value.PhoneNumber;
            phone.PhoneType = value.PhoneTypeName;
            phone.PhoneTypeUid = value.PhoneTypeId ?? Guid.Empty;
        }

        public static void UpdateFromValue(this Address address, AddressValue value)
        {
            address.Address1 = value.Address1;
            address.Address2 = value.Address2;
            address.City = value.City;
            address.State = value.State;
            address.Zip = value.Zip;
            address.Country = value.Country;
        }

        /// <summary>
        /// Makes the stored rows follow the values: rows no value matches are deleted, values no row
        /// matches get a new row, and every kept or new row is updated from its value and position.
        /// </summary>
        public static void SyncWithCollection<TEntity, TValue>(this IEnumerable<TEntity> stored, IEnumerable<TValue> values,
            Func<TValue, TEntity> create, Action<TEntity> delete, Action<TEntity, TValue, int> update, Func<TEntity, TValue, bool> matches)
        {
            var rows = stored.ToList();
            var items = (values ?? Enumerable.Empty<TValue>()).ToList();

            foreach (var row in rows.Where(r => !items.Any(v => matches(r, v))))
            {
                delete(row);
            }

            var index = 0;
            foreach (var item in items)
            {
                var row = rows.FirstOrDefault(r => matches(r, item));
                if (row == null)
                {
                    row = create(item);
                }

                update(row, item, index++);
            }
        }
    }
}
