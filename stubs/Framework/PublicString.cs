// Stand-in for the client framework's Romens.Common.PublicString: the logged-in user's guid, set by the host.
namespace Romens.Common
{
    public static class PublicString
    {
        public static string UserGuid { get; set; }
    }
}
