/*
 * Event data for the game and player lists. Each class copies its flags into readonly fields in
 * the constructor and exposes them through get-only properties, so handlers can read but not
 * change what the sender reported.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace JKLauncher
{
  /// <summary>
  /// The three flags are independent; the class does not require, for example, that an active game
  /// also be selected.
  /// </summary>
  public class GameSelectionChangedEventArgs : EventArgs
  {
    private readonly bool gameIsSelected;
    private readonly bool gameIsActive;
    private readonly bool gameUsesDirectScanner;

    public GameSelectionChangedEventArgs(bool gameIsSelected, bool gameIsActive, bool gameUsesDirectScanner)
    {
      this.gameIsSelected = gameIsSelected;
      this.gameIsActive = gameIsActive;
      this.gameUsesDirectScanner = gameUsesDirectScanner;
    }

    public bool GameIsSelected
    {
      get { return gameIsSelected; }
    }

    public bool GameIsActive
    {
      get { return gameIsActive; }
    }

    public bool GameUsesDirectScanner
    {
      get { return gameUsesDirectScanner; }
    }
  }

  /// <summary>
  /// Both flags are fixed when the constructor runs.
  /// </summary>
  public class GameEnteredEventArgs : EventArgs
  {
    private readonly bool gameIsEntered;
    private readonly bool gameIsJk;

    public GameEnteredEventArgs(bool gameIsEntered, bool gameIsJk)
    {
      this.gameIsEntered = gameIsEntered;
      this.gameIsJk = gameIsJk;
    }

    public bool GameIsEntered
    {
      get { return gameIsEntered; }
    }

    public bool GameIsJk
    {
      get { return gameIsJk; }
    }
  }

  public class PlayerSelectionChangedEventArgs : EventArgs
  {
    private readonly bool playerIsSelected;

    public PlayerSelectionChangedEventArgs(bool playerIsSelected)
    {
      this.playerIsSelected = playerIsSelected;
    }

    public bool PlayerIsSelected
    {
      get { return playerIsSelected; }
    }
  }
}
