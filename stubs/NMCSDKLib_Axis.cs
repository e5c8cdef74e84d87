// Part of the stand-in for the motion/IO board's library MMCE_Test.NMCSDKLib (stubs/NMCSDKLib.cs):
// one servo axis of the board. Moves take distance / velocity seconds and end exactly on the target;
// homing takes Home_Seconds and ends at the home position given. Callers hold NMCSDKLib's lock.
using System;
using System.Diagnostics;

namespace MMCE_Test
{
    internal class NMCSDKLib_Axis
    {
        private enum Motion
        {
            None,
            Discrete,
            Continuous,
            Homing,
        }

        private const double Home_Seconds = 1.0;

        private bool Power;
        private bool Homed;
        private Motion Kind = Motion.None;
        private double Position;
        private double Start;
        private double Target;
        private double Velocity;
        private double Duration;
        private double Started;

        private static double Now
        {
            get { return Stopwatch.GetTimestamp() / (double)Stopwatch.Frequency; }
        }

        public bool Powered
        {
            get { return Power; }
        }

        /// <summary>
        /// Ends a timed move or homing whose time is up.
        /// </summary>
        private void Update()
        {
            if ((Kind == Motion.Discrete || Kind == Motion.Homing) && Now - Started >= Duration)
            {
                Position = Target;
                if (Kind == Motion.Homing)
                    Homed = true;
                Kind = Motion.None;
                Velocity = 0;
            }
        }

        public double Commanded_Position
        {
            get
            {
                Update();
                double t = Now - Started;
                switch (Kind)
                {
                    case Motion.Discrete:
                    case Motion.Homing:
                        return Start + (Target - Start) * (t / Duration);
                    case Motion.Continuous:
                        return Start + Velocity * t;
                    default:
                        return Position;
                }
            }
        }

        public double Commanded_Velocity
        {
            get
            {
                Update();
                return Kind == Motion.None ? 0 : Velocity;
            }
        }

        /// <summary>
        /// Status word: 0x2 Disabled, 0x8 StandStill, 0x10 DiscreteMotion, 0x20 ContinuousMotion,
        /// 0x80 Homing, 0x2000 / 0x4000 direction + / -, 0x800000 PowerOn, 0x1000000 IsHomed,
        /// 0x4000000 MotionComplete.
        /// </summary>
        public uint Status
        {
            get
            {
                Update();
                uint status = 0;
                if (!Power)
                    status |= 0x00000002;
                if (Power && Kind == Motion.None)
                    status |= 0x00000008;
                if (Kind == Motion.Discrete)
                    status |= 0x00000010;
                if (Kind == Motion.Continuous)
                    status |= 0x00000020;
                if (Kind == Motion.Homing)
                    status |= 0x00000080;
                if (Kind != Motion.None && Velocity > 0)
                    status |= 0x00002000;
                if (Kind != Motion.None && Velocity < 0)
                    status |= 0x00004000;
                if (Power)
                    status |= 0x00800000;
                if (Homed)
                    status |= 0x01000000;
                if (Kind == Motion.None)
                    status |= 0x04000000;
                return status;
            }
        }

        public void Set_Power(bool on)
        {
            if (!on)
                Halt();
            Power = on;
        }

        public void Move_To(double target, double velocity)
        {
            double from = Commanded_Position;
            Start = from;
            Target = target;
            Velocity = Math.Sign(target - from) * velocity;
            Duration = Math.Abs(target - from) / velocity;
            Started = Now;
            Kind = Motion.Discrete;
            Update();
        }

        public void Move_Velocity(double velocity, bool positive)
        {
            Start = Commanded_Position;
            Velocity = positive ? velocity : -velocity;
            Started = Now;
            Kind = Motion.Continuous;
        }

        public void Home(double position)
        {
            double from = Commanded_Position;
            Start = from;
            Target = position;
            Velocity = (position - from) / Home_Seconds;
            Duration = Home_Seconds;
            Started = Now;
            Homed = false;
            Kind = Motion.Homing;
        }

        public void Halt()
        {
            Position = Commanded_Position;
            Kind = Motion.None;
            Velocity = 0;
        }

        public void Set_Position(double position, bool relative)
        {
            double delta = relative ? position : position - Commanded_Position;
            Position += delta;
            Start += delta;
            Target += delta;
        }
    }
}
