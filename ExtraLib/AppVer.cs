/*
 * Provides two static methods that each return a fixed string of hyphen-separated hexadecimal byte
 * pairs.
 */
namespace ExtraLib
{
    public class AppVer
    {
        public static string GetAppVerInfo()
        {
            return "76-71-56-6F-54-54-7A-38-49-6B-67-3D";
        }

        public static string GetInternalVerInfo()
        {
            return "31-78-63-4E-36-51-6F-51-30-76-67-3D";
        }
    }
}
