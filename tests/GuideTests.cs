/*
 * Tests the USB driver setup guide Form5 on its own, in both languages. Guide sets
 * glbVars.language and onlySetUpGuide before it builds the form. The tests walk the pages with
 * Continue and Back and recognise each page by its opening step number. They also check when Back
 * is enabled and how the keyboard radio buttons change the instructions on the next page.
 */
using System.Windows.Forms;
using global;
using Xunit;
using static setUpFpMate.Tests.Wizard;

namespace setUpFpMate.Tests
{
    public class GuideTests
    {
        static Form5 Guide(int language, bool onlySetUpGuide)
        {
            glbVars.language = language;
            glbVars.onlySetUpGuide = onlySetUpGuide;
            Form5 guide = new Form5();
            guide.Show();
            return guide;
        }

        [Fact]
        public void ContinueWalksSixPagesThenCloses()
        {
            Form5 guide = Guide(glbVars.ENGLISH, false);
            Assert.StartsWith("DRIVER USB. SETUP GUIDE.", Text(guide, "lblInfo1"));
            Assert.Equal("Continue >", Text(guide, "continueButton"));
            Assert.False(Get<Button>(guide, "backButton").Enabled);

            // Five Continue clicks move through the five pages after the first, and each page
            // starts with its step number; the keyboard choice is hidden on all of them.
            string[] firstSteps = { "1 - ", "7 - ", "12 - ", "15 - ", "16 - " };
            foreach (string step in firstSteps)
            {
                Click(guide, "continueButton");
                Assert.StartsWith(step, Text(guide, "lblInfo1"));
                Assert.False(Get<RadioButton>(guide, "pcKeyboard").Visible);
            }
            // On the last page Continue reads End, and one more click hides the guide.
            Assert.Equal("End", Text(guide, "continueButton"));

            Click(guide, "continueButton");
            Assert.False(guide.Visible);
        }

        [Fact]
        public void KeyboardChoicePicksTheKeys()
        {
            Form5 guide = Guide(glbVars.ENGLISH, false);
            // The choice is made on the first page before Continue; the second page and lblInfo5
            // then carry the keys for that keyboard.
            Get<RadioButton>(guide, "tiproKeyboard").Checked = true;
            Click(guide, "continueButton");
            Assert.Contains("Type 3333 and Press 'Chiave' Key", Text(guide, "lblInfo1"));
            Assert.Contains("Press 'Contante' Key", Text(guide, "lblInfo5"));

            Click(guide, "backButton");
            // Going Back keeps the radio choice, so changing it there and continuing again
            // rewrites the page for the other keyboard.
            Assert.True(Get<RadioButton>(guide, "tiproKeyboard").Checked);
            Get<RadioButton>(guide, "pcKeyboard").Checked = true;
            Click(guide, "continueButton");
            Assert.Contains("Type 3333 (keyboard) and Press C Key", Text(guide, "lblInfo1"));
            Assert.Contains("Press 'Enter' Key (Numeric Keypad)", Text(guide, "lblInfo5"));
            guide.Close();
        }

        [Fact]
        public void BackReturnsToTheFirstPageAndIsDisabledThere()
        {
            Form5 guide = Guide(glbVars.ENGLISH, false);
            Click(guide, "continueButton");
            Click(guide, "backButton");
            Assert.True(guide.Visible);
            Assert.False(Get<Button>(guide, "backButton").Enabled);
            guide.Close();
        }

        [Fact]
        public void ItalianTexts()
        {
            // onlySetUpGuide is true here, unlike in the other tests; this test checks only texts,
            // including Back's label but not whether it is enabled.
            Form5 guide = Guide(glbVars.ITALIAN, true);
            Assert.StartsWith("ISTRUZIONI PER IL SETUP DEL DRIVER USB.", Text(guide, "lblInfo1"));
            Assert.Equal("Tastiera POS", Text(guide, "tiproKeyboard"));
            Assert.Equal("< Indietro", Text(guide, "backButton"));

            Click(guide, "continueButton");
            Assert.Contains("Digitare 3333 (tastiera) + tasto C;", Text(guide, "lblInfo1"));
            // Four more clicks, five in all as in ContinueWalksSixPagesThenCloses, reach the last
            // page.
            for (int page = 2; page <= 5; page++) Click(guide, "continueButton");
            Assert.Equal("Fine", Text(guide, "continueButton"));
            guide.Close();
        }
    }
}
