/*
 * Runs a multiplayer session on a background worker by hosting or joining through native lobby
 * functions. It then polls for lobby messages once a second and reports each one as progress. The
 * caller passes a GameInfo as the worker argument: an empty host address means host, and anything
 * else means join that address. A negative result from hosting or joining ends the work as
 * cancelled without polling. Cancellation calls FreeGame before returning.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace JKLauncher
{
  class MultiplayerGameLobbyScanThread : BackgroundWorker
  {
    [DllImport("DirectPlayForJKLauncher.dll", CharSet = CharSet.Auto, SetLastError = true)]
    static extern int HostGame(Guid applicationGuid,
                               [MarshalAs(UnmanagedType.LPStr)] string password);

    [DllImport("DirectPlayForJKLauncher.dll", CharSet = CharSet.Auto, SetLastError = true)]
    static extern int JoinGame(Guid applicationGuid,
                               Guid instanceGuid,
                               UInt32 sessionFlags,
                               UInt32 maxPlayers,
                               UInt32 user1,
                               UInt32 user2,
                               UInt32 user3,
                               UInt32 user4,
                               [MarshalAs(UnmanagedType.LPStr)] string sessionName,
                               [MarshalAs(UnmanagedType.LPStr)] string password,
                               [MarshalAs(UnmanagedType.LPStr)] string ipAddress);

    [DllImport("DirectPlayForJKLauncher.dll", CharSet = CharSet.Auto, SetLastError = true)]
    static extern int ReceiveLobbyMessage();

    [DllImport("DirectPlayForJKLauncher.dll", CharSet = CharSet.Auto, SetLastError = true)]
    static extern int FreeGame();

    public MultiplayerGameLobbyScanThread()
    {
      // Both flags must be on, since DoWork reports progress and checks CancellationPending.
      this.WorkerReportsProgress = true;
      this.WorkerSupportsCancellation = true;
      this.DoWork += new DoWorkEventHandler(MultiplayerGameLobbyScanThread_DoWork);
    }

    void MultiplayerGameLobbyScanThread_DoWork(object sender, DoWorkEventArgs args)
    {
      // The worker argument must be a GameInfo; any other type makes this cast throw.
      GameInfo game = (GameInfo)args.Argument;
      int result;

      // Host game?
      if (game.hostStandardAddress == "")
      {
        result = HostGame(game.applicationGUID, game.gamePassword);
        if (result < 0)
        {
          args.Cancel = true;
          return;
        }
      }

      // Join game
      else
      {
        // The session name is a mix of things so that it can be viewed through Windows. Create it.
        string sessionName = game.gameName + ":" + game.episodeGobName + ":" + game.levelFileName;

        // The session name joins three fields with colons, e.g. "Duel:myep.gob:arena.jkl", and is
        // sent with the session flags, player limit and four user values.
        result = JoinGame(game.applicationGUID, game.instanceGUID,
                          game.sessionFlags, game.playerCountMaximum,
                          game.sessionUser1, game.sessionUser2,
                          game.sessionUser3, game.sessionUser4,
                          sessionName,
                          game.gamePassword, game.hostStandardAddress);
        if (result < 0)
        {
          args.Cancel = true;
          return;
        }
      }

      // The loop ends only through cancellation, and the one-second sleep means a cancel request
      // may wait up to a second to be seen.
      while (true)
      {
        // Cancelling?
        if (this.CancellationPending)
        {
          args.Cancel = true;
          result = FreeGame();
          return;
        }

        // Get back the lobby message.
        int message = ReceiveLobbyMessage();
        // A value of -1 means no message; any other value is passed to the progress handler as its
        // user state with a percentage of zero.
        if (message != -1)
        {
          args.Result = message;
          ReportProgress(0, args.Result);
        }

        Thread.Sleep(1000);
      }
    }
  }
}
