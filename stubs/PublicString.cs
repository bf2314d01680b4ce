// Stand-in for the client framework's PublicString: what the client knows of the signed-in user,
// set at sign-in by whoever starts the client.
namespace Ixtarix.Common
{
    public class OperatorInfo
    {
        // The database behind the application server: "oracle" or another.
        public string DBType;
    }

    public static class PublicString
    {
        public static string UserGuid;
        public static OperatorInfo OperatorInfo = new OperatorInfo();
    }
}
