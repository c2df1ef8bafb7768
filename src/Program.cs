using System;
using System.Diagnostics;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {

            // Unlike args, this array also holds the executable path first; that entry never
            // matches the switch.
            string[] command_line_args = Environment.GetCommandLineArgs();
            foreach (string arg in command_line_args)
            {
                // Split at the first '=' only, so a path may itself contain '='.
                string[] arg_parts = arg.Split(new char[] { '=' }, 2);
                if (arg_parts[0].ToLower() == "/u" && arg_parts.Length > 1)
                {
                    // Quotes are removed so the path can be rewrapped in exactly one pair below.
                    String file_path = arg_parts[1].Replace("\"", "");
                    String system_dir = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    Process proc = new Process();
                    proc.StartInfo.FileName = system_dir + "\\" + "msiexec.exe";
                    proc.StartInfo.Arguments = " /i \"" + file_path + "\"";
                    // Each matching switch starts its own process, and none is waited on.
                    proc.Start();
                }
            }
        }
    }
}
