// Stand-in for the Windows device-manager library HardwareHelperLib: its devices are the lines
// "name=Enabled" or "name=Disabled" of the file that HH_DEVICES names, else devices.txt.
using System;
using System.IO;
using System.Linq;

namespace HardwareHelperLib
{
    public class HH_Lib
    {
        string Path = Environment.GetEnvironmentVariable("HH_DEVICES") ?? "devices.txt";
        string[] Lines;

        public HH_Lib()
        {
            Lines = File.Exists(Path) ? File.ReadAllLines(Path) : new string[0];
        }

        public string[] GetAll()
        {
            return Lines.Select(Line => Line.Substring(0, Line.LastIndexOf('='))).ToArray();
        }

        public void SetDeviceState(string[] Names, bool Enable)
        {
            string[] All = GetAll();
            for (int i = 0; i < Lines.Length; i++)
            {
                if (Names.Contains(All[i]))
                {
                    Lines[i] = All[i] + (Enable ? "=Enabled" : "=Disabled");
                }
            }
            File.WriteAllLines(Path, Lines);
        }
    }
}
