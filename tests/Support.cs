using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal static class Capture
{
    // Runs the call with the console captured and returns what it printed, a line each.
    public static string[] Lines(Action call)
    {
        TextWriter old = Console.Out;
        StringWriter writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            call();
        }
        finally
        {
            Console.SetOut(old);
        }
        return writer.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }
}
