using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

namespace JKLauncher
{
	/// <summary>
	/// Provides methods to allow forms that
	/// do not appear on a parent MDI form to
	/// be animated when they are shown or hidden.
	/// </summary>
	public sealed class FormAnimator
	{
		#region Flags

		/// <summary>
		/// These values are AnimateWindow flag bits that get ORed with a direction. Roll is zero,
		/// so it is the default when no method is set.
		/// </summary>
		public enum AnimationMethod
		{
			/// <summary>
			/// Uses a slide animation.
			/// </summary>
			Slide = 0x40000,
			/// <summary>
			/// Uses a roll animation.
			/// </summary>
			Roll = 0x00000,
			/// <summary>
			/// Uses a centre animation.
			/// </summary>
			Centre = 0x00010,
			/// <summary>
			/// Uses a fade animation.
			/// </summary>
			Blend = 0x80000
		}

		[Flags]
		public enum AnimationDirection
		{
			/// <summary>
			/// Animates the window from left to right.
			/// This flag can be used with roll or slide animation.
			/// It is ignored when used with centre animation.
			/// </summary>
			Right = 0x00001,
			/// <summary>
			/// Animates the window from right to left.
			/// This flag can be used with roll or slide animation.
			/// It is ignored when used with centre animation.
			/// </summary>
			Left = 0x00002,
			/// <summary>
			/// Animates the window from top to bottom.
			/// This flag can be used with roll or slide animation.
			/// It is ignored when used with centre animation.
			/// </summary>
			Down = 0x00004,
			/// <summary>
			/// Animates the window from bottom to top.
			/// This flag can be used with roll or slide animation.
			/// It is ignored when used with centre animation.
			/// </summary>
			Up = 0x00008
		}
		#endregion

		#region Constants

		/// <summary>
		/// Each call adds exactly one of these: activate for showing, hide for hiding.
		/// </summary>
		private const int AW_HIDE = 0x10000;
		private const int AW_ACTIVATE = 0x20000;
		private const int DEFAULT_DURATION = 250;

		#endregion

		#region Fields

		private Form _form;
		private AnimationMethod _method;
		private AnimationDirection _direction;
		private int _duration;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets a value indicating the
		/// animation method for the form.
		/// </summary>
		public AnimationMethod Method
		{
			get { return _method; }
			set { _method = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the
		/// direction in which the form is to be animated.
		/// </summary>
		public AnimationDirection Direction
		{
			get { return _direction; }
			set { _direction = value; }
		}

		/// <summary>
		/// Gets or sets the duration of the
		/// animation in milliseconds.
		/// </summary>
		public int Duration
		{
			get { return _duration; }
			set { _duration = value; }
		}

		/// <summary>
		/// Gets the form.
		/// </summary>
		public Form Form
		{
			get { return _form; }
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Creates a new instance of the
		/// FormAnimator class.
		/// </summary>
		/// <param name="form">Form which is
		/// to be animated.</param>
		public FormAnimator(Form form)
		{
			_form = form;
			// The animator hooks the form's events for as long as the form lives.
			_form.Load += new EventHandler(Form_Load);
			_form.VisibleChanged += new EventHandler(Form_VisibleChanged);
			_form.Closing += new System.ComponentModel.CancelEventHandler(Form_Closing);
			_duration = DEFAULT_DURATION;
		}

		/// <summary>
		/// Creates a new instance of the
		/// FormAnimator class.
		/// </summary>
		/// <param name="form">Form which is
		/// to be animated.</param>
		/// <param name="method">Animation
		/// method.</param>
		/// <param name="duration">Duration of
		/// the animation in milliseconds.</param>
		public FormAnimator(Form form, AnimationMethod method,
			int duration) : this(form)
		{
			_method = method;
			_duration = duration;
		}

		/// <summary>
		/// Creates a new instance of the
		/// FormAnimator class.
		/// </summary>
		/// <param name="form">Form which is
		/// to be animated.</param>
		/// <param name="method">Animation
		/// method.</param>
		/// <param name="direction">Direction
		/// in which the form is to be animated.
		/// Only used when the animation method
		/// is Roll or Slide.</param>
		/// <param name="duration">Duration of
		/// the animation in milliseconds.</param>
		public FormAnimator(Form form, AnimationMethod method,
			AnimationDirection direction, int duration) : this(form, method, duration)
		{
			_direction = direction;
		}

		#endregion

		#region Form event handlers

		/// <summary>
		/// Animates the form when it is loaded.
		/// </summary>
		private void Form_Load(object sender, EventArgs e)
		{
			// Blend is skipped only for MDI children; other methods still animate them here and on
			// closing.
			if (_form.MdiParent == null || _method != AnimationMethod.Blend)
				AnimateWindow(_form.Handle, _duration,
					AW_ACTIVATE | (int)_method | (int)_direction);
		}

		private void Form_VisibleChanged(object sender, EventArgs e)
		{
			// Visibility changes animate only forms without an MDI parent.
			if (_form.MdiParent == null)
			{
				int flags = (int)_method | (int)_direction;

				if (_form.Visible)
					flags |= AW_ACTIVATE;
				else
					flags |= AW_HIDE;

				AnimateWindow(_form.Handle, _duration, flags);
			}
		}

		private void Form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!e.Cancel)
				if (_form.MdiParent == null ||
					_method != AnimationMethod.Blend)
					AnimateWindow(_form.Handle, _duration, AW_HIDE | (int)_method | (int)_direction);
		}
		#endregion

		[DllImport("user32")]
		private static extern bool AnimateWindow(IntPtr hWnd, int dwTime, int dwFlags);

		/// <summary>
		/// Blocks the calling thread while sliding, in at most 25 steps spread over about 250 ms.
		/// Example: from 100 to 400 the distance is 300, so there are 25 steps of 12 px with 10 ms
		/// sleeps. From 100 to 110 there are 10 steps of 1 px with 25 ms sleeps.
		/// </summary>
		public void MoveVertically(int newTop)
		{
			int move, moveToMake;

			if (newTop > _form.Top)
				move = newTop - _form.Top;
			else
				move = _form.Top - newTop;

			// Returning here also avoids dividing by zero below.
			if (move == 0)
			{
				_form.Top = newTop;
				return;
			}

			int realMove = Math.Min(25, move);
			int sleepTime = DEFAULT_DURATION / realMove;

			moveToMake = move / realMove;

			while (move > 0)
			{
				Thread.Sleep(sleepTime);
				if (newTop < _form.Top)
				{
					_form.Top -= moveToMake;
				}
				else if (newTop > _form.Top)
				{
					_form.Top += moveToMake;
				}
				// Repaints now, since a sleeping thread would not otherwise paint between steps.
				_form.Refresh();

				move -= moveToMake;
			}

			// Integer steps can stop short of the target or go past it by under one step, so the
			// exact position is set last. Example: a distance of 310 takes 26 steps of 12 and
			// reaches 412 before being set back to 410.
			_form.Top = newTop;
		}
	}
}
