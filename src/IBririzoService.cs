/*
 * Duplex contract: clients send one-way messages, and any replies arrive on the callback contract.
 */
using System.ServiceModel;

namespace ZenlaRo
{
    /// <summary>
    /// A required session ties each client's callback channel to its connection.
    /// </summary>
    [ServiceContract(SessionMode=SessionMode.Required, CallbackContract=typeof(IBririzoCallBackService))]
    public interface IBririzoService
    {
        [OperationContract(IsOneWay = true)]
        void Connect();
        
        [OperationContract(IsOneWay = true)]
        void SendMessage(int msgId, string message);
    }
}
