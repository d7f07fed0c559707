using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JKLauncher
{
    public partial class ToastForm : Form
    {
        // The toasts on screen, oldest first; a new one moves them up to make room.
        private static List<ToastForm> openToasts = new List<ToastForm>();

        private FormAnimator animator;

        public ToastForm(int duration, string title, string text)
        {
            InitializeComponent();

            this.lifeTimer.Interval = duration;
            this.titleLabel.Text = title;
            this.textLabel.Text = text;

            this.animator = new FormAnimator(this, FormAnimator.AnimationMethod.Slide, FormAnimator.AnimationDirection.Up, 250);
        }

        private void ToastForm_Load(object sender, EventArgs e)
        {
            // Show the toast just above the tray, in the bottom right corner of the screen.
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - Width, Screen.PrimaryScreen.WorkingArea.Bottom - Height);

            foreach (ToastForm openToast in openToasts)
            {
                openToast.animator.MoveVertically(openToast.Top - Height);
            }
            openToasts.Add(this);

            lifeTimer.Start();
        }

        private void lifeTimer_Tick(object sender, EventArgs e)
        {
            Close();
        }

        private void ToastForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            lifeTimer.Stop();
            openToasts.Remove(this);
        }
    }
}
