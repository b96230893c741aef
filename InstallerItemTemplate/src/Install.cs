/*
 * Entry point that runs InstallItemTemplate with the command-line arguments and silently swallows
 * any exception it throws.
 */
using System;

namespace InstallerItemTemplate
{
	public  class Install
	{
        [STAThread]
        public static void Main(string[] args)
        {
            InstallItemTemplate install = new InstallItemTemplate();
            try
            {
                install.Run(args);
            }
            catch
            {

            }

        }
    }
}
