/*
 * Tests the welcome screen Form1 without going past it: switching the language through its combo
 * box, opening only the USB guide, and Cancel with its confirmation. Start resets the shared flags
 * and shows the form. Opening the guide or a message box keeps the click from returning, so those
 * clicks run through Wizard.Run.
 */
using System.Windows.Forms;
using global;
using Xunit;
using static setUpFpMate.Tests.Wizard;

namespace setUpFpMate.Tests
{
    public class WelcomeTests
    {
        [Fact]
        public void LoadsInEnglishAndSwitchesToItalian()
        {
            Form1 welcome = Start();

            // Start leaves the language at Italian, so this checks that showing Form1 switches it
            // to English.
            Assert.Equal(glbVars.ENGLISH, glbVars.language);
            Assert.Equal("Welcome to the MivolixFpMate Setup Wizard\n64 bit Operating System", Text(welcome, "lblMain"));
            Assert.Equal("Install", Text(welcome, "continueButton"));
            Assert.Equal("USB Guide", Text(welcome, "tmcomUsbGuide"));
            Assert.True(Get<PictureBox>(welcome, "ukFlag").Visible);
            Assert.False(Get<PictureBox>(welcome, "italianFlag").Visible);

            // Setting SelectedItem raises the selection change, which updates glbVars.language,
            // every text and the visible flag without any click.
            Get<ComboBox>(welcome, "languageComboBox").SelectedItem = "Italian";

            Assert.Equal(glbVars.ITALIAN, glbVars.language);
            Assert.Equal("Installazione guidata di MivolixFpMate\nPer Sistema Operativo a 64 bit", Text(welcome, "lblMain"));
            Assert.Equal("Annulla", Text(welcome, "cancelButton"));
            Assert.Equal("Guida USB", Text(welcome, "tmcomUsbGuide"));
            Assert.True(Get<PictureBox>(welcome, "italianFlag").Visible);
            Assert.False(Get<PictureBox>(welcome, "ukFlag").Visible);
            welcome.Close();
        }

        [Fact]
        public void GuideButtonOpensOnlyTheGuideAndBackReturnsToTheWelcomeScreen()
        {
            Form1 welcome = Start();
            Run(() => Click(welcome, "tmcomUsbGuide"), () =>
            {
                Form5 guide = Open<Form5>();
                Assert.True(glbVars.onlySetUpGuide);
                Assert.False(welcome.Visible);
                // Back on the first page closes a guide opened this way, unlike a guide opened
                // from Form4, where Back starts out disabled.
                Click(guide, "backButton");
            });
            Assert.True(welcome.Visible);
            // After the guide the flag is cleared again, and nothing has been installed.
            Assert.False(glbVars.onlySetUpGuide);
            Assert.False(glbVars.installedMivolixFpMate);
            Assert.Null(Open<Form5>());
            welcome.Close();
        }

        [Fact]
        public void CancelAsksAndYesEndsTheWizard()
        {
            Form1 welcome = Start();

            // No keeps the welcome screen shown; the same form is clicked again and answered Yes.
            Run(() => Click(welcome, "cancelButton"), () => Answer("No"));
            Assert.True(welcome.Visible);

            Run(() => Click(welcome, "cancelButton"), () => Answer("Yes"));
            // Yes calls Application.Exit, which leaves a quit message in the queue of the tests'
            // thread that would end the next message box at once: it is taken here.
            Application.DoEvents();
            Assert.True(welcome.IsDisposed);
        }
    }
}
