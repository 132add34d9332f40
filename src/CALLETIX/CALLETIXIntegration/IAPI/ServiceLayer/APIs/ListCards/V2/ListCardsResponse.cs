namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCards.V2
{
    /// <summary>
    /// Gets a list of available cards.
    /// </summary>
    public partial class ListCardsResponse : GenericResponse
    {
        /// <summary>
        /// The cards.
        /// </summary>
        public Card[] cards { get; set; }
    }
}
