// Stand-in for the runtime library's TextWindow: the console.
using System;

namespace Microsoft.SmallBasic.Library {
    public static class TextWindow {
        public static Primitive BackgroundColor {
            set { Console.BackgroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }
        }

        public static Primitive ForegroundColor {
            set { Console.ForegroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }
        }

        public static void Write(Primitive data) {
            Console.Write(data);
        }

        public static void WriteLine(Primitive data) {
            Console.WriteLine(data);
        }

        public static Primitive Read() {
            return Console.ReadLine();
        }

        /// <summary>
        /// This stub pauses whenever input is not redirected, rather than whenever a text window is
        /// visible as in Small Basic.
        /// </summary>
        public static void PauseIfVisible() {
            if (!Console.IsInputRedirected) {
                Console.WriteLine("Press any key to continue...");
                Console.ReadKey(true);
            }
        }
    }
}
