using System;
using System.Windows.Forms;

namespace JKLauncher
{
    public partial class SplashForm : Form
    {
        // The one splash window, shown from ShowForm until CloseForm.
        private static SplashForm splashWindow = null;

        public SplashForm()
        {
            InitializeComponent();
        }

        public static void ShowForm()
        {
            splashWindow = new SplashForm();
            splashWindow.Show();
            // No message loop runs until MainForm is built, so the window is painted now.
            Application.DoEvents();
        }

        public static void CloseForm(Form owner)
        {
            if (splashWindow != null)
            {
                splashWindow.Close();
                splashWindow = null;
            }
            owner.Activate();
        }
    }
}
