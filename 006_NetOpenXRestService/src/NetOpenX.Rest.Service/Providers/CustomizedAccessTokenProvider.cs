/*
 * Implements the OWIN token provider interface with no behavior: the synchronous methods do
 * nothing and the asynchronous ones return an already completed task, so no token is ever set or
 * read.
 */
using Microsoft.Owin.Security.Infrastructure;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Service.Providers
{
    public class CustomizedAccessTokenProvider : IAuthenticationTokenProvider
    {
        public void Create(AuthenticationTokenCreateContext context)
        {

        }

        public Task CreateAsync(AuthenticationTokenCreateContext context)
        {
            return Task.FromResult<object>(null);
        }

        public void Receive(AuthenticationTokenReceiveContext context)
        {

        }

        public Task ReceiveAsync(AuthenticationTokenReceiveContext context)
        {

            return Task.FromResult<object>(null);
        }
    }
}
