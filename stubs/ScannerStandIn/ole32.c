/* Stand-in for Windows' ole32.dll (COM's CoCreateInstance), built as libole32.so for Mono.
   Mono creates a [ComImport] class through CoCreateInstance; here that call goes to the one creator
   that managed code registers (ScannerControl.Register), which answers the CLSIDs it knows. */
typedef int (*creator_fn)(const void *clsid, void **unknown);

static creator_fn creator;

void StandInRegisterCreator(creator_fn create)
{
    creator = create;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **unknown)
{
    *unknown = 0;
    if (!creator)
        return (int)0x80040154; /* REGDB_E_CLASSNOTREG */
    return creator(clsid, unknown);
}
