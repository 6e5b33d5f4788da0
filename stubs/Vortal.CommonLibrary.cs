// Stand-in for Vortal.CommonLibrary, the maker's own library: no registry serves it.
using System.Collections.Generic;
using Vortal.CommonLibrary.IntegrationTesting;

namespace Vortal.CommonLibrary.IntegrationTesting
{
    public interface IIntegrationTestable
    {
        void IntegrationTest();
    }

    public class IntegrationTestResultDataContract
    {
        public string ServiceName { get; set; }
        public bool Result { get; set; }
        public string Error { get; set; }
    }

    public class IntegrationTestResultDataContractCollection : List<IntegrationTestResultDataContract> { }
}

namespace Vortal.CommonLibrary
{
    public interface ISelfmonitoringService : IIntegrationTestable { }

    public interface ICommunicationsService : IIntegrationTestable { }

    public class StandInService : ISelfmonitoringService, ICommunicationsService, Community.IAdministrationService
    {
        public void IntegrationTest() { }
    }
}

namespace Vortal.CommonLibrary.Community
{
    public interface IAdministrationService : IIntegrationTestable { }
}

namespace Vortal.CommonLibrary.Common { }
namespace Vortal.CommonLibrary.Community.Account { }
namespace Vortal.CommonLibrary.Administration.Startup { }
namespace Vortal.CommonLibrary.SOA { }
namespace Vortal.CommonLibrary.Collections { }
