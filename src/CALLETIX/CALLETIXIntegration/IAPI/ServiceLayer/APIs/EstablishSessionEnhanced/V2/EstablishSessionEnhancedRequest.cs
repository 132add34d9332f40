/*
 * Request type that adds no fields to the EstablishSession request.
 */
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.EstablishSessionEnhanced.V2
{
    public class EstablishSessionEnhancedRequest : APIs.EstablishSession.V2.EstablishSessionRequest
    {
    }
}
