namespace UniversalGovDbService.Client.Interfaces
{
    /// <summary>
    /// Settings that every gateway proxy takes.
    /// </summary>
    public interface IGovDBServiceProxyOptions
    {
        string BaseUri { get; set; }
    }
}
