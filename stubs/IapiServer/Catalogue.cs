namespace IapiServer
{
    /// <summary>
    /// What the exchange owns, read from catalogue.json.
    /// </summary>
    public sealed class Catalogue
    {
    }
}
