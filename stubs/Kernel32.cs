// Stand-in for the Windows memory-handle calls the reader uses (Linux has no kernel32): a handle
// here is the address of fixed memory, as GlobalAlloc(GMEM_FIXED) gives it on Windows, so locking
// it gives that address back and unlocking does nothing.
internal partial class Module
{
    public static unsafe void* GlobalLock(void* p0)
    {
        return p0;
    }

    public static unsafe int GlobalUnlock(void* p0)
    {
        return 0;
    }
}
