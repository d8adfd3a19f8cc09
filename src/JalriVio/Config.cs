/*
 * Holds fixed application settings and helpers for stopping worker threads. StopThread waits for
 * the thread, aborts it if it is still running, then waits again. Both waits go through
 * JoinThread, which counts a thread that was never started as stopped.
 */
using System;
using System.Linq;

using System.Threading;

namespace JalriVio
{
    public class Config
    {
        private static string m_domain = "converter.example";
        private static int m_requestTimeout = 20000;

        // constructor
        public Config()
        {
        }

        public static string Domain
        {
            get { return m_domain; }
        }

        public static int RequestTimeout
        {
            get { return m_requestTimeout; }
        }

        public static string ComponentPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static bool StopThread(Thread thread, int waitTime = 1000)
        {
            if (thread == null || !thread.IsAlive)
                return true;

            // With the default of 1000, a thread that will not end can hold the caller for about
            // two waits: one join before the abort and one after.
            if (JoinThread(thread, waitTime))
                return true;

            // A ThreadStateException from Abort is ignored so that the final join still reports
            // whether the thread ended.
            try
            {
                thread.Abort();
            }
            catch (ThreadStateException)
            {
            }

            return JoinThread(thread, waitTime);
        }

        public static bool JoinThread(Thread thread, int milliseconds)
        {
            if (thread == null)
                return true;

            try
            {
                return thread.Join(milliseconds);
            }
            catch (ThreadStateException)
            {
                // Join throws this for a thread that was never started, and such a thread is
                // reported as finished.
                return true;
            }
        }
    }
}
