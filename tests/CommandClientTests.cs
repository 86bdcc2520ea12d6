/*
 * Exercises CMDClient against a loopback TcpListener that acts as the gateway. One test checks
 * that a sent request reaches the listener byte for byte, and that two replies, written in two
 * pieces that split a frame, come back as two whole CommandReceived frames. The other test
 * connects to a port with no listener and expects ConnectingFailed rather than
 * ConnectingSuccessed. Events may be raised on other threads, so the tests wait on
 * ManualResetEvents with timeouts.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RenviLin.CommandClient;
using Xunit;

namespace Aurora.Tests
{
    public class CommandClientTests
    {
        [Fact]
        public void RequestGoesOutAndReplyFramesComeBack()
        {
            // Port 0 lets the system choose a free port, and the client is given the port that was
            // actually bound.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            CMDClient client = new CMDClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            ManualResetEvent connected = new ManualResetEvent(false);
            List<byte[]> frames = new List<byte[]>();
            ManualResetEvent twoFrames = new ManualResetEvent(false);
            client.ConnectingSuccessed += delegate { connected.Set(); };
            client.CommandReceived += delegate(object sender, CommandEventArgs e)
            {
                frames.Add(e.Buffer);
                if (frames.Count == 2) twoFrames.Set();
            };
            try
            {
                client.ConnectToServer();
                using (TcpClient gateway = listener.AcceptTcpClient())
                {
                    Assert.True(connected.WaitOne(5000));
                    Assert.True(client.Connected);
                    byte[] request = { 2, 50, 1, 0, 0, 0, 0, 0, 0x3c, 0x5a };
                    client.SendCommand(new Command(request));
                    byte[] got = new byte[10];
                    NetworkStream s = gateway.GetStream();
                    // Read can return fewer bytes than asked for, so the loop adds up the counts
                    // until all ten request bytes have arrived.
                    for (int n = 0; n < 10; n += s.Read(got, n, 10 - n)) { }
                    Assert.Equal(request, got);

                    // Holds two 8-byte frames back to back. The first write stops after 5 bytes,
                    // in the middle of the first frame, and the pause lets that part arrive alone.
                    // The client has to hold it until the other 11 bytes complete the first frame
                    // and bring the second.
                    byte[] replies = { 0, 6, 1, 2, 3, 4, 0xaa, 0xbb, 0, 6, 5, 6, 7, 8, 0xcc, 0xdd };
                    s.Write(replies, 0, 5);
                    s.Flush();
                    Thread.Sleep(100);
                    s.Write(replies, 5, 11);
                    Assert.True(twoFrames.WaitOne(5000));
                    Assert.Equal(new byte[] { 0, 6, 1, 2, 3, 4, 0xaa, 0xbb }, frames[0]);
                    Assert.Equal(new byte[] { 0, 6, 5, 6, 7, 8, 0xcc, 0xdd }, frames[1]);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the socket and port are released before
                // later tests.
                client.Disconnect();
                listener.Stop();
            }
        }

        [Fact]
        public void ConnectWithoutGatewayEndsInConnectingFailed()
        {
            // Binding and then stopping a listener gives a port that nothing listens on, so the
            // connection is refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            CMDClient client = new CMDClient("127.0.0.1", port);
            ManualResetEvent failed = new ManualResetEvent(false);
            bool succeeded = false;
            client.ConnectingFailed += delegate { failed.Set(); };
            client.ConnectingSuccessed += delegate { succeeded = true; };
            client.ConnectToServer();
            Assert.True(failed.WaitOne(10000));
            Assert.False(succeeded);
            Assert.False(client.Connected);
        }
    }
}
