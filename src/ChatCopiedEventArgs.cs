using System;

namespace JKLauncher
{
    /// <summary>
    /// Event data carrying the chat text that was pasted.
    /// </summary>
    public class ChatCopiedEventArgs : EventArgs
    {
        private readonly string pastedText;

        public ChatCopiedEventArgs(string pastedText)
        {
            this.pastedText = pastedText;
        }

        public string PastedText
        {
            get { return pastedText; }
        }
    }

    /// <summary>
    /// Event data carrying the visual name of the chat room that was closed.
    /// </summary>
    public class ChatRoomEventArgs : EventArgs
    {
        private readonly string roomName;

        public ChatRoomEventArgs(string roomName)
        {
            this.roomName = roomName;
        }

        public string RoomName
        {
            get { return roomName; }
        }
    }
}
