/*
 * Wraps Windows API calls behind static helpers: short path names, relative paths and tab-control
 * hit testing. The helpers size the buffers for the native calls and return strings built from the
 * native output.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using Meebey.SmartIrc4net;
using System.Windows.Forms;

namespace JKLauncher
{
  class Win32
  {
    // to save short-path
    [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
    static extern uint GetShortPathName(string longPathName, System.Text.StringBuilder shortPathName, uint shortPathNameLength);

    /// <summary>
    /// Uses two calls. A zero-length buffer makes the first call return the needed size including
    /// the terminating null. The buffer is grown to that size, and the second call fills it. A
    /// first result of 0 means the call failed, for example because the path does not exist, and
    /// gives an empty string.
    /// </summary>
    public static string GetShortPathName(string longPathName)
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder(1);
      uint rc = GetShortPathName(longPathName, sb, 0);
      if (rc != 0)
      {
        sb.Capacity = (int)rc;
        rc = GetShortPathName(longPathName, sb, rc);
        return sb.ToString();
      }
      return string.Empty;
    }

    const int FILE_ATTRIBUTE_DIRECTORY = 16;
    // to get relative path of child-file by absolute path
    [System.Runtime.InteropServices.DllImport("shlwapi.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    static extern bool PathRelativePathTo(System.Text.StringBuilder pszPath, string pszFrom, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] int dwAttrFrom, string pszTo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] int dwAttrTo);

    /// <summary>
    /// The from path is flagged as a directory and the target as a file, so C:\Games to
    /// C:\Games\Jk\jk.exe gives ".\Jk\jk.exe". The 260-character buffer matches MAX_PATH. When no
    /// relative path exists, such as across drives, the result is empty.
    /// </summary>
    public static string GetRelativePathName(string absolutePathFileName, string relativeToPathName)
    {
      System.Text.StringBuilder path = new System.Text.StringBuilder(260);
      PathRelativePathTo(path, relativeToPathName, FILE_ATTRIBUTE_DIRECTORY, absolutePathFileName, 0);
      return path.ToString();
    }

    // to find the tab under a point
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hwnd, int msg, IntPtr wParam, ref TCHITTESTINFO lParam);

    [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

    /// <summary>
    /// Tab-control message that asks which tab lies under TCHITTESTINFO.pt; SendMessage returns
    /// that tab's index, or -1 when there is none.
    /// </summary>
    public static int TCM_HITTEST = 4877;

    /// <summary>
    /// Point first and flags second, the order the native structure has when it is passed by
    /// reference.
    /// </summary>
    public struct TCHITTESTINFO
    {
      public System.Drawing.Point pt;
      public TCHITTESTFLAGS flags;

      public TCHITTESTINFO(int x, int y)
      {
        pt = new System.Drawing.Point(x, y);
        flags = TCHITTESTFLAGS.TCHT_ONITEM;
      }
    }

    [Flags]
    public enum TCHITTESTFLAGS : int
    {
      TCHT_NOWHERE = 1,
      TCHT_ONITEMICON = 2,
      TCHT_ONITEMLABEL = 4,
      /// <summary>
      /// TCHT_ONITEM is the union of icon (2) and label (4), so 6 matches a hit on either part.
      /// </summary>
      TCHT_ONITEM = 6,
    }
  }
}
