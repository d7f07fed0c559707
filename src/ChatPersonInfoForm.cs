/*
 * Shows one chat user's details as read-only rich text. The caller sets the string properties,
 * which only store values, and then shows the form. The Shown handler then writes one labelled
 * line per field, and AppendBoldText makes each label bold. Fields that were never set show as
 * empty, except idle and online time, which show "<unknown>". Hiding the form closes it, so each
 * display needs a new instance.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace JKLauncher
{
  public class ChatPersonInfoForm : Form
  {
    #region designer created variables

    private System.Windows.Forms.RichTextBox InfoRichTextBox;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region designer created code

    private void InitializeComponent()
    {
      this.InfoRichTextBox = new RichTextBox();
      this.SuspendLayout();
      // 
      // InfoRichTextBox
      // 
      this.InfoRichTextBox.Dock = DockStyle.Fill;
      this.InfoRichTextBox.Location = new System.Drawing.Point(0, 0);
      this.InfoRichTextBox.Name = "InfoRichTextBox";
      this.InfoRichTextBox.ReadOnly = true;
      this.InfoRichTextBox.Size = new Size(292, 273);
      this.InfoRichTextBox.TabIndex = 0;
      this.InfoRichTextBox.Text = "";
      // 
      // ChatPersonInfoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new Size(292, 273);
      this.Controls.Add(this.InfoRichTextBox);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ChatPersonInfoForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Info";
      this.Shown += new EventHandler(this.ChatPersonInfoForm_Shown);
      this.VisibleChanged += new EventHandler(this.ChatPersonInfoForm_VisibleChanged);
      this.ResumeLayout(false);
    }


    #endregion

    #region own updated variables

    private string nickname = "";
    private string userName = "";
    private string realName = "";
    private string host = "";
    private string rooms = "";
    /// <summary>
    /// Both time fields start as "&lt;unknown&gt;" rather than empty, so an unset time still prints
    /// a value after its label.
    /// </summary>
    private string idleTime = "<unknown>";
    private string onlineTime = "<unknown>";

    #endregion

    #region public accessors
    
    public ChatPersonInfoForm ()
    {
      InitializeComponent();
    }

    public string Nickname
    {
      get { return nickname; }
      set { nickname = value; }
    }

    public string UserName
    {
      get { return userName; }
      set { userName = value; }
    }

    public string RealName
    {
      get { return realName; }
      set { realName = value; }
    }

    public string Host
    {
      get { return host; }
      set { host = value; }
    }

    public string Rooms
    {
      get { return rooms; }
      set { rooms = value; }
    }

    public string IdleTime
    {
      get { return idleTime; }
      set { idleTime = value; }
    }

    public string OnlineTime
    {
      get { return onlineTime; }
      set { onlineTime = value; }
    }

    #endregion

    #region private updates

    /// <summary>
    /// Shown is raised the first time the form is displayed, so the text is built once from
    /// whatever the properties held then. Later property changes do not reach the box. The last
    /// line has no trailing newline.
    /// </summary>
    private void ChatPersonInfoForm_Shown(object sender, EventArgs e)
    {
      this.AppendBoldText("Nickname: ");
      this.InfoRichTextBox.AppendText(this.nickname);
      this.InfoRichTextBox.AppendText("\n");
      this.AppendBoldText("UserName: ");
      this.InfoRichTextBox.AppendText(this.userName);
      this.InfoRichTextBox.AppendText("\n");
      this.AppendBoldText("RealName: ");
      this.InfoRichTextBox.AppendText(this.realName);
      this.InfoRichTextBox.AppendText("\n");
      this.AppendBoldText("Server: ");
      this.InfoRichTextBox.AppendText(this.host);
      this.InfoRichTextBox.AppendText("\n");
      this.AppendBoldText("In rooms: ");
      this.InfoRichTextBox.AppendText(this.rooms);
      this.InfoRichTextBox.AppendText("\n");
      this.AppendBoldText("Idle for: ");
      this.InfoRichTextBox.AppendText(this.idleTime);
      this.InfoRichTextBox.AppendText("\n");
      this.AppendBoldText("Online since: ");
      this.InfoRichTextBox.AppendText(this.onlineTime);
    }

    /// <summary>
    /// Appends text and makes just that run bold. With an empty box, "Nickname: " gives start 0 and
    /// selects 0 to 10 for the bold font. The selection then collapses at the end and SelectionFont
    /// goes back to the regular font, so the value appended next is not bold.
    /// </summary>
    private void AppendBoldText(string text)
    {
      int start = this.InfoRichTextBox.TextLength;
      this.InfoRichTextBox.AppendText(text);
      this.InfoRichTextBox.SelectionStart = start;
      this.InfoRichTextBox.SelectionLength = this.InfoRichTextBox.TextLength - start;
      this.InfoRichTextBox.SelectionFont = new Font(this.InfoRichTextBox.Font.FontFamily, this.InfoRichTextBox.Font.Size, FontStyle.Bold);
      this.InfoRichTextBox.SelectionStart = this.InfoRichTextBox.TextLength;
      this.InfoRichTextBox.SelectionLength = 0;
      this.InfoRichTextBox.SelectionFont = this.InfoRichTextBox.Font;
    }

    /// <summary>
    /// Turning invisible closes the form, so a Hide() call ends it just as the close button does.
    /// </summary>
    private void ChatPersonInfoForm_VisibleChanged(object sender, EventArgs e)
    {
      if (!this.Visible)
        this.Close();
    }

    #endregion
  }
}
