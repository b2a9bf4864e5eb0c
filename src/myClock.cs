using System;
using System.Windows.Forms;
using System.Threading;

namespace Clocks
{
    // each instance of this class will be a clock for a label and a timezone
    public class myClock
    {
        // declare delegate
        public delegate void SetTextCallback(string text);

        // declare class-level variables
        public Label label;
        public TimeZoneInfo tzi;
        public Thread tClock;
        /// <summary>
        /// Set by closeThread from the UI thread and read once per loop pass.
        /// </summary>
        private bool closing;
        private string location;

        // constructor
        public myClock(Label myLabel, TimeZoneInfo tzi, string location)
        {
            label = myLabel;
            this.tzi = tzi;
            // The thread is created unstarted, and Form1 starts it. It is a foreground thread, so
            // it must end before the process can exit.
            tClock = new Thread(new ThreadStart(this.runClock));
            closing = false;
            this.location = location;
        }

        // method to set the label text; used through Invoke from the clock thread
        private void SetText(string text)
        {
            label.Text = text;
        }

        // method to stop the clock thread
        public void closeThread()
        {
            // this flag allows us to cleanly shut down the thread
            this.closing = true;
        }

        // method to run the clock
        public void runClock()
        {
            // use the custom close method to be able to cleanly shut down the thread
            while (!closing)
            {
                // get the current time
                DateTime now = DateTime.Now;

                // convert it using the TimeZoneInfo
                now = TimeZoneInfo.ConvertTime(now, TimeZoneInfo.Local, this.tzi);

                // On the clock thread InvokeRequired is true, and Invoke blocks until the UI
                // thread has set the text. For example, 9:05 in Bragg becomes "Bragg 09:05".
                string text = string.Format("{0} {1:d2}:{2:d2}", location, now.Hour, now.Minute);
                if (label.InvokeRequired)
                {
                    // typical invocation/delegation
                    label.Invoke(new SetTextCallback(this.SetText), new object[] { text });
                }
                else
                {
                    // simply send back if the label already exists in the current thread
                    this.SetText(text);
                }

                // sleep for a second in the background thread
                Thread.Sleep(1000);
            }
        }
    }
}
