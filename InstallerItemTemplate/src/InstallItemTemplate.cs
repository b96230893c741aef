/*
 * Installs or removes a fixed set of DLLs in the Visual Studio 10.0 and 9.0 install directories.
 * Run resolves each version's InstallDir from the registry. For each version it then creates that
 * version's DTE automation object and, only if that succeeds, copies the files from
 * args[1]\Install or, when args[0] is "r", deletes them. Each version has its own try block, so a
 * failure for one is written to the event log and the other version still runs.
 */
using System;
using Microsoft.Win32;
using System.IO;
using EnvDTE;

namespace InstallerItemTemplate
{
    public class InstallItemTemplate
    {
       private string[] fileCopy2010 = { "Garteto.WCFItemTemplate.dll", "Microsoft.VisualStudio.Shell.Interop.dll" };
       private string[] fileCopy2008 = { "Garteto.WCFItemTemplate2008.dll" };

       private string Path2010;
       private string Path2008;

       public void Run(string[] args)
       {
           // Any other first argument means install, and args[1] is read only when installing.
           bool uninstall = (args[0] == "r" ? true : false);

           Path2008 = GetVsDirrectory("9.0");
           Path2010 = GetVsDirrectory("10.0");

           try
           {
               // If the automation object can't be created, the exception skips the file step and
               // is logged.
               AddTemplateTo2010();
               if (uninstall)
               {
                   DeleteFile2010(Path2010);
               }
               else
               {
                  CopyFile2010(Path2010, System.IO.Path.Combine(args[1], "Install"));
               }
           }
           catch (Exception ex)
           {
               System.Diagnostics.EventLog.WriteEntry("ItemTemplate2010", ex.Message);
           }

           try
           {
               AddTemplateTo2008();
               if (uninstall)
               {
                   DeleteFile2008(Path2008);
               }
               else
               {
                   CopyFile2008(Path2008, System.IO.Path.Combine(args[1], "Install"));
               }
           }
           catch (Exception ex)
           {
               System.Diagnostics.EventLog.WriteEntry("ItemTemplate2008", ex.Message);
           }
       }

        private void AddTemplateTo2010()
        {
            // GetTypeFromProgID returns null for an unregistered ProgID, which makes
            // CreateInstance throw, and the created instance is not used further.
            Type type = Type.GetTypeFromProgID("VisualStudio.DTE.10.0");
            DTE ss = (DTE)Activator.CreateInstance(type);
        }

        private void AddTemplateTo2008()
        {
            Type type = Type.GetTypeFromProgID("VisualStudio.DTE.9.0");
            DTE ss = (DTE)Activator.CreateInstance(type);
        }

        private void CopyFile2010(string path, string targetDirectory)
        {

            // Copies each name from targetDirectory into path. File.Copy does not overwrite here,
            // so an existing file throws and is skipped, and an empty or missing path copies
            // nothing.
            for (int i = 0; i < fileCopy2010.Length; i++)
            {
                if (Directory.Exists(path))
                {
                    try
                    {
                        File.Copy(System.IO.Path.Combine(targetDirectory, fileCopy2010[i]), System.IO.Path.Combine(path, fileCopy2010[i]));
                    }
                    catch
                    { }
                }
            }
        }

        private void CopyFile2008(string path, string targetDirectory)
        {
            // Unlike CopyFile2010 there is no Directory.Exists check, so every copy is attempted
            // and failures are ignored.
            for (int i = 0; i < fileCopy2008.Length; i++)
            {
                try
                {
                    File.Copy(System.IO.Path.Combine(targetDirectory, fileCopy2008[i]), System.IO.Path.Combine(path, fileCopy2008[i]));
                }
                catch
                { }
            }
        }


        private void DeleteFile2010(string path)
        {
            // Only existing files are deleted, and a failed delete is ignored while the loop
            // continues.
            for (int i = 0; i < fileCopy2010.Length; i++)
            {
                if (File.Exists(System.IO.Path.Combine(path, fileCopy2010[i])))
                {
                    try
                    {
                        File.Delete(System.IO.Path.Combine(path, fileCopy2010[i]));
                    }
                    catch
                    { }
                }
            }
        }

        private void DeleteFile2008(string path)
        {
            for (int i = 0; i < fileCopy2008.Length; i++)
            {
                if (File.Exists(System.IO.Path.Combine(path, fileCopy2008[i])))
                {
                    try
                    {
                        File.Delete(System.IO.Path.Combine(path, fileCopy2008[i]));
                    }
                    catch
                    { }
                }
            }

        }

        /// <summary>
        /// Tries the 32-bit registry view (512, KEY_WOW64_32KEY) and then the 64-bit view (256). A
        /// missing key or InstallDir value throws inside the try, so if both attempts fail the
        /// empty string is returned. For "10.0" the key read is
        /// software\microsoft\VisualStudio\10.0 under HKLM.
        /// </summary>
        private string GetVsDirrectory(string VsVersion)
        {
            string Path = "";

            try
            {
                RegistryKey key = RegistryManager.GetRegestryKey(string.Format(@"software\microsoft\VisualStudio\{0}", VsVersion), 512);               
                Path = key.GetValue("InstallDir").ToString();
            }
            catch
            {
                try
                {
                    RegistryKey key = RegistryManager.GetRegestryKey(string.Format(@"software\microsoft\VisualStudio\{0}", VsVersion), 256);
                    Path = key.GetValue("InstallDir").ToString();

                }
                catch
                { 
                }
            }


            return Path;
        }

    }
}
