/*
 * Integration tests that drive the chat widget against a real ngircd process on 127.0.0.1.
 * NgircdFixture starts one server for the whole test class, on a free port with a rewritten
 * config, and waits until it accepts TCP connections. ChatTests builds a fresh form, widget,
 * nickname and room set for each test and points every chat account at that port. IrcTestClient
 * plays a second person over a raw socket: a background thread collects the lines it receives and
 * answers PINGs. The widget reports through a WindowsFormsSynchronizationContext, so every wait
 * goes through Pump, which runs the message loop until a condition holds or roughly ten seconds
 * pass, and then asserts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EvteMex;
using JKLauncher.Chat;
using Xunit;

namespace JKLauncher.Tests
{
  /// <summary>
  /// Runs ngircd on a free port of 127.0.0.1 with a copy of stubs/ngircd/ngircd.conf.
  /// </summary>
  public class NgircdFixture : IDisposable
  {
    /// <summary>
    /// Set once in the constructor; ChatTests copies it into every chat account and every
    /// IrcTestClient.
    /// </summary>
    public readonly int Port;
    readonly Process ngircd;
    /// <summary>
    /// The random file name keeps this fixture's config apart from other runs in the same temp
    /// folder.
    /// </summary>
    readonly string config = Path.Combine(Path.GetTempPath(), "chattests_" + Path.GetRandomFileName() + ".conf");

    public NgircdFixture()
    {
      Port = AddonsTests.FreePort();

      string folder = Path.GetDirectoryName(typeof(NgircdFixture).Assembly.Location);
      // Walks up from the test assembly's folder until it finds the stub config. If no ancestor
      // has it, GetDirectoryName finally yields null and Path.Combine throws.
      while (!File.Exists(Path.Combine(folder, "stubs/ngircd/ngircd.conf")))
        folder = Path.GetDirectoryName(folder);
      // Only the exact text "Ports = 6667" is rewritten. If the stub spells the port any other
      // way, the server keeps that port and the connect loop below gives up.
      File.WriteAllText(config, File.ReadAllText(Path.Combine(folder, "stubs/ngircd/ngircd.conf")).Replace("Ports = 6667", "Ports = " + Port));
      // -n keeps ngircd in the foreground, so this Process is the server itself and Dispose can
      // kill it.
      ngircd = Process.Start(new ProcessStartInfo("ngircd", "-n -f " + config) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
      // Tries up to 100 connects with 100 ms pauses, about ten seconds, and returns on the first
      // success.
      for (int i = 0; i < 100; i++)
      {
        try { new TcpClient("127.0.0.1", Port).Close(); return; }
        catch (SocketException) { Thread.Sleep(100); }
      }
      throw new Exception("ngircd did not start");
    }

    public void Dispose()
    {
      // Waits for the exit after killing so the process is gone before its config file is deleted.
      ngircd.Kill();
      ngircd.WaitForExit();
      File.Delete(config);
    }
  }

  /// <summary>A second IRC client, as another person in the chat.</summary>
  class IrcTestClient : IDisposable
  {
    readonly TcpClient client;
    /// <summary>
    /// Written by the Read thread and counted by WaitFor on the test thread, so every access takes
    /// the lock.
    /// </summary>
    readonly List<string> lines = new List<string>();

    public IrcTestClient(int port, string nickname)
    {
      client = new TcpClient("127.0.0.1", port);
      // A background thread does not keep the test process alive if the socket never closes.
      new Thread(Read) { IsBackground = true }.Start();
      Send("NICK " + nickname);
      Send("USER " + nickname + " 0 * :Second Client");
      // 001 is the IRC welcome numeric, so the constructor returns only after registration. Pump
      // fails the test if it never comes.
      WaitFor(" 001 ");
    }

    void Read()
    {
      // Closing the socket in Dispose ends the blocked ReadLine with one of the caught exceptions,
      // which ends the thread quietly.
      try
      {
        StreamReader reader = new StreamReader(client.GetStream());
        string line;
        while ((line = reader.ReadLine()) != null)
        {
          // Echoes the server's token, so "PING :abc" is answered with "PONG :abc". Without it the
          // server would drop a client that idles through a long test.
          if (line.StartsWith("PING"))
            Send("PONG" + line.Substring(4));
          lock (lines) lines.Add(line);
        }
      }
      catch (IOException) { }
      catch (ObjectDisposedException) { }
    }

    public void Send(string line)
    {
      // IRC lines end in CRLF. The caller must keep line breaks out of the text, or it becomes two
      // commands.
      byte[] bytes = Encoding.UTF8.GetBytes(line + "\r\n");
      client.GetStream().Write(bytes, 0, bytes.Length);
    }

    /// <summary>Waits, pumping the UI thread, until that many received lines hold the text.</summary>
    public void WaitFor(string text, int count = 1)
    {
      // Counts matching lines rather than looking for the newest, so WaitFor(x, 2) waits for a
      // second occurrence. On timeout the failure message lists every line received.
      ChatTests.Pump(() => { lock (lines) return lines.Count(l => l.Contains(text)) >= count; }, () => { lock (lines) return string.Join("\n", lines); });
    }

    public void Dispose()
    {
      client.Close();
    }
  }

  /// <summary>
  /// xUnit builds one NgircdFixture for all tests in this class and a new ChatTests for each test,
  /// with Dispose after each.
  /// </summary>
  public class ChatTests : IClassFixture<NgircdFixture>, IDisposable
  {
    readonly NgircdFixture server;
    /// <summary>
    /// The context the test runner started under, put back in Dispose after the WinForms context is
    /// installed below.
    /// </summary>
    readonly SynchronizationContext testContext = SynchronizationContext.Current;
    readonly Form form = new Form();
    readonly ChatWidget chat = new ChatWidget();
    readonly List<IrcTestClient> clients = new List<IrcTestClient>();
    static int testNumber;
    /// <summary>
    /// E.g. "t3x4821": the per-process counter plus a time fragment keeps tests on the shared
    /// server from colliding on nicknames and rooms.
    /// </summary>
    readonly string nick = "t" + Interlocked.Increment(ref testNumber) + "x" + Environment.TickCount % 10000;
    readonly string room;

    public ChatTests(NgircdFixture server)
    {
      this.server = server;
      // Must equal the Gaming account's room name after the nick suffix added below; the first
      // test asserts this.
      room = "#jkgaming" + nick;
      // IrcThread reports to the thread that starts it through this context; Pump runs them.
      SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
      JKLauncherSettingsDataSet dataSet = JKLauncherApp.jklauncherSettingsDataSet;
      // The settings row lives in a static dataset shared by all tests, so it is created only when
      // missing or detached.
      if (JKLauncherApp.jklauncherSettings == null || JKLauncherApp.jklauncherSettings.RowState == System.Data.DataRowState.Detached)
      {
        JKLauncherApp.jklauncherSettings = dataSet.JKLauncherSettings.NewJKLauncherSettingsRow();
        dataSet.JKLauncherSettings.AddJKLauncherSettingsRow(JKLauncherApp.jklauncherSettings);
      }
      JKLauncherApp.jklauncherSettings.ChatLogRawMessagesIsEnabled = false;
      // Init fills these tables again. The loop below indexes rows 0 to 2, so Init must leave at
      // least three of each.
      dataSet.ChatAccount.Clear();
      dataSet.ChatNicknames.Clear();

      chat.Dock = DockStyle.Fill;
      form.Size = new System.Drawing.Size(900, 300);
      form.Controls.Add(chat);
      form.Show();
      // Account addresses can be redirected only after Init has created the rows.
      chat.Init();
      foreach (JKLauncherSettingsDataSet.ChatAccountRow account in dataSet.ChatAccount.Rows)
      {
        account.ServerAddress = "127.0.0.1";
        account.ServerPort = server.Port.ToString();
      }
      for (int i = 0; i < 3; i++)
      {
        // Gives the three fallback choices nick, nick_ and nick__, which the nickname-in-use test
        // relies on.
        dataSet.ChatNicknames[i].Nickname = nick + new string('_', i);
        dataSet.ChatAccount[i].RoomName += nick;
      }
    }

    public void Dispose()
    {
      // Waits for every room thread still attached to stop, so no report reaches the form after it
      // is disposed.
      chat.Free();
      Pump(() => Tabs().All(t => t.Parent == null || !Info(t).ircThread.IsBusy));
      clients.ForEach(c => c.Dispose());
      form.Dispose();
      SynchronizationContext.SetSynchronizationContext(testContext);
    }

    /// <summary>
    /// Up to 1000 rounds of DoEvents plus 10 ms. done is checked once more for the assertion, and
    /// seen, if given, becomes its failure message.
    /// </summary>
    internal static void Pump(Func<bool> done, Func<string> seen = null)
    {
      for (int i = 0; i < 1000 && !done(); i++)
      {
        Application.DoEvents();
        Thread.Sleep(10);
      }
      Assert.True(done(), seen == null ? null : seen());
    }

    IrcTestClient Client(string nickname)
    {
      IrcTestClient client = new IrcTestClient(server.Port, nickname);
      clients.Add(client);
      return client;
    }

    static ChatWidget.ChatTabInfo Info(TabPage tabPage)
    {
      // Each chat tab's Tag carries its ChatTabInfo: the output and input boxes, the room name and
      // the IRC thread.
      return (ChatWidget.ChatTabInfo)tabPage.Tag;
    }

    /// <summary>The log, room and private message tabs of every server.</summary>
    IEnumerable<TabPage> Tabs()
    {
      // The widget's first control is the TabControl of servers. Each server page's first control
      // holds that server's log, room and private tabs.
      TabControl servers = (TabControl)chat.Controls[0];
      return servers.TabPages.Cast<TabPage>().SelectMany(s => ((TabControl)s.Controls[0]).TabPages.Cast<TabPage>());
    }

    TabPage Tab(string text)
    {
      TabPage tabPage = null;
      // The lambda keeps the page it found, so the caller gets the tab that satisfied the wait.
      Pump(() => (tabPage = Tabs().FirstOrDefault(t => t.Text == text)) != null);
      return tabPage;
    }

    void WaitForText(TabPage tabPage, string text)
    {
      Pump(() => Info(tabPage).outputRichTextBox.Text.Contains(text));
    }

    /// <summary>
    /// Depth-first and pre-order: a matching child wins over its descendants and over later
    /// siblings. Returns null when nothing matches.
    /// </summary>
    static T Find<T>(Control control, Func<T, bool> match = null) where T : Control
    {
      foreach (Control child in control.Controls)
      {
        T found = child as T;
        if (found != null && (match == null || match(found)))
          return found;
        found = Find<T>(child, match);
        if (found != null)
          return found;
      }
      return null;
    }

    internal static object Call(object target, string method, params object[] arguments)
    {
      // Reaches private event handlers by name. A missing name makes GetMethod return null and
      // Invoke throw; exceptions thrown by the handler arrive wrapped in
      // TargetInvocationException.
      return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
    }

    static void Enter(TabPage tabPage, string text)
    {
      ExtendedRichTextBox input = Info(tabPage).inputTextBox;
      input.Text = text;
      // Feeds the room control's key handler an Enter key press, as if the user had pressed Enter
      // in the box.
      Call(tabPage.Controls[0], "chatInputTextBox_KeyPress", input, new KeyPressEventArgs((char)Keys.Enter));
    }

    /// <summary>Connects and waits until the auto-joined Gaming room lists that many people.</summary>
    TabPage ConnectToGamingRoom(int peopleCount = 1)
    {
      chat.ConnectToServers();
      TabPage gaming = Tab("Gaming");
      DataGridView people = Find<DataGridView>(gaming);
      // Column 1 holds the mode prefix and column 0 the nickname. The wait also needs an "@" row,
      // so the list has settled on an operator.
      Pump(() => people.Rows.Count == peopleCount && people.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[1].Value == "@"));
      return gaming;
    }

    [Fact]
    public void ConnectsLogsTheServerReportsAndEntersTheAutoJoinRoom()
    {
      IrcTestClient bob = Client(nick + "bob");
      // Bob joins first and waits for 366, the end of the names list, so the room already exists
      // with Bob as its operator.
      bob.Send("JOIN " + room);
      bob.WaitFor(" 366 ");

      chat.ConnectToServers();

      // Bob sees a line starting ":nick!" once the widget's user joins his room.
      bob.WaitFor(":" + nick + "!");
      WaitForText(Tab("Log"), "Registered");
      Assert.Contains("Connecting", Info(Tab("Log")).outputRichTextBox.Text);
      Assert.Equal(room, Info(Tab("Gaming")).chatRoomName);
      // Only the auto-join room opens; the Editing and Chatting rooms stay closed.
      Assert.DoesNotContain(Tabs(), t => t.Text == "Editing" || t.Text == "Chatting");
    }

    [Fact]
    public void MessagesAndActionsGoBothWaysInARoomAndInAPrivateTab()
    {
      int messagesReceived = 0;
      // Counts incoming messages: "hello room", the waves action and "psst" make the 3 asserted at
      // the end.
      chat.ChatMessagesReceived += sender => messagesReceived++;
      TabPage gaming = ConnectToGamingRoom();
      IrcTestClient bob = Client(nick + "bob");
      bob.Send("JOIN " + room);

      bob.Send("PRIVMSG " + room + " :hello room");
      bob.Send("PRIVMSG " + room + " :\u0001ACTION waves\u0001");
      WaitForText(gaming, "* " + nick + "bob waves");
      Assert.Contains("<" + nick + "bob> \thello room", Info(gaming).outputRichTextBox.Text);
      string shown = Info(gaming).outputRichTextBox.Text;
      // Entering an empty line must send nothing and leave the output unchanged.
      Enter(gaming, "");
      Assert.Equal(shown, Info(gaming).outputRichTextBox.Text);
      Enter(gaming, "hi bob");
      Enter(gaming, "/me bows");
      bob.WaitFor("PRIVMSG " + room + " :hi bob");
      bob.WaitFor("PRIVMSG " + room + " :\u0001ACTION bows\u0001");
      // A pasted newline stays inside the message instead of ending the IRC line.
      Enter(gaming, "first line\nPART " + room);
      bob.WaitFor("PRIVMSG " + room + " :first line PART " + room);

      bob.Send("PRIVMSG " + nick + " :psst");
      TabPage privateTab = Tab(nick + "bob");
      WaitForText(privateTab, "<" + nick + "bob> \tpsst");
      Assert.Equal(nick + "bob", Info(privateTab).chatRoomName);
      Enter(privateTab, "what?");
      Enter(privateTab, "/me shrugs");
      bob.WaitFor("PRIVMSG " + nick + "bob :what?");
      bob.WaitFor("PRIVMSG " + nick + "bob :\u0001ACTION shrugs\u0001");
      Assert.Equal(3, messagesReceived);
    }

    [Fact]
    public void PeopleListAndCountFollowJoinsModesNickChangesAndParts()
    {
      IrcTestClient bob = Client(nick + "bob");
      bob.Send("JOIN " + room);
      bob.WaitFor(" 366 ");
      TabPage gaming = ConnectToGamingRoom(2);
      DataGridView people = Find<DataGridView>(gaming);
      // Prefix plus nickname, sorted with '@' and '+' ignored, e.g. "t3x4821,@t3x4821bob".
      Func<string> list = () => string.Join(",", people.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "" + r.Cells[0].Value).OrderBy(n => n.TrimStart('@', '+')));
      // Bob created the room, so he holds operator and the widget's user does not.
      Assert.Equal(nick + ",@" + nick + "bob", list());

      IrcTestClient carol = Client(nick + "carol");
      carol.Send("JOIN " + room);
      Pump(() => people.Rows.Count == 3);
      Assert.Equal("3 People", Find<TextBox>(gaming).Text);
      bob.Send("MODE " + room + " +v " + nick + "carol");
      bob.Send("NICK " + nick + "rob");
      // Carol now has voice and Bob's row follows his new name, keeping its operator prefix.
      Pump(() => list() == nick + ",+" + nick + "carol,@" + nick + "rob");
      carol.Send("PART " + room + " :bye");
      Pump(() => people.Rows.Count == 2);
      Assert.Equal(nick + ",@" + nick + "rob", list());
      Assert.Equal("2 People", Find<TextBox>(gaming).Text);
      WaitForText(gaming, nick + "carol has left the room (bye)");
    }

    [Fact]
    public void TabCompletesANicknameOfTheRoom()
    {
      TabPage gaming = ConnectToGamingRoom();
      IrcTestClient bob = Client(nick + "Bobby");
      bob.Send("JOIN " + room);
      Pump(() => Find<DataGridView>(gaming).Rows.Count == 2);
      ExtendedRichTextBox input = Info(gaming).inputTextBox;
      // The typed prefix is the nick in upper case plus "b", so completion must match
      // case-insensitively to reach nick + "Bobby".
      input.Text = "hi " + nick.ToUpper() + "b";

      // Under Mono the box would insert the Tab on KeyDown, before KeyPress completes.
      KeyEventArgs keyDown = new KeyEventArgs(Keys.Tab);
      Call(gaming.Controls[0], "chatInputTextBox_KeyDown", input, keyDown);
      Assert.True(keyDown.Handled);
      Call(gaming.Controls[0], "chatInputTextBox_KeyPress", input, new KeyPressEventArgs('\t'));
      Assert.Equal("hi " + nick + "Bobby", input.Text);
    }

    [Fact]
    public void DoubleClickingAPersonShowsTheWhoisInfo()
    {
      TabPage gaming = ConnectToGamingRoom();
      IrcTestClient bob = Client(nick + "bob");
      bob.Send("JOIN " + room);
      DataGridView people = Find<DataGridView>(gaming);
      Pump(() => people.Rows.Count == 2);
      // The row index is needed because the double-click event names a cell, not a nickname.
      int bobRow = people.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == nick + "bob").Index;

      Call(gaming.Controls[0], "chatPeopleDataGridView_CellDoubleClick", people, new DataGridViewCellEventArgs(0, bobRow));

      ChatPersonInfoForm info = null;
      Pump(() => (info = Application.OpenForms.OfType<ChatPersonInfoForm>().FirstOrDefault(f => f.Nickname == nick + "bob")) != null);
      Assert.Equal("Second Client", info.RealName);
      Assert.Equal("~" + nick + "bob", info.UserName);
      Assert.Equal("127.0.0.1", info.Host);
      Assert.Equal(room, info.Rooms);
      // From ":srv 317 me bob 0 1797210629 :seconds idle, signon time".
      Assert.Matches("^[0-9]+ seconds$", info.IdleTime);
      Assert.NotEqual("<unknown>", info.OnlineTime);
      info.Close();

      // The replies for someone on an IPv6 host, which ngircd on 127.0.0.1 does not give.
      Call(Info(gaming).ircThread, "ParseLine", ":srv 311 " + nick + " carol ~c 2001:db8::1 * :Carol Jones");
      Call(Info(gaming).ircThread, "ParseLine", ":srv 318 " + nick + " carol :End of WHOIS list");
      Pump(() => (info = Application.OpenForms.OfType<ChatPersonInfoForm>().FirstOrDefault(f => f.Nickname == "carol")) != null);
      Assert.Equal("2001:db8::1", info.Host);
      Assert.Equal("Carol Jones", info.RealName);
      info.Close();
    }

    [Fact]
    public void NicknamesInUseFallBackToTheSecondThenTheThirdChoice()
    {
      // These clients hold the first two nickname choices, so registration ends on the third,
      // nick__.
      Client(nick);
      Client(nick + "_");

      chat.ConnectToServers();

      WaitForText(Tab("Log"), "Registered");
      Assert.Equal(nick + "__", Info(Tab("Log")).ircThread.Nickname);
      Assert.Contains("ErrorMessage: Nickname is already in use.", Info(Tab("Log")).outputRichTextBox.Text);
    }

    [Fact]
    public void ChangeNicknameChangesItOnTheServerAndMakesItThePreferredOne()
    {
      TabPage gaming = ConnectToGamingRoom();
      IrcTestClient bob = Client(nick + "bob");
      bob.Send("JOIN " + room);
      Pump(() => Find<DataGridView>(gaming).Rows.Count == 2);
      string shown = null;
      // The assertion right after ShowChangeNicknameWindow relies on the call returning only after
      // the dialog is answered. This WinForms timer ticks inside the dialog's message loop, finds
      // the dialog, records its shown nickname and clicks OK.
      System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
      answer.Tick += (sender, e) =>
      {
        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Change Nickname");
        if (dialog == null)
          return;
        answer.Stop();
        TextBox nicknameBox = Find<TextBox>(dialog);
        shown = nicknameBox.Text;
        nicknameBox.Text = nick + "new";
        Find<Button>(dialog, b => b.Text == "OK").PerformClick();
      };
      answer.Start();

      chat.ShowChangeNicknameWindow();

      Assert.Equal(nick, shown);
      bob.WaitFor(":" + nick + "!~jkplayer@127.0.0.1 NICK :" + nick + "new");
      Pump(() => JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames[0].Nickname == nick + "new");
      WaitForText(gaming, nick + " is now known as " + nick + "new");
    }

    [Fact]
    public void ChatOptionsEditTheSettingsSaveThemWhenClosedAndThenConnect()
    {
      string settingsFile = JKLauncherApp.SettingsFile;
      // The real settings file is rewritten when the options close, so its bytes are kept and
      // restored, or it is deleted if it did not exist.
      byte[] savedSettings = File.Exists(settingsFile) ? File.ReadAllBytes(settingsFile) : null;
      try
      {
        chat.ShowChatOptionsWindow();
        ChatOptionsForm options = Application.OpenForms.OfType<ChatOptionsForm>().Last();
        Find<TextBox>(options, t => t.Name == "NicknameTextBox").Text = nick + "opt";
        Find<CheckBox>(options, c => c.Name == "EditingRoomCheckBox").Checked = true;
        // No tabs yet: connecting waits until the options window closes.
        Assert.Empty(Tabs());

        options.Close();

        Assert.True(options.IsDisposed);
        Assert.Contains("<Nickname>" + nick + "opt</Nickname>", File.ReadAllText(settingsFile));
        Assert.True(JKLauncherApp.jklauncherSettingsDataSet.ChatAccount[1].AutoJoinEnabled);
        Tab("Editing");
        Pump(() => Info(Tab("Log")).ircThread.Nickname == nick + "opt");
        chat.ShowChatOptionsWindow();
        ChatOptionsForm secondOptions = Application.OpenForms.OfType<ChatOptionsForm>().Last();
        // A closed options form is disposed, so a second call must open a new one.
        Assert.NotSame(options, secondOptions);
        secondOptions.Close();
      }
      finally
      {
        if (savedSettings != null)
          File.WriteAllBytes(settingsFile, savedSettings);
        else
          File.Delete(settingsFile);
      }
    }

    [Fact]
    public void RawMessagesAreLoggedToAFilePerServerWhileSet()
    {
      // Relative, so the log lands under the test process's current directory.
      string logFile = Path.Combine("logs", "chat", "127.0.0.1.log");
      JKLauncherApp.jklauncherSettings.ChatLogRawMessagesIsEnabled = true;
      try
      {
        chat.ConnectToServers();
        WaitForText(Tab("Log"), "Registered");
        chat.Free();
        string[] logged = File.ReadAllLines(logFile);
        Assert.Contains("NICK " + nick, logged);
        Assert.Contains(logged, l => l.StartsWith(":irc.jklauncher.test 001 " + nick + " "));
      }
      finally
      {
        JKLauncherApp.jklauncherSettings.ChatLogRawMessagesIsEnabled = false;
        if (File.Exists(logFile))
          File.Delete(logFile);
        // The chat folder is handled before logs, and each is removed only if empty, so files from
        // other runs remain.
        foreach (string folder in new[] { Path.Combine("logs", "chat"), "logs" })
          if (Directory.Exists(folder) && !Directory.EnumerateFileSystemEntries(folder).Any())
            Directory.Delete(folder);
      }
    }

    [Fact]
    public void EnteringARoomOpensItsTabAndClosingItPartsAndRaisesChatRoomClosed()
    {
      ConnectToGamingRoom();
      IrcTestClient bob = Client(nick + "bob");
      bob.Send("JOIN #jkchatting" + nick);
      bob.WaitFor(" 366 ");
      string closedRoom = null;
      chat.ChatRoomClosed += (sender, e) => closedRoom = e.RoomName;

      chat.ShowChattingRoom();
      TabPage chatting = Tab("Chatting");
      bob.WaitFor(":" + nick + "!~jkplayer@127.0.0.1 JOIN :#jkchatting" + nick);
      // A second call must reuse the open Chatting tab, not add another.
      chat.ShowChattingRoom();
      Assert.Single(Tabs(), t => t.Text == "Chatting");

      TabControl rooms = (TabControl)chatting.Parent;
      System.Drawing.Rectangle tabRect = rooms.GetTabRect(rooms.TabPages.IndexOf(chatting));
      // Right-clicking two pixels inside the tab's rectangle targets that tab. The menu's first
      // item closes it and parts the room.
      Call(chat, "chatTabControl_MouseUp", rooms, new MouseEventArgs(MouseButtons.Right, 1, tabRect.X + 2, tabRect.Y + 2, 0));
      LobbyTests.Get<ContextMenuStrip>(chat, "chatRoomContextMenuStrip").Items[0].PerformClick();
      LobbyTests.Get<ContextMenuStrip>(chat, "chatRoomContextMenuStrip").Close();

      Assert.Equal("Chatting", closedRoom);
      Assert.DoesNotContain(chatting, Tabs());
      bob.WaitFor(":" + nick + "!~jkplayer@127.0.0.1 PART #jkchatting" + nick);
    }

    [Fact]
    public void CopyingOutputTextPutsItOnTheClipboardAndRaisesChatCopied()
    {
      TabPage gaming = ConnectToGamingRoom();
      string copied = null;
      chat.ChatCopied += (sender, e) => copied = e.PastedText;
      ExtendedRichTextBox output = Info(gaming).outputRichTextBox;
      ChatRoomUserControl.AppendText(output, "join 192.168.1.20 now");
      output.Select(output.Text.IndexOf("192"), 12);

      Call(chat, "chatOutputRichTextBox_KeyDown", output, new KeyEventArgs(Keys.Control | Keys.C));

      Assert.Equal("192.168.1.20", copied);
      Assert.Equal("192.168.1.20", Clipboard.GetText());
    }

    [Fact]
    public void ServerLogoutStopsItsThreadPaneCloseRaisesChatClosedAndFreeDisconnects()
    {
      IrcTestClient bob = Client(nick + "bob");
      bob.Send("JOIN " + room);
      TabPage gaming = ConnectToGamingRoom(2);
      TabControl servers = (TabControl)chat.Controls[0];
      System.Drawing.Rectangle serverTab = servers.GetTabRect(0);
      bool chatClosed = false;
      chat.ChatClosed += sender => chatClosed = true;

      Call(chat, "chatTabControl_MouseUp", servers, new MouseEventArgs(MouseButtons.Right, 1, serverTab.X + 2, serverTab.Y + 2, 0));
      LobbyTests.Get<ContextMenuStrip>(chat, "chatServerContextMenuStrip").Items[0].PerformClick();
      LobbyTests.Get<ContextMenuStrip>(chat, "chatServerContextMenuStrip").Close();
      bob.WaitFor(":" + nick + "!~jkplayer@127.0.0.1 QUIT");
      WaitForText(Tab("Log"), "Disconnected");
      Pump(() => !Info(gaming).ircThread.IsBusy);

      // The click lands near the right edge of the servers strip, past the server tabs, which
      // brings up the accounts menu instead of the server menu.
      Call(chat, "chatTabControl_MouseUp", servers, new MouseEventArgs(MouseButtons.Right, 1, servers.Width - 2, serverTab.Y + 2, 0));
      LobbyTests.Get<ContextMenuStrip>(chat, "chatAccountsTabContextMenuStrip").Items[0].PerformClick();
      LobbyTests.Get<ContextMenuStrip>(chat, "chatAccountsTabContextMenuStrip").Close();
      Assert.True(chatClosed);

      chat.ConnectToServers();
      // The count is 2 because Bob already saw the first JOIN, before the logout.
      bob.WaitFor(":" + nick + "!~jkplayer@127.0.0.1 JOIN :" + room, 2);
      chat.Free();
      // Likewise, the second QUIT proves Free disconnected the new session.
      bob.WaitFor(":" + nick + "!~jkplayer@127.0.0.1 QUIT", 2);
    }

    [Fact]
    public void AFocusedOutputBoxAtTheBottomFollowsNewLines()
    {
      TabPage gaming = ConnectToGamingRoom();
      ExtendedRichTextBox output = Info(gaming).outputRichTextBox;
      ((TabControl)gaming.Parent).SelectedTab = gaming;
      output.Focus();
      // The output box follows new lines only while focused, so the test waits for focus to
      // arrive.
      Pump(() => output.Focused);

      for (int i = 0; i < 40; i++)
        ChatRoomUserControl.AppendText(output, "line " + i);

      // After 40 lines the last character's Y must still lie inside the visible client area, which
      // shows the box scrolled down.
      Assert.InRange(output.GetPositionFromCharIndex(output.TextLength - 1).Y, 0, output.ClientRectangle.Height);
    }
  }
}
