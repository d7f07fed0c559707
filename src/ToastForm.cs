using System.Windows.Forms;

namespace JKLauncher
{
  // SKELETON: written under issue "Start the program".
  public class ToastForm : Form
  {
    public ToastForm(int duration, string title, string text) { }
  }
}
