namespace SEPAConvSDD
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Threading;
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
            string exportFolder = String.Empty;

            // Arguments are positional: language, input file, export folder. Any missing trailing
            // argument keeps the default set above it.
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
                exportFolder = args[2];
            }

            Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(language);

            TxtDirectDebit txtDirectDebit = new TxtDirectDebit();
            txtDirectDebit.Parse(filenameInput);

            SEPATxtToXmlConverter converter = new SEPATxtToXmlConverter();
            converter.Convert(txtDirectDebit, Path.GetFileNameWithoutExtension(filenameInput), exportFolder);

            Application.Run(new XMLFileCreationResult(txtDirectDebit, exportFolder));
        }
    }
}
