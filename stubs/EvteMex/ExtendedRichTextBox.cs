// Stand-in replacing the EvteMex library for JKLauncher: a RichTextBox that tells and sets its
// vertical scroll position in pixels, worked out from character positions (no user32 calls), so
// that it also works with Mono's managed RichTextBox.
using System.Drawing;
using System.Windows.Forms;

namespace EvteMex
{
  public class ExtendedRichTextBox : RichTextBox
  {
    /// <summary>
    /// The scroll offset in pixels: Y is how far the top of the text lies above the top of the
    /// box. Horizontal scrolling is not tracked, so X is always 0 and is ignored when set.
    /// Setting Y brings the first line whose top is at or below Y to the top of the box, or
    /// shows the end of the text when Y is past the last full page.
    /// </summary>
    public Point ScrollPoint
    {
      get { return new Point(0, ScrollY); }
      set
      {
        if(value.Y == ScrollY)
          return;
        int selectionStart = SelectionStart;
        int selectionLength = SelectionLength;
        int index = FirstCharAtOrBelow(value.Y);

        // ScrollToCaret scrolls as little as it can: from the end, a caret above the view comes
        // to the top line, and a caret already in view (the last page) leaves the view at the end.
        Select(TextLength, 0);
        ScrollToCaret();
        if(index < TextLength)
        {
          Select(index, 0);
          ScrollToCaret();
        }

        // A bare caret is not put back: Select scrolls the caret into view, and after AppendText
        // the caret sits at the end, which would undo the scroll.
        if(selectionLength > 0)
          Select(selectionStart, selectionLength);
      }
    }

    /// <summary>The height of the whole text in pixels, from the top of its first line to the bottom of its last.</summary>
    public int ScrollPosMax
    {
      get
      {
        int last = TextLength > 0 ? TextLength - 1 : 0;
        return GetPositionFromCharIndex(last).Y - GetPositionFromCharIndex(0).Y + Font.Height;
      }
    }

    int ScrollY
    {
      get { return System.Math.Max(0, -GetPositionFromCharIndex(0).Y); }
    }

    /// <summary>The first character whose line starts at or below y pixels from the top of the text, or TextLength.</summary>
    int FirstCharAtOrBelow(int y)
    {
      int top = GetPositionFromCharIndex(0).Y;
      int low = 0;
      int high = TextLength;
      while(low < high)
      {
        int middle = (low + high) / 2;
        if(GetPositionFromCharIndex(middle).Y - top >= y)
          high = middle;
        else
          low = middle + 1;
      }
      return low;
    }
  }
}
