// Stands in for Small Basic's runtime library, which no registry serves: the clock, the end of
// the program and what a console run needs at its start and end.
using System;

namespace Microsoft.SmallBasic.Library
{
    public delegate void SmallBasicCallback();

    public static class Clock
    {
        public static Primitive Date => DateTime.Now.ToShortDateString();

        public static Primitive Time => DateTime.Now.ToLongTimeString();
    }

    public static class Program
    {
        // Ends the process, the graphics window's thread with it, wherever the program stands.
        public static void End() => Environment.Exit(0);
    }

    namespace Internal
    {
        public static class SmallBasicApplication
        {
            // A console run needs nothing set up before the program's first line.
            public static void BeginProgram()
            {
            }

            public static void EndProgram() => Program.End();
        }
    }
}
