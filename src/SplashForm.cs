using System.Windows.Forms;

namespace JKLauncher
{
  // SKELETON: written under issue "Start the program".
  public class SplashForm : Form
  {
    public static void ShowForm() { }
    public static void CloseForm(Form owner) { }
  }
}
