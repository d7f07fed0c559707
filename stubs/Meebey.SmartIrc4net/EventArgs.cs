// Stand-in replacing the Meebey SmartIrc4net library for JKLauncher: the enums, message data,
// event arguments and delegates that IrcThread uses.
using System;

namespace Meebey.SmartIrc4net
{
  public enum Priority
  {
    /// <summary>
    /// Critical is the only priority defined here. SmartIrc4net's Priority enum also has lower
    /// levels, such as Low, Medium and High.
    /// </summary>
    Critical
  }

  public enum ReplyCode
  {
    /// <summary>
    /// Only code 433 is named here. Any other three-digit numeric reply is still cast to this enum,
    /// and it then holds just the bare number.
    /// </summary>
    ErrorNicknameInUse = 433
  }

  /// <summary>
  /// One line received from the server, split into prefix, command and parameters.
  /// </summary>
  public class IrcMessageData
  {
    internal IrcMessageData(string line)
    {
      RawMessage = line;
      RawMessageArray = line.Split(' ');

      string rest = line;
      if(rest.StartsWith(":"))
      {
        int space = rest.IndexOf(' ');
        From = space < 0 ? rest.Substring(1) : rest.Substring(1, space - 1);
        rest = space < 0 ? "" : rest.Substring(space + 1);
        int bang = From.IndexOf('!');
        int at = From.IndexOf('@');
        if(bang >= 0)
        {
          Nick = From.Substring(0, bang);
          Ident = at > bang ? From.Substring(bang + 1, at - bang - 1) : From.Substring(bang + 1);
        }
        else if(at < 0 && From.IndexOf('.') < 0)
          Nick = From;
        if(at >= 0)
          Host = From.Substring(at + 1);
      }

      int colon = rest.StartsWith(":") ? 0 : rest.IndexOf(" :");
      if(colon >= 0)
      {
        Message = rest.Substring(colon == 0 ? 1 : colon + 2);
        rest = rest.Substring(0, colon);
      }
      string[] middle = rest.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      Command = middle.Length > 0 ? middle[0].ToUpperInvariant() : "";
      Params = new string[middle.Length - (middle.Length > 0 ? 1 : 0) + (Message != null ? 1 : 0)];
      for(int i = 1; i < middle.Length; ++i)
        Params[i - 1] = middle[i];
      if(Message != null)
        Params[Params.Length - 1] = Message;

      int code;
      if(Command.Length == 3 && int.TryParse(Command, out code))
      {
        ReplyCode = (ReplyCode)code;
        // In a numeric reply the first parameter is our own nick; the channel, if any, follows.
        for(int i = 1; i < middle.Length - 1 && Channel == null; ++i)
          if(IsChannel(Params[i]))
            Channel = Params[i];
      }
      else if(Params.Length > 0 && IsChannel(Params[0]))
        Channel = Params[0];
    }

    public string Channel { get; private set; }
    public string Nick { get; private set; }
    public string Ident { get; private set; }
    public string Host { get; private set; }
    public string From { get; private set; }
    public string Message { get; private set; }
    public string RawMessage { get; private set; }
    public string[] RawMessageArray { get; private set; }
    public ReplyCode ReplyCode { get; private set; }

    internal string Command { get; private set; }
    /// <summary>The middle parameters followed by the trailing one, if any.</summary>
    internal string[] Params { get; private set; }

    internal static bool IsChannel(string name)
    {
      return name.Length > 0 && "#&+!".IndexOf(name[0]) >= 0;
    }
  }

  public class IrcEventArgs : EventArgs
  {
    internal IrcEventArgs(IrcMessageData data) { Data = data; }
    public IrcMessageData Data { get; private set; }
  }

  public class ActionEventArgs : IrcEventArgs
  {
    internal ActionEventArgs(IrcMessageData data, string actionMessage) : base(data) { ActionMessage = actionMessage; }
    public string ActionMessage { get; private set; }
  }

  public class BanEventArgs : IrcEventArgs
  {
    internal BanEventArgs(IrcMessageData data, string hostmask) : base(data) { Hostmask = hostmask; }
    public string Hostmask { get; private set; }
  }

  public class UnbanEventArgs : BanEventArgs
  {
    internal UnbanEventArgs(IrcMessageData data, string hostmask) : base(data, hostmask) { }
  }

  /// <summary>A mode given by Who to Whom on Channel: the base of the op, halfop and voice arguments.</summary>
  public class UserModeEventArgs : IrcEventArgs
  {
    internal UserModeEventArgs(IrcMessageData data, string whom) : base(data)
    {
      Channel = data.Channel;
      Who = data.Nick;
      Whom = whom;
    }
    public string Channel { get; private set; }
    public string Who { get; private set; }
    public string Whom { get; private set; }
  }

  public class OpEventArgs : UserModeEventArgs { internal OpEventArgs(IrcMessageData d, string whom) : base(d, whom) { } }
  public class DeopEventArgs : UserModeEventArgs { internal DeopEventArgs(IrcMessageData d, string whom) : base(d, whom) { } }
  public class HalfopEventArgs : UserModeEventArgs { internal HalfopEventArgs(IrcMessageData d, string whom) : base(d, whom) { } }
  public class DehalfopEventArgs : UserModeEventArgs { internal DehalfopEventArgs(IrcMessageData d, string whom) : base(d, whom) { } }
  public class VoiceEventArgs : UserModeEventArgs { internal VoiceEventArgs(IrcMessageData d, string whom) : base(d, whom) { } }
  public class DevoiceEventArgs : UserModeEventArgs { internal DevoiceEventArgs(IrcMessageData d, string whom) : base(d, whom) { } }

  public class ErrorEventArgs : IrcEventArgs
  {
    internal ErrorEventArgs(IrcMessageData data) : base(data) { ErrorMessage = data.Message; }
    public string ErrorMessage { get; private set; }
  }

  public class InviteEventArgs : IrcEventArgs { internal InviteEventArgs(IrcMessageData data) : base(data) { } }
  public class MotdEventArgs : IrcEventArgs { internal MotdEventArgs(IrcMessageData data) : base(data) { } }
  public class WhoEventArgs : IrcEventArgs { internal WhoEventArgs(IrcMessageData data) : base(data) { } }

  public class JoinEventArgs : IrcEventArgs
  {
    internal JoinEventArgs(IrcMessageData data) : base(data)
    {
      Channel = data.Channel;
      Who = data.Nick;
    }
    public string Channel { get; private set; }
    public string Who { get; private set; }
  }

  public class PartEventArgs : JoinEventArgs
  {
    internal PartEventArgs(IrcMessageData data) : base(data)
    {
      PartMessage = data.Params.Length > 1 ? data.Params[1] : "";
    }
    public string PartMessage { get; private set; }
  }

  public class KickEventArgs : JoinEventArgs
  {
    internal KickEventArgs(IrcMessageData data) : base(data)
    {
      Whom = data.Params.Length > 1 ? data.Params[1] : null;
      KickReason = data.Params.Length > 2 ? data.Params[2] : "";
    }
    public string Whom { get; private set; }
    public string KickReason { get; private set; }
  }

  public class QuitEventArgs : IrcEventArgs
  {
    internal QuitEventArgs(IrcMessageData data) : base(data)
    {
      Who = data.Nick;
      QuitMessage = data.Message ?? "";
    }
    public string Who { get; private set; }
    public string QuitMessage { get; private set; }
  }

  public class NickChangeEventArgs : IrcEventArgs
  {
    internal NickChangeEventArgs(IrcMessageData data) : base(data)
    {
      OldNickname = data.Nick;
      NewNickname = data.Params.Length > 0 ? data.Params[0] : null;
    }
    public string OldNickname { get; private set; }
    public string NewNickname { get; private set; }
  }

  public class NamesEventArgs : IrcEventArgs
  {
    internal NamesEventArgs(IrcMessageData data) : base(data)
    {
      Channel = data.Channel;
      UserList = (data.Message ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
    }
    public string Channel { get; private set; }
    public string[] UserList { get; private set; }
  }

  public class TopicEventArgs : IrcEventArgs
  {
    /// <summary>For 332 the topic is the trailing parameter; 331 (no topic) gives an empty one.</summary>
    internal TopicEventArgs(IrcMessageData data, string topic) : base(data)
    {
      Channel = data.Channel;
      Topic = topic;
    }
    public string Channel { get; private set; }
    public string Topic { get; private set; }
  }

  public class TopicChangeEventArgs : IrcEventArgs
  {
    internal TopicChangeEventArgs(IrcMessageData data) : base(data)
    {
      Channel = data.Channel;
      Who = data.Nick;
      NewTopic = data.Params.Length > 1 ? data.Params[1] : "";
    }
    public string Channel { get; private set; }
    public string Who { get; private set; }
    public string NewTopic { get; private set; }
  }

  public class AutoConnectErrorEventArgs : EventArgs { }

  public class ReadLineEventArgs : EventArgs
  {
    internal ReadLineEventArgs(string line) { Line = line; }
    public string Line { get; private set; }
  }

  public class WriteLineEventArgs : EventArgs
  {
    internal WriteLineEventArgs(string line) { Line = line; }
    public string Line { get; private set; }
  }

  public delegate void IrcEventHandler(object sender, IrcEventArgs e);
  public delegate void ActionEventHandler(object sender, ActionEventArgs e);
  public delegate void BanEventHandler(object sender, BanEventArgs e);
  public delegate void UnbanEventHandler(object sender, UnbanEventArgs e);
  public delegate void OpEventHandler(object sender, OpEventArgs e);
  public delegate void DeopEventHandler(object sender, DeopEventArgs e);
  public delegate void HalfopEventHandler(object sender, HalfopEventArgs e);
  public delegate void DehalfopEventHandler(object sender, DehalfopEventArgs e);
  public delegate void VoiceEventHandler(object sender, VoiceEventArgs e);
  public delegate void DevoiceEventHandler(object sender, DevoiceEventArgs e);
  public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
  public delegate void InviteEventHandler(object sender, InviteEventArgs e);
  public delegate void JoinEventHandler(object sender, JoinEventArgs e);
  public delegate void PartEventHandler(object sender, PartEventArgs e);
  public delegate void KickEventHandler(object sender, KickEventArgs e);
  public delegate void QuitEventHandler(object sender, QuitEventArgs e);
  public delegate void NickChangeEventHandler(object sender, NickChangeEventArgs e);
  public delegate void MotdEventHandler(object sender, MotdEventArgs e);
  public delegate void NamesEventHandler(object sender, NamesEventArgs e);
  public delegate void TopicEventHandler(object sender, TopicEventArgs e);
  public delegate void TopicChangeEventHandler(object sender, TopicChangeEventArgs e);
  public delegate void WhoEventHandler(object sender, WhoEventArgs e);
  public delegate void AutoConnectErrorEventHandler(object sender, AutoConnectErrorEventArgs e);
  public delegate void ReadLineEventHandler(object sender, ReadLineEventArgs e);
  public delegate void WriteLineEventHandler(object sender, WriteLineEventArgs e);
}
