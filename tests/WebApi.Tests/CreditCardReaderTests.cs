/*
 * Checks that the card reader routes list and return a financial center that has no merchant id.
 * The constructor finds or creates a center named Card desk and keeps its uid. Both tests fetch it
 * through a staff-token GET that fails on any status but OK.
 */
using System;
using System.Net;
using System.Net.Http;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The card reader's financial centers of a practice not set up for card payments (the merchant id settings a new
    /// database ships with): each center is listed and answered without a merchant id.
    /// </summary>
    public class CreditCardReaderTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;
        private readonly Guid _centerUid;

        public CreditCardReaderTests(ApiHost api)
        {
            _api = api;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Looking the center up by name first keeps a single Card desk center, however
                // many instances xUnit constructs.
                var center = new FinancialCenterFactory(ctx).FindFirst("Name = {0}", "Card desk") ?? new FinancialCenterFactory(ctx).CreateObject();
                center.Name = "Card desk";
                _centerUid = center.FinancialCenterUid;
                ctx.SaveChanges();
            }
        }

        [Fact]
        public void TheFinancialCenterListNamesTheCenterWithoutAMerchantId()
        {
            var center = Assert.Single(JArray.Parse(Get("api/v1/creditcardreader/list-financial-center")), c => (Guid)c["guid"] == _centerUid);

            Assert.Equal("Card desk", (string)center["name"]);
            // The list uses the key merchantID and the single route uses merchantId. A missing key
            // and a null value both read as null through the string cast, so either passes.
            Assert.Null((string)center["merchantID"]);
        }

        [Fact]
        public void TheFinancialCenterAnswersWithoutAMerchantId()
        {
            var center = JObject.Parse(Get("api/v1/creditcardreader/financial-center/" + _centerUid));

            Assert.Null((string)center["merchantId"]);
        }

        private string Get(string route)
        {
            var response = _api.Send(HttpMethod.Get, route, _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return body;
        }
    }
}
