/*
 * Defines AccountValue, a read-only account snapshot filled once through its constructor, and the
 * mappers that turn a cyviRix Account into it and turn it into either of two AccountDto types.
 */
using System;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
	public class AccountValue
	{
		public AccountValue(Guid id, string name, string externalId, Guid personId, Guid? rxEligibilityId, bool isMain = false)
		{
			PersonId = personId;
			Id = id;
			Name = name;
			ExternalId = externalId;
			RxEligibilityId = rxEligibilityId;
			IsMain = isMain;
		}

		public Guid Id { get; }

		public string Name { get; }

		public string ExternalId { get; }

		public Guid PersonId { get; }

		public Guid? RxEligibilityId { get; }

		public bool IsMain { get; }
	}

	/// <summary>
	/// The two DTO mappings both take an AccountValue and differ only in return type, so at most
	/// one of them can be the public Map; the other two mappings are reachable only through their
	/// ITypeMapper interface.
	/// </summary>
	public class AccountValueMappers : ITypeMapper<AccountValue, AccountDto>,
		ITypeMapper<AccountValue, Core.Models.Common.AccountDto>,
		ITypeMapper<Account, AccountValue>
	{
		AccountDto ITypeMapper<AccountValue, AccountDto>.Map(AccountValue source)
		{
			if (source == null)
				return null;

			// Copies Id, Name and ExternalId only; IsMain is carried only by the
			// Core.Models.Common variant below.
			return new AccountDto
			{
				Id = source.Id,
				Name = source.Name,
				ExternalId = source.ExternalId
			};
		}

		public Core.Models.Common.AccountDto Map(AccountValue source)
		{
			if (source == null)
				return null;

			return new Core.Models.Common.AccountDto
			{
				Id = source.Id,
				Name = source.Name,
				ExternalId = source.ExternalId,
				IsMain = source.IsMain
			};
		}

		AccountValue ITypeMapper<Account, AccountValue>.Map(Account source)
		{
			return source == null
				? null
				: new AccountValue(source.AccountUid, source.Name, source.ExternalID, source.PersonUid, source.PatienteRxEligibilityUid, source.IsMain);
		}
	}
}
