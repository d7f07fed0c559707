using System;
using System.Windows.Forms;

namespace JKLauncher
{
  // SKELETON: the games pane; its bodies are written under issue "Games pane".
  public class GameListingWidget : UserControl
  {
    public delegate void GameSelectionChangedEventHandler(object sender, GameSelectionChangedEventArgs eventArgs);
    public delegate void GameInsertedEventHandler(object sender, EventArgs eventArgs);
    public delegate void GameEnteredEventHandler(object sender, GameEnteredEventArgs eventArgs);
    public delegate void GameListingClosedEventHandler(object sender, EventArgs eventArgs);
    public delegate void GameDetailsVisibleChangedEventHandler(object sender);
    public delegate void PlayerSelectionChangedEventHandler(object sender, PlayerSelectionChangedEventArgs eventArgs);
    public delegate void PlayerDetailsVisibleChangedEventHandler(object sender);

    public event GameSelectionChangedEventHandler GameSelectionChanged;
    public event GameInsertedEventHandler GameInserted;
    public event GameEnteredEventHandler GameEntered;
    public event GameListingClosedEventHandler GameListingClosed;
    public event GameDetailsVisibleChangedEventHandler GameDetailsVisibleChanged;
    public event PlayerSelectionChangedEventHandler PlayerSelectionChanged;
    public event PlayerDetailsVisibleChangedEventHandler PlayerDetailsVisibleChanged;

    public void Init() { }
    public void Free() { }
    public bool ScanningIsActive() { return false; }
    public void StopScanning() { }
    public void StartDirectScanning() { }
    public void ShowHostGameWindow() { }
    public void ShowJoinGameWindow() { }
    public void ShowGameDetailsWindow() { }
    public void EnterIPAddress() { }
    public void PasteIPAddress() { }
    public void CopyServerIPAddress() { }
    public void DeleteIPAddress() { }
    public void ShowPlayerDetailsWindow() { }
    public void CopyPlayerIPAddress() { }
  }
}
