/*
 * Each test builds a fresh client from the shared fixture's options and checks fields of records
 * the gateway reads from its sample data folder. The gateway serves each GET path from the file of
 * the same name with .json added. The error tests check that a failed lookup's ErrorCode names the
 * HTTP outcome.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using UniversalGovDbService.Client.Models;
using UniversalGovDbService.Client.v1.Models;
using Xunit;

namespace UniversalGovDbService.Client.Tests
{
    /// <summary>
    /// The v1, v2 and v3 clients against the stand-in gateway. They share one static token, so they
    /// stay in this one class and never run side by side.
    /// </summary>
    public class GatewayClientTests : IClassFixture<Gateway>
    {
        /// <summary>
        /// These numbers only work while the data folder holds record files named for them under
        /// each route, such as v2/fl/850312300121.json.
        /// </summary>
        private const string PersonIin = "850312300121";
        private const string MotherIin = "750821400560";
        private const string ChildIin = "100524600346";

        private readonly Gateway gateway;

        public GatewayClientTests(Gateway gateway)
        {
            this.gateway = gateway;
        }

        [Fact]
        public void V1_reads_a_person_profile()
        {
            // The v1 client returns the IProfile interface, and IsType both checks for the
            // concrete FullProfile and casts to it.
            var profile = Assert.IsType<FullProfile>(new v1.FLClient(gateway.Options()).GetPersonInfo(PersonIin));

            Assert.Equal("Seitkaliyev", profile.LastName);
            Assert.Equal(new DateTime(1985, 3, 12), profile.BirthDate);
            Assert.Equal(Enums.Gender.Male, profile.Gender);
        }

        [Fact]
        public void V2_reads_a_person_record()
        {
            var person = new v2.GovDbServiceClient(gateway.Options()).GetPersonData(PersonIin);

            // FullName.ToString joins the name parts with single spaces.
            Assert.Equal("Seitkaliyev Arman Bolatovich", person.Profile.FullName.ToString());
            // This assumes the sample record lists at least one document.
            Assert.Equal("045123789", person.Documents[0].DocumentNumber);
            Assert.True(person.IsResident);
        }

        [Fact]
        public void V2_reads_a_company_record()
        {
            var company = new v2.GovDbServiceClient(gateway.Options()).GetJurPersonData("040540001230");

            Assert.Equal("040540001230", company.BIN);
            Assert.Equal("Steppe LLP", company.FullName.NameEn);
            Assert.Equal(PersonIin, company.HeadInfo.IIN);
        }

        [Fact]
        public void V2_reads_a_birth_record()
        {
            var birth = new v2.GovDbServiceClient(gateway.Options()).GetZagsBirthInfo(MotherIin, ChildIin);

            Assert.Equal(ChildIin, birth.Child.IIN);
            Assert.Equal("Seitkaliyeva Dana Serikovna", birth.Mother.FullName.ToString());
            Assert.Equal("1234", birth.AktRecordNumber);
        }

        [Fact]
        public async Task V3_reads_a_person_record()
        {
            var person = await new v3.GovDbServiceClient(gateway.Options()).GetPersonData(PersonIin);

            Assert.Equal(PersonIin, person.IIN);
            // Unlike the v1 profile's enum, the v3 gender is an object with a string code.
            Assert.Equal("1", person.Gender.Code);
            Assert.Equal("Almaty", person.RegAddress.City);
        }

        [Fact]
        public async Task V3_reads_a_birth_record()
        {
            var birth = await new v3.GovDbServiceClient(gateway.Options()).GetZagsBirthInfo(MotherIin, ChildIin);

            Assert.Equal(new DateTime(2010, 5, 24), birth.Child.BirthDate);
            Assert.Equal(MotherIin, birth.Mother.IIN);
            Assert.False(birth.IsMotherAlone);
        }

        [Fact]
        public void Repeated_lookups_reuse_one_connection()
        {
            var client = new v2.GovDbServiceClient(gateway.Options());
            // Five sequential lookups on one client instance.
            for (var i = 0; i < 5; i++)
            {
                client.GetPersonData(PersonIin);
            }

            var port = new Uri(gateway.BaseUri).Port;
            // Counts the established TCP connections on the whole machine whose remote port is
            // this gateway's port. A count of 1 means the five lookups shared a single connection.
            var open = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections().Count(c => c.RemoteEndPoint.Port == port && c.State == TcpState.Established);
            Assert.Equal(1, open);
        }

        [Fact]
        public async Task An_unknown_number_gives_NotFound()
        {
            // The test expects no record file for this number, so the gateway answers 404 and the
            // client reports "NotFound".
            var error = await Assert.ThrowsAsync<ResultFailureException<ExceptionInfo>>(() => new v3.GovDbServiceClient(gateway.Options()).GetPersonData("620705300041"));

            Assert.Equal("NotFound", error.Error.ErrorCode);
        }

        [Fact]
        public void An_empty_record_gives_NoContent()
        {
            // The gateway answers 204 when the record file is empty, and the client reports that
            // as a "NoContent" failure rather than returning an empty record.
            var error = Assert.Throws<ResultFailureException<ExceptionInfo>>(() => new v2.GovDbServiceClient(gateway.Options()).GetPersonData("920101300070"));

            Assert.Equal("NoContent", error.Error.ErrorCode);
        }

        [Fact]
        public void A_wrong_password_gives_Unauthorized()
        {
            // A gateway of its own, so no token that another test got is known to it.
            using (var own = new Gateway())
            {
                // The gateway answers a rejected sign-in with 400 and a GET without a known bearer
                // token with 401. The test expects the error code "Unauthorized".
                var error = Assert.Throws<ResultFailureException<ExceptionInfo>>(() => new v1.FLClient(own.Options("wrong")).GetPersonInfo(PersonIin));

                Assert.Equal("Unauthorized", error.Error.ErrorCode);
            }
        }
    }
}
