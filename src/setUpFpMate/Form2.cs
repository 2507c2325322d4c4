/*
 * Installs the MivolixFpMate package silently through msiexec as soon as the form loads, then asks
 * whether to install the USB drivers. A yes answer runs the TM-USB setup and the TM Virtual Port
 * Driver setup, each as a child process whose exit code decides success; on 32-bit systems it also
 * replaces a driver file and runs a further installer. Static glbVars fields carry the shared
 * state: language picks the texts, cpu64bit picks the steps, and endProgram records whether a
 * close means stop. Any failure shows a message, sets endProgram and closes the form. The next
 * screens are reached through continueInstalling, which hides this form while they are open.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
 
using System.Resources;
using @global;
using System.IO;

namespace setUpFpMate
{
    /// <summary>
    /// Wizard screen whose controls are built in InitializeComponent below; progress is reported on
    /// lblInfo1_2 for the application and on lblInfo2_2 and lblInfo2_3 for the two drivers.
    /// </summary>
    public class Form2 : Form
    {
        #region Variabili di classe (private!)

        /// <summary>
        /// InitializeComponent never assigns it, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
            #endregion

        #region Costruttori

            public Form2()
        {
            // Builds the controls and subscribes Form2_Load, so the application install starts
            // when the form first loads rather than in the constructor.
            InitializeComponent();
        }
            #endregion
        
        #region Event Handlers
                
        /* Gestore dell'evento Load per la Form */
        private void Form2_Load(object sender, EventArgs e)
        {
            /*inizializzazioni */
            glbVars.installedTmUsb = false;
            // Clearing installedTmComUsb makes the first yes click on this form take the install
            // branch of continueUsb_Click instead of jumping straight to continueInstalling.
            glbVars.installedTmComUsb = false;
            // Here language 0 selects Italian and any other value selects English, while several
            // other methods test for 1 and fall back to Italian, so only 0 and 1 give one language
            // throughout. Example: language 0 on a 64-bit system gives the heading 'Installazione
            // guidata di MivolixFpMate', then 'Per Sistema Operativo a 64 bit' on a new line.
            if (glbVars.language == glbVars.ITALIAN)
            {
                    lblMain.Text = "Installazione guidata di MivolixFpMate\n";
               
                if (glbVars.cpu64bit)
                    lblMain.Text += "Per Sistema Operativo a 64 bit";
                else
                    lblMain.Text += "Per Sistema Operativo a 32 bit";
                lblInfo1_1.Text = "Applicazione MivolixFpMate";

            }
            else
            {
                lblMain.Text = "Welcome to the MivolixFpMate Setup Wizard\n";
                
                if (glbVars.cpu64bit)
                    lblMain.Text += "64 bit Operating System";
                else
                    lblMain.Text += "32 bit Operating System";
                lblInfo1_1.Text = " MivolixFpMate Application";
            }
            /*avvia procedura di installazione*/
            mivolixFpMateStartInstall();
            lblInfo2_4.Text = " MivolixFpMate Application";
            // Turns the labels and buttons into the yes/no question about the USB drivers; the yes
            // and no buttons are usable only if the install step above reached its success path.
            setUsbRequestMessage(glbVars.language);
            
           
        }
        #endregion

  
        #region Routine di servizio

        #region Routine di installazione

        /*Avvia installazione*/
        private void mivolixFpMateStartInstall()
        {
            int res;
            
            glbVars.installUsbDriver = true;
            // All four buttons are disabled before the blocking install so that no click can start
            // another step while it runs.
            continueUsb.Enabled = false;
            notInstallUsb.Enabled = false;
            backButton.Enabled = false;
            cancelButton.Enabled=false;
            lblInfo2_4.Visible = false;

            // The status lines are blanked so that only this run's progress shows;
            // mivolixFpMateInstall then writes a progress text into lblInfo1_2, and the result
            // below replaces it.
            lblInfo1_2.Text = "";
            lblInfo2_2.Text = "";
            lblInfo2_3.Text = "";
            /*iniziano le installazioni*/
            glbVars.installUsbDriver = false;
            lblInfo1_2.Text = "";
            lblInfo2_2.Text = "";
            lblInfo2_3.Text = "";
            
            /*---EPSONFPMATE---*/
            res= mivolixFpMateInstall();
            
            /*verifica risultato*/
            if (res != 0)
            {
                // Any nonzero exit code counts as failure, for example msiexec's 1603 for a fatal
                // install error; the message tells the user to remove an already installed version
                // first.
                string messageErr;
                if (glbVars.language == glbVars.ITALIAN)
                {
                    lblInfo1_2.Text = "1 - Installazione MivolixFpMate non riuscita";
                    messageErr="Installazione MivolixFpMate non riuscita.\n";
                    messageErr +="Se già installata una diversa versione\n";
                    messageErr +="è necessario rimuoverla.\n\n";
                    messageErr +="Per rimuovere:\n";
                    messageErr +="Start -> Pannello di Controllo -> Installazione Applicazioni\n";
                    messageErr +="Selezionare 'MivolixFpMate' -> Rimuovi";
                }
                else
                {
                    lblInfo1_2.Text = "1 - MivolixFpMate Installation failed";
                    messageErr="MivolixFpMate Installation failed.\n";
                    messageErr +="If it is due to a different Sw release\n";
                    messageErr +="already installed, it must be removed\n\n.";
                    messageErr +="To uninstall:\n";
                    messageErr +="Start -> Control Panel -> Add or Remove Programs\n";
                    messageErr +="Select 'MivolixFpMate' -> Remove";

                }
                // The box is modal, so the form closes only after the user has dismissed the
                // error.
                MessageBox.Show(messageErr, "MivolixFpMate", MessageBoxButtons.OK, MessageBoxIcon.Error);
                continueUsb.Enabled = false;
                notInstallUsb.Enabled = false;
                backButton.Enabled = true;
                cancelButton.Enabled = true;
                lblInfo2_4.Visible = false;
                // Setting endProgram before Close marks this close as the end of the wizard;
                // backButton_Click clears the same flag before closing to mark a step back
                // instead.
                glbVars.endProgram = true;
                Close();
                return;
            }
            else
            {/*successo*/
                if (glbVars.language == glbVars.ENGLISH)
                    lblInfo1_2.Text = "1 - MivolixFpMate installed\n";
                else
                    lblInfo1_2.Text = "1 - MivolixFpMate installato\n";
                // This file sets this flag but never reads it; it is part of the shared glbVars
                // state.
                glbVars.installedMivolixFpMate = true;
 
            }
            // The yes/no buttons become usable only on this success path; the failure path above
            // returns with them still disabled.
            continueUsb.Enabled = true;
            notInstallUsb.Enabled = true;
            backButton.Enabled = true;
            cancelButton.Enabled = true;

          
           
        }

        /*Installa EPSONFPMATE*/
        private int mivolixFpMateInstall()
        {
            Process msiexec;
            int result;
            // The progress text can only be painted through the DoEvents call below, because
            // WaitForExit then blocks the UI thread until the installer ends.
            if (glbVars.language == glbVars.ENGLISH)
                lblInfo1_2.Text = "1 - Installing MivolixFpMate";
            else
                lblInfo1_2.Text = "1 - Installazione di MivolixFpMate in corso";
            
            
            
            /*avvia installazione*/
            string arguments = " /quiet /i SETUPFILES\\EPSONFPMATE\\MivolixFpMate.msi ALLUSERS=1"; 

            // /quiet runs the package with no user interface and ALLUSERS=1 makes a per-machine
            // install. The relative SETUPFILES path resolves against the current working
            // directory, so the setup must run from the folder that holds SETUPFILES. If msiexec
            // cannot be started, Process.Start throws instead of returning an exit code.
            msiexec = Process.Start("msiexec", arguments);
            Application.DoEvents();
            // The window does not respond to input until the child process exits.
            msiexec.WaitForExit();

            // The exit code is passed back unchanged; the caller treats 0 as success and anything
            // else as failure.
            result = msiexec.ExitCode;
            msiexec.Dispose();
            

            return result;
        }
        

        #endregion

        /*imposta messaggi per installazioni*/
        private void setUsbRequestMessage(int Language)
        {
            // Makes the question label visible and sets the texts by language, with 0 giving
            // Italian and other values English; the cancel button is renamed 'Fine' or 'Exit' in
            // place of the designer's 'Annulla'.
            lblInfo2_4.Visible = true;
            if (Language == glbVars.ITALIAN)
            {    
                lblInfo2_1.Text = "DRIVER USB";
                lblInfo2_2.Text = "Da installare nel caso in cui la stampante fiscale sarà connessa\nal computer tramite interfaccia USB.\n";
lblInfo2_4.Text = "Installare Driver USB?\n";
                backButton.Text = "Indietro";
                cancelButton.Text = "Fine";
                continueUsb.Text = "SI";
                notInstallUsb.Text = "NO";
              
               
            }
            
            else
            {
                    
                lblInfo2_1.Text = "USB DRIVER";
                lblInfo2_2.Text = "To install only if the fiscal printer will be connected to the \ncomputer by USB interface.\n";
lblInfo2_4.Text = "Install USB Driver?\n";

                backButton.Text = "Back";
                cancelButton.Text = "Exit";
                continueUsb.Text = "YES";
                notInstallUsb.Text = "NO";
               

            }
        }
        #endregion

        #region Event Handler per evento Click sui button
     
        /*continua installazione driver USB*/
        private void continueUsb_Click(object sender, EventArgs e)
        {
            int res;

            // The same button serves twice. Before the drivers are installed it is the yes answer
            // and runs the installers; once installedTmComUsb is true it has been renamed Continue
            // and only opens the next screens.
            if (glbVars.installedTmComUsb)
            {
                //se driver usb e TMUSB gia' installati
                //passa alle stampanti
                continueInstalling();
                
            }
            else
            {
                // Buttons are disabled and the question hidden because up to three installers now
                // run one after another on the UI thread.
                glbVars.installUsbDriver = true;
                continueUsb.Enabled = false;
                notInstallUsb.Enabled = false;
                backButton.Enabled = false;
                cancelButton.Enabled = false;
                lblInfo2_4.Visible = false;
                lblInfo2_2.Text = "";
                lblInfo2_3.Text = "";

                /*---TMUSB---*/
                res = tmUsbInstall();
                /*verifica risultato*/
                if (res != 0)
                {/*fallimento*/

                    if (glbVars.language == glbVars.ENGLISH)
                    {
                        lblInfo2_2.Text = "2 - TM-USB Installation failed\n";
                        
                MessageBox.Show("TMUSB Installation Failed", "TMCUSB", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    else
                    {
                        lblInfo2_2.Text = "2 - Installazione Driver TMUSB non riuscita";
                        MessageBox.Show("Installazione TMUSB non riuscita", "TMUSB", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                   
                    // A TM-USB failure ends the wizard without trying the virtual port driver:
                    // endProgram is set and the form closes.
                    continueUsb.Enabled = false;
                    notInstallUsb.Enabled = false;
                    backButton.Enabled = true;
                    cancelButton.Enabled = true;
                    lblInfo2_4.Visible = false;
                    glbVars.endProgram = true;
                    Close();
                    return;
                }
                else
                {/*successo*/
                    // Recorded before the second installer runs, so it stays true even if the
                    // virtual port step then fails.
                    glbVars.installedTmUsb = true;
                    if (glbVars.language == glbVars.ENGLISH)
                        lblInfo2_2.Text = "2 - TM-USB Installed\n";
                    else
                        lblInfo2_2.Text = "2 - TM-USB Installato\n";
                   
                }

                /*---TMCOMUSB---*/
                res = tmComUsbInstall();
                /*verifica risultato*/
                if (res != 0)
                {/*fallimento*/
                    // A failure of the virtual port installer also stops the sequence; the message
                    // tells the user to remove an installed 'MIVOLIX TM Virtual Port Driver'
                    // first.
                    string messageErr;
                    if (glbVars.language == glbVars.ENGLISH)
                    {
                        lblInfo2_3.Text = "3 - TM Virtual Port Driver installation failed\n";
                        messageErr="TM Virtual Port Drivere Installation failed.\n";
                        messageErr +="If it is due to a different Sw release\n";
                        messageErr +="already installed, it must be removed.\n\n";
                        messageErr +="To uninstall:\n";
                        messageErr +="Start -> Control Panel -> Add or Remove Programs\n";
                        messageErr +="Select 'MIVOLIX TM Virtual Port Driver' -> Remove";
                        MessageBox.Show(messageErr, "TMCOMUSB", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else
                    {
                        lblInfo2_3.Text = "3 - Installazione TM Virtual Port Driver non riuscita\n";
                        messageErr="Installazione  MIVOLIX TM Virtual Port Driver non riuscita.\n";
                        messageErr +="Se già installata una diversa versione\n";
                        messageErr +="è necessario rimuoverla.\n\n";
                        messageErr +="Per rimuovere:\n";
                        messageErr +="Start -> Pannello di Controllo -> Installazione Applicazioni\n";
                        messageErr +="Selezionare 'MIVOLIX TM Virtual Port Driver' -> Rimuovi";
                        MessageBox.Show(messageErr, "TMCOMUSB", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    continueUsb.Enabled = false;
                    notInstallUsb.Enabled = false;
                    backButton.Enabled = true;
                    cancelButton.Enabled = true;
                    lblInfo2_4.Visible = false;
                    
                    glbVars.endProgram = true;
                    Close();
                    return;
                }
                else
                {/*successo*/

                    // On 32-bit systems the driver counts as installed only if
                    // tmComUsbPatchInstall also returns 0; on 64-bit it counts as soon as the
                    // installer returns 0. Example: with cpu64bit false, a patch exit code of 2
                    // takes the failure path below.
                    if (!glbVars.cpu64bit)
                    {
                        /*Driver TMCOM x win 32*/
                        
                        res = tmComUsbPatchInstall();
                        if (res != 0)
                        {/*fallimento*/
                            if (glbVars.language == glbVars.ENGLISH)
                            {
                                lblInfo2_3.Text = "3 - TM Virtual Port Driver installation failed\n";
                                MessageBox.Show("TMCOMUSB Installation Failed", "TMCOMUSB", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }
                            else
                            {
                                lblInfo2_3.Text = "3 - Installazione TM Virtual Port Driver non riuscita\n";
                                MessageBox.Show("Installazione TMCOMUSB non riuscita", "TMCOMUSB", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }
                            
                            continueUsb.Enabled = false;
                            notInstallUsb.Enabled = false;
                            backButton.Enabled = true;
                            cancelButton.Enabled = true;
                            lblInfo2_4.Visible = false;
                            glbVars.endProgram = true;
                            Close();
                            return;
                        }
              
                    }
                    // Set only after every driver step succeeded; its true value turns the next
                    // continueUsb click into a call to continueInstalling.
                    glbVars.installedTmComUsb = true;
                    if (glbVars.language == glbVars.ENGLISH)
                        lblInfo2_3.Text = "3 - TM Virtual Port Driver installed\n";
                    else
                        lblInfo2_3.Text = "3 - TM Virtual Port Driver installato\n";
                     glbVars.installedTmComUsb = true;

                }
                /*---procedura conclusa---*/
                continueUsb.Enabled = true;
                notInstallUsb.Enabled = true;
                backButton.Enabled = true;
                cancelButton.Enabled = true;
                lblInfo2_4.Visible = false;
                // With the drivers in place, the yes button is renamed Continue and the no button
                // hidden, leaving Continue, Back and Exit.
                if (glbVars.language == glbVars.ITALIAN)
                {
                      
                    cancelButton.Text = "Fine";
                    continueUsb.Text = "Continua";
                }
                else
                {
                    cancelButton.Text = "Exit";
                    continueUsb.Text = "Continue";
                }
                notInstallUsb.Visible = false;
            }
              
              
        }

        /*continua procedura installazione*/
        private void continueNoUsb_Click(object sender, EventArgs e)
        {
            // The no answer skips the driver installers and opens the next screens directly,
            // leaving both USB flags false.
            continueInstalling();
        }
            
        #region Routine che installano TMUSB e TMCOMUSB

        /*Installa TMUSB*/
        private int tmUsbInstall()
        {
            // Runs the TM-USB setup.exe with -s2 and returns its exit code. Like the other
            // installers, it repaints once through DoEvents and then blocks until the child
            // process exits.
            int result;
            
            if (glbVars.language == glbVars.ENGLISH)
                lblInfo2_2.Text = "2 - Installing TM-USB";
            else
                lblInfo2_2.Text = "2 - Installazione TM-USB in corso";
            
            
            /*avvia installazione*/
            Process driverTmUsb = Process.Start("SETUPFILES\\TMUSB\\setup.exe", "-s2");
            Application.DoEvents();
            driverTmUsb.WaitForExit();

            result = driverTmUsb.ExitCode;        
            driverTmUsb.Dispose();
            
            return result;
        }

        /*Installa TMCOMUSB*/
        private int tmComUsbInstall()
        {
            
            // Follows the same pattern as tmUsbInstall, but starts the virtual port driver
            // installer with -s1 and reports on lblInfo2_3.
            int result;
            if (glbVars.language == glbVars.ENGLISH)
                lblInfo2_3.Text = "3 - Installing TM Virtual Port Driver";
            else
                lblInfo2_3.Text = "3 - Installazione TM Virtual Port Driver in corso";
            
                    /*avvia installazione*/
             Process driverTmComUsb = Process.Start(@"SETUPFILES\VIRTUALPORTDRIVER\TMVirtualPortDriver500aE.exe", "-s1");

            Application.DoEvents();
            driverTmComUsb.WaitForExit();

            result = driverTmComUsb.ExitCode;
            driverTmComUsb.Dispose();
            

            return result;
        }

        /*patch TMCOMUSB 32*/
        private int tmComUsbPatchInstall()
        {

            // Replaces EpsCe.sys in the Windows drivers folder with the copy from SETUPFILES,
            // chosen by cpu64bit, then runs EpsCa.exe with -i -s1 and returns its exit code.
            // Delete must come before Copy, because File.Copy without overwrite throws if the
            // target exists, while File.Delete does nothing for a missing file. A denied write
            // under system32 throws an exception rather than returning a code.
            int result;
            if (glbVars.language == glbVars.ENGLISH)
                lblInfo2_3.Text = "3 - Installing TM Virtual Port Driver";
            else
                lblInfo2_3.Text = "3 - Installazione TM Virtual Port Driver in corso";

            /*avvia installazione*/
            Process patchTmComUsb;
            if (glbVars.cpu64bit)
            {
                File.Delete(@"C:\WINDOWS\system32\drivers\EpsCe.sys");
                File.Copy(@"SETUPFILES\UPDATETMCOMUSB64\EpsCe.sys", @"C:\WINDOWS\system32\drivers\EpsCe.sys");
                  
                 patchTmComUsb = Process.Start("SETUPFILES\\UPDATETMCOMUSB64\\EpsCa.exe", "-i -s1");
            }
            else
            {
                File.Delete(@"C:\WINDOWS\system32\drivers\EpsCe.sys");
                File.Copy(@"SETUPFILES\UPDATETMCOMUSB32\EpsCe.sys", @"C:\WINDOWS\system32\drivers\EpsCe.sys");
                 patchTmComUsb = Process.Start("SETUPFILES\\UPDATETMCOMUSB32\\EpsCa.exe", "-i -s1");
            }
            Application.DoEvents();
            patchTmComUsb.WaitForExit();

            result = patchTmComUsb.ExitCode;
            patchTmComUsb.Dispose();


            return result;
        }



        #endregion


        #region Guide

        /*visaulizza guida installazione driver USB*/
        private void tmcomUsbGuide_Click(object sender, EventArgs e)
        {
            // onlySetUpGuide is raised only while Form5 is open. The do-while loop pumps messages
            // until Form5 is no longer visible, so the call waits like a modal dialog while this
            // form stays hidden.
            glbVars.onlySetUpGuide = true;
            Form5 guideForm = new Form5();
            guideForm.Show();
            Visible = false;
            do
            {
                Application.DoEvents();
            } while (guideForm.Visible);
            glbVars.onlySetUpGuide = false;
            // If endProgram is set once the guide is hidden, this form stays hidden and is not
            // closed here.
            if (glbVars.endProgram)
                return;
            Visible = true;


        }
        #endregion
 
        #region Procedure di routing
        /*avvia installazione driver di viario tipo con guida*/
        private void continueInstalling()
        {
            // Shows Form4 without blocking, hides this form, and pumps messages until Form4 is no
            // longer visible, so the method returns only after the next screens are done.
            Form4 drvInst = new Form4();
            
            drvInst.Show();
            Visible = false;
            do
            {
                Application.DoEvents();
            } while (drvInst.Visible);
            // endProgram, as it stands when Form4 is hidden, decides the outcome: if set, this
            // form closes as well; if cleared, it reappears with all four buttons enabled.
            if (glbVars.endProgram)
            {
                glbVars.endProgram = true;
                notInstallUsb.Enabled = true;
                continueUsb.Enabled = true;
                backButton.Enabled = true;
                cancelButton.Enabled = true;
                Close();
            }
            else
            {
                Visible = true;
                notInstallUsb.Enabled = true;
                continueUsb.Enabled = true;
                cancelButton.Enabled = true;
                backButton.Enabled = true;
            }
            
        }

        /*torna alla schermata precedente*/
        private void backButton_Click(object sender, EventArgs e)
        {
            // Closing with endProgram cleared is what tells a step back apart from the failure and
            // exit paths, which set the flag before closing.
            glbVars.endProgram = false;
            Close();

        }

        /*Imposta configurazione per seriale*/
        private void tmcomUsbGuide_Click_1(object sender, EventArgs e)
        {
            // Uses the same wait-for-Form5 loop as tmcomUsbGuide_Click, but if endProgram is set
            // afterwards this form closes instead of staying hidden.
            glbVars.onlySetUpGuide = true;
            Form5 driverSerial = new Form5();
            /*visualizza eventuale guida automatica alla connessione*/
            driverSerial.Show();
            Visible = false;
            do
            {
                Application.DoEvents();
            } while (driverSerial.Visible);
            glbVars.onlySetUpGuide = false;
            if (glbVars.endProgram)
            {
                glbVars.endProgram = true;
                Close();
                return;
            }
            Visible = true;
        }
        #endregion
        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // Here language 1 gives English and any other value Italian. Answering No leaves the
            // form unchanged; Yes sets endProgram and closes.
            if (glbVars.language == glbVars.ENGLISH)
                result = MessageBox.Show("Exit the program?", "SetUp MivolixFpMate", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            else
                result = MessageBox.Show("Uscire dal programma?", "SetUp MivolixFpMate", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                glbVars.endProgram = true;
                Close();
            }

        }

        #endregion

        #region Inizializza Componenti

        /*Inizializza componenti nella Form 2*/
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.lblInfo1_1 = new System.Windows.Forms.Label();
            this.lblInfo1_2 = new System.Windows.Forms.Label();
            this.continueUsb = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.lblMain = new System.Windows.Forms.Label();
            this.notInstallUsb = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.lblInfo2_4 = new System.Windows.Forms.Label();
            this.lblInfo2_2 = new System.Windows.Forms.Label();
            this.lblInfo2_3 = new System.Windows.Forms.Label();
            this.lblInfo2_1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblInfo1_1
            // 
            this.lblInfo1_1.AutoSize = true;
            this.lblInfo1_1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1_1.Location = new System.Drawing.Point(136, 80);
            this.lblInfo1_1.Name = "lblInfo1_1";
            this.lblInfo1_1.Size = new System.Drawing.Size(218, 19);
            this.lblInfo1_1.TabIndex = 0;
            this.lblInfo1_1.Text = "Applicazione MivolixFpMate";
            // 
            // lblInfo1_2
            // 
            this.lblInfo1_2.AutoSize = true;
            this.lblInfo1_2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1_2.Location = new System.Drawing.Point(12, 110);
            this.lblInfo1_2.Name = "lblInfo1_2";
            this.lblInfo1_2.Size = new System.Drawing.Size(105, 19);
            this.lblInfo1_2.TabIndex = 1;
            this.lblInfo1_2.Text = "Installazione";
            // 
            // continueUsb
            // 
            this.continueUsb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.continueUsb.Location = new System.Drawing.Point(380, 343);
            this.continueUsb.Name = "continueUsb";
            this.continueUsb.Size = new System.Drawing.Size(100, 40);
            this.continueUsb.TabIndex = 2;
            this.continueUsb.Text = "SI";
            this.continueUsb.UseVisualStyleBackColor = true;
            this.continueUsb.Click += new System.EventHandler(this.continueUsb_Click);
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backButton.Location = new System.Drawing.Point(20, 343);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(100, 40);
            this.backButton.TabIndex = 4;
            this.backButton.Text = "Indietro";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // lblMain
            // 
            this.lblMain.AutoSize = true;
            this.lblMain.BackColor = System.Drawing.Color.Transparent;
            this.lblMain.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMain.Location = new System.Drawing.Point(8, 13);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(324, 22);
            this.lblMain.TabIndex = 23;
            this.lblMain.Text = "Installazione guidata di MivolixFpMate";
            // 
            // notInstallUsb
            // 
            this.notInstallUsb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notInstallUsb.Location = new System.Drawing.Point(260, 343);
            this.notInstallUsb.Name = "notInstallUsb";
            this.notInstallUsb.Size = new System.Drawing.Size(100, 40);
            this.notInstallUsb.TabIndex = 3;
            this.notInstallUsb.Text = "NO";
            this.notInstallUsb.UseVisualStyleBackColor = true;
            this.notInstallUsb.Click += new System.EventHandler(this.continueNoUsb_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Location = new System.Drawing.Point(140, 343);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 40);
            this.cancelButton.TabIndex = 24;
            this.cancelButton.Text = "Annulla";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // lblInfo2_4
            // 
            this.lblInfo2_4.AutoSize = true;
            this.lblInfo2_4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblInfo2_4.Location = new System.Drawing.Point(118, 276);
            this.lblInfo2_4.Name = "lblInfo2_4";
            this.lblInfo2_4.Size = new System.Drawing.Size(264, 24);
            this.lblInfo2_4.TabIndex = 26;
            this.lblInfo2_4.Text = "Installazione Driver USB?";
            // 
            // lblInfo2_2
            // 
            this.lblInfo2_2.AutoSize = true;
            this.lblInfo2_2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2_2.Location = new System.Drawing.Point(12, 180);
            this.lblInfo2_2.Name = "lblInfo2_2";
            this.lblInfo2_2.Size = new System.Drawing.Size(0, 19);
            this.lblInfo2_2.TabIndex = 27;
            // 
            // lblInfo2_3
            // 
            this.lblInfo2_3.AutoSize = true;
            this.lblInfo2_3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2_3.Location = new System.Drawing.Point(12, 210);
            this.lblInfo2_3.Name = "lblInfo2_3";
            this.lblInfo2_3.Size = new System.Drawing.Size(0, 19);
            this.lblInfo2_3.TabIndex = 28;
            // 
            // lblInfo2_1
            // 
            this.lblInfo2_1.AutoSize = true;
            this.lblInfo2_1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2_1.Location = new System.Drawing.Point(176, 150);
            this.lblInfo2_1.Name = "lblInfo2_1";
            this.lblInfo2_1.Size = new System.Drawing.Size(94, 19);
            this.lblInfo2_1.TabIndex = 29;
            this.lblInfo2_1.Text = "Driver USB";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(504, 388);
            this.ControlBox = false;
            this.Controls.Add(this.lblInfo2_2);
            this.Controls.Add(this.lblInfo2_1);
            this.Controls.Add(this.lblInfo1_2);
            this.Controls.Add(this.lblInfo2_3);
            this.Controls.Add(this.lblInfo2_4);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.lblMain);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.notInstallUsb);
            this.Controls.Add(this.continueUsb);
            this.Controls.Add(this.lblInfo1_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(350, 250);
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Text = "MivolixFpMate Installation";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposes the components container when present, then lets Form dispose the controls
        /// added in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    

        /// <summary>
        /// lblInfo1_1 and lblInfo1_2 show the application title and its status. lblInfo2_1 to
        /// lblInfo2_3 show the driver heading and the two driver status lines, and lblInfo2_4 shows
        /// the yes/no question, visible only while an answer is awaited.
        /// </summary>
        private Label lblInfo1_1;
        private Label lblInfo1_2;
        /// <summary>
        /// First the yes answer, then the Continue button once the drivers are installed;
        /// notInstallUsb, the no answer, is hidden at that point.
        /// </summary>
        private Button continueUsb;
        private Button backButton;
        private Label lblMain;
        private Button notInstallUsb;
        private Button cancelButton;
        private Label lblInfo2_4;
        private Label lblInfo2_2;
        private Label lblInfo2_3;
        private Label lblInfo2_1;
        #endregion
    }
}
