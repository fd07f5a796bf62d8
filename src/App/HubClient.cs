namespace App
{
    using System.Net.Sockets;
    using System.Text;
    using System.Threading.Tasks;

    /// <summary>
    /// The TCP connection to the hub server. Texts go out as UTF-8; replies are not read here.
    /// </summary>
    internal sealed class HubClient
    {
        private readonly TcpClient client = new TcpClient();

        internal Task ConnectAsync(string host, int port)
        {
            return client.ConnectAsync(host, port);
        }

        /// <summary>
        /// Sends the text, one send at a time, giving up after timeout milliseconds. reply and state
        /// are passed as null by every caller and are not used.
        /// </summary>
        internal Task SendAsync(string text, object reply, object state, int timeout)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            return Task.Run(() =>
            {
                lock (client)
                {
                    client.SendTimeout = timeout;
                    client.GetStream().Write(data, 0, data.Length);
                }
            });
        }
    }
}
