using System.ComponentModel;
using Meebey.SmartIrc4net;

namespace JKLauncher
{
  /// <summary>
  /// IrcClient with two extra slots: an arbitrary Tag object and an associated BackgroundWorker.
  /// </summary>
  public class IrcClientEx : IrcClient
  {
    #region variables

    object tag;
    System.ComponentModel.BackgroundWorker thread;

    #endregion

    #region Ctor/Dtor

    /// <summary>
    /// initializes a new instance of the IrcClient class.
    /// </summary>
    public IrcClientEx()
    {
      // nothing to do, basically a very simple wrapper for IrcClient
    }

    #endregion

    #region public accessors

    public object Tag
    {
      get { return tag; }
      set { tag = value; }
    }

    /// <summary>
    /// Only stored here. This class never starts, stops or disposes the worker.
    /// </summary>
    public BackgroundWorker Thread
    {
      get { return thread; }
      set { thread = value; }
    }

    #endregion
  }
}
