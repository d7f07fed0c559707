/*
 * Each chat room's control shows lines in a read-only output box and sends what the user types
 * through the room's IRC thread. It also keeps a people grid, and a nickname list alongside it
 * that Tab completion draws from. The handlers reach the room's state through a chain of Tags: the
 * box's Tag is a TabPage, and that page's Tag is a ChatWidget.ChatTabInfo. Both are cast directly,
 * so they must be set before any key, link or double-click arrives. Lines go into an output box
 * through the static AppendText, which keeps the reader's scroll position and selection.
 * Tab-completion state lasts across KeyPress calls until any other key is pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using EvteMex;


namespace JKLauncher.Chat
{
    public partial class ChatRoomUserControl : UserControl
    {
        // JediKnightChatOutput
        string beginPromptString;
        string endPromptString;

        // AutoComplete Nickname TAB
        List<string> nicknames;
        /// <summary>
        /// Position in the current list of matches that the next Tab will insert; it moves forward
        /// after each insertion and wraps to 0.
        /// </summary>
        int autoCompleteNicknameIndex;
        /// <summary>
        /// The input text that comes before the word being completed; each Tab rebuilds the box as
        /// this text plus one match.
        /// </summary>
        string inputStart;
        /// <summary>
        /// The word being completed, as typed, and empty when no completion is under way. It is
        /// static so that the static FindAll predicate BeginsWithToken can read it, which also
        /// means every instance of this control shares it.
        /// </summary>
        static string inputToken;

        public ChatRoomUserControl()
        {
            InitializeComponent();

            // JediKnightChatOutput
            beginPromptString = "<";
            // Each line reads "<nick> " and then a tab, such as "<bob> \thello", so the message
            // text starts at the output box's next tab stop.
            endPromptString = "> \t";

            // Auto complete
            nicknames = new List<string>();
            autoCompleteNicknameIndex = 0;
            inputToken = "";

            
        }

        /// <summary>
        /// Ctrl with minus, plus or 0, on either the main keys or the keypad, zooms both boxes of
        /// the room through SetChatTextSize. Setting Handled stops the box from acting on the key
        /// itself.
        /// </summary>
        private void chatOutputRichTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ( e.Control )
            {
                if ( e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus )
                {
                    SetChatTextSize((ExtendedRichTextBox)sender, -0.2f);
                    e.Handled = true;
                }
                else if ( e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus )
                {
                    SetChatTextSize((ExtendedRichTextBox)sender, 0.2f);
                    e.Handled = true;
                }
                else if ( e.KeyCode == Keys.D0 )
                {
                    SetChatTextSize((ExtendedRichTextBox)sender, 0.0f); // Reset
                    e.Handled = true;
                }
            }
        }

        private void chatOutputRichTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Uri linkUri;
            if ( !Uri.TryCreate(e.LinkText, UriKind.Absolute, out linkUri) )
            {
                // When this parse fails too, TryCreate leaves linkUri null, and the null check
                // below skips the launch.
                Uri.TryCreate("http://" + e.LinkText, UriKind.Absolute, out linkUri);
            }

            if ( linkUri != null
                && ( linkUri.Scheme == Uri.UriSchemeHttp || linkUri.Scheme == Uri.UriSchemeHttps ) )
            {
                System.Diagnostics.Process.Start(linkUri.AbsoluteUri); // Launch a web page with the given URL.
            }
        }

        /// <summary>
        /// The zoom keys match those of the output box, so both boxes of a room zoom together from
        /// either one.
        /// </summary>
        private void chatInputTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Mono's text box inserts a Tab on KeyDown; handled here, it reaches KeyPress only.
            if ( e.KeyCode == Keys.Tab )
            {
                e.Handled = true;
            }
            if ( e.Control )
            {
                if ( e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus )
                {
                    SetChatTextSize((ExtendedRichTextBox)sender, -0.2f);
                    e.Handled = true;
                }
                else if ( e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus )
                {
                    SetChatTextSize((ExtendedRichTextBox)sender, 0.2f);
                    e.Handled = true;
                }
                else if ( e.KeyCode == Keys.D0 )
                {
                    SetChatTextSize((ExtendedRichTextBox)sender, 0.0f); // Reset
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Case-insensitive prefix test against inputToken, used as the FindAll predicate; for
        /// example, the token "bo" matches "Bob". An empty token would match every name, but the
        /// caller returns before that can happen.
        /// </summary>
        static bool BeginsWithToken(String s)
        {
            if ( s.ToLower().StartsWith(inputToken.ToLower()) )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Tab cycles through the nicknames that complete the last word, Enter sends the line, and
        /// any other key ends a completion run.
        /// </summary>
        private void chatInputTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            int inputStartIndex;
            ExtendedRichTextBox inputTextBox;

            if ( e.KeyChar == (char)Keys.Tab )
            {
                e.Handled = true;

                inputTextBox = (ExtendedRichTextBox)sender;

                // On the first Tab of a run the input is split at its last space. For "hi bo",
                // LastIndexOf gives 2, so inputStart is "hi " and inputToken is "bo"; with no
                // space, the whole text becomes the token.
                if ( inputToken == "" )
                {
                    inputStartIndex = inputTextBox.Text.LastIndexOf(' ');
                    if ( inputStartIndex < 0 )
                    {
                        inputStartIndex = 0;
                    }
                    else
                    {
                        inputStartIndex++;
                    }

                    inputStart = inputTextBox.Text.Substring(0, inputStartIndex);
                    inputToken = inputTextBox.Text.Substring(inputStartIndex);

                    autoCompleteNicknameIndex = 0;
                }

                // The input is empty or ends in a space, so there is nothing to complete; the
                // token stays empty and the next Tab splits the input again.
                if ( inputToken == "" )
                {
                    return;
                }

                // Matches are worked out again on every Tab, in the order of the nicknames list,
                // so people joining or leaving between Tabs change the cycle.
                List<String> results = nicknames.FindAll(BeginsWithToken);

                if ( results.Count == 0 )
                {
                    return;
                }

                // Don't let them cycle past the number of autoComplete nicks.
                if ( !( autoCompleteNicknameIndex < results.Count ) )
                {
                    // The index can reach Count after the last match has been shown, or when the
                    // list has shrunk since the last Tab, and this wraps it back to the first
                    // match.
                    autoCompleteNicknameIndex = 0;
                }

                // Setting Text to inputStart and then appending keeps the earlier words and drops
                // the match the previous Tab inserted, so "hi " plus "bob" gives "hi bob".
                inputTextBox.Text = inputStart;
                inputTextBox.AppendText(results[autoCompleteNicknameIndex]);

                // Don't let them cycle past the number of autoComplete nicks.
                if ( !( autoCompleteNicknameIndex < results.Count ) )
                {
                    autoCompleteNicknameIndex = 0;
                }
                else
                {
                    // With two matches, successive Tabs use indexes 0 and 1. The index then
                    // becomes 2, which the check before the insertion wraps to 0 on the next Tab.
                    autoCompleteNicknameIndex++;
                }
            }
            else
            {
                if ( e.KeyChar == (char)Keys.Enter )
                {
                    e.Handled = true;

                    inputTextBox = (ExtendedRichTextBox)sender;

                    // The room's IRC thread, room name and output box come from the Tag chain of
                    // the input box.
                    TabPage chat = (TabPage)inputTextBox.Tag;
                    ChatWidget.ChatTabInfo info = (ChatWidget.ChatTabInfo)chat.Tag;

                    // The multiline box may be empty or hold only the newline from Enter; such a
                    // line is not sent.
                    if ( inputTextBox.Text != "\n" && inputTextBox.Text != "" )
                    {
                        if ( inputTextBox.Text.StartsWith("/me") )
                        {
                            // Whatever follows the first three characters, trimmed, goes out as an
                            // action and is echoed as "* nick action".
                            string action = inputTextBox.Text.Substring(3).Trim();

                            info.ircThread.SendAction(info.chatRoomName, action);

                            AppendText(info.outputRichTextBox, "* " + info.ircThread.Nickname + " " + action);
                        }
                        else
                        {
                            // A pasted newline would end the IRC line and send the rest as a command.
                            info.ircThread.SendText(info.chatRoomName, inputTextBox.Text.Replace("\n", " "));

                            // The echo shows the text as typed, while the text sent has its
                            // newlines turned into spaces.
                            AppendText(info.outputRichTextBox, beginPromptString + info.ircThread.Nickname + endPromptString + inputTextBox.Text);
                        }
                    }


                    // The box is cleared whether or not a line was sent.
                    inputTextBox.Clear();
                }

                // Any key other than Tab ends the completion run, so the next Tab splits the input
                // afresh.
                inputToken = "";
            }
        }

        /// <summary>
        /// The sender's Tag chain leads to its room, and both of the room's boxes change together.
        /// An increment of 0 resets both to 1.0. Any other step is applied only while the output
        /// box's new zoom stays between 0.3 and 60, and the input box takes the same step without a
        /// check of its own. Stepping down from 1.0 gives 0.8, 0.6 and 0.4; the next step, to 0.2,
        /// is refused.
        /// </summary>
        private void SetChatTextSize(ExtendedRichTextBox sender, float zoomFactorIncrement)
        {
            TabPage selectedTab = (TabPage)sender.Tag;
            ChatWidget.ChatTabInfo selectedTabInfo = (ChatWidget.ChatTabInfo)selectedTab.Tag; 
            ExtendedRichTextBox selectedTabOutputTextBox = selectedTabInfo.outputRichTextBox;
            ExtendedRichTextBox selectedTabInputTextBox = selectedTabInfo.inputTextBox;

            if ( zoomFactorIncrement == 0.0f )
            {
                selectedTabOutputTextBox.ZoomFactor = 1.0f;
                selectedTabInputTextBox.ZoomFactor = 1.0f;
            }
            else
            {
                if ( (selectedTabOutputTextBox.ZoomFactor + zoomFactorIncrement) > 0.3
                    && (selectedTabOutputTextBox.ZoomFactor + zoomFactorIncrement) < 60.0f )
                {
                    selectedTabOutputTextBox.ZoomFactor = selectedTabOutputTextBox.ZoomFactor + zoomFactorIncrement;
                    selectedTabInputTextBox.ZoomFactor = selectedTabInputTextBox.ZoomFactor + zoomFactorIncrement;
                }
            }
        }

        // Using this so I don't get first char or last char cut off on scrollbars for text selection
        // http://www.informit.com/articles/article.aspx?p=30727
        internal static void AppendText(ExtendedRichTextBox outputTextBox, string text)
        {
            // The selection is saved only while the box has focus, which is also the only case in
            // which it is put back at the end.
            int selectionStart = 0;
            int selectionLength = 0;

            if ( outputTextBox.Focused )
            {
                selectionStart = outputTextBox.SelectionStart;
                selectionLength = outputTextBox.SelectionLength;
            }

            Point scrollPosition = outputTextBox.ScrollPoint;
            int verticalScrollBarPosition = scrollPosition.Y;
            // The Y scroll position at which the end of the text sits at the bottom of the client
            // area. With ScrollPosMax 1000 and a height of 200, it is 801, and a view at 801 is
            // showing the end.
            int scrollMax = outputTextBox.ScrollPosMax - outputTextBox.ClientRectangle.Height + 1;

            // From http://www.codeproject.com/csharp/richtextboxtimestamp.asp
            if ( outputTextBox.Text != "" )
            {
                // A newline is written before every line except the first, so the box never ends
                // with an empty line.
                outputTextBox.AppendText("\n");
            }

            if ( JKLauncherApp.jklauncherSettings.ChatTimestampIsEnabled )
            {
                // Each line gets a 24-hour prefix such as "[14:05:09] ".
                outputTextBox.AppendText(DateTime.Now.ToString("[HH:mm:ss] "));
            }

            outputTextBox.AppendText(text);

            // When the text overflows the box and the view was scrolled away from the end, the old
            // position is restored so the reader is not moved. Otherwise the view scrolls to the
            // new end to follow incoming lines.
            if ( scrollMax >= 0 && verticalScrollBarPosition != scrollMax )
            {
                outputTextBox.ScrollPoint = scrollPosition;
            }
            else
            {
                outputTextBox.ScrollPoint = new Point(outputTextBox.ScrollPoint.X,
                    outputTextBox.ScrollPosMax - outputTextBox.ClientRectangle.Height + 1);
            }

            scrollPosition = outputTextBox.ScrollPoint;
            if ( outputTextBox.Focused )
            {
                outputTextBox.SelectionStart = selectionStart;
                outputTextBox.SelectionLength = selectionLength;
                // Setting the selection scrolls the box, so the scroll position chosen above is
                // restored after it.
                outputTextBox.ScrollPoint = scrollPosition;
            }

        }

        /// <summary>
        /// Appends a line someone said, written the way the user's own lines are echoed.
        /// </summary>
        public void AppendMessage(string nickname, string text)
        {
            AppendText(chatOutputRichTextBox, beginPromptString + nickname + endPromptString + text);
        }

        /// <summary>
        /// Lists people from a names reply or a join. A name may start with its mode prefixes,
        /// e.g. "@bob" is an op and "+bob" has voice; a person already listed is replaced.
        /// </summary>
        public void AddPeople(string[] names)
        {
            foreach ( string name in names )
            {
                // Leading mode prefixes are cut off and the cut part becomes the modes. For
                // "@+bob", the nickname is "bob" and the modes are "@+".
                string nickname = name.TrimStart('~', '&', '@', '%', '+');
                // Removing first means a name reported again replaces its row instead of adding a
                // second one.
                RemovePerson(nickname);
                // The values fill the first two cells, which are the nickname and modes columns
                // because of the order in which the designer adds the columns.
                chatPeopleDataGridView.Rows.Add(nickname, name.Substring(0, name.Length - nickname.Length));
                nicknames.Add(nickname);
            }
            // The count label is updated once, after all names have been added.
            chatPeopleCountTextBox.Text = chatPeopleDataGridView.Rows.Count + " People";
        }

        /// <summary>
        /// Takes a person off the list; false when the person was not in this room.
        /// </summary>
        public bool RemovePerson(string nickname)
        {
            DataGridViewRow row = FindPerson(nickname);
            if ( row == null )
            {
                return false;
            }
            // The nickname is removed by the grid's stored spelling rather than the argument,
            // because FindPerson ignores case but List.Remove does not.
            nicknames.Remove((string)row.Cells[0].Value);
            chatPeopleDataGridView.Rows.Remove(row);
            chatPeopleCountTextBox.Text = chatPeopleDataGridView.Rows.Count + " People";
            return true;
        }

        /// <summary>
        /// Renames a listed person; false when the person was not in this room.
        /// </summary>
        public bool RenamePerson(string oldNickname, string newNickname)
        {
            DataGridViewRow row = FindPerson(oldNickname);
            if ( row == null )
            {
                return false;
            }
            // The stored spelling is used here for the same reason; the person's modes cell is
            // left as it was.
            nicknames[nicknames.IndexOf((string)row.Cells[0].Value)] = newNickname;
            row.Cells[0].Value = newNickname;
            return true;
        }

        /// <summary>
        /// Sets or clears one mode prefix ('@' op, '%' halfop, '+' voice) of a listed person.
        /// </summary>
        public void SetPersonMode(string nickname, char mode, bool isSet)
        {
            DataGridViewRow row = FindPerson(nickname);
            if ( row != null )
            {
                // Any existing copy of the mode is removed first, so the mode appears at most once
                // and a set mode goes to the end; "+" with '@' set becomes "+@".
                string modes = ( (string)row.Cells[1].Value ).Replace(mode.ToString(), "");
                row.Cells[1].Value = isSet ? modes + mode : modes;
            }
        }

        // Nicknames are compared without case, as IRC does.
        private DataGridViewRow FindPerson(string nickname)
        {
            // Linear scan that returns the first row whose nickname matches.
            foreach ( DataGridViewRow row in chatPeopleDataGridView.Rows )
            {
                if ( string.Equals((string)row.Cells[0].Value, nickname, StringComparison.OrdinalIgnoreCase) )
                {
                    return row;
                }
            }
            return null;
        }

        private void chatPeopleDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header has row index -1.
            if ( e.RowIndex >= 0 )
            {
                // The room is found through the output box's Tag, and the nickname in cell 0 of
                // the clicked row is passed to the room's IRC thread.
                TabPage chat = (TabPage)chatOutputRichTextBox.Tag;
                ChatWidget.ChatTabInfo info = (ChatWidget.ChatTabInfo)chat.Tag;
                info.ircThread.RequestInfo((string)chatPeopleDataGridView.Rows[e.RowIndex].Cells[0].Value);
            }
        }
    }
}
