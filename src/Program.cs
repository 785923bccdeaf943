namespace PeldeNor
{
    internal static class Program
    {
        /// <summary>
        /// Opens the window named by the first argument, AboutBoom or BoomCoinBasics, else the
        /// collection report.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            string windowName = args.Length > 0 ? args[0] : "";
            if (windowName == "AboutBoom") Application.Run(new AboutBoom());
            else if (windowName == "BoomCoinBasics") Application.Run(new BoomCoinBasics());
            else Application.Run(new BoomCoinReport());
        }
    }
}
