namespace ShortcutHelp
{
	using System;
	using System.Runtime.InteropServices;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
    using Microsoft.Win32;

	/// <summary>
	/// Помощь по данному программному продукту
	/// Создает или удаляет ярлык Документация в Меню Пуск->Программы->...->ДанныйПродукт
	/// Если Microsoft Document Explorer не найден, то ярлык указывает на адрес веб-сайта,
	/// где можно посмотреть документацию.
	/// </summary>
	internal class ShortcutHelp
	{
		// used constants
		private const int CSIDL_PROGRAMS = 2;
		/// <summary>
		/// These are shell CSIDL ids: 2 is the current user's Start-menu Programs folder, and 0x17
		/// is the all-users Programs folder.
		/// </summary>
		private const int CSIDL_COMMON_PROGRAMS = 0x17;

		[DllImport("shell32.dll", EntryPoint="SHGetSpecialFolderPath")]
		private static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner,[Out] StringBuilder lpszPath , int nFolder, bool fCreate);

        enum User
        {
            AllUser,
            CurentUser
        }
        /// <summary>
        /// Путь к программам
        /// AllUser  common programs
        /// CurentUser  programs
        /// </summary>
        /// <param name="user">Для какого пользователья</param>
        /// <returns>Entry</returns>
        private string DirectoryPatch(User user)
        {
            // 260 is MAX_PATH, the buffer size this shell call expects. Passing false for fCreate
            // means the folder is only looked up, never created.
            var folderpath = new StringBuilder(260);

            switch (user)
            {
                case User.AllUser:
                    SHGetSpecialFolderPath(IntPtr.Zero,folderpath,CSIDL_COMMON_PROGRAMS,false);
                    return folderpath.ToString();
                case User.CurentUser:
                    SHGetSpecialFolderPath(IntPtr.Zero, folderpath, CSIDL_PROGRAMS, false);
                    return folderpath.ToString();
                default:
                    throw new Exception("Default");
            }
        }
        /// <summary>
        /// Для текущего пользователя или для всех, есть ли ярлык
        /// </summary>
        /// <param name="productName">Имя продукта</param>
        /// <returns>Сушествует или нет!</returns>
        private bool IsCurentUser(string productName)
        {
            var userproductpatch = DirectoryPatch(User.CurentUser);
            // Scope depends only on whether the product folder exists under the current user's
            // Programs folder. When it is absent, callers use the all-users Programs folder.
            var isshortcutexist = Directory.Exists(userproductpatch + @"\Alvolia Software\" + productName);
            return isshortcutexist;
        }
        /// <summary>
        /// Путь к помощиMicrosoft Document Explorer -а
        /// </summary>
        /// <returns>Путь к помощиMicrosoft Document Explorer -а</returns>
        private string GetDExplorerPatch()
        {
            // The 9.0 Document Explorer is preferred. The code falls back to 8.0 when the key is
            // missing or InstallDir is null or empty. InstallDir is concatenated directly, so it
            // must end with a backslash.
            using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\MSDN\9.0",false))
            {
                if (key != null)
                {
                    var dexplorerpatch = (string)key.GetValue("InstallDir");
                    if (string.IsNullOrEmpty(dexplorerpatch))
                    {
                        return GetDExplorer8();
                    }
                    return dexplorerpatch + "dexplore.exe";
                }
                return GetDExplorer8();
            }
        }

        /// <summary>
        /// Путь Microsoft Document Explorer 8
        /// </summary>
        /// <returns>Путь к помощиMicrosoft Document Explorer 8 -а. Если запись в реестре не найдена - возвращает пустую строку</returns>
        private static string GetDExplorer8()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\MSDN\8.0" ,false))
            {
                if (key != null)
                {
                    return (string)key.GetValue("InstallDir") + "dexplore.exe";
                }
                // An empty path makes File.Exists false in CreateShortcut, which then builds the
                // online shortcut.
                return string.Empty;
            }
        }
		/// <summary>
		/// Создать ярлык
		/// </summary>
		/// <param name="targetDir">Путь к файлу для которого нужно создать ярлык</param>
		/// <param name="productName">Имя программы</param>
		internal void CreateShortcut(string targetDir, string productName)
		{
		    string deshortcut = "";
			string fileName = "";

			try
			{
			    bool isuser = IsCurentUser(productName);

			    if (isuser)
			    {
			        deshortcut = String.Format(@"{0}\Alvolia Software\{1}", DirectoryPatch(User.CurentUser), productName);
			    }
			    else
			    {
			        deshortcut = String.Format(@"{0}\Alvolia Software\{1}", DirectoryPatch(User.AllUser), productName);
			    }
                // Any earlier "Install Documentation.lnk" in the same folder is removed before the
                // Documentation shortcut is written.
                if (File.Exists(deshortcut + "\\Install Documentation.lnk"))
                {
                    File.Delete(deshortcut + "\\Install Documentation.lnk");
                }

			    fileName=GetDExplorerPatch();
				if(File.Exists(fileName))
				{
				    
				    IWshRuntimeLibrary.WshShellClass wsh = new IWshRuntimeLibrary.WshShellClass();
					IWshRuntimeLibrary.IWshShortcut shortcut;

					string shortcutpatch = deshortcut + @"\Documentation.lnk";
					
					// CreateShortcut only builds the shortcut in memory. Save writes the file and
					// replaces any existing one. It throws if the product folder is missing, which
					// ends in the error box below.
					shortcut=(IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutpatch);
														
					shortcut.TargetPath=fileName;
														
					shortcut.Arguments=@" /helpcol ms-help://Garteto.dotNETModelKitSuiteUserGuide.Help";
														
					shortcut.Description="Run SharpShooter help";
														
					shortcut.WorkingDirectory=Path.GetDirectoryName(fileName);
														
					// targetDir must be the installation directory, since the icon is read from
					// its Files subfolder.
					shortcut.IconLocation=Path.Combine(targetDir, @"Files\HELP.ICO");
					
					shortcut.Save();
				}
				else  // в случае отсутвия ярлыка указывается ссылка в интернете для просмотра документации
				{
					IWshRuntimeLibrary.WshShellClass wsh = new IWshRuntimeLibrary.WshShellClass();
					IWshRuntimeLibrary.IWshShortcut shortcut;

					string shortcutpatch = deshortcut + @"\Documentation.lnk";
					
					shortcut=(IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutpatch);
														
					shortcut.TargetPath=@"http://www.garteto.com/Product.aspx?lang=en&pid=22&tid=documentation";
														
					shortcut.Description="Run SharpShooter help (online)";
														
					shortcut.IconLocation=Path.Combine(targetDir, @"Files\HELP.ICO");
					shortcut.Save();
				}
			}
			catch(Exception exception)
			{
				// Errors are only shown, not rethrown, so the process still exits normally.
				MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
			}
		}
		/// <summary>
		/// Удаляет ярлык Документация
		/// </summary>
		/// <param name="productName">Имя продукта</param>
		internal void RemoveShortcut(string productName)
		{
			string deshortcut ;

		    // This is the same scope rule as CreateShortcut, so removal looks in the folder where
		    // creation wrote the shortcut.
		    bool isuser = IsCurentUser(productName);

            if (isuser)
            {
                deshortcut = DirectoryPatch(User.CurentUser) + @"\Alvolia Software";
            }
            else
            {
                deshortcut = DirectoryPatch(User.AllUser) + @"\Alvolia Software";
            }
			// A missing shortcut is ignored without a message. Only the .lnk file is deleted, and
			// the product folder stays.
			if(File.Exists(deshortcut + string.Format(@"\{0}\Documentation.lnk",productName)))
			{
				try
				{
					File.Delete(deshortcut + string.Format(@"\{0}\Documentation.lnk", productName));
				}
				catch(Exception exception)
				{
					MessageBox.Show(exception.Message,"Error");
				}
			}
		}
	}
}
