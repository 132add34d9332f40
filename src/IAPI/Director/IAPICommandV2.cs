/*
 * Fixes the protocol version at 2 and stamps the command's shared header onto each request before
 * it is serialised.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    public abstract class IAPICommandV2<T, U> : IAPICommand<T, U>     
        where T: GenericRequest, new() 
        where U: GenericResponse
    {
        /// <summary>
        /// Takes url before apiName, the reverse of the base constructor's order.
        /// </summary>
        protected IAPICommandV2(string url, string apiName) : base (apiName, url, 2) {}

        protected override void prepareRequest(T request)
        {
            // Any header already on the given request is replaced, including one set earlier on
            // that same request through a SetHeader method.
            request.header = header;
        }
    }
}
