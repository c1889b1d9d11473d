using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    /// <summary>
    /// Semaphore whose wait is a task: AsyncLock takes it with a count of one.
    /// </summary>
    public class AsyncSemaphore
    {
        private static readonly Task s_completed = Task.FromResult(true);
        private readonly Queue<TaskCompletionSource<bool>> m_waiters = new Queue<TaskCompletionSource<bool>>();
        private int m_currentCount;

        public AsyncSemaphore(int initialCount)
        {
            m_currentCount = initialCount;
        }

        /// <summary>
        /// Completes at once while the count is above zero, else when a Release hands it the slot.
        /// </summary>
        public Task WaitAsync()
        {
            lock (m_waiters)
            {
                if (m_currentCount > 0)
                {
                    --m_currentCount;
                    return s_completed;
                }
                var waiter = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                m_waiters.Enqueue(waiter);
                return waiter.Task;
            }
        }

        /// <summary>
        /// Hands the slot to the oldest waiter, or gives it back to the count when none waits.
        /// </summary>
        public void Release()
        {
            TaskCompletionSource<bool> toRelease = null;
            lock (m_waiters)
            {
                if (m_waiters.Count > 0)
                    toRelease = m_waiters.Dequeue();
                else
                    ++m_currentCount;
            }
            toRelease?.SetResult(true);
        }
    }
}
