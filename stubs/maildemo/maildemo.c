/* Stand-in for maildemo.dll, the program's native MAPI helper (built as libmaildemo.so, which Mono
 * finds for DllImport("maildemo.dll")). The session calls do nothing, and GetFolderSize reports 0
 * (size not known), so the program sums the item sizes itself. */

void InitializeMAPISession(const char *profile, const char *storename)
{
}

void EndMAPISession(void)
{
}

void GetFolderSize(const char *entryID, const char *flags, unsigned long long *outvar)
{
    *outvar = 0;
}
