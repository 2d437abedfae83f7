using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

static class Program
{
    static int Main(string[] args)
    {
        // Mono aborts when the runner's first timer starts while the process exits, so start one first.
        new Timer(_ => { }).Dispose();
        return ConsoleRunner.Run(args).GetAwaiter().GetResult();
    }
}
