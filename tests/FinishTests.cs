/*
 * Tests Form4 on its own. Finish resets the shared glbVars state and shows a new form, then each
 * test clicks a button and checks endProgram and whether the form is still visible. A message box
 * or the USB guide keeps the click handler from returning, so those clicks go through Wizard.Run,
 * whose steps answer the box or close the guide from a timer tick.
 */
using global;
using Xunit;
using static setUpFpMate.Tests.Wizard;

namespace setUpFpMate.Tests
{
    public class FinishTests
    {
        static Form4 Finish(bool installedTmComUsb)
        {
            glbVars.language = glbVars.ENGLISH;
            glbVars.cpu64bit = true;
            glbVars.onlySetUpGuide = glbVars.endProgram = false;
            glbVars.installedTmComUsb = installedTmComUsb;
            Form4 finish = new Form4();
            finish.Show();
            return finish;
        }

        [Fact]
        public void BackClearsEndProgramAndExitAsks()
        {
            Form4 finish = Finish(false);
            // Set beforehand so the assertion shows that Back clears the flag rather than just
            // leaving it false.
            glbVars.endProgram = true;
            Click(finish, "backButton");
            Assert.False(glbVars.endProgram);
            Assert.False(finish.Visible);

            finish = Finish(false);
            // Answering No must leave the form open and the flag unchanged; the same form is then
            // clicked again and answered Yes.
            Run(() => Click(finish, "cancelButton"), () => Assert.Equal("SetUp MivolixFpMate", Answer("No")));
            Assert.True(finish.Visible);
            Assert.False(glbVars.endProgram);
            Run(() => Click(finish, "cancelButton"), () => Answer("Yes"));
            Assert.True(glbVars.endProgram);
            Assert.False(finish.Visible);
        }

        [Fact]
        public void ContinueWithoutUsbDriversEndsTheWizard()
        {
            Form4 finish = Finish(false);
            Assert.Equal("Welcome to the MivolixFpMate Setup Wizard\n64 bit Operating System", Text(finish, "lblMain"));
            Assert.Equal("MivolixFpMate installation completed.\n", Text(finish, "lblInfo1"));

            Click(finish, "continueButton");
            Assert.True(glbVars.endProgram);
            Assert.False(finish.Visible);
        }

        [Fact]
        public void ContinueWithUsbDriversOpensTheGuideFirst()
        {
            Form4 finish = Finish(true);
            Assert.Contains("Press Continue to open the\nUSB driver setup guide.", Text(finish, "lblInfo1"));

            // In this step the click is still held in Form4's DoEvents loop, so the guide is open,
            // Form4 is hidden and endProgram is not set yet; closing the guide ends the loop.
            Run(() => Click(finish, "continueButton"), () =>
            {
                Form5 guide = Open<Form5>();
                Assert.False(finish.Visible);
                Assert.False(glbVars.endProgram);
                Assert.False(Get<System.Windows.Forms.Button>(guide, "backButton").Enabled);
                guide.Close();
            });
            Assert.True(glbVars.endProgram);
            // Close after the guide disposes the form, as it does for any form shown with Show.
            Assert.True(finish.IsDisposed);
        }
    }
}
