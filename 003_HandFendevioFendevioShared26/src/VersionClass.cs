using System;
using System.Reflection;

namespace Hand.Fendevio.FendevioShared26
{
    public class VersionClass
    {
        public static string GetVersion()
        {
            try
            {
                // GetExecutingAssembly names the assembly holding this code, so callers get this
                // library's version, not their own.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch (Exception)
            {

            }
            // Any failure reading the version yields empty text rather than an exception.
            return "";
        }
    }
}
