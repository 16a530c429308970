// Stand-in for the maker's external programs (solvers, post-processors, PreSystem, PreSystem2 and
// the editor), which are not rebuilt. The build places it beside adcalc3d.exe under each of their
// names. It prints its own name and the arguments it got, and exits 0.
using System;
using System.IO;
using System.Reflection;

static class ExternalProgram
{
    static int Main(string[] args)
    {
        Console.WriteLine(Path.GetFileName(Assembly.GetEntryAssembly().Location) + " " + string.Join(" ", args));
        return 0;
    }
}
