/*
 * Supplies credit card reader data: responsible-party details, financial-center payment info, and
 * lists of states, payment types and financial centers. Each public method opens a default object
 * context named after this class and the calling method, and uses it inside a using block. The
 * responsible-party lookup first tries an account responsible party linked to a person. When that
 * yields null, it treats the same Guid as a corporation. The other methods hand the context to
 * static helpers on CreditCardParameterRepository.
 */
using AppService.Core.Models.CreditCardReader;
using AppService.Core.Repositories.CreditCardReader;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AppService.DataAccessLayer.CreditCardReader
{
    public class CreditCardReaderRepository : ICreditCardReaderRepository
    {
        IAppServerDbContext dbContextProvider;
        public CreditCardReaderRepository(IAppServerDbContext dbContextProvider)
        {
            this.dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// CallerMemberName supplies the caller's name, so a call from GetFinancialCenterDto
        /// produces "CreditCardReaderRepository.GetFinancialCenterDto".
        /// </summary>
        private static string ObjectContextString([CallerMemberName] string FunctionName = null)
        {
            return $"{nameof(CreditCardReaderRepository)}.{FunctionName}";
        }

        public CreditCardReaderAccountResponsiblePartyDto GetAccountResponsiblePartyDto(Guid AccountResponsiblePartyUid)
        {
            // The provider must also implement IObjectContextCreator; otherwise the cast throws
            // InvalidCastException.
            using (var ctx = ((IObjectContextCreator)dbContextProvider).GetDefaultObjectContext(ObjectContextString()))
            {
                var dto = FetchAccountReposngileParty(AccountResponsiblePartyUid, ctx);

                if ( dto != null)
                    return dto;
                else
                {
                    // The same Guid is reused as a CorporationUid, and the result is null when
                    // neither lookup matches.
                    return FetchCorporation(AccountResponsiblePartyUid, ctx);
                }
            }
        }
        private static CreditCardReaderAccountResponsiblePartyDto FetchCorporation(Guid CorporationUid, ObjectContext context)
        {
            var factory = new ViewCorporationFactory(context);
            if ( factory == null)
                return null;

            var dbcorp = factory.FindFirst("CorporationUid = {0}", CorporationUid);

            if ( dbcorp == null)
                return null;

            // A corporation has only a Name, which goes into lastName with an empty firstName. The
            // address fields come directly from the corporation view.
            return new CreditCardReaderAccountResponsiblePartyDto()
            {
                lastName = dbcorp.Name,
                firstName = String.Empty,
                refID = dbcorp.ExternalID,
                address1 = dbcorp.Address1,
                address2 = dbcorp.Address2,
                city = dbcorp.City,
                state = dbcorp.State,
                zip = dbcorp.Zip
            };
        }
        private static CreditCardReaderAccountResponsiblePartyDto FetchAccountReposngileParty(Guid AccountResponsiblePartyUid, ObjectContext context)
        {
            var factory = new AccountResponsiblePartyFactory(context);
            if ( factory == null)
                return null;

            var dbaccResParty = factory.FindFirst("AccountResponsiblePartyUid = {0}", AccountResponsiblePartyUid);

            if ( dbaccResParty == null)
                return null;

            // A responsible party with no PersonUid yields null, which sends the caller on to the
            // corporation lookup.
            if ( dbaccResParty.IsDBNullValue("PersonUid"))
                return null;

            // The name fields come from the linked Person, and the address fields come from that
            // person's Address1.
            var PartyDto = new CreditCardReaderAccountResponsiblePartyDto()
            {
                lastName = dbaccResParty.Person.LastName,
                firstName = dbaccResParty.Person.FirstName,
                refID = dbaccResParty.ExternalID,
                address1 = dbaccResParty.Person.Address1.Address1,
                address2 = dbaccResParty.Person.Address1.Address2,
                city = dbaccResParty.Person.Address1.City,
                state = dbaccResParty.Person.Address1.State,
                zip = dbaccResParty.Person.Address1.Zip
            };
            return PartyDto;
        }

        public CreditCardParameterRepository.CreditCardReaderFinancialCenterDto GetFinancialCenterDto(Guid FinancialCenterUid)
        {
            using (var ctx = ((IObjectContextCreator)dbContextProvider).GetDefaultObjectContext(ObjectContextString()))
            {
                // The helper runs its query against this context before the using block disposes
                // it.
                return CreditCardParameterRepository.GetFinancialCenterPaymentInfo (FinancialCenterUid, ctx);
            }
        }

        public IEnumerable<CreditCardParameterRepository.CreditCardReaderListStateDto> GetCreditCardReaderListStateDto()
        {
            using (var ctx = ((IObjectContextCreator)dbContextProvider).GetDefaultObjectContext(ObjectContextString()))
            {
                return CreditCardParameterRepository.GetCreditCardReaderListStateDto(ctx);
            }
        }
        public IEnumerable<CreditCardParameterRepository.CreditCardReaderListPaymentTypeDto> GetCreditCardReaderListPaymentTypeDto()
        {
            using (var ctx = ((IObjectContextCreator)dbContextProvider).GetDefaultObjectContext(ObjectContextString()))
            {
                return CreditCardParameterRepository.GetCreditCardReaderListPaymentTypeDto(ctx);
            }
        }
        public IEnumerable<CreditCardParameterRepository.CreditCardReaderListFinancialCenterDto> GetCreditCardReaderListFinancialCenterDto()
        {
            using (var ctx = ((IObjectContextCreator)dbContextProvider).GetDefaultObjectContext(ObjectContextString()))
            {
                return CreditCardParameterRepository.GetCreditCardReaderListFinancialCenterDto(ctx);
            }
        }
    }
}
