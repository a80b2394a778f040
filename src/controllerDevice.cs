using System;
using System.Configuration;
using System.Runtime.InteropServices;

public partial class controller
{
    /// <summary>
    /// Opens the board at the device path that the DevicePath setting names.
    /// </summary>
    private void OpenDevice()
    {
        // GENERIC_WRITE, shared for reading and writing, OPEN_EXISTING
        deviceHandle = CreateFile(ConfigurationManager.AppSettings["DevicePath"], 0x40000000, 3, IntPtr.Zero, 3, 0, IntPtr.Zero);
        outputReportLength = (ushort)outputReport.Length;
        connected = deviceHandle != new IntPtr(-1);
    }

    [DllImport("kernel32.dll")]
    private static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes,
                                            uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);
}
