using System;
using System.Text;

namespace Talranor.Actions
{
    public static class ConsoleHelper
    {
        /// <summary>
        /// Reads a line from the console without showing what is typed, up to maxLength
        /// characters. Input that is not a terminal is read as a plain line.
        /// </summary>
        public static string ReadPassword(int maxLength)
        {
            if (Console.IsInputRedirected)
            {
                string line = Console.In.ReadLine();
                return line != null && line.Length > maxLength ? line.Substring(0, maxLength) : line;
            }

            var result = new StringBuilder();
            while (true)
            {
                ConsoleKeyInfo key = Console.ReadKey(true);
                if (key.Key == ConsoleKey.Enter)
                    return result.ToString();
                if (key.Key == ConsoleKey.Backspace)
                {
                    if (result.Length > 0)
                        result.Length--;
                }
                else if (!char.IsControl(key.KeyChar) && result.Length < maxLength)
                {
                    result.Append(key.KeyChar);
                }
            }
        }
    }
}
