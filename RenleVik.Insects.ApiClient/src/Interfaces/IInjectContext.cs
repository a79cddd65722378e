namespace RenleVik.ApiClient.Interfaces
{
    /// <summary>
    /// Context handed to deserialized objects whose constructor takes it (see ContextResolver).
    /// </summary>
    public interface IInjectContext
    {
    }
}
