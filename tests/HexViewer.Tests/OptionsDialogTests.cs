/*
 * Opens the options dialog the way the Extras menu does, sets its inputs and presses OK or Cancel.
 * Each test then checks the window, the in-memory settings and a freshly loaded settings instance.
 * The constructor and Dispose both reset the stored settings, so each test starts from the
 * defaults (font size 10, blue addresses, white background) and leaves none of its choices for the
 * next. Options hands the dialog to a callback through Ui.Modal, which finds it while the menu
 * click's modal loop runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace HexViewer.Tests
{
    public class OptionsDialogTests : IDisposable
    {
        /// <summary>
        /// This field is not readonly because the language test replaces it with a new window.
        /// </summary>
        HexViewerWindow _window;

        public OptionsDialogTests()
        {
            Ui.Settings.Reset();
            _window = Ui.Window();
        }

        public void Dispose()
        {
            _window.Dispose();
            Ui.Settings.Reset();
        }

        // Opens the dialog as Extras > Optionen… does, lets change work on it, then presses button.
        void Options(Action<OptionsDialog> change, string button)
        {
            Ui.Modal(_window, Dialog =>
            {
                change((OptionsDialog)Dialog);
                Ui.Get<Button>(Dialog, button).PerformClick();
            }, () => Ui.Get<ToolStripMenuItem>(_window, "menOptions").PerformClick());
        }

        static void Select(OptionsDialog dialog, string comboBox, object item)
        {
            ComboBox Box = Ui.Get<ComboBox>(dialog, comboBox);
            // IndexOf returns -1 for an item the list lacks, which clears the selection instead of
            // failing.
            Box.SelectedIndex = Box.Items.IndexOf(item);
        }

        /// <summary>
        /// Moves every input away from its default, so the effect of OK and of Cancel can be told
        /// apart on each one.
        /// </summary>
        void ChangeAll(OptionsDialog dialog)
        {
            Ui.Get<ComboBox>(dialog, "cmbFontSize").SelectedIndex = Array.IndexOf(_window.FontSizes, 16f);
            Ui.Get<CheckBox>(dialog, "ckbSaveFontSize").Checked = true;
            Ui.Get<CheckBox>(dialog, "chbSaveWinRect").Checked = true;
            Select(dialog, "cmbBackground", Color.Yellow);
            Select(dialog, "cmbAddress", Color.Red);
            Select(dialog, "cmbHexadecimal", Color.Green);
            Select(dialog, "cmbCharacter", Color.Navy);
        }

        static Color BrushColor(Brush brush)
        {
            // Throws InvalidCastException if the window's brush is not a SolidBrush.
            return ((SolidBrush)brush).Color;
        }

        [Fact]
        public void Ok_AppliesToTheViewerAndSurvivesAFreshLoad()
        {
            Options(ChangeAll, "btnOK");

            Assert.Equal(16f, _window.FontSize);
            Assert.Equal(16f, Ui.Get<Font>(_window, "_font").Size);
            Assert.Equal(Color.Yellow, Ui.Get<BPanel>(_window, "panHexViewer").BackColor);
            Assert.Equal(new[] { Color.Red, Color.Green, Color.Navy },
                new[] { BrushColor(_window.Address), BrushColor(_window.Hexadecimal), BrushColor(_window.Character) });

            // A fresh instance reloads from storage, which shows that OK saved the values and did
            // not only set them in memory. The culture, which was left unchanged, is stored as
            // well.
            ApplicationSettingsBase Stored = Ui.FreshSettings();
            Assert.Equal(16f, Stored["FontSize"]);
            Assert.Equal(true, Stored["SaveFontSize"]);
            Assert.Equal(true, Stored["SaveAppRect"]);
            Assert.Equal("de-DE", Stored["Culture"]);
            Assert.Equal(new object[] { Color.Yellow, Color.Red, Color.Green, Color.Navy },
                new[] { Stored["ColorBackground"], Stored["ColorAddress"], Stored["ColorHexadecimal"], Stored["ColorCharacter"] });
        }

        [Fact]
        public void Cancel_ChangesNothing()
        {
            // Makes the same changes as the OK test, so each default below shows that Cancel
            // discarded them in the window and in the settings.
            Options(ChangeAll, "btnCancel");

            Assert.Equal(10f, _window.FontSize);
            Assert.False(_window.SaveFontSize || _window.SaveAppRect);
            Assert.Equal(Color.Blue, BrushColor(_window.Address));
            Assert.Equal(Color.White, Ui.Get<BPanel>(_window, "panHexViewer").BackColor);
            Assert.Equal(Color.White, Ui.Settings["ColorBackground"]);
        }

        [Fact]
        public void OkButton_EnabledOnlyWhileAValueDiffers()
        {
            // Each change is undone again. OK is enabled while a value differs from the one the
            // dialog loaded and disabled once all of them match again, giving true, false, true,
            // false.
            List<bool> States = new List<bool>();
            Options(Dialog =>
            {
                Button Ok = Ui.Get<Button>(Dialog, "btnOK");
                CheckBox SaveWinRect = Ui.Get<CheckBox>(Dialog, "chbSaveWinRect");
                ComboBox FontSize = Ui.Get<ComboBox>(Dialog, "cmbFontSize");
                int Current = FontSize.SelectedIndex;

                SaveWinRect.Checked = true;
                States.Add(Ok.Enabled);
                SaveWinRect.Checked = false;
                States.Add(Ok.Enabled);
                FontSize.SelectedIndex = Current + 1;
                States.Add(Ok.Enabled);
                FontSize.SelectedIndex = Current;
                States.Add(Ok.Enabled);
            }, "btnCancel");

            Assert.Equal(new[] { true, false, true, false }, States);
        }

        [Fact]
        public void Closing_StoresTheFontSizeOnlyWhenSaveFontSizeIsSet()
        {
            // Bigger steps the size from 10 to 11, but without SaveFontSize the close leaves 10
            // stored. A second window with SaveFontSize set stores its own 11.
            Ui.Get<ToolStripMenuItem>(_window, "menFontBigger").PerformClick();
            _window.Close();
            Assert.Equal(10f, Ui.FreshSettings()["FontSize"]);

            using (HexViewerWindow Window = Ui.Window())
            {
                Window.SaveFontSize = true;
                Ui.Get<ToolStripMenuItem>(Window, "menFontBigger").PerformClick();
                Window.Close();
            }
            Assert.Equal(11f, Ui.FreshSettings()["FontSize"]);
        }

        [Fact]
        public void Language_OkStoresItAndTheNextWindowOpensInIt()
        {
            List<string> Titles = new List<string>();
            // Each case lists the language, then the File menu caption and the status caption
            // expected in that language.
            foreach (string[] Case in new[] { new[] { "en-US", "&File", "File size" }, new[] { "de-DE", "&Datei", "Dateigröße" } })
            {
                Options(Dialog =>
                {
                    Titles.Add(Dialog.Text);
                    Select(Dialog, "cmbCulture", new CultureInfo(Case[0]));
                }, "btnOK");

                // OK after a language change closes the window and sets Program.CultureChanged.
                // The next window, opened through SetCulture, then uses the stored culture.
                Assert.False(_window.Visible);
                Assert.True((bool)Ui.ProgramType.GetField("CultureChanged").GetValue(null));
                Assert.Equal(Case[0], Ui.FreshSettings()["Culture"]);

                _window.Dispose();
                _window = Ui.Window();
                Assert.Equal(Case[1], Ui.Get<ToolStripMenuItem>(_window, "menFile").Text);
                Assert.Equal(Case[2], Ui.Get<ToolStripStatusLabel>(_window, "tslInfo").Text);
            }
            // The first dialog opens in the German default and the second in English, the language
            // the first case chose.
            Assert.Equal(new[] { "Optionen", "Options" }, Titles);
        }

        [Fact]
        public void ContextHelp_F1OnEachInputShowsItsHelpString()
        {
            // Every input must both handle F1 and carry a non-empty help string, and the order of
            // this list is also the expected order of the result.
            string[] Names = { "cmbFontSize", "ckbSaveFontSize", "cmbCulture", "chbSaveWinRect",
                "cmbBackground", "cmbAddress", "cmbHexadecimal", "cmbCharacter", "btnOK", "btnCancel" };
            List<string> Helped = new List<string>();
            Options(Dialog =>
            {
                HelpProvider Help = Ui.Get<HelpProvider>(Dialog, "hlpOptions");
                foreach (string Name in Names)
                {
                    Control Input = Ui.Get<Control>(Dialog, Name);
                    // Simulates F1 by raising HelpRequested at the control's top-left point on the
                    // screen.
                    HelpEventArgs Args = new HelpEventArgs(Input.PointToScreen(Point.Empty));
                    Ui.Call(Input, "OnHelpRequested", Args);
                    if (Args.Handled && Help.GetShowHelp(Input) && !string.IsNullOrEmpty(Help.GetHelpString(Input)))
                        Helped.Add(Name);
                }
            }, "btnCancel");

            Assert.Equal(Names, Helped);
        }
    }
}
