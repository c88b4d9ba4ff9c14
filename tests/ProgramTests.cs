/*
 * Runs SetDev's Main once per case against its own temp device file, capturing console output.
 * Each case then checks both what Main printed and what the device file holds afterwards.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTests
{
    /// <summary>
    /// Each case gives the arguments, the starting file text, the expected console output and the
    /// expected file text.
    /// </summary>
    [Theory]
    [InlineData("SetDevice Enable", "Mouse=Enabled\nintel(r) hd graphics 4000=Disabled\n", "Find deviceSet device Enabled !", "Mouse=Enabled\nintel(r) hd graphics 4000=Enabled\n")]
    [InlineData("SetDevice Disable", "Intel(R) HD Graphics 620=Enabled\n", "Find deviceSet device Disabled !", "Intel(R) HD Graphics 620=Disabled\n")]
    [InlineData("SetDevice Disable", "Mouse=Enabled\n", "NO Find device", "Mouse=Enabled\n")]
    [InlineData("Reset Disable", "Intel(R) HD Graphics 620=Enabled\n", "Find device", "Intel(R) HD Graphics 620=Enabled\n")]
    public void Main_SetsAdapterState(string Args, string Before, string Output, string After)
    {
        string Devices = Path.GetTempFileName();
        File.WriteAllText(Devices, Before);
        // The device library reads this variable for its file path, so it must be set before Main
        // runs.
        Environment.SetEnvironmentVariable("HH_DEVICES", Devices);
        StringWriter Out = new StringWriter();
        Console.SetOut(Out);
        // Main is found by reflection as a static non-public method, and the arguments are split
        // on spaces, so "SetDevice Enable" becomes two arguments.
        Type.GetType("SetDev.Program, SetDev").GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
            .Invoke(null, new object[] { Args.Split(' ') });
        Assert.Equal(Output, Out.ToString());
        Assert.Equal(After, File.ReadAllText(Devices));
        File.Delete(Devices);
    }
}
