using System;
using System.Net.Sockets;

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
}
