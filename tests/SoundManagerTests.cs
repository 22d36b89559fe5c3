/*
 * Runs the example with one argument and checks the captured console trace, one line per simulated
 * second.
 */
using System;
using System.IO;
using Xunit;
public class SoundManagerTests
{
    [Theory]
    [InlineData("skip", "0s loop 0 1")]
    [InlineData("0.5", "0s intro 0 0.5\n1s intro 1 0.4\n2s loop 0 0.4\n3s loop 1 0.4")]
    public void ExampleShowsEachJob(string arg, string expected)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Program.Main(new[] { arg });
        // StartsWith lets later lines go unchecked.
        Assert.StartsWith(expected, output.ToString());
    }
}
