// Stand-in replacing the Meebey SmartIrc4net library for JKLauncher: an IRC client over TCP with
// the members IrcThread and IrcClientEx use. SendDelay, AutoNickHandling, AutoRetry and
// AutoReconnect are only stored: lines are sent at once, and a lost connection is not retried.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Meebey.SmartIrc4net
{
  public class IrcClient
  {
    readonly object sendLock = new object();
    readonly List<byte> received = new List<byte>();
    readonly byte[] readBuffer = new byte[4096];
    TcpClient tcpClient;
    NetworkStream stream;

    public int SendDelay { get; set; }
    public bool SupportNonRfc { get; set; }
    public bool AutoNickHandling { get; set; }
    public bool AutoRetry { get; set; }
    public bool AutoReconnect { get; set; }
    public string Nickname { get; private set; }

    public event EventHandler OnConnecting;
    public event EventHandler OnConnected;
    public event EventHandler OnConnectionError;
    public event EventHandler OnDisconnecting;
    public event EventHandler OnDisconnected;
    public event EventHandler OnRegistered;
    public event AutoConnectErrorEventHandler OnAutoConnectError;
    public event ReadLineEventHandler OnReadLine;
    public event WriteLineEventHandler OnWriteLine;
    public event IrcEventHandler OnChannelMessage;
    public event IrcEventHandler OnChannelNotice;
    public event IrcEventHandler OnQueryMessage;
    public event IrcEventHandler OnQueryNotice;
    public event ActionEventHandler OnChannelAction;
    public event ActionEventHandler OnQueryAction;
    public event IrcEventHandler OnChannelModeChange;
    public event IrcEventHandler OnUserModeChange;
    public event IrcEventHandler OnErrorMessage;
    public event ErrorEventHandler OnError;
    public event BanEventHandler OnBan;
    public event UnbanEventHandler OnUnban;
    public event OpEventHandler OnOp;
    public event DeopEventHandler OnDeop;
    public event HalfopEventHandler OnHalfop;
    public event DehalfopEventHandler OnDehalfop;
    public event VoiceEventHandler OnVoice;
    public event DevoiceEventHandler OnDevoice;
    public event InviteEventHandler OnInvite;
    public event JoinEventHandler OnJoin;
    public event PartEventHandler OnPart;
    public event KickEventHandler OnKick;
    public event QuitEventHandler OnQuit;
    public event NickChangeEventHandler OnNickChange;
    public event MotdEventHandler OnMotd;
    public event NamesEventHandler OnNames;
    public event TopicEventHandler OnTopic;
    public event TopicChangeEventHandler OnTopicChange;
    public event WhoEventHandler OnWho;

    /// <summary>Opens the TCP connection; throws when it cannot.</summary>
    public void Connect(string address, int port)
    {
      OnConnecting?.Invoke(this, EventArgs.Empty);
      TcpClient client = new TcpClient();
      try
      {
        client.Connect(address, port);
      }
      catch
      {
        client.Close();
        OnAutoConnectError?.Invoke(this, new AutoConnectErrorEventArgs());
        throw;
      }
      lock(sendLock)
      {
        tcpClient = client;
        stream = client.GetStream();
        received.Clear();
      }
      OnConnected?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Closes the connection; throws when not connected.</summary>
    public void Disconnect()
    {
      if(!IsConnected)
        throw new InvalidOperationException("Not connected.");
      OnDisconnecting?.Invoke(this, EventArgs.Empty);
      Close();
      OnDisconnected?.Invoke(this, EventArgs.Empty);
    }

    public void Login(string nick, string realname, int usermode, string username)
    {
      Nickname = nick;
      WriteLine("NICK " + nick);
      WriteLine("USER " + username + " " + usermode + " * :" + realname);
    }

    /// <summary>
    /// The priority argument is ignored and the line is written at once. SmartIrc4net queues
    /// outgoing lines by priority instead.
    /// </summary>
    public void RfcNick(string newnickname, Priority priority) { WriteLine("NICK " + newnickname); }
    public void RfcTopic(string channel) { WriteLine("TOPIC " + channel); }
    public void RfcTopic(string channel, string newtopic) { WriteLine("TOPIC " + channel + " :" + newtopic); }
    public void RfcJoin(string channel) { WriteLine("JOIN " + channel); }
    public void RfcPart(string channel) { WriteLine("PART " + channel); }
    public void RfcPrivmsg(string destination, string message) { WriteLine("PRIVMSG " + destination + " :" + message); }
    public void RfcWhois(string nickname) { WriteLine("WHOIS " + nickname); }

    /// <summary>
    /// Reads what the server has sent and handles every complete line. Without blocking it
    /// returns at once when nothing is waiting.
    /// </summary>
    public void ListenOnce(bool blocking)
    {
      if(!IsConnected)
        return;
      int count;
      try
      {
        if(!blocking && tcpClient.Client.Available == 0 && !tcpClient.Client.Poll(0, SelectMode.SelectRead))
          return;
        count = stream.Read(readBuffer, 0, readBuffer.Length);
      }
      catch(Exception e) when(e is IOException || e is SocketException || e is ObjectDisposedException)
      {
        count = 0;
      }
      if(count <= 0)
      {
        ConnectionLost();
        return;
      }
      for(int i = 0; i < count; ++i)
        received.Add(readBuffer[i]);

      int end;
      while(IsConnected && (end = received.IndexOf((byte)'\n')) >= 0)
      {
        string line = Encoding.UTF8.GetString(received.GetRange(0, end).ToArray()).TrimEnd('\r');
        received.RemoveRange(0, end + 1);
        if(line.Length > 0)
          HandleLine(line);
      }
    }

    bool IsConnected
    {
      get { return stream != null; }
    }

    void WriteLine(string line)
    {
      lock(sendLock)
      {
        if(stream == null)
          return;
        byte[] bytes = Encoding.UTF8.GetBytes(line + "\r\n");
        stream.Write(bytes, 0, bytes.Length);
      }
      OnWriteLine?.Invoke(this, new WriteLineEventArgs(line));
    }

    void Close()
    {
      lock(sendLock)
      {
        if(tcpClient != null)
          tcpClient.Close();
        tcpClient = null;
        stream = null;
      }
    }

    void ConnectionLost()
    {
      Close();
      OnConnectionError?.Invoke(this, EventArgs.Empty);
      OnDisconnected?.Invoke(this, EventArgs.Empty);
    }

    void HandleLine(string line)
    {
      OnReadLine?.Invoke(this, new ReadLineEventArgs(line));
      IrcMessageData data = new IrcMessageData(line);
      int code = (int)data.ReplyCode;
      bool toChannel = data.Channel != null;

      switch(data.Command)
      {
        case "PING":
          WriteLine("PONG :" + (data.Params.Length > 0 ? data.Params[0] : ""));
          return;
        case "001":
          Nickname = data.Params[0];
          OnRegistered?.Invoke(this, EventArgs.Empty);
          return;
        case "331":
        case "332":
          OnTopic?.Invoke(this, new TopicEventArgs(data, code == 332 ? data.Message : ""));
          return;
        case "352":
          OnWho?.Invoke(this, new WhoEventArgs(data));
          return;
        case "353":
          OnNames?.Invoke(this, new NamesEventArgs(data));
          return;
        case "372":
          OnMotd?.Invoke(this, new MotdEventArgs(data));
          return;
        case "PRIVMSG":
          string text = data.Message ?? "";
          // A PRIVMSG that starts with \x0001 but is not an ACTION raises no event in this stub.
          // SmartIrc4net reports such messages as CTCP requests.
          if(text.StartsWith("\x0001ACTION "))
          {
            ActionEventArgs action = new ActionEventArgs(data, text.Substring(8).TrimEnd('\x0001'));
            if(toChannel)
              OnChannelAction?.Invoke(this, action);
            else
              OnQueryAction?.Invoke(this, action);
          }
          else if(!text.StartsWith("\x0001"))
          {
            if(toChannel)
              OnChannelMessage?.Invoke(this, new IrcEventArgs(data));
            else
              OnQueryMessage?.Invoke(this, new IrcEventArgs(data));
          }
          return;
        case "NOTICE":
          if(toChannel)
            OnChannelNotice?.Invoke(this, new IrcEventArgs(data));
          else
            OnQueryNotice?.Invoke(this, new IrcEventArgs(data));
          return;
        case "JOIN":
          OnJoin?.Invoke(this, new JoinEventArgs(data));
          return;
        case "PART":
          OnPart?.Invoke(this, new PartEventArgs(data));
          return;
        case "KICK":
          OnKick?.Invoke(this, new KickEventArgs(data));
          return;
        case "QUIT":
          OnQuit?.Invoke(this, new QuitEventArgs(data));
          return;
        case "NICK":
          NickChangeEventArgs nickChange = new NickChangeEventArgs(data);
          if(nickChange.OldNickname == Nickname)
            Nickname = nickChange.NewNickname;
          OnNickChange?.Invoke(this, nickChange);
          return;
        case "TOPIC":
          OnTopicChange?.Invoke(this, new TopicChangeEventArgs(data));
          return;
        case "INVITE":
          OnInvite?.Invoke(this, new InviteEventArgs(data));
          return;
        case "ERROR":
          OnError?.Invoke(this, new ErrorEventArgs(data));
          return;
        case "MODE":
          if(toChannel)
          {
            OnChannelModeChange?.Invoke(this, new IrcEventArgs(data));
            HandleChannelModes(data);
          }
          else
            OnUserModeChange?.Invoke(this, new IrcEventArgs(data));
          return;
      }
      if(code >= 400 && code <= 599)
        OnErrorMessage?.Invoke(this, new IrcEventArgs(data));
    }

    /// <summary>
    /// Walks a channel MODE line such as "MODE #c +ov-b alice bob *!*@host" and raises one event
    /// for each o, h, v or b letter, with the parameter that belongs to it.
    /// </summary>
    void HandleChannelModes(IrcMessageData data)
    {
      if(data.Params.Length < 2)
        return;
      bool adding = true;
      int next = 2;
      foreach(char mode in data.Params[1])
      {
        if(mode == '+' || mode == '-')
        {
          adding = mode == '+';
          continue;
        }
        // Letters that carry a parameter (l only when set); the others carry none.
        if("ohvbeIqak".IndexOf(mode) < 0 && !(mode == 'l' && adding))
          continue;
        string arg = next < data.Params.Length ? data.Params[next++] : null;
        if(arg == null)
          continue;
        switch(mode)
        {
          case 'o':
            if(adding) OnOp?.Invoke(this, new OpEventArgs(data, arg));
            else OnDeop?.Invoke(this, new DeopEventArgs(data, arg));
            break;
          case 'h':
            if(!SupportNonRfc) break;
            if(adding) OnHalfop?.Invoke(this, new HalfopEventArgs(data, arg));
            else OnDehalfop?.Invoke(this, new DehalfopEventArgs(data, arg));
            break;
          case 'v':
            if(adding) OnVoice?.Invoke(this, new VoiceEventArgs(data, arg));
            else OnDevoice?.Invoke(this, new DevoiceEventArgs(data, arg));
            break;
          case 'b':
            if(adding) OnBan?.Invoke(this, new BanEventArgs(data, arg));
            else OnUnban?.Invoke(this, new UnbanEventArgs(data, arg));
            break;
        }
      }
    }
  }
}
