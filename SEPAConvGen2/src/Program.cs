/*
 * Reads up to four positional arguments (UI language, input text path, output XML path and a keep
 * flag) and passes them to SEPATxtToXmlConverter, which does the whole conversion.
 */
namespace SEPAConvGen2
{
    using System;
    using System.Text;
    using System.Windows.Forms;

    class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string language = "nl";
            string filenameInput = String.Empty; 
            string filenameOutput = String.Empty;
            bool deleteTxtFile = true;

            if (args.Length >= 1)
            { 
                language = args[0].ToLower();
            }

            if (args.Length >= 2)
            { 
                filenameInput = args[1];
            }

            if (args.Length >= 3)
            { 
                filenameOutput = args[2];
            }

            if (args.Length >= 4)
            {
                // Only the word FALSE, in any letter case, keeps the input text file; any other
                // fourth argument, or none, lets the converter delete it.
                if (args[3].ToUpper() == "FALSE") 
                { 
                    deleteTxtFile = false;
                }
            }

            SEPATxtToXmlConverter converter = new SEPATxtToXmlConverter(language);
            converter.Convert(filenameInput, filenameOutput, deleteTxtFile);
        }
    }
}
