using System;
using OCSNEO;

class Program
{
    // Example.exe [timer backupDeleteIntevar]: saves the two numbers if given, then loads and prints both values.
    static void Main(string[] args)
    {
        if (args.Length == 2)
        {
            ConfigInfo._Timer = Convert.ToInt32(args[0]);
            ConfigInfo._backupDeleteIntevar = Convert.ToInt32(args[1]);
            ConfigInfo.saveSettings();
        }
        ConfigInfo.LoadSettings();
        Console.WriteLine("timer: " + ConfigInfo._Timer);
        Console.WriteLine("backupDeleteIntevar: " + ConfigInfo._backupDeleteIntevar);
    }
}
