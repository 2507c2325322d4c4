/*
 * Shows the installer's first window, with a language chooser, an Install button that opens Form2
 * and a USB Guide button that opens Form5. Each button hides this form and pumps
 * Application.DoEvents until the child form hides. The form then either reappears or, if
 * glbVars.endProgram was set meanwhile, stays hidden. setLanguageForm writes all visible text and
 * stores the choice in glbVars.language. The 64-bit flag set on load picks the operating-system
 * line of the title.
 */
using System;
using System.Windows.Forms;
using global;
using setUpFpMate.Properties;

namespace setUpFpMate
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button continueButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button tmcomUsbGuide;
		private System.Windows.Forms.Label lblMain;
        private System.Windows.Forms.Label lblMain2;
        private System.Windows.Forms.ComboBox languageComboBox;
        private System.Windows.Forms.PictureBox italianFlag;
        private System.Windows.Forms.PictureBox ukFlag;
        // ****************************************************
		public Form1()
		{
			// Runs before Form1_Load, so cpu64bit is still false here and the title says 32 bit
			// until Load repeats the call.
			InitializeComponent();

			setLanguageForm(glbVars.language);
			
		}

        // ****************************************************************
        // ****************************************************************
		private void continueButton_Click(object sender, System.EventArgs e)
		{
			// Marks this run as a full install, not comms-only, before Form2 is created.
			glbVars.onlyCommSetUp = false;

			Form2 setUpForm = new Form2();
			
			setUpForm.Show();
            setLanguageForm(glbVars.language);
			Visible = false;

			// Form2 is modeless, so this loop keeps events flowing while holding the handler until
			// Form2 sets Visible to false.
			do Application.DoEvents(); while ( setUpForm.Visible == true);

			// When endProgram was set while Form2 was open, this form closes instead of
			// reappearing.
			if (glbVars.endProgram)
			{
				glbVars.endProgram = true;
				Close();
				return;
			}

			Visible = true;
		}

        // *****************************************************************
        // *****************************************************************
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			DialogResult ret;

			// Any language value other than ENGLISH gets the Italian prompt.
			if ( glbVars.language == glbVars.ENGLISH)
			{
				ret = MessageBox.Show("Cancel the Installation of MivolixFpMate?",
				"SetUp MivolixFpMate", MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation);
			}
			else
			{
				ret = MessageBox.Show("Annullare l'installazione di MivolixFpMate?",
				"SetUp MivolixFpMate", MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation);
			}
			if (ret == DialogResult.Yes)
			{
				// Exit stops the message loop for every open form, not only this one.
				Application.Exit();
			}
		}

        // ***************************************************************
        // ***************************************************************
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.continueButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.tmcomUsbGuide = new System.Windows.Forms.Button();
            this.lblMain = new System.Windows.Forms.Label();
            this.lblMain2 = new System.Windows.Forms.Label();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.italianFlag = new System.Windows.Forms.PictureBox();
            this.ukFlag = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.italianFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ukFlag)).BeginInit();
            this.SuspendLayout();
            // 
            // continueButton
            // 
            this.continueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.continueButton.Location = new System.Drawing.Point(380, 343);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(100, 40);
            this.continueButton.TabIndex = 16;
            this.continueButton.Text = "Continua";
            this.continueButton.UseVisualStyleBackColor = true;
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Location = new System.Drawing.Point(140, 343);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 40);
            this.cancelButton.TabIndex = 14;
            this.cancelButton.Text = "Annulla";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // tmcomUsbGuide
            // 
            this.tmcomUsbGuide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tmcomUsbGuide.Location = new System.Drawing.Point(20, 343);
            this.tmcomUsbGuide.Name = "tmcomUsbGuide";
            this.tmcomUsbGuide.Size = new System.Drawing.Size(100, 40);
            this.tmcomUsbGuide.TabIndex = 43;
            this.tmcomUsbGuide.Text = "Guida USB";
            this.tmcomUsbGuide.UseVisualStyleBackColor = true;
            this.tmcomUsbGuide.Click += new System.EventHandler(this.tmcomUsbGuide_Click);
            // 
            // lblMain
            // 
            this.lblMain.AutoSize = true;
            this.lblMain.BackColor = System.Drawing.Color.Transparent;
            this.lblMain.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMain.Location = new System.Drawing.Point(8, 13);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(324, 22);
            this.lblMain.TabIndex = 22;
            this.lblMain.Text = "Installazione guidata di MivolixFpMate";
            // 
            // lblMain2
            // 
            this.lblMain2.AutoSize = true;
            this.lblMain2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMain2.Location = new System.Drawing.Point(9, 86);
            this.lblMain2.Name = "lblMain2";
            this.lblMain2.Size = new System.Drawing.Size(434, 13);
            this.lblMain2.TabIndex = 23;
            this.lblMain2.Text = "Seguire la procedura di installazione guidata per installare MivolixFpMate nel sist" +
    "ema in uso.";
            // 
            // languageComboBox
            // 
            this.languageComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.languageComboBox.FormattingEnabled = true;
            this.languageComboBox.Location = new System.Drawing.Point(26, 180);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new System.Drawing.Size(103, 21);
            this.languageComboBox.TabIndex = 40;
            this.languageComboBox.Text = "English";
            this.languageComboBox.SelectedIndexChanged += new System.EventHandler(this.languageComboBox_SelectedIndexChanged);
            // 
            // italianFlag
            // 
            this.italianFlag.Image = ((System.Drawing.Image)(resources.GetObject("italianFlag.Image")));
            this.italianFlag.Location = new System.Drawing.Point(144, 170);
            this.italianFlag.Name = "italianFlag";
            this.italianFlag.Size = new System.Drawing.Size(60, 40);
            this.italianFlag.TabIndex = 41;
            this.italianFlag.TabStop = false;
            // 
            // ukFlag
            // 
            this.ukFlag.Image = ((System.Drawing.Image)(resources.GetObject("ukFlag.Image")));
            this.ukFlag.Location = new System.Drawing.Point(135, 170);
            this.ukFlag.Name = "ukFlag";
            this.ukFlag.Size = new System.Drawing.Size(80, 40);
            this.ukFlag.TabIndex = 42;
            this.ukFlag.TabStop = false;
            // 
            // Form1
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(502, 391);
            this.Controls.Add(this.ukFlag);
            this.Controls.Add(this.italianFlag);
            this.Controls.Add(this.languageComboBox);
            this.Controls.Add(this.lblMain2);
            this.Controls.Add(this.lblMain);
            this.Controls.Add(this.continueButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.tmcomUsbGuide);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(350, 250);
            this.Name = "Form1";
            this.Text = "MivolixFpMate Installation";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.italianFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ukFlag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        // **********************************************************************
        // **********************************************************************
		private void setLanguageForm(int Language)
		{
			// Only ITALIAN selects Italian; any other value, including out-of-range ones, takes
			// the English branch and stores ENGLISH.
			if (Language == glbVars.ITALIAN)
			{
				glbVars.language = glbVars.ITALIAN;

				cancelButton.Text = "Annulla";
				continueButton.Text = "Installa";
				tmcomUsbGuide.Text = "Guida USB";
				// The newline puts the OS line under the title in the auto-sized label, giving two
				// lines.
				lblMain.Text = "Installazione guidata di MivolixFpMate\n";
                if ( glbVars.cpu64bit ) lblMain.Text = lblMain.Text + "Per Sistema Operativo a 64 bit";
                else lblMain.Text = lblMain.Text + "Per Sistema Operativo a 32 bit";

                lblMain2.Text = "Seguire la procedura di installazione guidata per installare MivolixFpMate nel sistema in uso.";


                // Exactly one flag is visible, matching the current language; the two images
                // overlap in position.
                italianFlag.Visible = true;
                ukFlag.Visible = false;

                return;
			}
			else	// English
			{
				glbVars.language = glbVars.ENGLISH;

				cancelButton.Text = "Cancel";
				continueButton.Text = "Install";
				tmcomUsbGuide.Text = "USB Guide";
				lblMain.Text = "Welcome to the MivolixFpMate Setup Wizard\n";
				if ( glbVars.cpu64bit) lblMain.Text = lblMain.Text + "64 bit Operating System";
                else lblMain.Text = lblMain.Text + "32 bit Operating System";

                lblMain2.Text = "The installer will guide you through the steps required to install MivolixFpMate on your computer.";

                italianFlag.Visible = false;
                ukFlag.Visible = true;
            }
		}
        // **************************************************************
        // **************************************************************
        private void tmcomUsbGuide_Click(object sender, EventArgs e)
        {
            // Set only while Form5 is open and cleared once it hides.
            glbVars.onlySetUpGuide = true;

            Form5 setUpForm = new Form5();
            setUpForm.Show();
            Visible = false;

            do Application.DoEvents(); while (setUpForm.Visible == true);

            glbVars.onlySetUpGuide = false;

            // Here the form is left hidden rather than closed when endProgram is set.
            if (glbVars.endProgram) return;

            Visible = true;
        }

        private void ItalianButton_Click_1(object sender, EventArgs e)
        {
            setLanguageForm(glbVars.ITALIAN);
        }

        private void EnglishButton_Click_1(object sender, EventArgs e)
        {
            setLanguageForm(glbVars.ENGLISH);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Detected after the constructor's first pass, so the setLanguageForm call below is
            // what shows the correct bit count.
            if (Environment.Is64BitOperatingSystem) glbVars.cpu64bit = true;

            languageComboBox.Text = "Eglish";
            languageComboBox.Items.Add("English");
            languageComboBox.Items.Add("Italian");
            // Changing SelectedIndex from -1 to 0 raises SelectedIndexChanged, which already
            // applies English before the explicit call.
            languageComboBox.SelectedIndex = 0;
            setLanguageForm(glbVars.ENGLISH);
                       
        }

        private void languageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection or any item other than "English" maps to Italian.
            string selectedLanguage = (string)languageComboBox.SelectedItem;
            if (selectedLanguage == "English") setLanguageForm(glbVars.ENGLISH);
            else setLanguageForm(glbVars.ITALIAN);

        } // languageComboBox_SelectedIndexChanged       
    }
}
