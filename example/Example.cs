// Mono's WCF has no duplex channel over named pipes, so this meets over net.tcp.
using System;
using System.ServiceModel;
using System.Threading;

namespace ZenlaRo
{
    /// <summary>
    /// Plays both the host and a plugin, which are other programs.
    /// </summary>
    public class Example : IBririzoService, IBririzoCallBackService
    {
        /// <summary>
        /// Static, so the service instances and the callback instance share one counter.
        /// </summary>
        static CountdownEvent answers;
        IBririzoCallBackService plugin;

        public void Connect()
        {
            // Saves the caller's callback channel; SendMessage needs it, so Connect must come
            // first.
            plugin = OperationContext.Current.GetCallbackChannel<IBririzoCallBackService>();
        }

        public void SendMessage(int msgId, string message)
        {
            // Echoes the message back through the stored callback channel.
            plugin.SendCallbackMessage(msgId, message);
        }

        public void SendCallbackMessage(int msgId, string message)
        {
            Console.WriteLine($"plugin got {msgId}: {message}");
            answers.Signal();
        }

        public static void Main(string[] args)
        {
            ZenlaRoUtil.BririzoServiceBaseAddress = "net.tcp://localhost:8733/BririzoServices";
            var host = new ServiceHost(typeof(Example), new Uri(ZenlaRoUtil.BririzoServiceBaseAddress));
            var endpoint = host.AddServiceEndpoint(typeof(IBririzoService), new NetTcpBinding(), ZenlaRoUtil.BririzoServiceEndPointAddress);
            host.Open();
            // One count per argument, set before any send; with no arguments Wait returns at once.
            answers = new CountdownEvent(args.Length);
            // Reuses the host's endpoint for binding and address; the new Example receives the
            // callbacks.
            var service = new DuplexChannelFactory<IBririzoService>(new Example(), endpoint).CreateChannel();
            service.Connect();
            for (int i = 0; i < args.Length; i++)
            {
                service.SendMessage(i, args[i]);
            }
            // Returns once every argument has come back through SendCallbackMessage.
            answers.Wait();
        }
    }
}
