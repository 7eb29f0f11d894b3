/*
 * Runs the built program once per case as its own dotnet process and types the number on its
 * input. Input is redirected, so the console pause is skipped and the process exits by itself.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ProgramTests {
    // Each run is its own process: the program keeps its values in static fields.
    [Theory]
    [InlineData("6", "2 and 3 are factors for number 6\n3 and 2 are factors for number 6\nThe number is not prime number\n")]
    [InlineData("7", "The number you entered is 7\nThe number is prime number\n")]
    [InlineData("1", "The number you entered is not prime number\nThe number is not prime number\n")]
    [InlineData("0", "The number you entered is not prime number\nThe number is not prime number\n")]
    public void ChecksTheNumberTyped(string number, string expected) {
        // Program.dll must sit in the test output folder.
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll")) {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using Process program = Process.Start(start);
        program.StandardInput.WriteLine(number);
        // After closing, any further read gets no text instead of waiting.
        program.StandardInput.Close();
        // Reading all output before waiting keeps a full pipe from stalling the child.
        string output = program.StandardOutput.ReadToEnd();
        program.WaitForExit();
        Assert.EndsWith(expected, output);
    }
}
