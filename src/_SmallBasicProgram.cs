/// <summary>
/// Reads a number from the text window and reports whether it is prime by brute force. Two nested
/// loops try every pair x, y from 1 to num1 - 1 and print each pair whose product equals num1. Any
/// such pair, or an input of 1 or less, sets isprime to 0. The static fields carry the input, the
/// loop counters and that flag between the steps, and the final test on isprime picks the verdict
/// line. All window calls sit between BeginProgram and EndProgram.
/// </summary>
internal sealed class _SmallBasicProgram {
    private static Microsoft.SmallBasic.Library.Primitive num1;
    private static Microsoft.SmallBasic.Library.Primitive x;
    private static Microsoft.SmallBasic.Library.Primitive y;
    private static Microsoft.SmallBasic.Library.Primitive isprime;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"Darkcyan";
        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"Black";
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"Please enter number : ");
        // num1 is only written here; both loop bounds recompute num1 - 1 from it on every pass.
        num1 = Microsoft.SmallBasic.Library.TextWindow.Read();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The number you entered is " + num1);
        // For 1 or less (text reads as 0) this message is printed, and the closing test prints a second, similar one.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(num1 <= (Microsoft.SmallBasic.Library.Primitive)1d)) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The number you entered is not prime number");
            isprime = (Microsoft.SmallBasic.Library.Primitive)0d;
        }
        x = (Microsoft.SmallBasic.Library.Primitive)1d;
        // Because x stops at num1 - 1, the pair 1 and num1 is never tested. For num1 of 1 or less
        // the bound is 0 or below, so the loop exits before its first pass.
        while (true) {
            Microsoft.SmallBasic.Library.Primitive xValue = x;
            Microsoft.SmallBasic.Library.Primitive xEnd = num1 - (Microsoft.SmallBasic.Library.Primitive)1d;
            // The constant test 1 < 0 checks for a negative step and is always false, so only the
            // else branch applies and the loop runs while x <= num1 - 1.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Primitive)1d < (Microsoft.SmallBasic.Library.Primitive)0d))) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((xValue >= xEnd))) {
                    break;
                }
            } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((xValue <= xEnd))) {
                break;
            }
            y = (Microsoft.SmallBasic.Library.Primitive)1d;
            while (true) {
                Microsoft.SmallBasic.Library.Primitive yValue = y;
                Microsoft.SmallBasic.Library.Primitive yEnd = num1 - (Microsoft.SmallBasic.Library.Primitive)1d;
                // Same always-false step test as the outer loop; y runs from 1 through num1 - 1
                // for each x.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Primitive)1d < (Microsoft.SmallBasic.Library.Primitive)0d))) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((yValue >= yEnd))) {
                        break;
                    }
                } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((yValue <= yEnd))) {
                    break;
                }
                // Every ordered pair is tested, so a factor pair prints in both orders. For 6,
                // both x=2, y=3 and x=3, y=2 match, while a square such as 9 prints 3 and 3 once.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x * y == num1)) {
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(x + (Microsoft.SmallBasic.Library.Primitive)" and " + y + (Microsoft.SmallBasic.Library.Primitive)" are factors for number " + num1);
                    isprime = (Microsoft.SmallBasic.Library.Primitive)0d;
                }
                y += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            x += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // isprime is set to 0 only on a match or an input of 1 or less; otherwise it still holds
        // the field's initial value here.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(isprime == (Microsoft.SmallBasic.Library.Primitive)0d)) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The number is not prime number");
        } else {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The number is prime number");
        }
        // Waits for a key press while the text window is shown, so the verdict stays readable
        // before the program ends.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
