using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using EvteMex;
using JKLauncher.Chat;
using Microsoft.VisualBasic;

namespace JKLauncher
{
  /// <summary>
  /// The chat pane: one tab per chat server, each holding the server's log, its rooms and its
  /// private messages. Each server is served by one IrcThread, whose reports arrive in
  /// ircThread_ProgressChanged on the UI thread.
  /// </summary>
  public class ChatWidget : UserControl
  {
    public delegate void ChatClosedEventHandler(object sender);
    public delegate void ChatRoomEventHandler(object sender, ChatRoomEventArgs eventArgs);
    public delegate void ChatCopiedEventHandler(object sender, ChatCopiedEventArgs eventArgs);
    public delegate void ChatMessagesReceivedEventHandler(object sender);

    public event ChatClosedEventHandler ChatClosed;
    public event ChatRoomEventHandler ChatRoomClosed;
    public event ChatCopiedEventHandler ChatCopied;
    public event ChatMessagesReceivedEventHandler ChatMessagesReceived;

    public class ChatTabInfo
    {
      public IrcThread ircThread;
      public string chatRoomName;
      public ExtendedRichTextBox outputRichTextBox;
      public ExtendedRichTextBox inputTextBox;
    }

    /// <summary>
    /// What the pane keeps of one server; the server's tab holds it in its Tag.
    /// </summary>
    private class ChatServerInfo
    {
      public string serverAddress;
      public string serverPort;
      public IrcThread ircThread;
      public TabPage serverTabPage;
      public TabControl roomsTabControl;
      // null once the log tab is closed.
      public ExtendedRichTextBox logRichTextBox;
      // Which ChatNicknames row was last tried: 0 preferred, 1 second, 2 third.
      public int nicknameIndex;
      public bool isRegistered;
      public StreamWriter rawLogWriter;
      // Filled by the whois replies and shown at their end.
      public ChatPersonInfoForm personInfoForm;
    }

    private List<ChatServerInfo> servers = new List<ChatServerInfo>();
    // The menu of each tab, opened by a right click on the tab (a TabPage's own ContextMenuStrip
    // would also open for clicks inside the page), and the tab whose menu was opened last.
    private Dictionary<TabPage, ContextMenuStrip> tabContextMenuStrips = new Dictionary<TabPage, ContextMenuStrip>();
    private TabPage contextMenuTabPage;

    #region designer created variables

    private TabControl chatAccountsTabControl;
    private ContextMenuStrip chatAccountsTabContextMenuStrip;
    private ToolStripMenuItem chatAccountsCloseToolStripMenuItem;
    private ContextMenuStrip chatServerContextMenuStrip;
    private ToolStripMenuItem chatServerLogoutToolStripMenuItem;
    private ContextMenuStrip chatRoomContextMenuStrip;
    private ToolStripMenuItem chatRoomCloseToolStripMenuItem;
    private ContextMenuStrip chatServerLogContextMenuStrip;
    private ToolStripMenuItem chatServerLogCloseToolStripMenuItem;
    private ContextMenuStrip chatPrivateMessageContextMenuStrip;
    private ToolStripMenuItem chatPrivateMessageCloseToolStripMenuItem;

    #endregion

    #region designer created code

    public ChatWidget()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      this.chatAccountsTabControl = new TabControl();
      this.chatAccountsTabContextMenuStrip = new ContextMenuStrip();
      this.chatAccountsCloseToolStripMenuItem = new ToolStripMenuItem();
      this.chatServerContextMenuStrip = new ContextMenuStrip();
      this.chatServerLogoutToolStripMenuItem = new ToolStripMenuItem();
      this.chatRoomContextMenuStrip = new ContextMenuStrip();
      this.chatRoomCloseToolStripMenuItem = new ToolStripMenuItem();
      this.chatServerLogContextMenuStrip = new ContextMenuStrip();
      this.chatServerLogCloseToolStripMenuItem = new ToolStripMenuItem();
      this.chatPrivateMessageContextMenuStrip = new ContextMenuStrip();
      this.chatPrivateMessageCloseToolStripMenuItem = new ToolStripMenuItem();
      this.SuspendLayout();
      //
      // chatAccountsTabControl
      //
      this.chatAccountsTabControl.Dock = DockStyle.Fill;
      this.chatAccountsTabControl.Name = "chatAccountsTabControl";
      this.chatAccountsTabControl.MouseUp += new MouseEventHandler(this.chatTabControl_MouseUp);
      //
      // the tab menus
      //
      this.chatAccountsTabContextMenuStrip.Items.Add(this.chatAccountsCloseToolStripMenuItem);
      this.chatAccountsCloseToolStripMenuItem.Text = "Close";
      this.chatAccountsCloseToolStripMenuItem.Click += new EventHandler(this.chatAccountsCloseToolStripMenuItem_Click);
      this.chatServerContextMenuStrip.Items.Add(this.chatServerLogoutToolStripMenuItem);
      this.chatServerLogoutToolStripMenuItem.Text = "Logout";
      this.chatServerLogoutToolStripMenuItem.Click += new EventHandler(this.chatServerLogoutToolStripMenuItem_Click);
      this.chatRoomContextMenuStrip.Items.Add(this.chatRoomCloseToolStripMenuItem);
      this.chatRoomCloseToolStripMenuItem.Text = "Close and Exit Chat Room";
      this.chatRoomCloseToolStripMenuItem.Click += new EventHandler(this.chatRoomCloseToolStripMenuItem_Click);
      this.chatServerLogContextMenuStrip.Items.Add(this.chatServerLogCloseToolStripMenuItem);
      this.chatServerLogCloseToolStripMenuItem.Text = "Close";
      this.chatServerLogCloseToolStripMenuItem.Click += new EventHandler(this.chatTabCloseToolStripMenuItem_Click);
      this.chatPrivateMessageContextMenuStrip.Items.Add(this.chatPrivateMessageCloseToolStripMenuItem);
      this.chatPrivateMessageCloseToolStripMenuItem.Text = "Close";
      this.chatPrivateMessageCloseToolStripMenuItem.Click += new EventHandler(this.chatTabCloseToolStripMenuItem_Click);
      //
      // ChatWidget
      //
      this.Controls.Add(this.chatAccountsTabControl);
      this.Name = "ChatWidget";
      this.ResumeLayout(false);
    }

    #endregion

    public void Init()
    {
      // Rows 0 to 2 are the Gaming, Editing and Chatting rooms, and the three nicknames are the
      // preferred, second and third choice; the missing ones get plain defaults.
      string[] roomNames = { "Gaming", "Editing", "Chatting" };
      for (int i = JKLauncherApp.jklauncherSettingsDataSet.ChatAccount.Count; i < roomNames.Length; i++)
      {
        JKLauncherApp.jklauncherSettingsDataSet.ChatAccount.AddChatAccountRow(false, false, i == 0,
          "localhost", "6667", "", roomNames[i], "#jk" + roomNames[i].ToLower());
      }
      string[] nicknameEndings = { "", "_", "__" };
      for (int i = JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames.Count; i < nicknameEndings.Length; i++)
      {
        JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames.AddChatNicknamesRow("JKPlayer" + nicknameEndings[i], "jkplayer", "JKLauncher user");
      }
    }

    /// <summary>
    /// Cancels every IrcThread, so each disconnects, and closes the raw log files.
    /// </summary>
    public void Free()
    {
      foreach (ChatServerInfo server in servers)
      {
        server.ircThread.CancelAsync();
        if (server.rawLogWriter != null)
        {
          server.rawLogWriter.Close();
          server.rawLogWriter = null;
        }
      }
    }

    /// <summary>
    /// Starts one IrcThread for each distinct server of the chat accounts, under a tab of its
    /// own; a server whose thread still runs is left as it is.
    /// </summary>
    public void ConnectToServers()
    {
      foreach (JKLauncherSettingsDataSet.ChatAccountRow account in JKLauncherApp.jklauncherSettingsDataSet.ChatAccount.Rows)
      {
        ChatServerInfo server = FindServer(account);
        if (server == null)
        {
          server = new ChatServerInfo();
          server.serverAddress = account.ServerAddress;
          server.serverPort = account.ServerPort;
          server.ircThread = new IrcThread();
          server.ircThread.ProgressChanged += new ProgressChangedEventHandler(this.ircThread_ProgressChanged);

          server.roomsTabControl = new TabControl();
          server.roomsTabControl.Dock = DockStyle.Fill;
          server.roomsTabControl.MouseUp += new MouseEventHandler(this.chatTabControl_MouseUp);
          server.serverTabPage = new TabPage(server.serverAddress);
          server.serverTabPage.Tag = server;
          tabContextMenuStrips[server.serverTabPage] = chatServerContextMenuStrip;
          server.serverTabPage.Controls.Add(server.roomsTabControl);
          chatAccountsTabControl.TabPages.Add(server.serverTabPage);

          TabPage logTabPage = new TabPage("Log");
          server.logRichTextBox = new ExtendedRichTextBox();
          server.logRichTextBox.Dock = DockStyle.Fill;
          server.logRichTextBox.ReadOnly = true;
          server.logRichTextBox.Tag = logTabPage;
          server.logRichTextBox.KeyDown += new KeyEventHandler(this.chatOutputRichTextBox_KeyDown);
          ChatTabInfo logTabInfo = new ChatTabInfo();
          logTabInfo.ircThread = server.ircThread;
          logTabInfo.outputRichTextBox = server.logRichTextBox;
          logTabPage.Tag = logTabInfo;
          tabContextMenuStrips[logTabPage] = chatServerLogContextMenuStrip;
          logTabPage.Controls.Add(server.logRichTextBox);
          server.roomsTabControl.TabPages.Add(logTabPage);

          servers.Add(server);
        }

        if (!server.ircThread.IsBusy)
        {
          JKLauncherSettingsDataSet.ChatNicknamesRow nicknames = JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames[0];
          IrcThreadInputInfo input = new IrcThreadInputInfo();
          input.serverAddress = server.serverAddress;
          input.serverPort = server.serverPort;
          input.nickname = nicknames.Nickname;
          input.username = nicknames.Username;
          input.realName = nicknames.RealName;
          server.nicknameIndex = 0;
          server.ircThread.RunWorkerAsync(input);
        }
      }
    }

    /// <summary>
    /// Opens a new Chat Options window; closing it saves the settings and connects.
    /// </summary>
    public void ShowChatOptionsWindow()
    {
      ChatOptionsForm chatOptionsWindow = new ChatOptionsForm();
      chatOptionsWindow.FormClosed += new FormClosedEventHandler(this.chatOptionsWindow_FormClosed);
      chatOptionsWindow.Show(FindForm());
    }

    public void ShowGamingRoom()
    {
      ShowChatRoom(0);
    }

    public void ShowEditingRoom()
    {
      ShowChatRoom(1);
    }

    public void ShowChattingRoom()
    {
      ShowChatRoom(2);
    }

    /// <summary>
    /// Asks for a new nickname, showing the current one, and changes it on every server the
    /// pane is logged in to.
    /// </summary>
    public void ShowChangeNicknameWindow()
    {
      string nickname = JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames[0].Nickname;
      foreach (ChatServerInfo server in servers)
      {
        if (server.isRegistered)
        {
          nickname = server.ircThread.Nickname;
        }
      }

      // InputBox gives "" when cancelled.
      string newNickname = Interaction.InputBox("Nickname:", "Change Nickname", nickname, -1, -1);
      if (newNickname != "")
      {
        foreach (ChatServerInfo server in servers)
        {
          if (server.isRegistered)
          {
            server.ircThread.ChangeNickname(newNickname);
          }
        }
      }
    }

    /// <summary>
    /// Selects the room of chat account row accountIndex, or opens its tab and enters it. A room
    /// opened before its server has registered is entered on registration.
    /// </summary>
    private void ShowChatRoom(int accountIndex)
    {
      JKLauncherSettingsDataSet.ChatAccountRow account = JKLauncherApp.jklauncherSettingsDataSet.ChatAccount[accountIndex];
      ConnectToServers();
      ChatServerInfo server = FindServer(account);
      ChatRoomUserControl chatRoom = FindChatRoom(server, account.RoomName);
      if (chatRoom == null)
      {
        chatRoom = AddChatTab(server, account.RoomNameVisual, account.RoomName, chatRoomContextMenuStrip);
        if (server.isRegistered)
        {
          server.ircThread.EnterRoom(account.RoomName);
        }
      }
      chatAccountsTabControl.SelectedTab = server.serverTabPage;
      server.roomsTabControl.SelectedTab = (TabPage)chatRoom.Parent;
    }

    private ChatServerInfo FindServer(JKLauncherSettingsDataSet.ChatAccountRow account)
    {
      foreach (ChatServerInfo server in servers)
      {
        if (server.serverAddress == account.ServerAddress && server.serverPort == account.ServerPort)
        {
          return server;
        }
      }
      return null;
    }

    /// <summary>
    /// The room or private message tab of the given name (compared without case), or null.
    /// </summary>
    private ChatRoomUserControl FindChatRoom(ChatServerInfo server, string chatRoomName)
    {
      foreach (TabPage tabPage in server.roomsTabControl.TabPages)
      {
        ChatRoomUserControl chatRoom = tabPage.Controls[0] as ChatRoomUserControl;
        if (chatRoom != null && string.Equals(((ChatTabInfo)tabPage.Tag).chatRoomName, chatRoomName, StringComparison.OrdinalIgnoreCase))
        {
          return chatRoom;
        }
      }
      return null;
    }

    /// <summary>
    /// Adds a room or private message tab: a TabPage holding a ChatRoomUserControl, whose Tag
    /// holds the ChatTabInfo and whose text boxes' Tags hold the TabPage.
    /// </summary>
    private ChatRoomUserControl AddChatTab(ChatServerInfo server, string text, string chatRoomName, ContextMenuStrip contextMenuStrip)
    {
      ChatRoomUserControl chatRoom = new ChatRoomUserControl();
      chatRoom.Dock = DockStyle.Fill;
      TabPage tabPage = new TabPage(text);
      tabContextMenuStrips[tabPage] = contextMenuStrip;
      tabPage.Controls.Add(chatRoom);

      ChatTabInfo info = new ChatTabInfo();
      info.ircThread = server.ircThread;
      info.chatRoomName = chatRoomName;
      info.outputRichTextBox = chatRoom.chatOutputRichTextBox;
      info.inputTextBox = chatRoom.chatInputTextBox;
      tabPage.Tag = info;
      info.outputRichTextBox.Tag = tabPage;
      info.inputTextBox.Tag = tabPage;
      info.outputRichTextBox.KeyDown += new KeyEventHandler(this.chatOutputRichTextBox_KeyDown);

      server.roomsTabControl.TabPages.Add(tabPage);
      return chatRoom;
    }

    private void AppendToLog(ChatServerInfo server, string text)
    {
      if (server.logRichTextBox != null)
      {
        ChatRoomUserControl.AppendText(server.logRichTextBox, text);
      }
    }

    /// <summary>
    /// Shows a message, action or notice in a room or private message tab (none when the room's
    /// tab is closed) and tells MainForm that a message has arrived.
    /// </summary>
    private void ShowMessage(ChatRoomUserControl chatRoom, IrcThreadOutputInfo output)
    {
      if (chatRoom == null)
      {
        return;
      }
      if (output.messageName.EndsWith("Action"))
      {
        ChatRoomUserControl.AppendText(chatRoom.chatOutputRichTextBox, "* " + output.who + " " + output.statement);
      }
      else if (output.messageName.EndsWith("Notice"))
      {
        ChatRoomUserControl.AppendText(chatRoom.chatOutputRichTextBox, "-" + output.who + "- " + output.statement);
      }
      else
      {
        chatRoom.AppendMessage(output.who, output.statement);
      }
      if (ChatMessagesReceived != null)
      {
        ChatMessagesReceived(this);
      }
    }

    private void SetPersonMode(ChatRoomUserControl chatRoom, IrcThreadOutputInfo output, char mode, bool isSet)
    {
      if (chatRoom != null)
      {
        chatRoom.SetPersonMode(output.whom, mode, isSet);
        ChatRoomUserControl.AppendText(chatRoom.chatOutputRichTextBox, "* " + output.who + " sets " + output.messageName + " for " + output.whom);
      }
    }

    private void ircThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      ChatServerInfo server = null;
      foreach (ChatServerInfo eachServer in servers)
      {
        if (eachServer.ircThread == sender)
        {
          server = eachServer;
        }
      }

      // Status strings come with percentage 0, IrcThreadOutputInfo objects with 1.
      if (e.ProgressPercentage == 0)
      {
        AppendToLog(server, (string)e.UserState);
        return;
      }

      IrcThreadOutputInfo output = (IrcThreadOutputInfo)e.UserState;
      ChatRoomUserControl chatRoom = output.channel == null ? null : FindChatRoom(server, output.channel);
      switch (output.messageName)
      {
        case "ReadLine":
        case "WriteLine":
          if (JKLauncherApp.jklauncherSettings.ChatLogRawMessagesIsEnabled)
          {
            if (server.rawLogWriter == null)
            {
              // The folder is named with '\\'; Mono needs its own separator to create it.
              string logsChatFolder = FileLocations.logsChatFolder.Replace('\\', Path.DirectorySeparatorChar);
              Directory.CreateDirectory(logsChatFolder);
              server.rawLogWriter = new StreamWriter(Path.Combine(logsChatFolder, server.serverAddress + ".log"), true);
              server.rawLogWriter.AutoFlush = true;
            }
            server.rawLogWriter.WriteLine(output.statement);
          }
          return;

        case "Registered":
          // Enters the auto-join rooms of this server and every room opened before registering.
          server.isRegistered = true;
          foreach (JKLauncherSettingsDataSet.ChatAccountRow account in JKLauncherApp.jklauncherSettingsDataSet.ChatAccount.Rows)
          {
            if (FindServer(account) == server && account.AutoJoinEnabled && FindChatRoom(server, account.RoomName) == null)
            {
              AddChatTab(server, account.RoomNameVisual, account.RoomName, chatRoomContextMenuStrip);
            }
          }
          foreach (TabPage tabPage in server.roomsTabControl.TabPages)
          {
            if (tabContextMenuStrips[tabPage] == chatRoomContextMenuStrip)
            {
              server.ircThread.EnterRoom(((ChatTabInfo)tabPage.Tag).chatRoomName);
            }
          }
          break;

        case "Disconnected":
          server.isRegistered = false;
          break;

        case "ErrorMessage":
          // While logging in, a nickname in use is followed by the second, then the third choice.
          if (output.statement == "Nickname is already in use." && !server.isRegistered && server.nicknameIndex < 2)
          {
            server.nicknameIndex++;
            server.ircThread.ChangeNickname(JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames[server.nicknameIndex].Nickname);
          }
          break;

        case "ChannelMessage":
        case "ChannelAction":
        case "ChannelNotice":
          ShowMessage(chatRoom, output);
          return;

        case "QueryMessage":
        case "QueryAction":
        case "QueryNotice":
          // A private message opens a tab for its sender, or reuses it.
          chatRoom = FindChatRoom(server, output.who);
          if (chatRoom == null)
          {
            chatRoom = AddChatTab(server, output.who, output.who, chatPrivateMessageContextMenuStrip);
          }
          ShowMessage(chatRoom, output);
          return;

        case "Names":
          if (chatRoom != null)
          {
            chatRoom.AddPeople(output.users);
          }
          return;

        case "Join":
          if (chatRoom != null)
          {
            chatRoom.AddPeople(new string[] { output.who });
            ChatRoomUserControl.AppendText(chatRoom.chatOutputRichTextBox, "* " + output.who + " has entered the room");
          }
          return;

        case "Part":
          if (chatRoom != null && chatRoom.RemovePerson(output.who))
          {
            ChatRoomUserControl.AppendText(chatRoom.chatOutputRichTextBox, "* " + output.who + " has left the room (" + output.statement + ")");
          }
          return;

        case "Kick":
          if (chatRoom != null && chatRoom.RemovePerson(output.whom))
          {
            ChatRoomUserControl.AppendText(chatRoom.chatOutputRichTextBox, "* " + output.whom + " was kicked by " + output.who + " (" + output.statement + ")");
          }
          return;

        case "Quit":
        case "NickChange":
          // These name no room: every tab of the server where the person is listed tells of it.
          foreach (TabPage tabPage in server.roomsTabControl.TabPages)
          {
            chatRoom = tabPage.Controls[0] as ChatRoomUserControl;
            if (chatRoom != null && output.messageName == "Quit" && chatRoom.RemovePerson(output.who))
            {
              ChatRoomUserControl.AppendText(chatRoom.chatOutputRichTextBox, "* " + output.who + " has quit (" + output.statement + ")");
            }
            else if (chatRoom != null && output.messageName == "NickChange" && chatRoom.RenamePerson(output.who, output.whom))
            {
              ChatRoomUserControl.AppendText(chatRoom.chatOutputRichTextBox, "* " + output.who + " is now known as " + output.whom);
            }
          }
          if (output.messageName == "Quit")
          {
            return;
          }
          // Our own new nickname becomes the preferred one and is logged.
          if (output.whom != server.ircThread.Nickname)
          {
            return;
          }
          JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames[0].Nickname = output.whom;
          break;

        case "Op":
          SetPersonMode(chatRoom, output, '@', true);
          return;
        case "Deop":
          SetPersonMode(chatRoom, output, '@', false);
          return;
        case "Halfop":
          SetPersonMode(chatRoom, output, '%', true);
          return;
        case "Dehalfop":
          SetPersonMode(chatRoom, output, '%', false);
          return;
        case "Voice":
          SetPersonMode(chatRoom, output, '+', true);
          return;
        case "Devoice":
          SetPersonMode(chatRoom, output, '+', false);
          return;

        case "Topic":
          if (chatRoom != null)
          {
            ChatRoomUserControl.AppendText(chatRoom.chatOutputRichTextBox, "* Topic: " + output.statement);
          }
          return;

        case "TopicChange":
          if (chatRoom != null)
          {
            ChatRoomUserControl.AppendText(chatRoom.chatOutputRichTextBox, "* " + output.who + " sets the topic to: " + output.statement);
          }
          return;

        case "Whois311":
          server.personInfoForm = new ChatPersonInfoForm();
          server.personInfoForm.Nickname = output.who;
          server.personInfoForm.UserName = output.ident;
          server.personInfoForm.Host = output.host;
          server.personInfoForm.RealName = output.whom;
          return;

        case "Whois319":
          if (server.personInfoForm != null && output.users != null)
          {
            server.personInfoForm.Rooms = string.Join(" ", output.users);
          }
          return;

        case "Whois317":
          // users holds pairs of a value and its label, e.g. "12", "seconds idle",
          // "1700000000", "signon time".
          if (server.personInfoForm != null && output.users != null)
          {
            for (int i = 0; i + 1 < output.users.Length; i += 2)
            {
              if (output.users[i + 1].Trim() == "seconds idle")
              {
                server.personInfoForm.IdleTime = output.users[i] + " seconds";
              }
              else if (output.users[i + 1].Trim() == "signon time")
              {
                server.personInfoForm.OnlineTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(output.users[i])).ToLocalTime().ToString();
              }
            }
          }
          return;

        case "Whois318":
          if (server.personInfoForm != null)
          {
            server.personInfoForm.Show(FindForm());
            server.personInfoForm = null;
          }
          return;
      }

      // Everything else goes to the server's log.
      string line = output.messageName;
      if (output.who != null)
      {
        line += " " + output.who;
      }
      if (output.whom != null)
      {
        line += " " + output.whom;
      }
      if (output.statement != null)
      {
        line += ": " + output.statement;
      }
      AppendToLog(server, line);
    }

    /// <summary>
    /// A right click on a tab selects it and opens its menu; one beside the server tabs opens the
    /// pane's menu.
    /// </summary>
    private void chatTabControl_MouseUp(object sender, MouseEventArgs e)
    {
      TabControl tabControl = (TabControl)sender;
      if (e.Button != MouseButtons.Right)
      {
        return;
      }
      for (int i = 0; i < tabControl.TabCount; i++)
      {
        if (tabControl.GetTabRect(i).Contains(e.Location))
        {
          tabControl.SelectedIndex = i;
          contextMenuTabPage = tabControl.TabPages[i];
          tabContextMenuStrips[contextMenuTabPage].Show(tabControl, e.Location);
          return;
        }
      }
      if (tabControl == chatAccountsTabControl)
      {
        chatAccountsTabContextMenuStrip.Show(tabControl, e.Location);
      }
    }

    private void chatAccountsCloseToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (ChatClosed != null)
      {
        ChatClosed(this);
      }
    }

    private void chatServerLogoutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ((ChatServerInfo)contextMenuTabPage.Tag).ircThread.CancelAsync();
    }

    private void chatRoomCloseToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ChatTabInfo info = (ChatTabInfo)contextMenuTabPage.Tag;
      string roomNameVisual = contextMenuTabPage.Text;
      info.ircThread.ExitRoom(info.chatRoomName);
      chatTabCloseToolStripMenuItem_Click(sender, e);
      if (ChatRoomClosed != null)
      {
        ChatRoomClosed(this, new ChatRoomEventArgs(roomNameVisual));
      }
    }

    /// <summary>
    /// Removes the tab of the server log or of a private message.
    /// </summary>
    private void chatTabCloseToolStripMenuItem_Click(object sender, EventArgs e)
    {
      foreach (ChatServerInfo server in servers)
      {
        if (server.logRichTextBox != null && server.logRichTextBox.Tag == contextMenuTabPage)
        {
          server.logRichTextBox = null;
        }
      }
      ((TabControl)contextMenuTabPage.Parent).TabPages.Remove(contextMenuTabPage);
      tabContextMenuStrips.Remove(contextMenuTabPage);
      contextMenuTabPage.Dispose();
    }

    /// <summary>
    /// Ctrl+C in an output box copies the selected text and hands it to MainForm.
    /// </summary>
    private void chatOutputRichTextBox_KeyDown(object sender, KeyEventArgs e)
    {
      ExtendedRichTextBox outputRichTextBox = (ExtendedRichTextBox)sender;
      if (e.Control && e.KeyCode == Keys.C && outputRichTextBox.SelectionLength > 0)
      {
        string copiedText = outputRichTextBox.SelectedText;
        Clipboard.SetText(copiedText);
        e.Handled = true;
        if (ChatCopied != null)
        {
          ChatCopied(this, new ChatCopiedEventArgs(copiedText));
        }
      }
    }

    private void chatOptionsWindow_FormClosed(object sender, FormClosedEventArgs e)
    {
      ConnectToServers();
    }
  }
}
