/*
 * Hosts each service implementation in a WCF ServiceHost on a unique named-pipe base address and
 * reads the contract of its single endpoint. It checks that contract's type, name and namespace
 * against the client proxy contract of the same service. For each server operation, it compares a
 * text description of that operation's messages with the client operation of the same name. When
 * the server declares a callback contract, the callback methods are compared by action and
 * parameters. Client operations that the server lacks are not checked.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using TellaLin.Core.Services;
using WcfClient = TellaLin.Core.Wcf.Client;
using Server = TellaLin.Core.Services.Contracts;
using Xunit;

namespace TellaLin.Tests.CoreServices
{
    /// <summary>
    /// Each service opens as the hosters open it (a base address, the default endpoint) and answers
    /// 009's contract of the same name: every operation it offers has the client's actions and
    /// message parts, so the clients' calls reach it.
    /// </summary>
    public class ContractTests
    {
        [Theory]
        [InlineData(typeof(TpAuthenticationService), typeof(Server.ITpAuthenticationService), typeof(WcfClient.AuthenticationService.ITpAuthenticationService))]
        [InlineData(typeof(TimeEntryLoggingServiceImpl), typeof(Server.ITimeEntryLoggingService), typeof(WcfClient.TimeEntryLoggingService.ITimeEntryLoggingService))]
        [InlineData(typeof(TimeEntryServiceImpl), typeof(Server.ITimeEntryService), typeof(WcfClient.TimeEntryService.ITimeEntryService))]
        [InlineData(typeof(CustomerServiceImpl), typeof(Server.ICustomerService), typeof(WcfClient.CustomerService.ICustomerService))]
        [InlineData(typeof(ProjectServiceImpl), typeof(Server.IProjectService), typeof(WcfClient.ProjectService.IProjectService))]
        [InlineData(typeof(CommonTaskServiceImpl), typeof(Server.ICommonTaskService), typeof(WcfClient.CommonTaskService.ICommonTaskService))]
        [InlineData(typeof(LicensingServiceImpl), typeof(Server.ILicensingService), typeof(WcfClient.LicensingService.ILicensingService))]
        [InlineData(typeof(UserProfileServiceImpl), typeof(Server.IUserProfileService), typeof(WcfClient.UserProfileService.IUserProfileService))]
        [InlineData(typeof(SummaryServiceImpl), typeof(Server.ISummaryService), typeof(WcfClient.SummaryService.ISummaryService))]
        [InlineData(typeof(WorkModelServiceImpl), typeof(Server.IWorkModelService), typeof(WcfClient.WorkModelService.IWorkModelService))]
        [InlineData(typeof(TpSyncServiceImpl), typeof(Server.ITpSyncService), typeof(WcfClient.SyncService.ITpSyncService))]
        [InlineData(typeof(TpSyncAsyncServiceImpl), typeof(Server.ITpSyncAsyncService), typeof(WcfClient.SyncAsyncService.ITpSyncAsyncService))]
        public void EveryOperationHasTheClientsActionsAndMessageParts(Type service, Type serverContract, Type clientContract)
        {
            // A new GUID path per case keeps the theory cases' pipe addresses apart.
            var host = new ServiceHost(service, new Uri("net.pipe://localhost/" + Guid.NewGuid().ToString("N")));
            // Opening with a base address and no configured endpoint makes WCF add the default
            // endpoints. Single then requires the service to expose exactly one contract.
            host.Open();
            var server = host.Description.Endpoints.Single().Contract;
            // Only the description is needed after opening, so the host is aborted and does not
            // serve.
            host.Abort();
            var client = ContractDescription.GetContract(clientContract);
            Assert.Equal(serverContract, server.ContractType);
            Assert.Equal(client.Name, server.Name);
            Assert.Equal(client.Namespace, server.Namespace);
            foreach (var operation in server.Operations)
            {
                // Single fails the test when the client has no operation of that name, or more
                // than one.
                var clientOperation = client.Operations.Single(o => o.Name == operation.Name);
                Assert.Equal(Describe(clientOperation), Describe(operation));
            }

            if (server.CallbackContractType != null)
            {
                Assert.Equal(DescribeCallback(client.CallbackContractType), DescribeCallback(server.CallbackContractType));
            }
        }

        /// <summary>
        /// Describes each callback method as "Action(name:type,...)" from its single
        /// OperationContract attribute and sorts the results, so the order in which methods are
        /// declared does not matter. A method without that attribute, or with two, makes Single
        /// throw.
        /// </summary>
        private static string[] DescribeCallback(Type callback)
        {
            return callback.GetMethods().Select(m => m.GetCustomAttributes(typeof(OperationContractAttribute), false).Cast<OperationContractAttribute>().Single().Action
                                                     + "(" + string.Join(",", m.GetParameters().Select(p => p.Name + ":" + p.ParameterType)) + ")").OrderBy(d => d).ToArray();
        }

        /// <summary>
        /// Joins the operation's messages, request then reply, as "Action Wrapper(parts)" separated
        /// by " | ". The return value comes first when present. A null return value, as on a
        /// request message, is skipped, so both sides must list messages in the same order.
        /// </summary>
        private static string Describe(OperationDescription operation)
        {
            return string.Join(" | ", operation.Messages.Select(m => m.Action + " " + m.Body.WrapperName + "("
                + string.Join(",", new[] { m.Body.ReturnValue }.Concat(m.Body.Parts).Where(p => p != null).Select(p => p.Name + ":" + p.Type)) + ")"));
        }
    }
}
