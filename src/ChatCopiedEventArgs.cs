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
}
