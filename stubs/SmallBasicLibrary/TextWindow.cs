// Stands in for Small Basic's runtime library, which no registry serves: the text window is the
// console. When standard input is not a terminal, keys are read from it as characters.
using System;

namespace Microsoft.SmallBasic.Library
{
    public static class TextWindow
    {
        public static Primitive Title
        {
            set { Console.Title = value.ToString(); }
        }

        public static void Write(Primitive data) => Console.Write(data.ToString());

        public static void WriteLine(Primitive data) => Console.WriteLine(data.ToString());

        public static Primitive Read()
        {
            string line = Console.ReadLine();
            if (line == null)
            {
                Program.End();
            }
            return line;
        }

        public static Primitive ReadKey() => NextKey().ToString();

        public static Primitive ReadNumber()
        {
            string typed = "";
            for (char key = NextKey(); key != '\r' && key != '\n'; key = NextKey())
            {
                if (key == '\b')
                {
                    if (typed.Length > 0)
                    {
                        typed = typed.Substring(0, typed.Length - 1);
                        Console.Write("\b \b");
                    }
                }
                else if (char.IsDigit(key) || (key == '.' && !typed.Contains(".")) || (key == '-' && typed.Length == 0))
                {
                    typed += key;
                    Console.Write(key);
                }
            }
            Console.WriteLine();
            return Primitive.FromNumber(((Primitive)typed).Number);
        }

        public static void Pause()
        {
            Console.Write("Press any key to continue...");
            NextKey();
            Console.WriteLine();
        }

        // The program only writes to the console, so the text window is always in use.
        public static void PauseIfVisible() => Pause();

        public static void Clear() => Console.Clear();

        // The console is always shown.
        public static void Show()
        {
        }

        private static char NextKey()
        {
            if (!Console.IsInputRedirected)
            {
                ConsoleKeyInfo info = Console.ReadKey(true);
                return info.Key == ConsoleKey.Backspace ? '\b' : info.KeyChar;
            }
            int key = Console.In.Read();
            if (key < 0)
            {
                Program.End();
            }
            return (char)key;
        }
    }
}
