/*
 * Drives the main window in a fresh instance per test, since xunit constructs the class for each
 * test and calls Dispose after it. The constructor writes a 3000-byte temp file and opens a shown
 * window through Ui.Window. Tests call private handlers such as LoadFile, OnKeyDown and
 * OnMouseWheel directly, and read private fields like _firstOffset and _lineCharCount, to check
 * loading, scrolling, font stepping, resizing, drag and drop and the menus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HexViewer.Tests
{
    public class HexViewerWindowTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file with a unique name, which the constructor then
        /// fills.
        /// </summary>
        readonly string _file = Path.GetTempFileName();
        readonly HexViewerWindow _window;

        public HexViewerWindowTests()
        {
            // The byte cast wraps, so byte i holds i mod 256 (index 300 gives 44) and the 3000
            // bytes cycle through every value.
            File.WriteAllBytes(_file, Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray());
            _window = Ui.Window();
        }

        public void Dispose()
        {
            _window.Dispose();
            File.Delete(_file);
        }

        T Control<T>(string name)
        {
            return Ui.Get<T>(_window, name);
        }

        string Status
        {
            get { return Control<ToolStripStatusLabel>("tslInfo").Text; }
        }

        uint FirstOffset
        {
            // Offset of the first shown byte, which tests compare with multiples of
            // _lineCharCount, the number of bytes on a line.
            get { return Ui.Get<uint>(_window, "_firstOffset"); }
        }

        [Fact]
        public void Start_ShowsGermanMenusTitleAndStatus()
        {
            MenuStrip Menu = Control<MenuStrip>("mnsHexViewer");
            Assert.Equal(new[] { "&Datei", "&Ansicht", "E&xtras", "&Hilfe" }, Menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal("HexViewer", _window.Text);
            Assert.Equal("Dateigröße", Status);
        }

        [Fact]
        public void LoadFile_ShowsNameAndSize()
        {
            Ui.Call(_window, "LoadFile", _file);

            Assert.Equal("HexViewer [" + Path.GetFileName(_file) + "]", _window.Text);
            // German number format: 3000 is written with a dot as the thousands separator.
            Assert.Equal("Dateigröße: 3.000 Byte", Status);
            Assert.True(Control<VScrollBar>("vsbRight").Visible);
        }

        [Fact]
        public void LoadFile_AfterScrollingDown_StartsAtTheTop()
        {
            Ui.Call(_window, "LoadFile", _file);
            // Scrolls away from the top first, so the reload can be seen to reset both the offset
            // and the scroll bar.
            Ui.Call(_window, "OnKeyDown", new KeyEventArgs(Keys.PageDown));

            Ui.Call(_window, "LoadFile", _file);

            Assert.Equal(0u, FirstOffset);
            Assert.Equal(0, Control<VScrollBar>("vsbRight").Value);
        }

        [Fact]
        public void LoadFile_UnreadableFile_ShowsErrorAndZeroBytes()
        {
            // Loads a readable file first, so the failed load can be seen to clear the title and
            // size that this load left.
            Ui.Call(_window, "LoadFile", _file);

            // Ui.Modal closes the error box that opening a missing file shows and counts it, and
            // exactly one box must appear.
            int Boxes = Ui.Modal(_window, Box => Box.Close(), () => Ui.Call(_window, "LoadFile", _file + ".missing"));

            Assert.Equal(1, Boxes);
            Assert.Equal("HexViewer", _window.Text);
            Assert.Equal("Dateigröße: 0 Byte", Status);
        }

        [Fact]
        public void DragDrop_FileList_LoadsFirstFile()
        {
            BPanel Panel = Control<BPanel>("panHexViewer");
            // The drop data holds two file names, and only the first must be loaded.
            DataObject Data = new DataObject(DataFormats.FileDrop, new[] { _file, _file + ".other" });
            DragEventArgs Args = new DragEventArgs(Data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);

            Ui.Call(Panel, "OnDragEnter", Args);
            // OnDragEnter accepts a file drop by offering the Link effect.
            Assert.Equal(DragDropEffects.Link, Args.Effect);
            Ui.Call(Panel, "OnDragDrop", Args);

            Assert.Equal("HexViewer [" + Path.GetFileName(_file) + "]", _window.Text);
            Assert.Equal("Dateigröße: 3.000 Byte", Status);
        }

        [Fact]
        public void Scrolling_MovesFirstOffsetAndStopsAtEnds()
        {
            Ui.Call(_window, "LoadFile", _file);
            uint Line = Ui.Get<uint>(_window, "_lineCharCount");
            VScrollBar Bar = Control<VScrollBar>("vsbRight");
            Action<Keys> Key = k => Ui.Call(_window, "OnKeyDown", new KeyEventArgs(k));
            Action<int> Wheel = d => Ui.Call(_window, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, d));

            // Each step is checked as a multiple of the line length. Down moves one line and
            // PageDown ten more (1 + 10 = 11). One wheel notch of -120 then moves down by the
            // system's wheel scroll lines.
            Key(Keys.Down);
            Assert.Equal(Line, FirstOffset);
            Key(Keys.PageDown);
            Assert.Equal(11 * Line, FirstOffset);
            Wheel(-120);
            Assert.Equal((11 + SystemInformation.MouseWheelScrollLines) * Line, FirstOffset);
            Ui.Call(Bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbTrack, 0, 5));
            Assert.Equal(5 * Line, FirstOffset);

            // Fifty page steps overshoot the 3000 bytes, so the offset must stop at the last
            // reachable scroll value, Maximum - LargeChange + 1 lines. One Up then moves one line
            // back.
            for (int i = 0; i < 50; i++)
                Key(Keys.PageDown);
            Assert.Equal((uint)(Bar.Maximum - Bar.LargeChange + 1) * Line, FirstOffset);

            Key(Keys.Up);
            Assert.Equal((uint)(Bar.Maximum - Bar.LargeChange) * Line, FirstOffset);
            // Fifty notches up and a further PageUp must stop at offset 0 and not wrap the
            // unsigned offset below it.
            for (int i = 0; i < 50; i++)
                Wheel(120);
            Assert.Equal(0u, FirstOffset);
            Key(Keys.PageUp);
            Assert.Equal(0u, FirstOffset);
        }

        [Fact]
        public void FontBiggerSmaller_StepsThroughSizesAndDisablesAtEnds()
        {
            ToolStripMenuItem Bigger = Control<ToolStripMenuItem>("menFontBigger");
            ToolStripMenuItem Smaller = Control<ToolStripMenuItem>("menFontSmaller");
            ToolStripButton BiggerButton = Control<ToolStripButton>("tsbFontBigger");
            ToolStripButton SmallerButton = Control<ToolStripButton>("tsbFontSmaller");

            // Clicks Smaller until it disables, capped at 20 clicks, and must end on the first
            // entry of FontSizes.
            for (int i = 0; i < 20 && Smaller.Enabled; i++)
                Smaller.PerformClick();
            Assert.Equal(_window.FontSizes[0], _window.FontSize);
            Assert.False(SmallerButton.Enabled);
            uint SmallLine = Ui.Get<uint>(_window, "_lineCharCount");

            List<float> Sizes = new List<float> { _window.FontSize };
            // Stepping up from the smallest size must visit every entry of FontSizes in order, one
            // per click, and disable Bigger at the last.
            for (int i = 0; i < 20 && BiggerButton.Enabled; i++)
            {
                BiggerButton.PerformClick();
                Sizes.Add(_window.FontSize);
            }
            Assert.Equal(_window.FontSizes, Sizes);
            Assert.False(Bigger.Enabled);
            Assert.True(Smaller.Enabled && SmallerButton.Enabled);
            uint BigLine = Ui.Get<uint>(_window, "_lineCharCount");
            Assert.True(BigLine < SmallLine);

            // DoEvents lets the resize be handled before the line length is read again, and half
            // the width must give fewer bytes on a line.
            _window.Width /= 2;
            Application.DoEvents();
            Assert.True(Ui.Get<uint>(_window, "_lineCharCount") < BigLine);
        }

        [Fact]
        public void Resize_WithFile_FitsScrollRangeAndRulerToTheNewLineWidth()
        {
            Ui.Call(_window, "LoadFile", _file);
            VScrollBar Bar = Control<VScrollBar>("vsbRight");
            Panel Header = Control<Panel>("panHeader");

            // Wide enough for more bytes a line than the 80 marks of the ruler.
            _window.Width = 4000;
            Application.DoEvents();

            uint Line = Ui.Get<uint>(_window, "_lineCharCount");
            Assert.True(Line > 80);
            // The scroll range counts the whole lines of the file: at 100 bytes a line, for
            // example, 3000 / 100 gives a Maximum of 30.
            Assert.Equal(3000 / (int)Line, Bar.Maximum);
            // Paints the header ruler into a bitmap, and the test passes when painting more bytes
            // on a line than the ruler has marks throws nothing.
            using (Bitmap Image = new Bitmap(Header.Width, Header.Height))
            using (Graphics g = Graphics.FromImage(Image))
                Ui.Call(_window, "panHexViewer_Paint", Header, new PaintEventArgs(g, Header.ClientRectangle));
        }

        [Fact]
        public void BInfo_AddsItsItemAtTheEndOfTheHelpMenu()
        {
            ToolStripMenuItem Help = Control<ToolStripMenuItem>("menHelp");

            // The Info item is appended last, with a separator just before it.
            Assert.Equal("Info", Help.DropDownItems[Help.DropDownItems.Count - 1].Text);
            Assert.IsType<ToolStripSeparator>(Help.DropDownItems[Help.DropDownItems.Count - 2]);
        }

        [Fact]
        public void HelpIndex_HelpFileLiesBesideTheExe()
        {
            // menHelpIndex_Click asks for the exe's name with the extension .chm (CodeBase: the
            // exe's own folder, not xunit's shadow copy).
            string Exe = new Uri(typeof(HexViewerWindow).Assembly.CodeBase).LocalPath;
            byte[] Help = File.ReadAllBytes(Path.ChangeExtension(Exe, ".chm"));

            // A compiled HTML help file begins with the ASCII signature ITSF, so this checks that
            // the file is present and of that kind.
            Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(Help, 0, 4));
        }

        [Fact]
        public void Exit_ClosesWindow()
        {
            // Exit must hide the window, and Dispose still disposes it afterwards.
            Control<ToolStripMenuItem>("menExit").PerformClick();

            Assert.False(_window.Visible);
        }
    }
}
