using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TALVIZO.Tests
{
    // Starts the program once for the whole test run, as Program.Main does, after pointing the registry
    // settings the managers and links read at a fresh folder and at this machine (test.sh runs the tests
    // with HOME in a fresh folder, which holds Mono's registry). Nothing listens at the peer addresses.
    public static class Program_Fixture
    {
        private static readonly object Lock = new object();
        private static Form_Frame frame;

        public static string Folder { get; private set; }

        public static Form_Frame Frame
        {
            get
            {
                lock (Lock)
                {
                    if (frame == null)
                    {
                        Prepare();
                        frame = new Form_Frame();
                        frame.Show();
                        Application.DoEvents();
                    }
                    return frame;
                }
            }
        }

        public static Equipment Equipment
        {
            get { return Frame._equip; }
        }

        // Sets board inputs the way a tester does: the board stand-in reads the file again when it changes.
        public static void Inputs(params string[] lines)
        {
            File.WriteAllLines(Path.Combine(Folder, "board-inputs.txt"), lines);
        }

        // Lets the program's threads and the forms run until done holds (at most 5 s).
        public static bool Wait(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        public static void Prepare()
        {
            if (Folder != null)
            {
                return;
            }
            Folder = Path.Combine(Path.GetTempPath(), "talvizo-tests-" + Guid.NewGuid().ToString("N"));
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Folder).FullName);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path))
            {
                foreach (string name in new[] { "ALARM_INFO_PATH", "EQUIPMENT_INFO", "MAIN_RECIPE_PATH", "PANEL_TYPE_INFO_RECIPE_PATH",
                    "TRAY_INFO_RECIPE_PATH", "PROCESS_INFO_RECIPE_PATH", "VISION_INFO_RECIPE_PATH", "PANEL_INFO_PATH", "USER_INFO", "SYSTEM_PARAMETER" })
                {
                    string path = Path.Combine(Folder, name.Replace("_PATH", "")) + Path.DirectorySeparatorChar;
                    Directory.CreateDirectory(path);
                    key.SetValue(name, path);
                }
                key.SetValue("ALIGN_VISION_IP", "127.0.0.211");
                key.SetValue("AOI_VISION_IP", "127.0.0.212");
                key.SetValue("CIM_HOST_IP", "127.0.0.213");
                key.SetValue("CIM_HOST_PORT", "5572");
                key.SetValue("LD_TRAY_BCR_IP", "127.0.0.221");
                key.SetValue("CELL_ID_LEFT_BCR_IP", "127.0.0.222");
                key.SetValue("CELL_ID_RIGHT_BCR_IP", "127.0.0.223");
                key.SetValue("ULD_TRAY_BCR_IP", "127.0.0.224");
                key.SetValue("POWER_METER_PORT", Path.Combine(Folder, "no-power-meter"));
            }
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(Program_Fixture).Assembly.Location), "System_Parameter");
            foreach (string file in Directory.GetFiles(shipped, "*.xml"))
            {
                File.Copy(file, Path.Combine(Folder, "SYSTEM_PARAMETER", Path.GetFileName(file)));
            }
        }
    }
}
