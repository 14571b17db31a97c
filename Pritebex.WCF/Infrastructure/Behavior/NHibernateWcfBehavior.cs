/*
 * Endpoint behavior that adds an NHibernateWCFSessionModule to every operation of the endpoint as
 * a call context initializer and registers NHibernateWcfErrorHandler on its channel dispatcher.
 * Its other three IEndpointBehavior members do nothing. WCF applies it while the host opens, so
 * both hooks are in place before any request is dispatched.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Configuration;
using Pritebex.Data.Infrastructure.HttpModules;

namespace Pritebex.WCF.Infrastructure.Behavior
{
    public class NHibernateWcfBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            foreach (DispatchOperation op in endpointDispatcher.DispatchRuntime.Operations)
            {
                // Each operation gets its own module instance, and WCF calls its BeforeInvoke
                // before and its AfterInvoke after every invocation of that operation.
                op.CallContextInitializers
                    .Add(new NHibernateWCFSessionModule());
            }
            // Added once per endpoint, so it sees exceptions from every operation dispatched on
            // this channel.
            endpointDispatcher.ChannelDispatcher.ErrorHandlers.Add(new NHibernateWcfErrorHandler());
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
