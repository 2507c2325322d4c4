/*
 * Process-wide static state shared by the installer forms: language codes, the current language,
 * run-mode and exit flags, and a 64-bit flag.
 */
namespace global
{
    public class glbVars
    {
        public const int ITALIAN = 0;
        public const int ENGLISH = 1;

        /// <summary>
        /// Holds ITALIAN or ENGLISH as set by setLanguageForm.
        /// </summary>
        public static int language;
        public static bool onlyCommSetUp;
        public static bool onlySetUpGuide;
        
        public static bool installUsbDriver;
        public static bool installedTmUsb;
        public static bool installedTmComUsb;
        public static bool installedMivolixFpMate;
        public static bool endProgram;

        public static bool cpu64bit = false;
       
    }
}
