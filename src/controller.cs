/*
 * Drives a board through kernel32: the constructor opens the device, and SetDelays packs 25
 * channel delays into one shared output report and writes it to the device handle. A failed write
 * closes the handle and marks the controller disconnected.
 */
using System;
using System.Runtime.InteropServices;

public partial class controller
{
    private bool connected;
    private IntPtr deviceHandle = IntPtr.Zero;
    private ushort outputReportLength;
    /// <summary>
    /// Byte 0 holds the report ID and bytes 1 to 25 hold the delays; SetDelays leaves bytes 26 and
    /// 27 untouched.
    /// </summary>
    private readonly byte[] outputReport = new byte[28];
    private uint bytesWritten;

    public controller()
    {
        connected = false;
        OpenDevice();
    }

    /// <summary>
    /// Sends one delay value per channel to the board as an output report.
    /// </summary>
    public bool SetDelays(int delay1, int delay2, int delay3, int delay4, int delay5,
                          int delay6, int delay7, int delay8, int delay9, int delay10,
                          int delay11, int delay12, int delay13, int delay14, int delay15,
                          int delay16, int delay17, int delay18, int delay19, int delay20,
                          int delay21, int delay22, int delay23, int delay24, int delay25)
    {
        int[] delays =
        {
            delay1, delay2, delay3, delay4, delay5,
            delay6, delay7, delay8, delay9, delay10,
            delay11, delay12, delay13, delay14, delay15,
            delay16, delay17, delay18, delay19, delay20,
            delay21, delay22, delay23, delay24, delay25
        };

        // Report ID
        outputReport[0] = 0;
        for (int i = 0; i < delays.Length; i++)
        {
            // The cast keeps only the low 8 bits, so in an unchecked context a delay of 300 is
            // sent as 44 and -1 as 255.
            outputReport[i + 1] = (byte)delays[i];
        }

        if (WriteFile(deviceHandle, outputReport, outputReportLength, out bytesWritten, IntPtr.Zero) == 0)
        {
            CloseHandle(deviceHandle);
            // -1 is the Win32 invalid handle value, so the closed handle is not written to again.
            deviceHandle = new IntPtr(-1);
            connected = false;
            return false;
        }
        return true;
    }

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern int WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, out uint lpNumberOfBytesWritten, IntPtr lpOverlapped);

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern int CloseHandle(IntPtr hObject);
}
