/*
 * Converts a string to bytes with whichever Encoding the caller passes.
 */
using System.Text;

namespace LANLAZA.Data.TypeConversion
{
    public class FromString
    {

        public static byte[] GetBytes(string content, Encoding encoding)
        {
            return encoding.GetBytes(content);
        }
    }


}
