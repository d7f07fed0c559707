/*
 * Runs an IRC client on a BackgroundWorker thread and turns its library events into progress
 * reports for the owning code. DoWork takes an IrcThreadInputInfo argument, builds and configures
 * the client, connects and logs in, then polls for incoming lines until cancellation is requested.
 * Each subscribed event handler packs the relevant fields into a fresh IrcThreadOutputInfo tagged
 * with a messageName string and sends it through ReportProgress with percentage 1, while connect
 * and login failures send a plain string with percentage 0. The public helper methods send
 * commands straight through the shared client, so they work only once DoWork has created it.
 * Received raw lines are also parsed by hand for WHOIS replies.
 */
using System;
using System.ComponentModel;
using Meebey.SmartIrc4net;
using System.Threading;

namespace JKLauncher
{
	/// <summary>
	/// Owners start it with RunWorkerAsync, passing an IrcThreadInputInfo, listen to
	/// ProgressChanged for the reports, and stop it with CancelAsync.
	/// </summary>
	public class IrcThread : BackgroundWorker
	{
		/// <summary>
		/// Copied from the input when DoWork starts, so it is null before then.
		/// </summary>
		private string serverAddress;
		/// <summary>
		/// Created inside DoWork; Nickname and the helper methods dereference it, so calling them
		/// before the worker has started throws a NullReferenceException.
		/// </summary>
		private IrcClient ircClient;
		/// <summary>
		/// Handshake flag for Disconnect: it is set true before asking the client to disconnect and
		/// cleared by ircClient_Disconnected, which ends the wait.
		/// </summary>
		private bool clientIsConnected;

		public IrcThread()
		{
			WorkerReportsProgress = true;
			WorkerSupportsCancellation = true;
			// The client is created and polled inside this handler, so incoming events arise on
			// the worker thread and reach the owner only through ReportProgress.
			DoWork += new DoWorkEventHandler(IrcThread_DoWork);
		}

		public string ServerAddressGiven
		{
			get { return serverAddress; }
		}

		public string Nickname
		{
			get { return ircClient.Nickname; }
		}

		// Helper functions
		public void ChangeNickname(string newNickname)
		{
			// Skips the request when the nickname is unchanged; otherwise the NICK command is
			// queued with the library's Critical priority rather than the default.
			if(ircClient.Nickname != newNickname)
				ircClient.RfcNick(newNickname, Priority.Critical);
		}
		public void RequestTopic(string room)
		{
			// With only a channel argument this asks for the current topic, and the answer arrives
			// through ircClient_Topic.
			ircClient.RfcTopic(room);
		}
		public void EnterRoom(string room)
		{
			ircClient.RfcJoin(room);
		}
		public void ExitRoom(string room)
		{
			ircClient.RfcPart(room);
		}
		public void SendText(string roomOrPerson, string text)
		{
			// Works for both channels and users because IRC PRIVMSG accepts either as its target.
			ircClient.RfcPrivmsg(roomOrPerson, text);
		}
		public void SetTopic(string room, string topic)
		{
			ircClient.RfcTopic(room, topic);
		}
		public void SendAction(string roomOrPerson, string text)
		{
			// Wraps the text in CTCP ACTION delimiters so it shows as an emote; incoming ones
			// arrive through ircClient_ChannelAction or ircClient_QueryAction.
			ircClient.RfcPrivmsg(roomOrPerson, "\x0001ACTION " + text + "\x0001");
		}
		public void RequestInfo(string person)
		{
			// The replies are picked up from raw lines by ParseLine and reported as Whois311,
			// Whois317, Whois318 and Whois319.
			ircClient.RfcWhois(person);
		}

		// Main thread
		private void IrcThread_DoWork(object sender, DoWorkEventArgs args)
		{
			// Process the input information
			IrcThreadInputInfo input = (IrcThreadInputInfo)args.Argument;
			// Stored before connecting, so ServerAddressGiven has a value even when the connection
			// fails.
			serverAddress = input.serverAddress;

			// Create the client object
			ircClient = new IrcClient();

			// Setup the client object
			ircClient.SendDelay = 200;
			ircClient.SupportNonRfc = true;
			// With automatic nickname handling off, a taken nickname is not replaced; it surfaces
			// as the ErrorNicknameInUse case in ircClient_ErrorMessage.
			ircClient.AutoNickHandling = false;
			ircClient.OnBan += new BanEventHandler(ircClient_Ban);
			ircClient.OnChannelAction += new ActionEventHandler(ircClient_ChannelAction);
			ircClient.OnChannelMessage += new IrcEventHandler(ircClient_ChannelMessage);
			ircClient.OnChannelModeChange += new IrcEventHandler(ircClient_ChannelModeChange);
			ircClient.OnChannelNotice += new IrcEventHandler(ircClient_ChannelNotice);
			ircClient.OnDehalfop += new DehalfopEventHandler(ircClient_Dehalfop);
			ircClient.OnDeop += new DeopEventHandler(ircClient_Deop);
			ircClient.OnDevoice += new DevoiceEventHandler(ircClient_Devoice);
			ircClient.OnError += new ErrorEventHandler(ircClient_Error);
			ircClient.OnErrorMessage += new IrcEventHandler(ircClient_ErrorMessage);
			ircClient.OnHalfop += new HalfopEventHandler(ircClient_Halfop);
			ircClient.OnInvite += new InviteEventHandler(ircClient_Invite);
			ircClient.OnJoin += new JoinEventHandler(ircClient_Join);
			ircClient.OnKick += new KickEventHandler(ircClient_Kick);
			ircClient.OnMotd += new MotdEventHandler(ircClient_Motd);
			ircClient.OnNames += new NamesEventHandler(ircClient_Names);
			ircClient.OnNickChange += new NickChangeEventHandler(ircClient_NickChange);
			ircClient.OnOp += new OpEventHandler(ircClient_Op);
			ircClient.OnPart += new PartEventHandler(ircClient_Part);
			ircClient.OnQueryAction += new ActionEventHandler(ircClient_QueryAction);
			ircClient.OnQueryMessage += new IrcEventHandler(ircClient_QueryMessage);
			ircClient.OnQueryNotice += new IrcEventHandler(ircClient_QueryNotice);
			ircClient.OnQuit += new QuitEventHandler(ircClient_Quit);
			ircClient.OnRegistered += new EventHandler(ircClient_Registered);
			ircClient.OnTopic += new TopicEventHandler(ircClient_Topic);
			ircClient.OnTopicChange += new TopicChangeEventHandler(ircClient_TopicChange);
			ircClient.OnUnban += new UnbanEventHandler(ircClient_UnBan);
			ircClient.OnUserModeChange += new IrcEventHandler(ircClient_UserModeChange);
			ircClient.OnVoice += new VoiceEventHandler(ircClient_Voice);
			ircClient.OnWho += new WhoEventHandler(ircClient_Who);

			// Connection lifecycle handlers; ircClient_Disconnected also clears the flag that
			// Disconnect waits on.
			ircClient.OnAutoConnectError += new AutoConnectErrorEventHandler(ircClient_AutoConnectError);
			ircClient.OnConnected += new EventHandler(ircClient_Connected);
			ircClient.OnConnecting += new EventHandler(ircClient_Connecting);
			ircClient.OnConnectionError += new EventHandler(ircClient_ConnectionError);
			ircClient.OnDisconnected += new EventHandler(ircClient_Disconnected);
			ircClient.OnDisconnecting += new EventHandler(ircClient_Disconnecting);
			ircClient.OnReadLine += new ReadLineEventHandler(ircClient_ReadLine);
			ircClient.OnWriteLine += new WriteLineEventHandler(ircClient_WriteLine);
			ircClient.AutoRetry = true;
			// With retry and reconnect enabled, a dropped link may be reopened by the library
			// rather than ending the worker.
			ircClient.AutoReconnect = true;

			// Connect to the server
			try
			{
				// The port is converted inside the try, so a port that is not a valid integer
				// lands in the same catch as a network failure and is reported as Connect failed.
				ircClient.Connect(input.serverAddress, Convert.ToInt32(input.serverPort));
			}
			catch
			{
				// Percentage 0 marks a plain status string, unlike the percentage 1 reports that
				// carry IrcThreadOutputInfo objects; the worker then returns without setting
				// Cancel.
				ReportProgress(0, "Connect failed.");
				Disconnect();
				return;
			}

			// Attempt login using the provided information
			try
			{
				ircClient.Login(input.nickname, input.realName, 0, input.username);
			}
			catch
			{
				// The connection opened above is closed before returning.
				ReportProgress(0, "Login failed.");
				Disconnect();
				return;
			}

			// Main loop
			while(true)
			{
				// Check for the cancellation flag
				if(CancellationPending)
				{
					// Disconnect blocks until the Disconnected event fires, then Cancel lets
					// RunWorkerCompleted see that the run ended by cancellation.
					Disconnect();
					args.Cancel = true;
					return;
				}

				// Listen for new messages
				ircClient.ListenOnce(false);

				// Sleep for a bit to lower CPU load
				Thread.Sleep(10);
			}
		}
		private void ircClient_Ban(object sender, BanEventArgs e)
		{
			// Pattern shared by every handler below: a new output object per event, tagged with a
			// messageName the consumer can switch on, with only the fields that event supplies
			// filled in, then reported with percentage 1.
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Ban";
			tempObject.channel = e.Data.Channel;
			// who comes from the sender's nick in the message data and host from the ban mask.
			tempObject.who = e.Data.Nick;
			tempObject.host = e.Hostmask;
			ReportProgress(1, tempObject);
		}
		private void ircClient_ChannelAction(object sender, ActionEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "ChannelAction";
			tempObject.channel = e.Data.Channel;
			tempObject.statement = e.ActionMessage;
			tempObject.who = e.Data.Nick;
			ReportProgress(1, tempObject);
		}
		private void ircClient_ChannelMessage(object sender, IrcEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "ChannelMessage";
			tempObject.channel = e.Data.Channel;
			tempObject.statement = e.Data.Message;
			tempObject.who = e.Data.Nick;
			ReportProgress(1, tempObject);
		}
		private void ircClient_ChannelModeChange(object sender, IrcEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "ChannelModeChange";
			tempObject.channel = e.Data.Channel;
			ReportProgress(1, tempObject);
		}
		private void ircClient_ChannelNotice(object sender, IrcEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "ChannelNotice";
			tempObject.channel = e.Data.Channel;
			tempObject.statement = e.Data.Message;
			tempObject.who = e.Data.Nick;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Dehalfop(object sender, DehalfopEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Dehalfop";
			tempObject.channel = e.Channel;
			tempObject.who = e.Who;
			tempObject.whom = e.Whom;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Deop(object sender, DeopEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Deop";
			tempObject.channel = e.Channel;
			tempObject.who = e.Who;
			tempObject.whom = e.Whom;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Devoice(object sender, DevoiceEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Devoice";
			tempObject.channel = e.Channel;
			tempObject.who = e.Who;
			tempObject.whom = e.Whom;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Error(object sender, ErrorEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Error";
			tempObject.statement = e.ErrorMessage;
			ReportProgress(1, tempObject);
			// After reporting, the client is disconnected directly rather than through the waiting
			// Disconnect helper, so the polling loop keeps running.
			ircClient.Disconnect();
		}
		private void ircClient_ErrorMessage(object sender, IrcEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "ErrorMessage";
			switch(e.Data.ReplyCode)
			{
				// A fixed text is used for nickname collisions because AutoNickHandling is off and
				// nothing else handles them.
				case ReplyCode.ErrorNicknameInUse:
					tempObject.statement = "Nickname is already in use.";
					break;
				default:
					// Other error numerics take the fourth raw token as the subject; for example
					// ":srv 401 me bob :No such nick" gives who=bob and statement "No such nick".
					tempObject.who = e.Data.RawMessageArray[3];
					tempObject.statement = e.Data.Message;
					break;
			}
			ReportProgress(1, tempObject);
		}
		private void ircClient_Halfop(object sender, HalfopEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Halfop";
			tempObject.channel = e.Channel;
			tempObject.who = e.Who;
			tempObject.whom = e.Whom;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Invite(object sender, InviteEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Invite";
			ReportProgress(1, tempObject);
		}
		private void ircClient_Join(object sender, JoinEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Join";
			tempObject.channel = e.Channel;
			tempObject.host = e.Data.Host;
			tempObject.ident = e.Data.Ident;
			tempObject.who = e.Who;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Kick(object sender, KickEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Kick";
			tempObject.channel = e.Channel;
			tempObject.statement = e.KickReason;
			tempObject.who = e.Who;
			tempObject.whom = e.Whom;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Motd(object sender, MotdEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Motd";
			ReportProgress(1, tempObject);
		}
		private void ircClient_Names(object sender, NamesEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Names";
			tempObject.channel = e.Channel;
			tempObject.statement = e.Data.Message;
			// users carries the names list parsed by the library, while statement keeps the
			// reply's trailing text.
			tempObject.users = e.UserList;
			ReportProgress(1, tempObject);
		}
		private void ircClient_NickChange(object sender, NickChangeEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "NickChange";
			if(e.NewNickname == null)
			{
				tempObject.who = e.OldNickname;
				tempObject.whom = e.NewNickname;
			}
			else
			{
				tempObject.who = e.OldNickname;
				tempObject.whom = e.NewNickname;
			}
			ReportProgress(1, tempObject);
		}
		private void ircClient_Op(object sender, OpEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Op";
			tempObject.channel = e.Channel;
			tempObject.who = e.Who;
			tempObject.whom = e.Whom;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Part(object sender, PartEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Part";
			tempObject.channel = e.Channel;
			tempObject.statement = e.PartMessage;
			tempObject.who = e.Who;
			ReportProgress(1, tempObject);
		}
		private void ircClient_QueryAction(object sender, ActionEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "QueryAction";
			// When the message data has no Nick, the From prefix is used so who is still filled.
			if(e.Data.Nick != null)
				tempObject.who = e.Data.Nick;
			else
				tempObject.who = e.Data.From;
			tempObject.statement = e.ActionMessage;
			ReportProgress(1, tempObject);
		}
		private void ircClient_QueryMessage(object sender, IrcEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "QueryMessage";
			if(e.Data.Nick != null)
				tempObject.who = e.Data.Nick;
			else
				tempObject.who = e.Data.From;
			tempObject.statement = e.Data.Message;
			ReportProgress(1, tempObject);
		}
		private void ircClient_QueryNotice(object sender, IrcEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "QueryNotice";
			if(e.Data.Nick != null)
				tempObject.who = e.Data.Nick;
			else
				tempObject.who = e.Data.From;
			tempObject.statement = e.Data.Message;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Quit(object sender, QuitEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Quit";
			tempObject.who = e.Who;
			tempObject.statement = e.QuitMessage;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Registered(object sender, EventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Registered";
			ReportProgress(1, tempObject);
		}
		private void ircClient_Topic(object sender, TopicEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Topic";
			tempObject.channel = e.Channel;
			tempObject.statement = e.Topic;
			ReportProgress(1, tempObject);
		}
		private void ircClient_TopicChange(object sender, TopicChangeEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "TopicChange";
			tempObject.channel = e.Channel;
			tempObject.statement = e.NewTopic;
			tempObject.who = e.Who;
			ReportProgress(1, tempObject);
		}
		private void ircClient_UnBan(object sender, UnbanEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "UnBan";
			tempObject.channel = e.Data.Channel;
			tempObject.who = e.Data.Nick;
			tempObject.host = e.Hostmask;
			ReportProgress(1, tempObject);
		}
		private void ircClient_UserModeChange(object sender, IrcEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "UserModeChange";
			ReportProgress(1, tempObject);
		}
		private void ircClient_Voice(object sender, VoiceEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Voice";
			tempObject.channel = e.Channel;
			tempObject.who = e.Who;
			tempObject.whom = e.Whom;
			ReportProgress(1, tempObject);
		}
		private void ircClient_Who(object sender, WhoEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Who";
			ReportProgress(1, tempObject);
		}
		private void ircClient_RawMessage(object sender, IrcEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "RawMessage";
			tempObject.statement = e.Data.RawMessage;
			ReportProgress(1, tempObject);
		}
		private void ircClient_AutoConnectError(object sender, AutoConnectErrorEventArgs e)
		{
		}
		private void ircClient_Connected(object sender, EventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Connected";
			ReportProgress(1, tempObject);
		}
		private void ircClient_Connecting(object sender, EventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Connecting";
			ReportProgress(1, tempObject);
		}
		private void ircClient_ConnectionError(object sender, EventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "ConnectionError";
			ReportProgress(1, tempObject);
		}
		private void ircClient_Disconnected(object sender, EventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Disconnected";
			ReportProgress(1, tempObject);
			// Clearing this ends the wait loop inside Disconnect.
			clientIsConnected = false;
		}
		private void ircClient_Disconnecting(object sender, EventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "Disconnecting";
			ReportProgress(1, tempObject);
		}
		private void ircClient_ReadLine(object sender, ReadLineEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "ReadLine";
			tempObject.statement = e.Line;
			ReportProgress(1, tempObject);
			// The raw report goes out before any parsed WHOIS report for the same line.
			ParseLine(e.Line);
		}
		private void ircClient_WriteLine(object sender, WriteLineEventArgs e)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();
			tempObject.messageName = "WriteLine";
			tempObject.statement = e.Line;
			ReportProgress(1, tempObject);
		}
		private void Disconnect()
		{
			try
			{
				// Set before the call so that a Disconnected event raised during it clears the
				// flag and the wait below ends; setting it after the call could overwrite that
				// clear.
				clientIsConnected = true;
				ircClient.Disconnect();

				// Polls every 10 ms; exceptions from the client are swallowed so callers can still
				// return or cancel.
				while(clientIsConnected)
				{
					Thread.Sleep(10);
				}
			}
			catch{}
		}
		private void ParseLine(String line)
		{
			IrcThreadOutputInfo tempObject = new IrcThreadOutputInfo();

			// Empty entries are dropped so repeated spaces don't shift positions: index 1 is the
			// numeric, index 2 our nick and index 3 the WHOIS target.
			string[] split = line.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			// Lines with fewer than four tokens cannot carry a WHOIS target and are ignored.
			if(split.Length < 4)
				return;

			// 311 is the WHOIS user reply; it needs six tokens to reach the host.
			if(split[1] == "311")
			{
				if(split.Length < 6)
					return;
				tempObject.messageName = "Whois311";
				tempObject.who = split[3];
				tempObject.ident = split[4];
				tempObject.host = split[5];
				// The trailing parameter starts at the first " :", so the colons of an IPv6 host are
				// passed over. For example, ":srv 311 me bob ~b host.net * :Bob Smith" gives
				// who=bob, ident=~b, host=host.net, whom="Bob Smith".
				int colonPosition = line.IndexOf(" :",1);
				if(colonPosition >= 1)
					tempObject.whom = line.Substring(colonPosition + 2);
				else
					tempObject.whom = "";

				ReportProgress(1, tempObject);
			}
			else if(split[1] == "317")
			{
				// 317 is the WHOIS idle reply.
				tempObject.messageName = "Whois317";
				tempObject.who = split[3];
				// Searching from index 1 skips the colon that opens the prefix.
				int colonPosition = line.IndexOf(':',1);
				if(colonPosition >= 1)
				{
					string[] tempSplit = line.Substring(colonPosition + 1).Split(new Char[] { ',' });
					// Builds alternating entries: the even slots take the space tokens after the
					// nick, and the odd slots take the comma-separated labels after the colon.
					// The pair count is capped by the shorter source so neither index runs past
					// its array. For example, "... bob 12 1700000000 :seconds idle, signon time"
					// gives "12", "seconds idle", "1700000000", " signon time".
					int pairCount = Math.Min(tempSplit.Length, split.Length - 4);
					tempObject.users = new string[pairCount * 2];
					for(int i=0; i<pairCount; ++i)
					{
						tempObject.users[i * 2] = split[4 + i];
						tempObject.users[i * 2 + 1] = tempSplit[i];
					}
				}
				// Without a colon, users stays unset and the report carries only the nick.
				ReportProgress(1, tempObject);
			}
			else if(split[1] == "318")
			{
				// 318 ends a WHOIS reply, so the consumer can treat the data collected for that
				// nick as complete.
				tempObject.messageName = "Whois318";
				tempObject.who = split[3];
				ReportProgress(1, tempObject);
			}
			else if(split[1] == "319")
			{
				// 319 lists the channels the target is in.
				tempObject.messageName = "Whois319";
				tempObject.who = split[3];
				int colonPosition = line.IndexOf(':',1);
				// Needs at least one channel token; for example ":srv 319 me bob :#a @#b" gives
				// users "#a" and "@#b".
				if(colonPosition >= 1 && split.Length > 4)
				{
					int subLen = split.Length - 4;
					tempObject.users = new string[subLen];
					// The first channel token still carries the colon that opens the trailing
					// parameter, so its first character is dropped.
					tempObject.users[0] = split[4].Substring(1);
					for(int i=1; i<subLen; ++i)
					{
						tempObject.users[i] = split[4+i];
					}
				}
				ReportProgress(1, tempObject);
			}
		}

	}
}
