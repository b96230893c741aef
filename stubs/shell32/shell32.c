/* Stand-in for the Windows shell's SHGetSpecialFolderPath (shell32.dll): the current user's (2) and all users' (0x17)
   Start-menu Programs folders are <root>/User/Programs and <root>/AllUsers/Programs, root from SHELL32_ROOT, else ~/.shell32. */
#include <stdio.h>
#include <stdlib.h>

int SHGetSpecialFolderPath(void *hwndOwner, char *lpszPath, int nFolder, int fCreate)
{
	const char *root = getenv("SHELL32_ROOT"), *home = getenv("HOME");
	const char *sub = nFolder == 2 ? "User" : nFolder == 0x17 ? "AllUsers" : NULL;
	lpszPath[0] = 0;
	if (!sub)
		return 0;
	if (root && *root)
		snprintf(lpszPath, 260, "%s/%s/Programs", root, sub);
	else
		snprintf(lpszPath, 260, "%s/.shell32/%s/Programs", home ? home : "", sub);
	return 1;
}
