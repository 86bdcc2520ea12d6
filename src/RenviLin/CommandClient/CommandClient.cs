using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace RenviLin.CommandClient
{
    #region Define Delegates
    /// <summary>
    /// 告知是否连接到局域网
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void NetworkDeadEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 与服务器的连接已断开代理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ServerDisconnectedEventHandler(object sender, ServerEventArgs e);

    /// <summary>
    /// CommandClient 连接到服务器后，如果开启了“连接活性检测”，
    /// 连接活性考察机制会检测到网络断开
    /// 之后又恢复连接，则会触发此事件
    /// 通知客户端网络已恢复，主要是为了与上一个事件NetworkDead配对
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void NetworkAlivedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 与服务器断开连接代理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void DisconnectedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 连接服务器成功
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ConnectingSuccessedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 连接服务器失败
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ConnectingFailedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 命令已发送
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void CommandSentEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 命令发送失败
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void CommandSendingFailedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 接收的命令已由协议处理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void CommandReceivedEventHandler(object sender, CommandEventArgs e);
    #endregion

    /// <summary>
    /// TCP client of the inverter gateway. Request frames go out as they are; the reply stream is
    /// cut into 8-byte frames, one CommandReceived each. A client created on the UI thread raises
    /// its events there, in order; otherwise they come on the connect/receive thread.
    /// </summary>
    public class CMDClient
    {
        private const int FrameLength = 8;
        private const int ConnectTimeout = 5000;

        private readonly WindowsFormsSynchronizationContext context;
        private TcpClient tcp;
        private NetworkStream stream;
        private volatile bool connected;
        private volatile bool disconnecting;

        public event ConnectingSuccessedEventHandler ConnectingSuccessed;
        public event ConnectingFailedEventHandler ConnectingFailed;
        public event DisconnectedEventHandler DisconnectedFromServer;
        public event CommandReceivedEventHandler CommandReceived;

        public CMDClient(string host, int port)
        {
            Host_Configured = host;
            Port_Configured = port;
            context = SynchronizationContext.Current as WindowsFormsSynchronizationContext;
        }

        public string Host_Configured { get; private set; }

        public int Port_Configured { get; private set; }

        public bool Connected
        {
            get { return connected; }
        }

        /// <summary>
        /// Connects on a background thread and ends in ConnectingSuccessed or, after at most
        /// ConnectTimeout ms, ConnectingFailed.
        /// </summary>
        public void ConnectToServer()
        {
            Thread t = new Thread(Connect);
            t.IsBackground = true;
            t.Start();
        }

        public bool Disconnect()
        {
            disconnecting = true;
            connected = false;
            if (tcp != null)
            {
                tcp.Close();
            }
            return true;
        }

        public void SendCommand(Command command)
        {
            stream.Write(command.Buffer, 0, command.Buffer.Length);
        }

        private void Connect()
        {
            TcpClient c = new TcpClient();
            try
            {
                IAsyncResult ar = c.BeginConnect(Host_Configured, Port_Configured, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(ConnectTimeout))
                {
                    throw new TimeoutException();
                }
                c.EndConnect(ar);
            }
            catch
            {
                c.Close();
                Raise(delegate { if (ConnectingFailed != null) ConnectingFailed(this, EventArgs.Empty); });
                return;
            }
            tcp = c;
            stream = c.GetStream();
            disconnecting = false;
            connected = true;
            Raise(delegate { if (ConnectingSuccessed != null) ConnectingSuccessed(this, EventArgs.Empty); });
            Receive();
        }

        private void Receive()
        {
            List<byte> rxBuffer = new List<byte>();
            byte[] b = new byte[256];
            try
            {
                int n;
                while ((n = stream.Read(b, 0, b.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        rxBuffer.Add(b[i]);
                    }
                    while (rxBuffer.Count >= FrameLength)
                    {
                        CommandEventArgs e = new CommandEventArgs(rxBuffer.GetRange(0, FrameLength).ToArray());
                        rxBuffer.RemoveRange(0, FrameLength);
                        Raise(delegate { if (CommandReceived != null) CommandReceived(this, e); });
                    }
                }
            }
            catch
            {
            }
            connected = false;
            if (!disconnecting)
            {
                tcp.Close();
                Raise(delegate { if (DisconnectedFromServer != null) DisconnectedFromServer(this, EventArgs.Empty); });
            }
        }

        private void Raise(SendOrPostCallback call)
        {
            if (context != null)
            {
                context.Post(call, null);
            }
            else
            {
                call(null);
            }
        }
    }

    /// <summary>
    /// One request frame as it goes to the gateway.
    /// </summary>
    public class Command
    {
        public Command(byte[] buffer)
        {
            Buffer = buffer;
        }

        public byte[] Buffer { get; private set; }
    }

    /// <summary>
    /// One reply frame received from the gateway.
    /// </summary>
    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(byte[] buffer)
        {
            Buffer = buffer;
        }

        public byte[] Buffer { get; private set; }
    }

    /// <summary>
    /// Argument of ServerDisconnectedEventHandler.
    /// </summary>
    public class ServerEventArgs : EventArgs
    {
    }
}
