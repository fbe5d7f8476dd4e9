/* Stand-in for DLL_File.dll: Boot unpacks it, nothing calls it. */
int DLL_File_Stub(void) { return 0; }
