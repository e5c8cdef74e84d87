/*
 * Wraps a Stopwatch to time sequence steps. Start always restarts from zero, Stop freezes the
 * elapsed value, and Reset clears the value and stops the timer.
 */
using System.Diagnostics;

namespace TALVIZO
{
    public class Time_Checker
    {
        Stopwatch sw = new Stopwatch();


        public double Seconds
        {
            get { return sw.Elapsed.TotalSeconds; }
        }
        public double Minutes
        {
            get { return sw.Elapsed.TotalMinutes; }
        }
        public bool IsRunning
        {
            get { return sw.IsRunning; }
        }

        public Time_Checker()
        {

        }

        public void Start()
        {
            // Uses Restart, so calling Start on a running timer begins a new measurement instead
            // of adding to the old one.
            sw.Restart();
        }
        public void Stop()
        {
            sw.Stop();
        }
        public void Reset()
        {
            sw.Reset();
        }
        private void ReStart()
        {
            sw.Restart();
        }
    }
}
