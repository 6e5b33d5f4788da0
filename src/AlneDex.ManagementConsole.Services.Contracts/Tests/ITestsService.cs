/*
 * Defines a WCF contract with one operation that returns integration test results, and a client
 * proxy that calls it over basic HTTP at a fixed localhost address, which the host also uses to
 * listen.
 */
using System.ServiceModel;
using Vortal.CommonLibrary.IntegrationTesting;

namespace AlneDex.ManagementConsole.Services.Contracts.Tests
{
    [ServiceContract]
    public interface ITestsService
    {
        [OperationContract]
        IntegrationTestResultDataContractCollection IntegrationTest();
    }

    public class TestsServiceClient : ClientBase<ITestsService>
    {
        public const string Address = "http://localhost:8733/TestsService";

        public TestsServiceClient() : base(new BasicHttpBinding(), new EndpointAddress(Address)) { }

        public IntegrationTestResultDataContractCollection IntegrationTest()
        {
            return Channel.IntegrationTest();
        }
    }
}
