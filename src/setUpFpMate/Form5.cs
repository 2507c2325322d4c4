/*
 * Walks the operator through setting a fiscal printer to USB mode as a paged wizard, where counter
 * picks the page from 0 to 5 and a further Continue closes the form. Both button handlers move
 * counter, show or hide the keyboard radio buttons and call the matching showInstruction_N. Each
 * showInstruction_N clears the labels its page does not use and then calls an _It or _En variant
 * chosen by glbVars.language (0 gives Italian, anything else English). Page 0 asks which keyboard
 * is attached to the printer. Pages 1 and 2 read tiproKeyboard.Checked to pick key names, so the
 * choice still applies after the radio buttons are hidden. The same fixed set of labels is reused
 * on every page: black Courier labels show the printer display, and the image labels are shown or
 * hidden through their text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using global;

namespace setUpFpMate
{
	/// <summary>
	/// Each page puts its leading steps in lblInfo1 and later steps in lblInfo3 and lblInfo5.
	/// lblInfo6 sits where lblInfo2 is and is used only on page 3.
	/// </summary>
	public class Form5 : Form
	{
		private System.ComponentModel.IContainer components;
		private Label lblInfo1;
		private Label lblInfo2;
		private Label lblInfo3;
		private Label lblInfo4;
		private Label lblInfo5;
		private Button continueButton;
		private Button backButton;
		/// <summary>
		/// Current page index. It starts at 0 and never goes below 0, because Back only decrements
		/// it while it is positive. Reaching 6 closes the form.
		/// </summary>
		private int counter;
		private Label lblInfo6;
		private Label lblImage1;
		private Label lblImage2;
		private Label lblImage3;
		private RadioButton pcKeyboard;
		private RadioButton tiproKeyboard;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control at a fixed position. The three image labels load their pictures
		/// from the form's resources. The label texts set here are all replaced by
		/// showInstruction_0 in the constructor before the form can be shown.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form5));
			this.lblInfo1 = new System.Windows.Forms.Label();
			this.lblInfo2 = new System.Windows.Forms.Label();
			this.lblInfo3 = new System.Windows.Forms.Label();
			this.lblInfo4 = new System.Windows.Forms.Label();
			this.lblInfo5 = new System.Windows.Forms.Label();
			this.continueButton = new System.Windows.Forms.Button();
			this.backButton = new System.Windows.Forms.Button();
			this.lblInfo6 = new System.Windows.Forms.Label();
			this.lblImage1 = new System.Windows.Forms.Label();
			this.lblImage2 = new System.Windows.Forms.Label();
			this.lblImage3 = new System.Windows.Forms.Label();
			this.pcKeyboard = new System.Windows.Forms.RadioButton();
			this.tiproKeyboard = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// lblInfo1
			// 
			this.lblInfo1.AutoSize = true;
			this.lblInfo1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfo1.Location = new System.Drawing.Point(21, 24);
			this.lblInfo1.Name = "lblInfo1";
			this.lblInfo1.Size = new System.Drawing.Size(304, 19);
			this.lblInfo1.TabIndex = 11;
			this.lblInfo1.Text = "Installazione Applicativo EpsonFpMate";
			// 
			// lblInfo2
			// 
			this.lblInfo2.AutoSize = true;
			this.lblInfo2.BackColor = System.Drawing.SystemColors.ControlText;
			this.lblInfo2.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfo2.ForeColor = System.Drawing.Color.White;
			this.lblInfo2.Location = new System.Drawing.Point(22, 113);
			this.lblInfo2.Name = "lblInfo2";
			this.lblInfo2.Size = new System.Drawing.Size(378, 18);
			this.lblInfo2.TabIndex = 12;
			this.lblInfo2.Text = "Installazione Applicativo EpsonFpMate";
			// 
			// lblInfo3
			// 
			this.lblInfo3.AutoSize = true;
			this.lblInfo3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfo3.Location = new System.Drawing.Point(21, 176);
			this.lblInfo3.Name = "lblInfo3";
			this.lblInfo3.Size = new System.Drawing.Size(304, 19);
			this.lblInfo3.TabIndex = 13;
			this.lblInfo3.Text = "Installazione Applicativo EpsonFpMate";
			// 
			// lblInfo4
			// 
			this.lblInfo4.AutoSize = true;
			this.lblInfo4.BackColor = System.Drawing.SystemColors.ControlText;
			this.lblInfo4.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfo4.ForeColor = System.Drawing.Color.White;
			this.lblInfo4.Location = new System.Drawing.Point(22, 243);
			this.lblInfo4.Name = "lblInfo4";
			this.lblInfo4.Size = new System.Drawing.Size(378, 18);
			this.lblInfo4.TabIndex = 14;
			this.lblInfo4.Text = "Installazione Applicativo EpsonFpMate";
			// 
			// lblInfo5
			// 
			this.lblInfo5.AutoSize = true;
			this.lblInfo5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfo5.Location = new System.Drawing.Point(21, 302);
			this.lblInfo5.Name = "lblInfo5";
			this.lblInfo5.Size = new System.Drawing.Size(304, 19);
			this.lblInfo5.TabIndex = 15;
			this.lblInfo5.Text = "Installazione Applicativo EpsonFpMate";
			// 
			// continueButton
			// 
			this.continueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.continueButton.Location = new System.Drawing.Point(438, 351);
			this.continueButton.Name = "continueButton";
			this.continueButton.Size = new System.Drawing.Size(90, 35);
			this.continueButton.TabIndex = 16;
			this.continueButton.Text = "&Avanti >";
			this.continueButton.UseVisualStyleBackColor = true;
			this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
			// 
			// backButton
			// 
			this.backButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.backButton.Location = new System.Drawing.Point(310, 351);
			this.backButton.Name = "backButton";
			this.backButton.Size = new System.Drawing.Size(90, 35);
			this.backButton.TabIndex = 17;
			this.backButton.Text = "< Indietro";
			this.backButton.UseVisualStyleBackColor = true;
			this.backButton.Click += new System.EventHandler(this.backButton_Click);
			// 
			// lblInfo6
			// 
			this.lblInfo6.AutoSize = true;
			this.lblInfo6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfo6.Location = new System.Drawing.Point(21, 113);
			this.lblInfo6.Name = "lblInfo6";
			this.lblInfo6.Size = new System.Drawing.Size(304, 19);
			this.lblInfo6.TabIndex = 18;
			this.lblInfo6.Text = "Installazione Applicativo EpsonFpMate";
			// 
			// lblImage1
			// 
			this.lblImage1.AutoSize = true;
			this.lblImage1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblImage1.Image = ((System.Drawing.Image)(resources.GetObject("lblImage1.Image")));
			this.lblImage1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblImage1.Location = new System.Drawing.Point(21, 113);
			this.lblImage1.Name = "lblImage1";
			this.lblImage1.Size = new System.Drawing.Size(129, 19);
			this.lblImage1.TabIndex = 19;
			this.lblImage1.Text = "                              ";
			// 
			// lblImage2
			// 
			this.lblImage2.AutoSize = true;
			this.lblImage2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblImage2.Image = ((System.Drawing.Image)(resources.GetObject("lblImage2.Image")));
			this.lblImage2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblImage2.Location = new System.Drawing.Point(21, 241);
			this.lblImage2.Name = "lblImage2";
			this.lblImage2.Size = new System.Drawing.Size(129, 19);
			this.lblImage2.TabIndex = 20;
			this.lblImage2.Text = "                              ";
			// 
			// lblImage3
			// 
			this.lblImage3.AutoSize = true;
			this.lblImage3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblImage3.Image = ((System.Drawing.Image)(resources.GetObject("lblImage3.Image")));
			this.lblImage3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblImage3.Location = new System.Drawing.Point(21, 111);
			this.lblImage3.Name = "lblImage3";
			this.lblImage3.Size = new System.Drawing.Size(129, 19);
			this.lblImage3.TabIndex = 21;
			this.lblImage3.Text = "                              ";
			// 
			// pcKeyboard
			// 
			this.pcKeyboard.AutoSize = true;
			this.pcKeyboard.Checked = true;
			this.pcKeyboard.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pcKeyboard.Location = new System.Drawing.Point(27, 198);
			this.pcKeyboard.Name = "pcKeyboard";
			this.pcKeyboard.Size = new System.Drawing.Size(189, 23);
			this.pcKeyboard.TabIndex = 22;
			this.pcKeyboard.TabStop = true;
			this.pcKeyboard.Text = "Tastiera PC Standard";
			this.pcKeyboard.UseVisualStyleBackColor = true;
			// 
			// tiproKeyboard
			// 
			this.tiproKeyboard.AutoSize = true;
			this.tiproKeyboard.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tiproKeyboard.Location = new System.Drawing.Point(27, 241);
			this.tiproKeyboard.Name = "tiproKeyboard";
			this.tiproKeyboard.Size = new System.Drawing.Size(132, 23);
			this.tiproKeyboard.TabIndex = 23;
			this.tiproKeyboard.Text = "Tastiera Tipro";
			this.tiproKeyboard.UseVisualStyleBackColor = true;
			// 
			// Form5
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(540, 398);
			this.Controls.Add(this.tiproKeyboard);
			this.Controls.Add(this.pcKeyboard);
			this.Controls.Add(this.lblImage3);
			this.Controls.Add(this.lblImage2);
			this.Controls.Add(this.lblImage1);
			this.Controls.Add(this.lblInfo6);
			this.Controls.Add(this.backButton);
			this.Controls.Add(this.continueButton);
			this.Controls.Add(this.lblInfo5);
			this.Controls.Add(this.lblInfo4);
			this.Controls.Add(this.lblInfo3);
			this.Controls.Add(this.lblInfo2);
			this.Controls.Add(this.lblInfo1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(350, 250);
			this.Name = "Form5";
			this.Text = "EpsonFpMate Installation";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public Form5()
		{
			InitializeComponent();
			// Starts at page 0, matching the page that showInstruction_0 draws below.
			counter = 0;
			if (glbVars.language == glbVars.ITALIAN) {
				continueButton.Text = "Avanti >";
				backButton.Text = "< Indietro";
			} else {
				// English
				continueButton.Text = "Continue >";
				backButton.Text = "< Back";
			}
			// Outside guide-only mode Back is disabled on page 0, so the first page cannot be
			// closed through Back. In guide-only mode, Back on page 0 closes the form.
			if (glbVars.onlySetUpGuide==false) {
				backButton.Enabled = false;
			}
			showInstruction_0();
		}

		/// <summary>
		/// Advances one page and redraws it. counter is incremented first, so the radio buttons are
		/// hidden on every page Continue reaches. For example, from page 5 (captioned Fine or End)
		/// counter becomes 6 and the form closes.
		/// </summary>
		void continueButton_Click(object sender, EventArgs e)
		{
			counter++;
			if (counter == 0) {
				tiproKeyboard.Visible = true;
				pcKeyboard.Visible = true;
			} else {
				tiproKeyboard.Visible = false;
				pcKeyboard.Visible = false;
			}
			
			switch (counter) {
				case 0: showInstruction_0(); if (glbVars.onlySetUpGuide==false) backButton.Enabled=false; break;
				// Re-enables Back, which may have been disabled on page 0.
				case 1: backButton.Enabled=true; showInstruction_1(); break;
				case 2: showInstruction_2(); break;
				case 3: showInstruction_3(); break;
				case 4: showInstruction_4(); break;
				case 5: showInstruction_5(); break;
				case 6: this.Close(); break;
			}
		}

		/// <summary>
		/// Steps one page back and redraws it. On page 0 it closes the form instead, which can only
		/// be clicked when Back is enabled there, that is in guide-only mode.
		/// </summary>
		void backButton_Click(object sender, EventArgs e)
		{
			if (counter > 0) {
				counter--;
				if (counter == 0) {
					tiproKeyboard.Visible = true;
					pcKeyboard.Visible = true;
				} else {
					tiproKeyboard.Visible = false;
					pcKeyboard.Visible = false;
				}
				switch (counter) {
                    // Returning to page 0 shows the keyboard choice again with its earlier
                    // selection intact, because the radio buttons were only hidden and never
                    // reset.
                    case 0: if (glbVars.onlySetUpGuide == false) backButton.Enabled = false;
                            tiproKeyboard.Visible = true; pcKeyboard.Visible = true; showInstruction_0(); break;
					case 1: showInstruction_1(); backButton.Enabled=true; break;
					case 2: showInstruction_2(); break;
					case 3: showInstruction_3(); backButton.Enabled=true; break;
					case 4: showInstruction_4(); break;
					case 5: showInstruction_5(); break;
				}
			} else {
				this.Close();
			}
		}
		
		private void showInstruction_0() {
			// Blanks every label except lblInfo1 so that no text or image from a later page
			// remains when Back returns here.
			lblImage1.Text = lblImage2.Text = lblImage3.Text = "";
			lblInfo2.Text = lblInfo3.Text = lblInfo4.Text = lblInfo5.Text = lblInfo6.Text = "";

			if (glbVars.language == glbVars.ITALIAN) {
				showInstruction_0_It();
			} else {
				showInstruction_0_En();
			}
		}

		private void showInstruction_0_It() {
			// The run of empty lines pushes the keyboard prompt down toward the radio buttons
			// beneath the title.
			lblInfo1.Text = "ISTRUZIONI PER IL SETUP DEL DRIVER USB.\n\n\n\n\n\n\n";
			lblInfo1.Text = lblInfo1.Text + "Selezionare il tipo di tastiera connessa alla stampante\n";
			
			pcKeyboard.Text="Tastiera PC Standard";
			tiproKeyboard.Text="Tastiera POS";
		}

		private void showInstruction_0_En() {
			lblInfo1.Text = "DRIVER USB. SETUP GUIDE.\n\n\n\n\n\n\n";
			lblInfo1.Text = lblInfo1.Text + "Keyboard connected to the Fiscal Printer\n";
			pcKeyboard.Text = "Standard PC Keyboard";
			tiproKeyboard.Text = "POS Keyboard";
		}

		/// <summary>
		/// Page 1 (steps 1-6) changes the printer's S17 setting. lblInfo2 and lblInfo4 show the
		/// printer display before and after the change, placed under lblInfo1 and lblInfo3.
		/// </summary>
		private void showInstruction_1() {
			lblImage1.Text = lblImage2.Text = lblImage3.Text = lblInfo6.Text = "";

			if (glbVars.language == glbVars.ITALIAN) {
				showInstruction_1_It();
			} else {
				showInstruction_1_En();
			}

			// These display texts are set after the language branch and are identical in both
			// languages, because they reproduce the printer's own display text.
			lblInfo2.Text = "S17         COMPUTER\n";
			lblInfo2.Text = lblInfo2.Text + "CONNESSIONE        A";
			lblInfo4.Text = "S17     NON CONNESSA\n";
			lblInfo4.Text = lblInfo4.Text + "CONNESSIONE        A";
		}

		private void showInstruction_1_It() {

			lblInfo1.Text = "1 - Accendere la stampante;\n";
			// For the same steps, the POS keyboard uses the Chiave, Contante and X keys, and the
			// PC keyboard uses C, numeric-keypad Enter and *.
			if (tiproKeyboard.Checked) {
				lblInfo1.Text = lblInfo1.Text + "2 - Digitare 3333 + tasto Chiave;\n";
				lblInfo1.Text = lblInfo1.Text + "3 - Digitare 17 + tasto Contante;\n";
				lblInfo3.Text = "4 - Premere tasto X fino a che non appare il nome del dispositivo\n";
				lblInfo3.Text = lblInfo3.Text + "     che si intende connettere alla RS232 oppure, se non si intende\n";
				lblInfo3.Text = lblInfo3.Text + "     utilizzare la RS232, fino a che non appare:";
				lblInfo5.Text = "5 - Premere tasto Contante;\n";
				lblInfo5.Text = lblInfo5.Text + "6 - Premere tasto Chiave;";
			} else {
				lblInfo1.Text = lblInfo1.Text + "2 - Digitare 3333 (tastiera) + tasto C;\n";
				lblInfo1.Text = lblInfo1.Text + "3 - Digitare 17 (tastiera) + tasto 'Invio' (tastierino numerico);\n";
				lblInfo3.Text = "4 - Premere tasto * (tastierino numerico) fino a che non appare il \n";
				lblInfo3.Text = lblInfo3.Text + "     nome del dispositivo che si intende connettere alla RS232,\n";
				lblInfo3.Text = lblInfo3.Text + "     oppure fino a che non appare:";
				lblInfo5.Text = "5 - Premere tasto 'Invio' (tastierino numerico);\n";
				lblInfo5.Text = lblInfo5.Text + "6 - Premere tasto C;";
			}
			lblInfo1.Text = lblInfo1.Text + "     Sul display della stampante apparirà:\n";
		}

		private void showInstruction_1_En() {
			lblInfo1.Text = "1 - Turn on the printer;\n";
			if (tiproKeyboard.Checked) {
				lblInfo1.Text = lblInfo1.Text + "2 - Type 3333 and Press 'Chiave' Key;\n";
				lblInfo1.Text = lblInfo1.Text + "3 - Type 17 and Press 'Contante' Key;\n";
				lblInfo3.Text = "4 - Press X key until you'll see the name of the device \n";
				lblInfo3.Text = lblInfo3.Text + "     connected to the RS232 interface or\n";
				lblInfo3.Text = lblInfo3.Text + "     until ypu'll see:";
				lblInfo5.Text = "5 - Press 'Contante' Key;\n";
				lblInfo5.Text = lblInfo5.Text + "6 - Press 'Chiave' Key;";
			} else {
				lblInfo1.Text = lblInfo1.Text + "2 - Type 3333 (keyboard) and Press C Key;\n";
				lblInfo1.Text = lblInfo1.Text + "3 - Type 17 (keyboard) and Press 'Enter' Key (Numeric Keypad);\n";
				lblInfo3.Text = "4 - Press * key (Numeric Keypad) until you'll see the name  \n";
				lblInfo3.Text = lblInfo3.Text + "     of the device connected to the RS232 interface or\n";
				lblInfo3.Text = lblInfo3.Text + "     until you'll see:";
				lblInfo5.Text = "5 - Press 'Enter' Key (Numeric Keypad);\n";
				lblInfo5.Text = lblInfo5.Text + "6 - Press C Key;";
			}
			lblInfo1.Text = lblInfo1.Text + "    On the printer display you'll see:\n";
		}

		/// <summary>
		/// Page 2 (steps 7-11) uses the same layout as page 1 but sets S18 to USB.
		/// </summary>
		private void showInstruction_2() {
			lblImage1.Text = lblImage2.Text = lblImage3.Text = lblInfo6.Text = "";

			if (glbVars.language == glbVars.ITALIAN) {
				showInstruction_2_It();
			} else {
				showInstruction_2_En();
			}

			lblInfo2.Text = "S18      NON CONNESSA\n";
			lblInfo2.Text = lblInfo2.Text + "CONNESSIONE      USB";
			lblInfo4.Text = "S18         COMPUTER\n";
			lblInfo4.Text = lblInfo4.Text + "CONNESSIONE      USB";
		}

		private void showInstruction_2_It() {
			if (tiproKeyboard.Checked) {
				lblInfo1.Text = "7 - Digitare 3333 + tasto Chiave;\n";
				lblInfo1.Text = lblInfo1.Text + "8 - Digitare 18 + tasto Contante;\n";
				lblInfo3.Text = "\n9 - Premere tasto X fino a che non appare:";
				lblInfo5.Text = "10 - Premere tasto Contante;\n";
				lblInfo5.Text = lblInfo5.Text + "11 - Premere tasto Chiave;";
			} else {
				lblInfo1.Text = "7 - Digitare 3333 (tastiera) + tasto C;\n";
				lblInfo1.Text = lblInfo1.Text + "8 - Digitare 18 (tastiera) + tasto 'Invio' (tastierino numerico);\n";
				lblInfo3.Text = "\n9 - Premere tasto * (tastierino numerico) fino a che non appare:";
				lblInfo5.Text = "10 - Premere tasto 'Invio' (tastierino numerico);\n";
				lblInfo5.Text = lblInfo5.Text + "11 - Premere tasto C;";
			}
			lblInfo1.Text = lblInfo1.Text + "     Apparirà:\n";
		}

		private void showInstruction_2_En() {
			if (tiproKeyboard.Checked) {
				lblInfo1.Text = "7 - Type 3333 and Press 'Chiave' Key;\n";
				lblInfo1.Text = lblInfo1.Text + "8 - Type 18 and Press 'Contante' Key;\n";
				lblInfo3.Text = "\n9 - Press X key until you'll se on the display:";
				lblInfo5.Text = "10 - Press 'Contante' Key;\n";
				lblInfo5.Text = lblInfo5.Text + "11 - Press 'Chiave' Key;";
			} else {
				lblInfo1.Text = "7 - Type 3333 (keyboard) and Press C key;\n";
				lblInfo1.Text = lblInfo1.Text + "8 - Type 18 (keyboard) and Press 'Enter' key (numeric keypad);\n";
				lblInfo3.Text = "\n9 - Press * key (numeric keypad) until you'll se on the display:";
				lblInfo5.Text = "10 - Press 'Enter' key (numeric keypad);\n";
				lblInfo5.Text = lblInfo5.Text + "11 - Press C Key;";
			}
			lblInfo1.Text = lblInfo1.Text + "     You'll see:\n";
		}

		/// <summary>
		/// Page 3 (steps 12-14) is text plus lblImage2 below lblInfo3. lblInfo6 takes the place of
		/// the display label.
		/// </summary>
		private void showInstruction_3() {
			lblImage1.Text = "";
			// AutoSize sizes a label by its text, not its image, so these long runs of spaces and
			// newlines enlarge lblImage2 enough to reveal its picture. Setting a label's text to
			// empty shrinks it and hides the image again.
			lblImage2.Text = "                                                                                       ";
			lblImage2.Text = lblImage2.Text + "                                                                                       \n";
			lblImage2.Text = lblImage2.Text + "\n\n\n\n";
			lblImage3.Text = "";
			lblInfo2.Text = "";
			lblInfo4.Text = "";
			lblInfo5.Text = "";

			if (glbVars.language == glbVars.ITALIAN) {
				showInstruction_3_It();
			} else {
				showInstruction_3_En();
			}
		}

		private void showInstruction_3_It() {
			lblInfo1.Text = "12 - Spegnere la stampante;\n";
			lblInfo6.Text = "13 - Collegare la stampante al computer con cavo USB ed\n";
			lblInfo6.Text = lblInfo6.Text + "        accendere la stampante;";
			lblInfo3.Text = "14 - Attendere l'acquisizione, da parte del PC, del dispositivo USB.\n";
			lblInfo3.Text = lblInfo3.Text + "        L' operazione è visibile nella System Try:";
		}

		private void showInstruction_3_En() {
			lblInfo1.Text = "12 - Turn Off the printer;\n";
			lblInfo6.Text = "13 - Connect the Printer to the computer by means of\n";
			lblInfo6.Text = lblInfo6.Text + "        the USB cable and turn on the printer;";
			lblInfo3.Text = "14 - Wait until the configuration of the new USB device\n";
			lblInfo3.Text = lblInfo3.Text + "        is completed. You can check it on the System Try;";
		}

		/// <summary>
		/// Page 4 (step 15) reveals lblImage1 in the same way and keeps only lblInfo1's text.
		/// </summary>
		private void showInstruction_4() {
			lblImage1.Text = "                                                                                       ";
			lblImage1.Text = lblImage1.Text + "                                                                                       \n";
			lblImage1.Text = lblImage1.Text + "\n\n\n\n";
			lblImage2.Text = "";
			lblImage3.Text = "";
			lblInfo2.Text = "";
			lblInfo3.Text = "";
			lblInfo4.Text = "";
			lblInfo5.Text = "";
			lblInfo6.Text = "";

			if (glbVars.language == glbVars.ITALIAN) {
				showInstruction_4_It();
			} else {
				showInstruction_4_En();
			}
		}

		private void showInstruction_4_It() {
			lblInfo1.Text = "15 - Dal Menu di Avvio lanciare 'Port Assignment Tool'\n";
			lblInfo1.Text = lblInfo1.Text + "      (gruppo 'EPSON -> TM Virtual Port Driver');";
			// Restores the Continue caption, because page 5 renames the button and Back can return
			// here.
			continueButton.Text="Avanti >";
		}

		private void showInstruction_4_En() {
			lblInfo1.Text = "15 - Run 'Port Assignment Tool' application from Start menu\n";
			lblInfo1.Text = lblInfo1.Text + "      ('EPSON -> TM Virtual Port Driver' Group);";
			continueButton.Text = "Continue >";
		}

		/// <summary>
		/// Page 5 (step 16) reveals lblImage3, using more newlines to make room for a taller
		/// picture.
		/// </summary>
		private void showInstruction_5() {
			lblImage1.Text = "";
			lblImage2.Text = "";
			lblImage3.Text = "                                                                                       ";
			lblImage3.Text = lblImage3.Text + "                                                                                       \n";
			lblImage3.Text = lblImage3.Text + "\n\n\n\n\n\n\n\n\n";
			lblInfo3.Text = "";
			lblInfo4.Text = "";
			lblInfo5.Text = "";
			lblInfo6.Text = "";

			if (glbVars.language == glbVars.ITALIAN) {
				showInstruction_5_It();
			} else {
				showInstruction_5_En();
			}
		}

		private void showInstruction_5_It() {
			lblInfo1.Text = "16 - Prendere nota del 'COM Port No' assegnato ad\n";
			lblInfo1.Text = lblInfo1.Text + "         'EPSON COM Emulation USB Port'.\n";
			lblInfo1.Text = lblInfo1.Text + "          Questo dovrà poi essere utilizzato come numero\n";
			lblInfo1.Text = lblInfo1.Text + "          di porta COM nella configurazione di EpsonFpMate.\n\n";
			// Marks the last page. On the next click continueButton_Click raises counter to 6 and
			// closes the form.
			continueButton.Text = "Fine";
		}

		private void showInstruction_5_En() {
			lblInfo1.Text = "16 - Note the 'COM Port No' assigned to\n";
			lblInfo1.Text = lblInfo1.Text + "         'the EPSON COM Emulation USB Port.'\n";
			lblInfo1.Text = lblInfo1.Text + "          It must be considered as COM port number \n";
			lblInfo1.Text = lblInfo1.Text + "          in EpsonFpMate configuration.\n\n";
			continueButton.Text = "End";
		}
	}
}
