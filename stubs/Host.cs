// Stand-in for the Windows screen and the device: ImageMagick's import captures the X display,
// and standard input gives the readings.
using System;
using System.Diagnostics;
using System.IO;

namespace RemoteView;

public static class Host
{
    public static byte[] captureScreen()
    {
        Process import = Process.Start(new ProcessStartInfo("import", "-window root jpeg:-") { RedirectStandardOutput = true });
        MemoryStream jpeg = new MemoryStream();
        import.StandardOutput.BaseStream.CopyTo(jpeg);
        import.WaitForExit();
        return jpeg.ToArray();
    }

    public static void readReadings()
    {
        for (String line; (line = Console.ReadLine()) != null; )
        {
            String[] v = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (v.Length == 3 && int.TryParse(v[0], out int rpm) && int.TryParse(v[1], out int hp) && int.TryParse(v[2], out int nm))
            {
                Set.IRPM = rpm;
                Set.IHP = hp;
                Set.INM = nm;
            }
        }
    }
}
