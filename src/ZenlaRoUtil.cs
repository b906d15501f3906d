/*
 * Named-pipe base address and relative endpoint name for the local service.
 */
namespace ZenlaRo
{
    public class ZenlaRoUtil
    {
        public static string BririzoServiceBaseAddress = "net.pipe://localhost/BririzoServices";
        public static string BririzoServiceEndPointAddress = "BririzoService";
    }
}
