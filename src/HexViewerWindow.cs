/*
 * Shows a file as a hex dump: the whole file is read into a byte buffer, and each row prints an
 * eight-digit hex offset, the row's bytes in hex and the same bytes as text. Menu, toolbar,
 * drag-and-drop, keyboard, wheel and scroll-bar events all lead into LoadFile, ChangeFontSize,
 * SetScrollValue and the resize handler. ChangeFontSize sets the shared font, character width and
 * bytes-per-line count. The resize handler sizes the scroll bar from these, and the scroll handler
 * turns a scroll-bar value into the first offset painted. One paint handler draws both the column
 * header and the dump body.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace HexViewer
{
    public partial class HexViewerWindow : Form
    {
        public HexViewerWindow()
        {
            InitializeComponent();

            BInfo.Info.AddUBSItems(mnsHexViewer);

            // Keeps the label's initial text so that LoadFile can reuse it as the prefix of the
            // byte count.
            _fileSizeText = tslInfo.Text;
            MouseWheel += frmHexViewer_MouseWheel;
        }

        /// <summary>
        /// Moves the scroll bar by ScrollValue lines, subtracted from the current value, so callers
        /// pass a positive count to go up and a negative one to go down. Only the down case clamps
        /// at the top end, to Maximum - LargeChange + 1, the highest value the thumb can reach;
        /// with Maximum 62 and LargeChange 10 that is 53.
        /// </summary>
        void SetScrollValue(int ScrollValue, ScrollDirectionType ScrollDirection)
        {
            int ScrollToValue = vsbRight.Value - ScrollValue;
            switch (ScrollDirection)
            {
                case ScrollDirectionType.Up:
                    if (ScrollToValue < 0)
                        ScrollToValue = 0;
                    break;

                case ScrollDirectionType.Down:
                    if (ScrollToValue > vsbRight.Maximum - vsbRight.LargeChange + 1)
                        ScrollToValue = vsbRight.Maximum - vsbRight.LargeChange + 1;
                    if (ScrollToValue < 0)
                        ScrollToValue = 0;
                    break;
            }
            vsbRight.Value = ScrollToValue;
            // Setting Value in code does not raise Scroll, so the handler is called directly to
            // move _firstOffset and repaint.
            vsbRight_Scroll(vsbRight, new ScrollEventArgs(ScrollEventType.ThumbPosition, ScrollToValue));
        }

        /// <summary>
        /// Reads the whole file into memory and shows it from offset zero; on any exception it
        /// shows the message and clears the buffer, leaving the view empty.
        /// </summary>
        void LoadFile(string FileName)
        {
            try
            {
                _buffer = File.ReadAllBytes(FileName);
                _firstOffset = 0;
                vsbRight.Value = 0;
                Text = "HexViewer [" + Path.GetFileName(FileName) + "]";
                // A null sender makes the resize handler skip the font recomputation and only size
                // the scroll bar and repaint.
                panHexViewer_Resize(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Text = "HexViewer";
                _buffer = null;
            }
            // Runs after success and failure alike, so a failed load shows 0 bytes; 1234567 bytes
            // appear grouped as 1,234,567 with the current culture's separator.
            tslInfo.Text = string.Format("{0}: {1:#,##0} Byte", _fileSizeText, _buffer == null ? 0 : _buffer.Length);
        }

        /// <summary>
        /// Rebuilds the font and line metrics. Bigger and Smaller step one entry through FontSizes,
        /// while Standard and Resized keep the size. When FontSize is not an entry of the table,
        /// the font and header height stay as they were.
        /// </summary>
        void ChangeFontSize(FontSizeType fontSizeType)
        {
            int IndexOfFontSize = Array.IndexOf(FontSizes, FontSize);
            if (IndexOfFontSize != -1)
            {
                switch (fontSizeType)
                {
                    case FontSizeType.Bigger:
                        FontSize = FontSizes[IndexOfFontSize + 1];
                        break;

                    case FontSizeType.Smaller:
                        FontSize = FontSizes[IndexOfFontSize - 1];
                        break;
                }
                if (_font != null)
                    _font.Dispose();
                _font = new Font("Courier New", FontSize);
                // The header is one text line plus 6 pixels, which leaves room for the 2-pixel
                // text inset used when painting.
                panHeader.Height = _font.Height + 6;
            }

            // The grow controls are disabled at the largest size (18) and the shrink controls at
            // the smallest (8), so a step never leaves the table.
            bool Enabled = FontSize != FontSizes[FontSizes.Length - 1];
            menFontBigger.Enabled = Enabled;
            tsbFontBigger.Enabled = Enabled;

            Enabled = FontSize != FontSizes[0];
            menFontSmaller.Enabled = Enabled;
            tsbFontSmaller.Enabled = Enabled;

            using (Graphics g = panHexViewer.CreateGraphics())
            {
                // Average width of one character of the monospaced font, measured over 16
                // characters.
                _fontCharWidth = g.MeasureString("1234567890ABCDEF", _font).Width / 16;
                // Each byte takes three characters in the hex column and one in the text column,
                // and the divisor 5 leaves room for the offset and gaps. An 800-pixel panel with
                // 8-pixel characters gives 800 / 40 = 20 bytes per line. At least one byte per
                // line is kept.
                _lineCharCount = Math.Max(1u, (uint)(panHexViewer.Width / (_fontCharWidth * 5)));
            }

            // The resize handler itself calls this method with Resized, so skipping the call here
            // prevents a loop.
            if (fontSizeType != FontSizeType.Resized)
                panHexViewer_Resize(null, null);
        }

        /// <summary>
        /// Restores the saved window bounds clamped to the primary screen: a left of -20 becomes 0,
        /// and a left of 1800 with a width of 400 on a 1920-pixel screen narrows the width to 120.
        /// </summary>
        private void frmHexViewer_Load(object sender, EventArgs e)
        {
            if (SaveAppRect)
            {
                Rectangle AppRect = Properties.Settings.Default.AppRect;
                int AppRectLeft = AppRect.Left;
                int AppRectTop = AppRect.Top;
                int AppRectWidth = AppRect.Width;
                int AppRectHeight = AppRect.Height;
                if (AppRectLeft < 0)
                    AppRectLeft = 0;
                if (AppRectTop < 0)
                    AppRectTop = 0;
                if (AppRectLeft + AppRectWidth > Screen.PrimaryScreen.Bounds.Width)
                    AppRectWidth = Screen.PrimaryScreen.Bounds.Width - AppRectLeft;
                if (AppRectTop + AppRectHeight > Screen.PrimaryScreen.Bounds.Height)
                    AppRectHeight = Screen.PrimaryScreen.Bounds.Height - AppRectTop;
                Bounds = new Rectangle(AppRectLeft, AppRectTop, AppRectWidth, AppRectHeight);
            }

            // Creates the first font and line metrics, which painting depends on.
            ChangeFontSize(FontSizeType.Standard);
        }

        /// <summary>
        /// Each option is saved on its own, and AppRect stores the bounds the window has at closing
        /// time.
        /// </summary>
        private void frmHexViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SaveFontSize)
            {
                Properties.Settings.Default.FontSize = FontSize;
                Properties.Settings.Default.Save();
            }
            if (SaveAppRect)
            {
                Properties.Settings.Default.AppRect = Bounds;
                Properties.Settings.Default.Save();
            }
        }

        private void menOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dialog = new OpenFileDialog();
            Dialog.Filter = "Alle Dateien (*.*)|*.*";
            if (Dialog.ShowDialog(this) == DialogResult.OK)
                LoadFile(Dialog.FileName);
            Dialog.Dispose();
        }

        private void menExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menFontBigger_Click(object sender, EventArgs e)
        {
            ChangeFontSize(FontSizeType.Bigger);
        }

        private void menFontSmaller_Click(object sender, EventArgs e)
        {
            ChangeFontSize(FontSizeType.Smaller);
        }

        private void menOptions_Click(object sender, EventArgs e)
        {
            OptionsDialog optionsDialog = new OptionsDialog();
            if (optionsDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Re-reads the bound background color from the settings the dialog may have
                // changed.
                panHexViewer.DataBindings["BackColor"].ReadValue();
                // When the culture changed, the window closes instead of refreshing; otherwise the
                // font and layout are rebuilt at the current size.
                if (Program.CultureChanged)
                    Close();
                else
                    ChangeFontSize(FontSizeType.Standard);
            }
            optionsDialog.Dispose();
        }

        private void menHelpIndex_Click(object sender, EventArgs e)
        {
            // Opens the help file that has the executable's name with a .chm extension.
            Help.ShowHelpIndex(this, Path.ChangeExtension(Application.ExecutablePath, ".chm"));
        }

        /// <summary>
        /// Paints both panHeader and panHexViewer, told apart by control name. Columns are placed
        /// in character widths: the hex column starts after 10 (eight offset digits plus a gap) and
        /// the text column after 12 + 3 per byte. With 16 bytes and 8-pixel characters, they start
        /// at 82 and 482.
        /// </summary>
        private void panHexViewer_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ((Control)sender).ClientRectangle;
            ControlPaint.DrawBorder3D(g, r, Border3DStyle.Raised);

            float xHexadecimal = 2 + 10 * _fontCharWidth;
            float xCharacter = 2 + (12 + _lineCharCount * 3) * _fontCharWidth;

            if (((Control)sender).Name == "panHeader")
            {
                StringBuilder Hexadecimal = new StringBuilder();
                g.DrawString("Offset", _font, SystemBrushes.WindowText, 2, 2);
                for (uint LineOffset = 0; LineOffset < _lineCharCount; LineOffset++)
                    Hexadecimal.AppendFormat("{0:x2} ", LineOffset);
                g.DrawString(Hexadecimal.ToString(), _font, SystemBrushes.WindowText, xHexadecimal, 2);
                // The ruler above the text column is cut to the line length, at most 80
                // characters.
                g.DrawString("----+----1----+----2----+----3----+----4---------5---------6---------7---------8".Substring(0, (int)Math.Min(_lineCharCount, 80u)), _font, SystemBrushes.WindowText, xCharacter, 2);
            }
            else
                if (_buffer != null)
                {
                    float cy = _font.Height;
                    float y = 2;
                    // Rows start at _firstOffset and stop at the end of the buffer or once the
                    // next row would begin below the panel.
                    for (uint Offset = _firstOffset; Offset < _buffer.Length && y < r.Height; Offset += _lineCharCount)
                    {
                        g.DrawString(Offset.ToString("x8"), _font, Address, 2, y);
                        StringBuilder Hexadecimal = new StringBuilder();
                        StringBuilder Character = new StringBuilder();
                        uint EndOffset = Offset + _lineCharCount;
                        // The last row is shorter than _lineCharCount when the buffer ends inside
                        // it.
                        for (uint i = Offset; i < EndOffset && i < _buffer.Length; i++)
                        {
                            Hexadecimal.AppendFormat("{0:x2} ", _buffer[i]);
                            // Bytes below 32 and the value 255 print as a dot; others are decoded
                            // one at a time with Encoding.Default.
                            if (_buffer[i] < 32 || _buffer[i] >= 255)
                                Character.Append(".");
                            else
                                Character.Append(Encoding.Default.GetString(new byte[] { _buffer[i] }));
                        }
                        g.DrawString(Hexadecimal.ToString(), _font, this.Hexadecimal, xHexadecimal, y);
                        g.DrawString(Character.ToString(), _font, this.Character, xCharacter, y);
                        y += cy;
                    }
                }
        }

        /// <summary>
        /// Only the first dropped file is loaded.
        /// </summary>
        private void panHexViewer_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] FileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (FileNames != null && FileNames.Length > 0)
                    LoadFile(FileNames[0]);
            }
        }

        private void panHexViewer_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts only file drops and shows them with the link cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Recomputes line metrics on a real resize, then sizes the scroll bar and repaints both
        /// panels; nothing happens while the window is minimized.
        /// </summary>
        private void panHexViewer_Resize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                if (sender != null)
                    ChangeFontSize(FontSizeType.Resized);

                if (_buffer == null)
                {
                    vsbRight.Visible = false;
                }
                else
                {
                    vsbRight.Visible = true;
                    // Maximum is the index of the last line: 1000 bytes at 16 per line give 62,
                    // and that line holds bytes 992 to 999.
                    vsbRight.Maximum = _buffer.Length / (int)_lineCharCount;
                }

                // The header is repainted too, because its byte indices and ruler depend on the
                // line length.
                panHeader.Invalidate();
                panHexViewer.Invalidate();
            }
        }

        private void vsbRight_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue != e.OldValue)
            {
                // Turns a line index into a byte offset: value 5 at 16 bytes per line starts the
                // view at byte 80.
                _firstOffset = (uint)e.NewValue * _lineCharCount;
                panHexViewer.Invalidate();
            }
        }

        private void frmHexViewer_MouseWheel(object sender, MouseEventArgs e)
        {
            // Turns wheel notches into lines: a delta of 120 with 3 lines per notch and a notch
            // delta of 120 gives 3. A negative delta gives a negative count, which SetScrollValue
            // applies as a move downward.
            int ScrollValue = e.Delta * SystemInformation.MouseWheelScrollLines / SystemInformation.MouseWheelScrollDelta;
            switch (Math.Sign(e.Delta))
            {
                case 1:
                    SetScrollValue(ScrollValue, ScrollDirectionType.Up);
                    break;

                case -1:
                    SetScrollValue(ScrollValue, ScrollDirectionType.Down);
                    break;
            }

        }

        /// <summary>
        /// Arrow keys move by SmallChange and page keys by LargeChange; downward moves pass negated
        /// values because SetScrollValue subtracts.
        /// </summary>
        private void frmHexViewer_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    SetScrollValue(vsbRight.SmallChange, ScrollDirectionType.Up);
                    break;

                case Keys.Down:
                    SetScrollValue(-vsbRight.SmallChange, ScrollDirectionType.Down);
                    break;

                case Keys.PageUp:
                    SetScrollValue(vsbRight.LargeChange, ScrollDirectionType.Up);
                    break;

                case Keys.PageDown:
                    SetScrollValue(-vsbRight.LargeChange, ScrollDirectionType.Down);
                    break;
            }
        }
    }
}
