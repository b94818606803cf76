/*
 * Turns a string into one of equal length by XORing each character with an integer key, and
 * returns null when called from another assembly.
 */
using System.Text;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;

class Module1
{
    public static string SERT(string input, int keyValue)
    {
        if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
        {
            StringBuilder sb = new StringBuilder();
        for (int i = 0; i < input.Length; i++)
        {
            // The int result is cast back to char, so only the key's low 16 bits matter, and
            // applying the same key twice restores the input.
            sb.Append((char)(input[i] ^ keyValue));
        }
        return sb.ToString();
        }
        return null;
        
    }
}
