namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.AddPunterTaggedValue.V2
{
    /// <summary>
    /// Response object for the AddPunterTaggedValue operation.
    /// </summary>
    public class AddPunterTaggedValueResponse : GenericResponse
    {
    }
}
