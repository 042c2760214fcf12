/*
 * Shows the options dialog and applies its choices to the owning HexViewerWindow and to
 * Settings.Default. On load, the language, font-size and four colour lists are filled and
 * preselected from the current culture, the viewer's values and the stored colours. The font-size
 * list and the three colour lists for text are drawn by custom handlers. Item_Change enables OK
 * only while some choice differs from the current value. btnOK_Click writes each changed value
 * back, replaces text brushes whose colour changed, saves the settings and flags a culture change
 * for Program.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using HexViewer.Properties;

namespace HexViewer
{
    public partial class OptionsDialog : Form
    {
        /// <summary>
        /// Set from Owner in frmOptions_Load; read by Item_Change and btnOK_Click, so the dialog
        /// must be shown with a HexViewerWindow as its owner.
        /// </summary>
        private HexViewerWindow _hexViewer;
        private int _index;

        // Struktur für die Schriftgrößenauswahl
        private struct FontSizeItem
        {
            /// <summary>
            /// Size is the value written back to the viewer and settings; Font renders this item's
            /// preview and height. The Font is owned by the list item and disposed in the dialog's
            /// Dispose.
            /// </summary>
            public float Size;
            public Font Font;

            public FontSizeItem(float fsize)
            {
                Size = fsize;
                Font = new Font("Courier New", fsize);
            }
        }

        // Die gewählte Schriftgröße
        private float FontSize
        {
            get
            {
                // Boxes the struct back out of the list; with nothing selected it yields 0, which
                // never equals a real font size.
                Object Selected = cmbFontSize.SelectedItem;

                if (Selected != null)
                {
                    FontSizeItem Item = (FontSizeItem)Selected;

                    return Item.Size;
                }
                else return 0;
            }
        }

        // Das ausgewählte Cultureinfo-Objekt
        private CultureInfo Culture
        {
            get
            {
                Object Selected = cmbCulture.SelectedItem;

                if (Selected != null)
                {
                    return (CultureInfo)Selected;
                }
                else return null;
            }
        }

        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        public OptionsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns Color.Empty with no selection, so an unselected list counts as different from
        /// any stored named colour.
        /// </summary>
        private Color GetCBColor(ComboBox comboBox)
        {
            if (comboBox.SelectedIndex != -1)
            {
                return (Color)comboBox.SelectedItem;
            }
            else return Color.Empty;
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
            // The owner must already be assigned when the dialog loads, because its font sizes and
            // flags are read in the next steps.
            _hexViewer = Owner as HexViewerWindow;

            CultureInfo[] Cultures = new CultureInfo[]
            {
                new CultureInfo("de-DE"),
                new CultureInfo("en-US"),
            };

            foreach (CultureInfo info in Cultures)
            {
                int Index = cmbCulture.Items.Add(info);

                // Only an entry whose LCID matches the running culture is preselected; if neither
                // matches, the list starts with no selection.
                if (info.LCID == Application.CurrentCulture.LCID)
                {
                    cmbCulture.SelectedIndex = Index;
                }
            }

            foreach (float fsize in _hexViewer.FontSizes)
            {
                int Index = cmbFontSize.Items.Add(new FontSizeItem(fsize));

                // Exact float comparison is enough here because the list entries are copied
                // straight from _hexViewer.FontSizes.
                if (fsize == _hexViewer.FontSize)
                {
                    cmbFontSize.SelectedIndex = Index;
                }
            }

            ckbSaveFontSize.Checked = _hexViewer.SaveFontSize;
            chbSaveWinRect.Checked = _hexViewer.SaveAppRect;

            #region Known Colors
            KnownColor[] KC = (KnownColor[])Enum.GetValues(typeof(KnownColor));

            List<Color> KnownColors = new List<Color>();

            // Transparent and system colours such as WindowText are left out, so every list offers
            // only fixed named colours.
            foreach (KnownColor kc in KC)
            {
                if (kc != KnownColor.Transparent)
                {
                    Color kcolor = Color.FromKnownColor(kc);
                    if (!kcolor.IsSystemColor) KnownColors.Add(kcolor);
                }
            }

            // Orders by hue, then saturation, then brightness, all ascending. Black, Gray and
            // White have hue 0 and saturation 0, so they come first, in order of brightness, ahead
            // of Red (hue 0, saturation 1).
            KnownColors.Sort(delegate(Color x, Color y)
            {
                if (x.GetHue() < y.GetHue()) return -1;
                if (x.GetHue() > y.GetHue()) return 1;

                if (x.GetSaturation() < y.GetSaturation()) return -1;
                if (x.GetSaturation() > y.GetSaturation()) return 1;

                if (x.GetBrightness() < y.GetBrightness()) return -1;
                if (x.GetBrightness() > y.GetBrightness()) return 1;

                return 0;
            });

            foreach (Color kcolor in KnownColors)
            {
                // All four lists get the same colours in the same order, so the index returned for
                // the background list is valid for the other three lists too.
                int Index = cmbBackground.Items.Add(kcolor);
                if (kcolor == Settings.Default.ColorBackground)
                {
                    cmbBackground.SelectedIndex = Index;
                }

                cmbAddress.Items.Add(kcolor);
                if (kcolor == Settings.Default.ColorAddress)
                {
                    cmbAddress.SelectedIndex = Index;
                }

                cmbHexadecimal.Items.Add(kcolor);
                if (kcolor == Settings.Default.ColorHexadecimal)
                {
                    cmbHexadecimal.SelectedIndex = Index;
                }

                cmbCharacter.Items.Add(kcolor);
                if (kcolor == Settings.Default.ColorCharacter)
                {
                    cmbCharacter.SelectedIndex = Index;
                }
            }
            #endregion
        }

        private void cmbCulture_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.Index != -1)
            {
                CultureInfo Item = (CultureInfo)cmbCulture.Items[e.Index];
                e.Graphics.DrawString(Item.NativeName, cmbCulture.Font, SystemBrushes.WindowText,
                    e.Bounds.Location);
            }
        }

        /// <summary>
        /// Draws the size number at the left edge and a sample string in the item's own font 48
        /// pixels further right.
        /// </summary>
        private void cmbFontSize_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.Index != -1)
            {
                FontSizeItem Item = (FontSizeItem)cmbFontSize.Items[e.Index];
                e.Graphics.DrawString(Item.Size.ToString(), Item.Font, SystemBrushes.WindowText,
                    e.Bounds.Location);
                e.Graphics.DrawString("0123456789abcdef", Item.Font, SystemBrushes.WindowText,
                    e.Bounds.Left + 48, e.Bounds.Top);
            }
        }

        /// <summary>
        /// The list uses OwnerDrawVariable, so each row's height follows its own font, and larger
        /// sizes get taller rows.
        /// </summary>
        private void cmbFontSize_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (e.Index != -1)
            {
                e.ItemHeight = ((FontSizeItem)cmbFontSize.Items[e.Index]).Font.Height;
            }
        }

        /// <summary>
        /// Runs when a check box, the language or the font size changes. Each value is compared
        /// with the viewer's current value or the stored setting, so changing a value back turns OK
        /// off again.
        /// </summary>
        private void Item_Change(object sender, EventArgs e)
        {
            btnOK.Enabled = (Culture.LCID != Application.CurrentCulture.LCID) ||
                (FontSize != _hexViewer.FontSize) ||
                (ckbSaveFontSize.Checked != _hexViewer.SaveFontSize) ||
                (chbSaveWinRect.Checked != _hexViewer.SaveAppRect) ||
                (GetCBColor(cmbBackground) != Settings.Default.ColorBackground) ||
                (GetCBColor(cmbAddress) != Settings.Default.ColorAddress) ||
                (GetCBColor(cmbHexadecimal) != Settings.Default.ColorHexadecimal) ||
                (GetCBColor(cmbCharacter) != Settings.Default.ColorCharacter);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A new culture is stored by name; Program then creates the main window again after it
            // closes, so the new culture takes effect there.
            if (Culture.LCID != Application.CurrentCulture.LCID)
            {
                Settings.Default.Culture = Culture.Name;
                Program.CultureChanged = true;
            }
            // The value goes to both the settings and the open viewer, so the new size applies at
            // once.
            if (FontSize != _hexViewer.FontSize)
            {
                Settings.Default.FontSize = _hexViewer.FontSize = FontSize;
            }
            if (ckbSaveFontSize.Checked != _hexViewer.SaveFontSize)
            {
                Settings.Default.SaveFontSize = _hexViewer.SaveFontSize = ckbSaveFontSize.Checked;
            }
            if (chbSaveWinRect.Checked != _hexViewer.SaveAppRect)
            {
                Settings.Default.SaveAppRect = _hexViewer.SaveAppRect = chbSaveWinRect.Checked;
            }
            // Only the stored background colour changes; no brush in the viewer is replaced for
            // it.
            if (GetCBColor(cmbBackground) != Settings.Default.ColorBackground)
            {
                Settings.Default.ColorBackground = GetCBColor(cmbBackground);
            }
            if (GetCBColor(cmbAddress) != Settings.Default.ColorAddress)
            {
                Settings.Default.ColorAddress = GetCBColor(cmbAddress);
                // A new brush is created each time the colour changes; the previous one is disposed.
                _hexViewer.Address.Dispose();
                _hexViewer.Address = new SolidBrush(Settings.Default.ColorAddress);
            }
            if (GetCBColor(cmbHexadecimal) != Settings.Default.ColorHexadecimal)
            {
                Settings.Default.ColorHexadecimal = GetCBColor(cmbHexadecimal);
                _hexViewer.Hexadecimal.Dispose();
                _hexViewer.Hexadecimal = new SolidBrush(Settings.Default.ColorHexadecimal);
            }
            if (GetCBColor(cmbCharacter) != Settings.Default.ColorCharacter)
            {
                Settings.Default.ColorCharacter = GetCBColor(cmbCharacter);
                _hexViewer.Character.Dispose();
                _hexViewer.Character = new SolidBrush(Settings.Default.ColorCharacter);
            }
            // Saves the settings once, after all changed values have been written.
            Settings.Default.Save();

            Close();
        }

        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            ComboBox comboBox = (ComboBox)sender;
            // An index of -1 is the closed box's own face, which draws the selected colour.
            int index = e.Index == -1 ? comboBox.SelectedIndex : e.Index;
            if (index == -1) return;

            Color currentColor = (Color)comboBox.Items[index];
            // With a row height of 16, the swatch is 20 by 12 pixels at an offset of 2,2. The
            // colour name starts at 24, just right of the swatch.
            Rectangle rect = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 4);
            using (SolidBrush brush = new SolidBrush(currentColor))
                e.Graphics.FillRectangle(brush, rect);
            e.Graphics.DrawRectangle(Pens.Black, rect);

            using (SolidBrush brush = new SolidBrush(comboBox.ForeColor))
                e.Graphics.DrawString(currentColor.Name, comboBox.Font,
                    brush, e.Bounds.Left + 24, e.Bounds.Top + 3);
        }
    }
}
