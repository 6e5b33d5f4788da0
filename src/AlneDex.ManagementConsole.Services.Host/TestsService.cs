/*
 * Hosts the tests service over WCF. Each call runs the integration test of three services against
 * one shared object and reports, per service, a name, a pass flag and any exception message. Main
 * opens the host at the client's address and blocks so the process keeps serving.
 */
using System;
using System.ServiceModel;
using System.Threading;
using AlneDex.ManagementConsole.Services.Contracts.Tests;
using Vortal.CommonLibrary;
using Vortal.CommonLibrary.Community;
using Vortal.CommonLibrary.IntegrationTesting;

namespace AlneDex.ManagementConsole.Services.Host
{
    public class TestsService : ITestsService
    {
        public IntegrationTestResultDataContractCollection IntegrationTest()
        {
            StandInService service = new StandInService();
            return new IntegrationTestResultDataContractCollection
            {
                Test<ISelfmonitoringService>(service), Test<ICommunicationsService>(service), Test<IAdministrationService>(service)
            };
        }

        private static IntegrationTestResultDataContract Test<T>(T service) where T : IIntegrationTestable
        {
            string space = typeof(T).Namespace;
            // Keeps only the last namespace segment plus the type name, so
            // Vortal.CommonLibrary.Community and IAdministrationService give
            // "Community.IAdministrationService"; with no dot, LastIndexOf returns -1 and the
            // whole namespace is kept.
            IntegrationTestResultDataContract result = new IntegrationTestResultDataContract { ServiceName = space.Substring(space.LastIndexOf('.') + 1) + "." + typeof(T).Name };
            try
            {
                service.IntegrationTest();
                result.Result = true;
            }
            catch (Exception ex)
            {
                // Result keeps its default of false, and catching here lets the remaining services
                // still be tested.
                result.Error = ex.Message;
            }
            return result;
        }

        public static void Main()
        {
            new ServiceHost(typeof(TestsService), new Uri(TestsServiceClient.Address)).Open();
            Console.WriteLine("Listening on " + TestsServiceClient.Address);
            // The host is never closed, so this sleep is all that keeps it listening.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
