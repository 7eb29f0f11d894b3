// Stand-in for the runtime library's application: the program runs in the console as it is.
using System;

namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        public static void BeginProgram() {
        }

        public static void EndProgram() {
            Console.ResetColor();
        }
    }
}
