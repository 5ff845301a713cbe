/*
 * Holds one timer, created with the single shared instance, that fires every four hours (4 * 60 *
 * 60 * 1000 = 14,400,000 ms) and calls UpdateContent on every subscribed observer. Subscribe and
 * the tick handler share the observer list under a lock on it.
 */
using System.Collections.Generic;
using System.Timers;

namespace FiscalTax.MyIndex
{
    public class TimerSubject
    {
        private List<ITimerObserver> observers = new List<ITimerObserver>();
        private static TimerSubject subject;
        public static TimerSubject Instance
        {
            get
            {
                if(subject==null)
                {
                    subject = new TimerSubject();
                }
                return subject;
            }
        }
        private TimerSubject()
        {
            // AutoReset makes the timer repeat, and the Elapsed handler runs on a thread-pool
            // thread rather than the UI thread.
            System.Timers.Timer timer = new System.Timers.Timer(4 * 60 * 60 * 1000);
            timer.Elapsed += new ElapsedEventHandler(notifyAllObserver);
            timer.AutoReset = true;
            timer.Enabled = true;
        }

        private void notifyAllObserver(object sender, ElapsedEventArgs e)
        {
            List<ITimerObserver> snapshot;
            lock (observers)
            {
                // Copies the list under the lock and calls the observers outside it, so a
                // Subscribe during a tick waits only for the copy, and a slow UpdateContent does
                // not hold the lock.
                snapshot = new List<ITimerObserver>(observers);
            }
            for (int i = 0; i < snapshot.Count; i++)
            {
                snapshot[i].UpdateContent();
            }
        }

        public void Subscribe(ITimerObserver observer)
        {
            lock (observers)
            {
                observers.Add(observer);
            }
        }
    }
}
