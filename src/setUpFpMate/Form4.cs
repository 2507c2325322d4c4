/*
 * Last screen of the wizard, opened by Form2.continueInstalling once the application is installed.
 * It says that the installation is complete and, when Form2 installed the USB drivers
 * (glbVars.installedTmComUsb), Continue first opens the USB driver setup guide (Form5) and waits
 * for it. glbVars.endProgram, as it stands when this form closes, tells Form2 what to do: set by
 * Continue and by Exit, the wizard ends; cleared by Back, Form2 comes back.
 */
using System;
using System.Windows.Forms;

using @global;

namespace setUpFpMate
{
    /// <summary>
    /// Closing screen: lblMain is the heading, lblInfo1 the completion message.
    /// </summary>
    public class Form4 : Form
    {
        #region Variabili di classe (private!)

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Costruttori

        public Form4()
        {
            // Builds the controls and wires their handlers; the texts set there are replaced in
            // Form4_Load, which runs before the form is first shown.
            InitializeComponent();
        }
        #endregion

        #region Event Handlers

        /* Gestore dell'evento Load per la Form */
        private void Form4_Load(object sender, EventArgs e)
        {
            // As in Form2_Load, language 0 gives Italian and any other value English.
            string bits = glbVars.cpu64bit ? "64" : "32";
            if (glbVars.language == glbVars.ITALIAN)
            {
                lblMain.Text = "Installazione guidata di MivolixFpMate\nPer Sistema Operativo a " + bits + " bit";
                lblInfo1.Text = "Installazione di MivolixFpMate completata.\n";
                // The hint about Continue is added only when the USB drivers were installed, so
                // the label matches what continueButton_Click will do.
                if (glbVars.installedTmComUsb)
                    lblInfo1.Text += "\nPremere Continua per aprire la guida\nal setup del driver USB.";
                backButton.Text = "Indietro";
                // The cancel button is labelled as finishing, since the installation is already
                // complete; cancelButton_Click still asks for confirmation.
                cancelButton.Text = "Fine";
                continueButton.Text = "Continua";
            }
            else
            {
                // With cpu64bit true, the English heading ends with "\n64 bit Operating System",
                // the value FinishTests checks.
                lblMain.Text = "Welcome to the MivolixFpMate Setup Wizard\n" + bits + " bit Operating System";
                lblInfo1.Text = "MivolixFpMate installation completed.\n";
                if (glbVars.installedTmComUsb)
                    lblInfo1.Text += "\nPress Continue to open the\nUSB driver setup guide.";
                backButton.Text = "Back";
                cancelButton.Text = "Exit";
                continueButton.Text = "Continue";
            }
        }
        #endregion

        #region Event Handler per evento Click sui button

        /*guida al setup del driver USB, poi fine installazione*/
        private void continueButton_Click(object sender, EventArgs e)
        {
            // Without the USB drivers, Continue goes straight to ending the wizard.
            if (glbVars.installedTmComUsb)
            {
                // onlySetUpGuide stays false, so Form5 keeps Back disabled on its first page.
                // Messages are pumped until the guide is no longer visible, as in
                // Form2.tmcomUsbGuide_Click.
                Form5 guideForm = new Form5();
                guideForm.Show();
                // The form is hidden rather than closed, so it stays alive while the guide runs
                // and is closed by Close below.
                Visible = false;
                do
                {
                    Application.DoEvents();
                } while (guideForm.Visible);
            }
            // Reached only after the guide has been hidden or closed, so endProgram stays false
            // while the guide is open.
            glbVars.endProgram = true;
            Close();
        }

        /*torna alla schermata precedente*/
        private void backButton_Click(object sender, EventArgs e)
        {
            // Cleared explicitly because the flag is shared and may still be true from an earlier
            // screen.
            glbVars.endProgram = false;
            Close();
        }

        /*esce dal programma*/
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // The Italian question is chosen only for glbVars.ITALIAN; any other language value
            // gets English, as in Form4_Load.
            string question = glbVars.language == glbVars.ITALIAN ? "Uscire dal programma?" : "Exit the program?";
            // On No nothing changes: the form stays open and endProgram keeps its value.
            if (MessageBox.Show(question, "SetUp MivolixFpMate", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                glbVars.endProgram = true;
                Close();
            }
        }
        #endregion

        #region Inizializza Componenti

        /*Inizializza componenti nella Form 4*/
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4));
            this.lblMain = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.continueButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMain
            // 
            this.lblMain.AutoSize = true;
            this.lblMain.BackColor = System.Drawing.Color.Transparent;
            this.lblMain.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMain.Location = new System.Drawing.Point(8, 13);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(324, 22);
            this.lblMain.TabIndex = 0;
            this.lblMain.Text = "Installazione guidata di MivolixFpMate";
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.Location = new System.Drawing.Point(12, 110);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(218, 19);
            this.lblInfo1.TabIndex = 1;
            this.lblInfo1.Text = "Installazione completata";
            // 
            // continueButton
            // 
            this.continueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.continueButton.Location = new System.Drawing.Point(380, 343);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(100, 40);
            this.continueButton.TabIndex = 2;
            this.continueButton.Text = "Continua";
            this.continueButton.UseVisualStyleBackColor = true;
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backButton.Location = new System.Drawing.Point(20, 343);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(100, 40);
            this.backButton.TabIndex = 3;
            this.backButton.Text = "Indietro";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Location = new System.Drawing.Point(140, 343);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 40);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Fine";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(504, 388);
            this.Controls.Add(this.lblInfo1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.lblMain);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.continueButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(350, 250);
            this.MinimizeBox = false;
            this.Name = "Form4";
            this.Text = "MivolixFpMate Installation";
            this.Load += new System.EventHandler(this.Form4_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposes the components container when present, then lets Form dispose the controls
        /// added in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer, so managed objects such as
            // the container are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tests reach these controls by field name through reflection in Wizard.Get, so
        /// renaming a field breaks those lookups.
        /// </summary>
        private Label lblMain;
        private Label lblInfo1;
        private Button continueButton;
        private Button backButton;
        private Button cancelButton;
        #endregion
    }
}
