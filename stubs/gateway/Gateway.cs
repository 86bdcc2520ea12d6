// Stand-in for the TCP gateway that the program reaches its inverters through (CommType 1): a
// device that relays the raw request frames onto the RS485 line and the inverters' replies back.
// Here the inverters are the program's own simulator, RenviLin.Demo.Demo.Answer (addresses 1 and 2).
//   dotnet run --project stubs/gateway [-- address port]    (default 127.0.0.1 8000)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Gateway
{
    /// <summary>
    /// Reads 10-byte request frames and answers each with the simulator's 8-byte reply in one
    /// write; requests to an address the simulator does not answer get no reply.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            int port = args.Length > 1 ? int.Parse(args[1]) : 8000;
            TcpListener listener = new TcpListener(address, port);
            listener.Start();
            Console.WriteLine("Gateway stand-in listening on " + listener.LocalEndpoint);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread t = new Thread(() => Serve(client));
                t.IsBackground = true;
                t.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] request = new byte[10];
                int n = 0;
                int read;
                try
                {
                    while ((read = stream.Read(request, n, request.Length - n)) > 0)
                    {
                        n += read;
                        if (n < request.Length)
                        {
                            continue;
                        }
                        n = 0;
                        byte[] answer = RenviLin.Demo.Demo.Answer(request);
                        if (answer != null)
                        {
                            stream.Write(answer, 0, answer.Length);
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
