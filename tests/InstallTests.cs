/*
 * Drives the whole wizard from the welcome screen. Start resets glbVars and the working folder,
 * and Install on Form1 opens Form2, which installs the package from that folder and offers the USB
 * drivers. A click that opens another screen does not return until that screen is done, so each
 * test makes its first click inside Wizard.Run and checks every later screen in a step of its own
 * while the earlier ones wait. A test that changes files works on a new copy from CopyOfStubs and
 * leaves the shared folder as it is.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using global;
using Xunit;
using static setUpFpMate.Tests.Wizard;

namespace setUpFpMate.Tests
{
    /// <summary>Form2 as Form1's Install opens it, with stubs/ or a copy of it as working folder.</summary>
    public class InstallTests
    {
        [Fact]
        public void InstallsThePackageAndBackReturnsToTheWelcomeScreen()
        {
            Form1 welcome = Start();
            Run(() => Click(welcome, "continueButton"), () =>
            {
                Form2 setup = Open<Form2>();
                Assert.False(welcome.Visible);
                Assert.Equal("1 - MivolixFpMate installed\n", Text(setup, "lblInfo1_2"));
                Assert.True(glbVars.installedMivolixFpMate);
                Assert.Equal("Install USB Driver?\n", Text(setup, "lblInfo2_4"));
                Assert.True(Get<Label>(setup, "lblInfo2_4").Visible);
                Assert.True(Get<Button>(setup, "continueUsb").Enabled);
                Assert.True(Get<Button>(setup, "notInstallUsb").Enabled);
                // Set to true so the later check shows that Back from Form2 clears it before the
                // welcome screen returns.
                glbVars.endProgram = true;
                Click(setup, "backButton");
            });
            // After Back the Install click returns: endProgram is false, the welcome screen is
            // shown again and no visible Form2 is left.
            Assert.False(glbVars.endProgram);
            Assert.True(welcome.Visible);
            Assert.Null(Open<Form2>());
            welcome.Close();
        }

        [Fact]
        public void MissingPackageEndsTheWizard()
        {
            string folder = CopyOfStubs();
            // Without the package the install fails, and an OK message with this caption appears;
            // the wizard then ends without showing Form2.
            File.Delete(Path.Combine(folder, "SETUPFILES", "EPSONFPMATE", "MivolixFpMate.msi"));
            Form1 welcome = Start(folder);
            Run(() => Click(welcome, "continueButton"), () => Assert.Equal("MivolixFpMate", Answer("OK")));
            Assert.True(glbVars.endProgram);
            Assert.False(glbVars.installedMivolixFpMate);
            Assert.Null(Open<Form2>());
            // A failed install closes the welcome screen too, instead of returning to it.
            Assert.True(welcome.IsDisposed);
        }

        [Fact]
        public void YesInstallsBothDriversThenContinueRunsTheGuideToTheEnd()
        {
            Form1 welcome = Start();
            Form2 setup = null;
            // Three steps follow the chain of waiting screens: Form2 after Install, Form4 after
            // Form2's Continue, and Form5 after Form4's Continue.
            Run(() => Click(welcome, "continueButton"),
                () =>
                {
                    setup = Open<Form2>();
                    Click(setup, "continueUsb");
                    Assert.Equal("2 - TM-USB Installed\n", Text(setup, "lblInfo2_2"));
                    Assert.Equal("3 - TM Virtual Port Driver installed\n", Text(setup, "lblInfo2_3"));
                    Assert.True(glbVars.installedTmUsb);
                    Assert.True(glbVars.installedTmComUsb);
                    Assert.Equal("Continue", Text(setup, "continueUsb"));
                    Assert.False(Get<Button>(setup, "notInstallUsb").Visible);
                    // The second click on the same button, now labelled Continue, hides Form2 and
                    // opens Form4, which the next step handles.
                    Click(setup, "continueUsb");
                },
                () =>
                {
                    Assert.False(setup.Visible);
                    Click(Open<Form4>(), "continueButton");
                },
                () =>
                {
                    Form5 guide = Open<Form5>();
                    // Six clicks, five pages forward and End on the last, let Form4, Form2 and
                    // Form1 return in turn, which the checks below confirm.
                    for (int click = 0; click < 6; click++) Click(guide, "continueButton");
                });
            Assert.True(glbVars.endProgram);
            Assert.True(setup.IsDisposed);
            Assert.True(welcome.IsDisposed);
        }

        [Fact]
        public void OnA32BitSystemYesAlsoReplacesTheDriverFileAndRunsThe32BitPatch()
        {
            string folder = CopyOfStubs();
            string patch = Path.Combine(folder, "SETUPFILES", "UPDATETMCOMUSB32");
            // A patch folder with a driver file and a script to run is added to this copy only.
            Directory.CreateDirectory(patch);
            File.WriteAllText(Path.Combine(patch, "EpsCe.sys"), "driver");
            File.WriteAllText(Path.Combine(patch, "EpsCa.exe"), "#!/bin/sh\nexit 0\n");
            // The script must have its execute bit to be started as a program.
            Process.Start("chmod", "+x \"" + Path.Combine(patch, "EpsCa.exe") + "\"").WaitForExit();
            // Under Mono the code's C:\WINDOWS\... path names a folder "C:" in the working folder.
            Directory.CreateDirectory(Path.Combine(folder, "C:", "WINDOWS", "system32", "drivers"));
            Form1 welcome = Start(folder);
            // Set after the welcome screen is shown and before Install, so Form2 sees a 32-bit
            // system.
            glbVars.cpu64bit = false;
            Run(() => Click(welcome, "continueButton"), () =>
            {
                Form2 setup = Open<Form2>();
                Click(setup, "continueUsb");
                Assert.True(glbVars.installedTmComUsb);
                // The driver file must have been copied into the drivers folder created above
                // inside the copy.
                Assert.True(File.Exists(Path.Combine(folder, "C:", "WINDOWS", "system32", "drivers", "EpsCe.sys")));
                // Cancel answered Yes ends the wizard, so every waiting screen returns and Run can
                // finish.
                Click(setup, "cancelButton");
            }, () => Answer("Yes"));
        }

        [Fact]
        public void FailingDriverInstallerEndsTheWizard()
        {
            string folder = CopyOfStubs();
            // The driver installer is replaced by a script that exits with 3; Form2 reports the
            // failure on its label and shows a message that is answered OK.
            File.WriteAllText(Path.Combine(folder, "SETUPFILES", "TMUSB", "setup.exe"), "#!/bin/sh\nexit 3\n");
            Form1 welcome = Start(folder);
            Form2 setup = null;
            Run(() => Click(welcome, "continueButton"),
                () =>
                {
                    setup = Open<Form2>();
                    Click(setup, "continueUsb");
                },
                () => Answer("OK"));
            Assert.Equal("2 - TM-USB Installation failed\n", Text(setup, "lblInfo2_2"));
            Assert.True(glbVars.endProgram);
            Assert.False(glbVars.installedTmUsb);
            // No Form4 opens after a failed driver install, and the welcome screen is disposed.
            Assert.Null(Open<Form4>());
            Assert.True(welcome.IsDisposed);
        }

        [Fact]
        public void NoOpensTheLastScreenAndExitAsks()
        {
            Form1 welcome = Start();
            Form2 setup = null;
            Run(() => Click(welcome, "continueButton"),
                () =>
                {
                    setup = Open<Form2>();
                    // No skips both drivers and opens Form4 straight away, with neither driver
                    // flag set.
                    Click(setup, "notInstallUsb");
                },
                () =>
                {
                    Assert.False(glbVars.installedTmUsb);
                    Assert.False(glbVars.installedTmComUsb);
                    // Back in Form4 returns to Form2, which stays visible for the Exit checks that
                    // follow.
                    Click(Open<Form4>(), "backButton");
                },
                () =>
                {
                    Assert.True(setup.Visible);
                    Click(setup, "cancelButton");
                },
                () => Assert.Equal("SetUp MivolixFpMate", Answer("No")),
                () =>
                {
                    // No left Form2 open; a second Cancel is answered Yes in the last step.
                    Assert.True(setup.Visible);
                    Click(setup, "cancelButton");
                },
                () => Answer("Yes"));
            Assert.True(glbVars.endProgram);
            Assert.True(setup.IsDisposed);
            Assert.True(welcome.IsDisposed);
        }
    }
}
