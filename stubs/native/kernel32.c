/* Stand-in for the one kernel32 entry Boot calls under Mono (see App.config's dllmap). The
 * loader already finds the unpacked libraries beside the exe, so it only reports success. */
int SetDllDirectory(const void *path) { (void)path; return 1; }
int SetDllDirectoryW(const void *path) { (void)path; return 1; }
