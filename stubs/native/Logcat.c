/* Stand-in for Logcat.dll: Boot unpacks it, nothing calls it. */
int Logcat_Stub(void) { return 0; }
