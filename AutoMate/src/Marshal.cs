namespace AutoMate
{
    /// <summary>
    /// Stands in for System.Runtime.InteropServices.Marshal in this namespace: the add-in releases
    /// the host's objects with ReleaseComObject, which only COM objects allow. A host that hands
    /// out managed objects (the stand-in host) has nothing to release.
    /// </summary>
    static class Marshal
    {
        public static int ReleaseComObject(object o)
        {
            if (!System.Runtime.InteropServices.Marshal.IsComObject(o))
                return 0;
            return System.Runtime.InteropServices.Marshal.ReleaseComObject(o);
        }
    }
}
