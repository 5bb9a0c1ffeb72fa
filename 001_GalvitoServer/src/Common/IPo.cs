namespace Galvito.Server.Common
{
    /// <summary>
    /// Marker for the persistent objects that the business classes exchange with the server.
    /// </summary>
    public interface IPo
    {
    }
}
