using System;
using System.Windows.Forms;
using EvteMex;

namespace JKLauncher
{
  // SKELETON: the chat pane; its bodies are written under issue "Chat pane".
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
    public void Free() { }
    public void ConnectToServers() { }
    public void ShowChatOptionsWindow() { }
    public void ShowGamingRoom() { }
    public void ShowEditingRoom() { }
    public void ShowChattingRoom() { }
    public void ShowChangeNicknameWindow() { }
  }
}
