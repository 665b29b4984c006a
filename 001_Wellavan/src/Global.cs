/*
 * Static lookups into the Resource string table: GetKey reads the "Key" entry, and GetFile reads
 * whichever entry is named.
 */
using System.Text;
using System.Resources;

namespace Wellavan
{
    public class Global
    {

        public static string GetKey()
        {
            return Resource.ResourceManager.GetString("Key");
        }

        public static string GetFile(string key)
        {
            return Resource.ResourceManager.GetString(key);
        }

    }


}
