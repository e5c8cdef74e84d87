/*
 * Thin wrapper over Stopwatch that reports elapsed time as fractional seconds or minutes for step
 * sequences that poll for timeouts.
 */
namespace TALVIZO
{
    public class SequenceTimer
    {
        #region [Declaration]

        System.Diagnostics.Stopwatch _stopwatch;

        #endregion

        #region [Property]

        /// <summary>
        /// Fractional values: 1.5 s elapsed reads 1.5 from Seconds and 0.025 from Minute.
        /// </summary>
        public double Seconds { get { return _stopwatch.Elapsed.TotalSeconds; } }
        public double Minute { get { return _stopwatch.Elapsed.TotalMinutes; } }

        #endregion

        public SequenceTimer()
        {
            _stopwatch = new System.Diagnostics.Stopwatch();
        }

        #region [Method]

        /// <summary>
        /// Start resumes without zeroing; Restart zeroes and runs, which is what sequence steps use
        /// to open each timeout window.
        /// </summary>
        public void Start()
        {
            if (!_stopwatch.IsRunning)
            {
                _stopwatch.Start();
            }
        }

        public void Restart()
        {
            _stopwatch.Restart();
        }

        public void Stop()
        {
            if (_stopwatch.IsRunning)
            {
                _stopwatch.Stop();
            }
        }

        /// <summary>
        /// Reset stops and zeroes the stopwatch, so Seconds reads 0 until it is started again.
        /// </summary>
        public void Reset()
        {
            _stopwatch.Reset();
        }

        #endregion
    }
}
