using System.Windows.Forms;

namespace JKLauncher
{
  // SKELETON: written under issue "Start the program".
  public class JKLauncherOptionsForm : Form
  {
  }
}
