using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;

namespace JKLauncher
{
	/// <summary>
	/// Background worker that opens a local TCP listener, sends one UDP request to the host on port
	/// 47624 and parses the first matching reply into a GameInfo passed through ReportProgress.
	/// </summary>
	class GameScanForInternetScannerThread : BackgroundWorker
	{
		private TcpListener gameRequestListener;
		private short port;
		private GameInfo scannedGameInfo;

		public GameScanForInternetScannerThread()
		{
			WorkerReportsProgress = true;
			//   WorkerReportsProgress = true, you need to write two event handler functions:
			//   [DoWork], there are work at backend thread, 
			//   [ProgressChanged], backend thread report progress using ReportProgress method call.
			//   [RunWorkerCompleted], the work had done completely, reflect on back to UI thread.
			WorkerSupportsCancellation = true;
			//Check [CancellationPending] property, to stop this backgroudworker manually.
			DoWork += new DoWorkEventHandler(GameScanForInternetScannerThread_DoWork);
		}
		private void GameScanForInternetScannerThread_DoWork(object sender, DoWorkEventArgs args)
		{
			String hostName = (string)args.Argument;
			args.Result = "completed"; //An error will be put in here
		
			// The listener survives between runs, so the port search and the request message patch
			// happen only on the first run or after a stop.
			if (gameRequestListener == null)
			{
				port = 2300;
				Boolean gameRequestListenerStarted = false;
				while (!gameRequestListenerStarted)
				{
					try
					{
						gameRequestListener = new TcpListener(IPAddress.Any, port);
						gameRequestListener.Start();
					}
					catch (SocketException se)
					{
						// 10048 is the Winsock "address in use" code; the search then walks ports
						// 2300 to 2400 and wraps back to 2300, so it never ends while every port
						// in that range is taken.
						if (se.ErrorCode == 10048)
						{
							//port in use
							port++;
							if (port > 2400)
							{
								port = 2300;
							}
							continue;
						}
						// Any other code ends the run; the next run searches again.
						gameRequestListener = null;
						args.Result = "gameRequestListener.Start exception";
						return;
					}
					catch
					{
						gameRequestListener.Stop();
						gameRequestListener = null;
						args.Result = "gameRequestListener.Start exception";
						return;
						// thread terminates 
					}
					gameRequestListenerStarted = true;
				}
				// The request message carries our listening port big-endian in bytes 6 and 7; for
				// port 2301 (0x08FD) byte 6 becomes 0x08 and byte 7 becomes 0xFD.
				Byte[] portBytes = BitConverter.GetBytes(((IPEndPoint)gameRequestListener.LocalEndpoint).Port);
				// portBytes[0] is the low byte
				DirectPlayGameRequest.directPlayGamesRequestMessage[6] = portBytes[1]; // High-order byte
				DirectPlayGameRequest.directPlayGamesRequestMessage[7] = portBytes[0]; // Low-order byte
			}

			if (this.CancellationPending)
			{
				try
				{
					gameRequestListener.Stop();
					gameRequestListener = null;
				}
				catch
				{
				}
				args.Cancel = true;
				return;
			}

			//Get the ip address that will be used to to transmit and receive data
			String hostAddress = "";
			try
			{
				IPAddress[] iPAddresses = Dns.GetHostAddresses(hostName);
				foreach (IPAddress ipAddress in iPAddresses)
				{
					// Only the first IPv4 address is used, because replies are later matched by
					// comparing their source address as a string.
					if (ipAddress.AddressFamily.ToString() == "InterNetwork")
					{
						hostAddress = ipAddress.ToString();
						break;
					}
				}
				if (hostAddress == String.Empty)
				{
					args.Result = "Dns.GetHostAddresses - no IPv4 address found";
					return;
					//thread terminates - no error
				}
			}
			catch
			{
				args.Result = "Dns.GetHostAddresses exception " + hostAddress;
				return;
				// thread terminates - error
			}

			UdpClient gameRequestSender = null;
			try
			{
				// Instanciates a UdpClient object
				gameRequestSender = new UdpClient(hostAddress, 47624);
				// The various hosts on my home LAN respond to a directplay request that the host address be 255.255.255.255
				// However, a DirectPlay program also works correctly if the host address is it's own MAC
				gameRequestSender.Send(DirectPlayGameRequest.directPlayGamesRequestMessage, DirectPlayGameRequest.directPlayGamesRequestMessage.Length);
				gameRequestSender.Close();
			}
			catch
			{
				//yikes - local network is not up? Wait and hope for the best
				if (gameRequestSender != null)
					gameRequestSender.Close();
			}

			scannedGameInfo = new GameInfo();

			DateTime requestGamesListDeadline;
			// Replies are awaited for 2 seconds; the finally block below shortens this to now once
			// a game is recorded.
			requestGamesListDeadline = DateTime.Now.AddMilliseconds(2000);

			Byte[] replyData;
			while (true)
			{
				// Pending is polled every 50 ms instead of blocking in AcceptTcpClient, so
				// cancellation and the deadline are checked while waiting.
				while (!gameRequestListener.Pending()) //wait until there are requests to handle
				{
					if (this.CancellationPending)
					{
						try
						{
							gameRequestListener.Stop();
							gameRequestListener = null;
						}
						catch
						{
						}
						args.Cancel = true;
						return;
					}
					if (requestGamesListDeadline < DateTime.Now)
					{
						break;
					}
					Thread.Sleep(50);
				}
				if (requestGamesListDeadline < DateTime.Now)
				{
					try
					{
						gameRequestListener.Stop();
						gameRequestListener = null;
					}
					catch
					{
					}
					args.Result = "gameRequestListener.Pending timeout " + hostAddress;
					return;
				}
				TcpClient tcpClient = gameRequestListener.AcceptTcpClient();
				try
				{
					NetworkStream tcpStreamGameInfo = tcpClient.GetStream();
					replyData = new Byte[2048];
					int readCount = tcpStreamGameInfo.Read(replyData, 0, replyData.Length);
					// Only a reply whose third byte is 0xb0 and whose sender is the scanned host
					// gets parsed; other connections are closed and ignored.
					if (replyData[2] == 0xb0)
					{
						//The request has the source IP as its end point
						IPEndPoint gameRequestIPEndPoint = (IPEndPoint)tcpClient.Client.RemoteEndPoint;
						if (hostAddress == gameRequestIPEndPoint.Address.ToString())
						{
							try
							{
								// The arguments fill ParseGameInfo's hostAddress with an empty
								// string and its hostStandardAddress with the scanned host
								// address.
								ParseGameInfo(args, replyData, "", hostAddress, "Direct");
							}
							catch
							{
							}
						}
					}
				}
				catch
				{
				}
				finally
				{
					// will be executed prior to returns
					tcpClient.Close();

					//Once a registered game has been found, no more need to wait for the timeout before sending a response
					if (scannedGameInfo.instanceGUID != Guid.Empty
						&& scannedGameInfo.hostStandardAddress != null //could be impossible
						&& scannedGameInfo.hostStandardAddress != "")
					{
						requestGamesListDeadline = DateTime.Now;
					}
				}
			}
		}

		private void ParseGameInfo(DoWorkEventArgs args, Byte[] data, String hostAddress, String hostStandardAddress, String scanner)
		{
			// A null buffer reports only the addresses and scanner name, with no session data.
			if (data == null) //There were no more sockets to read
			{
				//It's time to tell everyone the sad news abot the universe - which in this case is our localHost
				scannedGameInfo.hostAddress = hostAddress;
				scannedGameInfo.hostStandardAddress = hostStandardAddress;
				scannedGameInfo.scanner = scanner;
			}
			else
			{
				try
				{
					CheckStructureBounds(data, 0, typeof(GameInfoMessage));
					// The buffer is pinned so the fixed-layout header can be copied out from its
					// address.
					GCHandle pinnedBuffer = GCHandle.Alloc(data, GCHandleType.Pinned);
					GameInfoMessage gameInfo = (GameInfoMessage)Marshal.PtrToStructure(pinnedBuffer.AddrOfPinnedObject(), typeof(GameInfoMessage));
					pinnedBuffer.Free();

					scannedGameInfo.hostAddress = hostAddress;
					scannedGameInfo.hostStandardAddress = hostStandardAddress;
					scannedGameInfo.scanner = scanner;
					scannedGameInfo.sessionFlags = gameInfo.sessionFlags;
					scannedGameInfo.sessionUser1 = gameInfo.dwUser1;
					scannedGameInfo.sessionUser2 = gameInfo.dwUser2;
					scannedGameInfo.sessionUser3 = gameInfo.dwUser3;
					scannedGameInfo.sessionUser4 = gameInfo.dwUser4;
					scannedGameInfo.instanceGUID = new Guid(gameInfo.instanceGUID);
					scannedGameInfo.applicationGUID = new Guid(gameInfo.applicationGUID);
					scannedGameInfo.playerCountMaximum = gameInfo.maxPlayers;
					scannedGameInfo.playerCount = gameInfo.currentPlayers;

					// The upper 16 bits of dwUser3 give forceMax; for 0x00050000 that is 5.
					scannedGameInfo.forceMax = (UInt16)(gameInfo.dwUser3 >> 16);

					scannedGameInfo.teamPlayIsSet = ((gameInfo.dwUser2 & 1U) == 1);
					scannedGameInfo.friendlyFireIsSet = ((gameInfo.dwUser2 & 2U) == 2);
					scannedGameInfo.timeLimitIsSet = ((gameInfo.dwUser2 & 8U) == 8);
					scannedGameInfo.scoreLimitIsSet = ((gameInfo.dwUser2 & 16U) == 16);
					scannedGameInfo.characterModelIsAllowed = ((gameInfo.dwUser2 & 32U) == 32);
					// Unlike the other flags, cycling levels counts as set when bit 128 is clear.
					scannedGameInfo.cyclingLevelsIsSet = ((gameInfo.dwUser2 & 128U) == 0);
					scannedGameInfo.teamChangeIsAllowed = ((gameInfo.dwUser2 & 256U) == 256);
					scannedGameInfo.tickRate = (UInt16)gameInfo.dwUser4;

					Int32 offset = Marshal.SizeOf(typeof(GameInfoMessage));
					//get a good size for reading what's left of the unicode string
					String messageBodyText = Encoding.Unicode.GetString(data, offset, 1024 - offset);
					GCHandle pinnedBuffer2 = GCHandle.Alloc(messageBodyText, GCHandleType.Pinned);
					String directPlayGamesMessageBody = Marshal.PtrToStringUni(pinnedBuffer2.AddrOfPinnedObject());
					pinnedBuffer2.Free();

					int start = 0;
					// The body reads "gameName:episodeGobName:levelFileName"; a missing colon
					// makes Substring throw, and the empty catch keeps whatever was already set.
					int end = directPlayGamesMessageBody.IndexOf(":", start);
					// extract team play property, string ends at end index of another character in string
					scannedGameInfo.gameName = directPlayGamesMessageBody.Substring(start, end);
					start = end + 1;
					end = directPlayGamesMessageBody.IndexOf(":", start);
					scannedGameInfo.episodeGobName = directPlayGamesMessageBody.Substring(start, end - start);
					start = end + 1;
					scannedGameInfo.levelFileName = directPlayGamesMessageBody.Substring(start);
					//The rest of this is the list of players
					scannedGameInfo.players = new PlayerInfo[scannedGameInfo.playerCount];
					// 2 character unicode \0 terminates *gametype and *gobname
					offset += ((directPlayGamesMessageBody.Length) * 2 + 2);
					List<DirectPlayReceivedMsgPlayer10> directPlayPlayerInfoShort = new List<DirectPlayReceivedMsgPlayer10>();
					// First pass: collect the 20-byte short player entries, each followed by a
					// 33-byte block that starts 0x20 0x02 0x00.
					for (UInt32 i = 0; i < scannedGameInfo.playerCount; i++)
					{
						CheckStructureBounds(data, offset, typeof(DirectPlayReceivedMsgPlayer10));
						pinnedBuffer = GCHandle.Alloc(data, GCHandleType.Pinned);
						DirectPlayReceivedMsgPlayer10 infoPlayerShort = (DirectPlayReceivedMsgPlayer10)Marshal.PtrToStructure(Marshal.UnsafeAddrOfPinnedArrayElement(data, offset), typeof(DirectPlayReceivedMsgPlayer10));
						pinnedBuffer.Free();
						directPlayPlayerInfoShort.Add(infoPlayerShort);
						offset += 20;
						if (!(data[offset] == 0x20 && // 32 byte length field in 20 short structure
							data[offset + 1] == 0x02 && //must be 2 for everyone, including spectators 
							data[offset + 2] == 0x00))
						{
							//DirectPlay lists players in short format before listing them as long with names.  Next item is a 20 byte struct instead of 52
							offset -= 20;
							break;
						}
						offset += 33;  // after the sixth word there is a cycle of 8 byte struct, 20 bytes of "Player" as unicode then terminated with a \0\0
					}
					int shortCount = 0;
					for (UInt32 i = 0; i < scannedGameInfo.playerCount; i++)
					{
						// PlayerInfoStruct - The 52 long version is always following a 20 byte short version 16 bytes later
						CheckStructureBounds(data, offset, typeof(DirectPlayReceivedMsgPlayer10));
						pinnedBuffer = GCHandle.Alloc(data, GCHandleType.Pinned);
						DirectPlayReceivedMsgPlayer10 infoPlayerShort = (DirectPlayReceivedMsgPlayer10)Marshal.PtrToStructure(Marshal.UnsafeAddrOfPinnedArrayElement(data, offset), typeof(DirectPlayReceivedMsgPlayer10));
						pinnedBuffer.Free();
						// A long entry is a real player only when its field 4 matches field 2 of
						// the next unused short entry; shortCount moves on only on a match.
						if (infoPlayerShort.playerlongs10_4 != directPlayPlayerInfoShort[shortCount].playerlongs10_2)
						{
							scannedGameInfo.players[i].isValidJKPlayer = false; //There is a player - just no info to get
						}
						else
						{
							scannedGameInfo.players[i].isValidJKPlayer = true;
							shortCount++;
						}
						offset += 8; //8 byte secondary struct
						scannedGameInfo.players[i].directPlayID = BitConverter.ToUInt32(data, offset);
						offset += 12;// ref was (offset += (sizeof(UINT) +       sizeof(WORD) +         sizeof(WORD) +        sizeof(WCHAR);)
						String playerNameText = Encoding.Unicode.GetString(data, offset, data.Length-offset);
						// Cast the byte array to a string
						pinnedBuffer2 = GCHandle.Alloc(playerNameText, GCHandleType.Pinned);
						scannedGameInfo.players[i].shortName = Marshal.PtrToStringUni(pinnedBuffer2.AddrOfPinnedObject());
						pinnedBuffer2.Free();
						// The name takes two bytes per character plus the two-byte null; "Kyle"
						// uses 10 bytes.
						offset += scannedGameInfo.players[i].shortName.Length * 2 + 2;
						
						offset += 3;// End of 52 byte struct - 3 words
						// Note: This is server side port and readonly and of no interest to client launchers.  I wouldn't recommend trying to connect to it, but it's there.
						scannedGameInfo.players[i].gamePort1 = (UInt16)IPAddress.NetworkToHostOrder((Int16)BitConverter.ToUInt16(data, offset));
						offset += 2;
						// The IPv4 bytes are passed as they are, because IPAddress reads a long in
						// network order.
						IPAddress ipAddress1 = new IPAddress(BitConverter.ToUInt32(data, offset));
						scannedGameInfo.players[i].gameDotAddress1 = ipAddress1.ToString();
						offset += 4;

						offset += 10;// statics that don't seem to change

						// Port that launchers would connect to - applicable only if there is one player in the game, otherwise 0 - will have to come back for this
						scannedGameInfo.players[i].gamePort2 = (UInt16)IPAddress.NetworkToHostOrder((Int16)BitConverter.ToUInt16(data, offset));
						offset += 2;
						IPAddress ipAddress2 = new IPAddress(BitConverter.ToUInt32(data, offset));
						scannedGameInfo.players[i].gameDotAddress2 = ipAddress2.ToString();
						offset += 4;

						offset += 8; // repeat of 10 statics
					}
				}
				catch
				{
				}
			}
			// On cancellation the partly filled data is not reported.
			if (this.CancellationPending)
			{
				//scannedGameInfo is sparsely populated at this point
				args.Cancel = true;
			}
			else this.ReportProgress(0, scannedGameInfo);
		}

		private static void CheckStructureBounds(Byte[] data, Int32 offset, Type structureType)
		{
			// Throws when a structure of this type would run past the end of the buffer.
			if (offset < 0 || offset > data.Length - Marshal.SizeOf(structureType))
			{
				throw new ArgumentOutOfRangeException("offset");
			}
		}
	}
}
