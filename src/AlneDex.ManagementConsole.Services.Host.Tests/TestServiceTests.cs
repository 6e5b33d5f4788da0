using NUnit.Framework;
using Vortal.CommonLibrary.Community;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.IntegrationTesting;
using Vortal.CommonLibrary.Community.Account;
using Vortal.CommonLibrary.Administration.Startup;
using Vortal.CommonLibrary.SOA;
using AlneDex.ManagementConsole.Services.Contracts.Tests;
using Vortal.CommonLibrary.Collections;

namespace AlneDex.ManagementConsole.Services.Host.Tests
{
    [TestFixture]
    public class TestServiceTests
    {
        private IntegrationTestResultDataContractCollection col;

        [TestFixtureSetUp]
        public void Init()
        {
            col = new IntegrationTestResultDataContractCollection();
            using (TestsServiceClient testsServiceClient = new TestsServiceClient())
            {
                col = testsServiceClient.IntegrationTest();
            }
        }

        #region IntegrationTests
        [Test]
        public void CommonLibraryISelfmonitoringService()
        {
            Assert.AreEqual("CommonLibrary.ISelfmonitoringService", col[0].ServiceName);

            if (!col[0].Result)
                throw new AssertionException("Error Message:\n" + col[0].Error);

            Assert.AreEqual(null, col[0].Error);
        }

        [Test]
        public void CommonLibraryICommunicationsService()
        {
            Assert.AreEqual("CommonLibrary.ICommunicationsService", col[1].ServiceName);

            if (!col[1].Result)
                throw new AssertionException("Error Message:\n" + col[1].Error);
            Assert.AreEqual(null, col[1].Error);
        }

        [Test]
        public void CommunityIAdministrationService()
        {
            Assert.AreEqual("Community.IAdministrationService", col[2].ServiceName);

            if (!col[2].Result)
                throw new AssertionException("Error Message:\n" + col[2].Error);
            Assert.AreEqual(null, col[2].Error);
        }
        #endregion
    }
}
