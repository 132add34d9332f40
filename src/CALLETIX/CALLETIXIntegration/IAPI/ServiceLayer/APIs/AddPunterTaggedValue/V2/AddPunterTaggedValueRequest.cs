namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.AddPunterTaggedValue.V2
{
    /// <summary>
    /// Request object for the AddPunterTaggedValue operation
    /// </summary>
    public class AddPunterTaggedValueRequest : ServiceLayer.V2.GenericRequest
    {
        /// <summary>
        /// Gets or sets the session token belonging to the user whose account will be updated.
        /// </summary>
        public string sessionToken { get; set; }
        /// <summary>
        /// Gets or sets the internet protocol (IP) address of the punter in IPv4 format.
        /// </summary>
        public string punterIPAddress { get; set; }
        /// <summary>
        /// This is an arbitrary name for a punter relationship and associated value. This is intended to hold business relationship data between a punter and Betdaq.
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// This is an arbitrary value that associates with the name: this is intended to hold data for a business relationship between a punter and Betdaq. For example, a name might be "NextCallBack" and the value might be "2010-05-06 11:30am".
        /// </summary>
        public string value { get; set; }
        /// <summary>
        /// The tagged name-value pairs to be added or modified.
        /// </summary>
        public TaggedValue[] taggedValues { get; set; }
    }
}
