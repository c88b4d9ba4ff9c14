/*
 * Finds the first device whose name contains "INTEL(R) HD GRAPHICS" in any letter case, then
 * enables or disables it when the first argument contains "SetD" and the second contains "Enable"
 * or "Disable".
 */
using System;
using HardwareHelperLib;




namespace SetDev
{
    class Program
    {
        static void Main(string[] args)
        {
            HH_Lib Dev = new HH_Lib();
            string[] Names = Dev.GetAll();//get device names list

            // FindIndex stops at the first match, so only one device is ever changed.
            int Index = Array.FindIndex(Names, Check); //Check device names

            if (Index != -1)
            {

                string[] Name = new[] { Names[Index] }; //Get device name
                // Checking the length first protects args[1]; with fewer arguments the device is
                // found but left unchanged.
                if (args.Length > 1 && args[0].IndexOf("SetD") != -1)
                {

                    if (args[1].IndexOf("Enable") != -1)
                    {

                        Dev.SetDeviceState(Name, true);
                        Console.Write("Set device Enabled !");
                        return;
                    }

                    if (args[1].IndexOf("Disable") != -1)
                    {

                        Dev.SetDeviceState(Name, false);
                        Console.Write("Set device Disabled !");
                        return;
                    }


                }
            }
            else
            {
                Console.Write("NO Find device");
            }



        }

        private static bool Check(string Dev_name)
        {
            // Uppercasing makes "Intel(R) HD Graphics 620" match the uppercase pattern.
            Dev_name = Dev_name.ToUpper(); //To Upper string
            if (Dev_name.IndexOf("INTEL(R) HD GRAPHICS") != -1) //Check device name
            {
                Console.Write("Find device");
                return true;
            }
            return false;
        }

    }
}
