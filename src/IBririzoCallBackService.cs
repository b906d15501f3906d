/*
 * Callback contract the service uses to push id-tagged messages back to clients.
 */
using System.ServiceModel;

namespace ZenlaRo
{
    public interface IBririzoCallBackService
    {
        [OperationContract(IsOneWay = true)]
        void SendCallbackMessage(int msgId, string message);
    }
}
