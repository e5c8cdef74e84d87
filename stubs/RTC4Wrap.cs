// Stand-in for the laser scanner card's wrapper (RTC4Wrap), a device that can't be had here.
// It keeps command lists 1 and 2; execute_list runs one: the head moves along the listed jumps and
// marks at the set speeds (bits per ms) and delays, so get_status reports busy for that path time
// (at most Max_Run_Ms) with the count of points reached, and get_xy_pos the last point reached.
// laser_signal_on/off set the flag that get_value(0) reads and the board's Laser_Active follows.
using System;
using System.Collections.Generic;
using System.Diagnostics;

public static class RTC4Wrap
{
    public delegate ushort Value_Reader(ushort port);

    private enum Command_Kind
    {
        Jump,
        Mark,
        Jump_Speed,
        Mark_Speed,
        Scanner_Delays,
        Laser_Delays,
        Laser_Timing,
    }

    private struct Command
    {
        public Command_Kind Kind;
        public double A, B, C, D;
    }

    private struct Point_Time
    {
        public double End_Ms;
        public short X, Y;
    }

    private const double Max_Run_Ms = 2000;

    private static readonly object Sync = new object();
    private static readonly List<Command>[] Lists = { new List<Command>(), new List<Command>(), new List<Command>() };
    private static int Open_List;

    private static double Jump_Speed = 1000, Mark_Speed = 1000;
    private static double Jump_Delay, Mark_Delay, Polygon_Delay, Laser_On_Delay, Laser_Off_Delay;
    private static uint Laser_Mode;
    private static ushort Standby_Half_Period, Standby_Pulse;
    private static ushort Half_Period, Pulse_1, Pulse_2, Time_Base;

    private static short Pos_X, Pos_Y;
    private static List<Point_Time> Run = new List<Point_Time>();
    private static double Run_Ms;
    private static int Run_Pos;
    private static readonly Stopwatch Run_Watch = new Stopwatch();

    /// <summary>The laser signal; the board stand-in drives the Laser_Active input from it.</summary>
    internal static volatile bool Laser_Signal_On;

    public static Value_Reader get_value = Read_Value;

    private static ushort Read_Value(ushort port)
    {
        return (ushort)(port == 0 && Laser_Signal_On ? 1 : 0);
    }

    public static short load_correction_file(string file, short table, double kx, double ky, double phi, double xoffset, double yoffset)
    {
        // The file, table and correction arguments are ignored, nothing is loaded and 0 is always
        // returned, whereas the card's library loads the correction table onto the board and
        // returns a nonzero error code when loading fails.
        return 0;
    }

    public static short load_program_file(string file)
    {
        // The path is ignored, nothing is loaded and 0 is always returned, whereas the card's
        // library loads its program files onto the board and returns a nonzero error code when
        // they can't be loaded.
        return 0;
    }

    public static void set_laser_mode(uint mode)
    {
        lock (Sync) Laser_Mode = mode;
    }

    public static void set_standby(ushort half_period, ushort pulse)
    {
        lock (Sync)
        {
            Standby_Half_Period = half_period;
            Standby_Pulse = pulse;
        }
    }

    public static void laser_signal_on()
    {
        Laser_Signal_On = true;
    }

    public static void laser_signal_off()
    {
        Laser_Signal_On = false;
    }

    public static void set_start_list(ushort list)
    {
        lock (Sync)
        {
            Open_List = list == 1 || list == 2 ? list : 0;
            if (Open_List != 0) Lists[Open_List].Clear();
        }
    }

    public static void set_end_of_list()
    {
        lock (Sync) Open_List = 0;
    }

    public static void set_jump_speed(double speed) { Add(Command_Kind.Jump_Speed, speed, 0, 0, 0); }
    public static void set_mark_speed(double speed) { Add(Command_Kind.Mark_Speed, speed, 0, 0, 0); }
    public static void set_scanner_delays(ushort jump, ushort mark, ushort polygon) { Add(Command_Kind.Scanner_Delays, jump, mark, polygon, 0); }
    public static void set_laser_delays(short on, short off) { Add(Command_Kind.Laser_Delays, on, off, 0, 0); }
    public static void set_laser_timing(ushort half_period, ushort pulse_1, ushort pulse_2, ushort time_base) { Add(Command_Kind.Laser_Timing, half_period, pulse_1, pulse_2, time_base); }
    public static void jump_abs(short x, short y) { Add(Command_Kind.Jump, x, y, 0, 0); }
    public static void mark_abs(short x, short y) { Add(Command_Kind.Mark, x, y, 0, 0); }
    public static void home_position(short x, short y) { Add(Command_Kind.Jump, x, y, 0, 0); }

    private static void Add(Command_Kind kind, double a, double b, double c, double d)
    {
        lock (Sync)
        {
            Command cmd = new Command { Kind = kind, A = a, B = b, C = c, D = d };
            if (Open_List != 0) Lists[Open_List].Add(cmd);
            else if (kind != Command_Kind.Jump && kind != Command_Kind.Mark) Apply(cmd);
        }
    }

    private static void Apply(Command cmd)
    {
        switch (cmd.Kind)
        {
            case Command_Kind.Jump_Speed: Jump_Speed = cmd.A; break;
            case Command_Kind.Mark_Speed: Mark_Speed = cmd.A; break;
            case Command_Kind.Scanner_Delays: Jump_Delay = cmd.A; Mark_Delay = cmd.B; Polygon_Delay = cmd.C; break;
            case Command_Kind.Laser_Delays: Laser_On_Delay = cmd.A; Laser_Off_Delay = cmd.B; break;
            case Command_Kind.Laser_Timing: Half_Period = (ushort)cmd.A; Pulse_1 = (ushort)cmd.B; Pulse_2 = (ushort)cmd.C; Time_Base = (ushort)cmd.D; break;
        }
    }

    /// <summary>Runs a list: works out when the head reaches each point, from the speeds and delays.</summary>
    public static void execute_list(ushort list)
    {
        if (list != 1 && list != 2) return;
        lock (Sync)
        {
            Settle();
            List<Command> cmds = Lists[list];
            double ms = 0;
            double x = Pos_X, y = Pos_Y;
            List<Point_Time> run = new List<Point_Time>();
            for (int i = 0; i < cmds.Count; i++)
            {
                Command cmd = cmds[i];
                if (cmd.Kind != Command_Kind.Jump && cmd.Kind != Command_Kind.Mark)
                {
                    Apply(cmd);
                    continue;
                }
                bool mark = cmd.Kind == Command_Kind.Mark;
                bool first_mark = mark && (i == 0 || cmds[i - 1].Kind != Command_Kind.Mark);
                bool last_mark = mark && (i == cmds.Count - 1 || cmds[i + 1].Kind != Command_Kind.Mark);
                double length = Math.Sqrt((cmd.A - x) * (cmd.A - x) + (cmd.B - y) * (cmd.B - y));
                ms += length / Math.Max(mark ? Mark_Speed : Jump_Speed, 0.001);
                if (first_mark) ms += Math.Max(Laser_On_Delay, 0) / 1000;
                if (mark) ms += (last_mark ? Mark_Delay + Laser_Off_Delay / 10 : Polygon_Delay) / 100;
                else ms += Jump_Delay / 100;
                x = cmd.A;
                y = cmd.B;
                run.Add(new Point_Time { End_Ms = ms, X = (short)x, Y = (short)y });
            }
            // A long path is run faster, so that no wait in the program times out.
            double scale = ms > Max_Run_Ms ? Max_Run_Ms / ms : 1;
            for (int i = 0; i < run.Count; i++)
            {
                Point_Time p = run[i];
                p.End_Ms *= scale;
                run[i] = p;
            }
            Run = run;
            Run_Ms = ms * scale;
            Run_Pos = 0;
            Run_Watch.Restart();
        }
    }

    /// <summary>Moves the head to the last point it has reached; ends the run once its time is up.</summary>
    private static void Settle()
    {
        double now = Run_Watch.Elapsed.TotalMilliseconds;
        int done = 0;
        while (done < Run.Count && Run[done].End_Ms <= now)
        {
            Pos_X = Run[done].X;
            Pos_Y = Run[done].Y;
            done++;
        }
        if (Run.Count > 0) Run_Pos = done;
        if (now >= Run_Ms)
        {
            Run.Clear();
            Run_Watch.Reset();
        }
    }

    public static void get_status(out ushort busy, out ushort pos)
    {
        lock (Sync)
        {
            Settle();
            pos = (ushort)Run_Pos;
            busy = (ushort)(Run_Watch.IsRunning ? 1 : 0);
        }
    }

    public static void get_xy_pos(out short x, out short y)
    {
        lock (Sync)
        {
            Settle();
            x = Pos_X;
            y = Pos_Y;
        }
    }

    public static void stop_execution()
    {
        lock (Sync)
        {
            Settle();
            Run.Clear();
            Run_Ms = 0;
            Run_Watch.Reset();
            Laser_Signal_On = false;
        }
    }
}
