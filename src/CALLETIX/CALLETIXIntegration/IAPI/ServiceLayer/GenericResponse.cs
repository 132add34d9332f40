/*
 * Base for the response types, carrying the shared typed returnCode.
 */
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer
{
    public class GenericResponse
    {
        public Betdaq.Api.ReturnCode returnCode { get; set; }
    }
}
