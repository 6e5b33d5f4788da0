/*
 * Calls a remote tests service once per fixture and checks its integration results by position.
 * Each test asserts that a fixed index names the expected service, then fails with the service's
 * own error text when that entry did not pass.
 */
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
        /// <summary>
        /// Filled once in Init and read by every test; indexes 0 to 2 assume the service returns
        /// entries in this fixed order.
        /// </summary>
        private IntegrationTestResultDataContractCollection results;

        [TestFixtureSetUp]
        public void Init()
        {
            results = new IntegrationTestResultDataContractCollection();
            using (TestsServiceClient testsServiceClient = new TestsServiceClient())
            {
                // The returned collection replaces the empty one, and the using block disposes the
                // client after this single call.
                results = testsServiceClient.IntegrationTest();
            }
        }

        #region IntegrationTests
        [Test]
        public void CommonLibraryISelfmonitoringService()
        {
            Assert.AreEqual("CommonLibrary.ISelfmonitoringService", results[0].ServiceName);

            // Failing here carries the reported error text into the test output instead of a bare
            // false.
            if (!results[0].Result)
                throw new AssertionException("Error Message:\n" + results[0].Error);

            Assert.AreEqual(null, results[0].Error);
        }

        [Test]
        public void CommonLibraryICommunicationsService()
        {
            Assert.AreEqual("CommonLibrary.ICommunicationsService", results[1].ServiceName);

            if (!results[1].Result)
                throw new AssertionException("Error Message:\n" + results[1].Error);
            Assert.AreEqual(null, results[1].Error);
        }

        [Test]
        public void CommunityIAdministrationService()
        {
            Assert.AreEqual("Community.IAdministrationService", results[2].ServiceName);

            if (!results[2].Result)
                throw new AssertionException("Error Message:\n" + results[2].Error);
            Assert.AreEqual(null, results[2].Error);
        }
        #endregion
    }
}
