/*
 * Two plain records for IRC work: connection settings going in, and the fields of one event coming
 * out. The port is kept as text.
 */
using System.Net.Sockets;
using System.Timers;
using Meebey.SmartIrc4net;
using System.Windows.Forms;

namespace JKLauncher
{
  struct IrcThreadInputInfo
  {
    public string serverAddress;
    public string serverPort;
    public string nickname;
    public string realName;
    public string username;
  }

  struct IrcThreadOutputInfo
  {
    public string messageName;
    public string channel;
    public string host;
    public string ident;
    public string statement;
    public string[] users;
    public string who;
    public string whom;
  }
}
