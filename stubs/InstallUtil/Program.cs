// Stand-in for the setup program (installutil / the setup project's custom action), which Mono
// cannot run: loads the assembly named first, creates each public [RunInstaller(true)] Installer,
// gives it a Context whose Parameters hold the /name=value arguments, and calls Install.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Linq;
using System.Reflection;

static class Program
{
    static int Main(string[] args)
    {
        var asm = Assembly.LoadFrom(args[0]);
        var context = new InstallContext();
        foreach (var arg in args.Skip(1).Where(a => a.StartsWith("/") && a.Contains("=")))
        {
            int i = arg.IndexOf('=');
            context.Parameters[arg.Substring(1, i - 1)] = arg.Substring(i + 1);
        }
        foreach (var type in asm.GetExportedTypes().Where(t => typeof(Installer).IsAssignableFrom(t) && !t.IsAbstract
            && t.GetCustomAttributes(typeof(RunInstallerAttribute), false).Cast<RunInstallerAttribute>().Any(a => a.RunInstaller)))
        {
            var installer = (Installer)Activator.CreateInstance(type);
            installer.Context = context;
            installer.Install(new Hashtable());
            Console.WriteLine("Installed: " + type.FullName);
        }
        return 0;
    }
}
