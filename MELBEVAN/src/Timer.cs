/*
 * Runs a callback on the Xamarin.Forms device timer once or repeatedly until Stop or Dispose.
 * Start, each tick and Stop share one lock and a cancel flag. The timer ends by making the tick
 * return false. An instance can start only once, because IsStarted is never reset.
 */
using System;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// 指定した間隔で処理を実行するタイマー.
    /// </summary>
    public class Timer : IDisposable
    {
        /// <summary>
        /// 処理が開始しているかどうか.
        /// </summary>
        public bool IsStarted { get; private set; }

        /// <summary>
        /// 繰り返し設定の情報.
        /// </summary>
        private int mLoop;

        /// <summary>
        /// 処理が取り消されたかどうか.
        /// </summary>
        private bool mIsCanceled = false;

        /// <summary>
        /// ロックのためのオブジェクト.
        /// </summary>
        private readonly object mLock = new Object();

        /// <summary>
        /// 指定した経過時間で指定された処理を開始する.
        /// </summary>
        ///  <param name="duration">処理を実行するまでの時間</param>
        ///  <param name="callback">実行する処理</param>
        ///  <param name="loop">繰り返し設定</param>
        public void Start(TimeSpan duration, Action callback, int loop = 0)
        {
            // The lock lets only one of two concurrent Start calls begin a timer.
            lock (mLock)
            {
                // Calls after the first start, or with a null callback, are ignored without error.
                if (!IsStarted && callback != null)
                {
                    IsStarted = true;
                    mLoop = loop;
                    // Device.StartTimer keeps calling this lambda every duration while it returns
                    // true.
                    Device.StartTimer(duration, () =>
                    {
                        var retry = false;

                        // The callback runs inside the lock, so Stop from another thread waits
                        // until it finishes.
                        lock (mLock)
                        {
                            if (!mIsCanceled)
                            {
                                callback.Invoke();
                                // loop 0 runs once, -1 runs forever, and n > 0 runs n + 1 times.
                                // With loop 2, ticks 1 and 2 return true while counting down to 0,
                                // and tick 3 runs and returns false.
                                retry = (mLoop == -1 || mLoop > 0);
                                if (mLoop > 0)
                                {
                                    mLoop--;
                                }
                            }
                        }

                        // After Stop the next tick skips the callback and returns false, which
                        // ends the device timer.
                        return retry;
                    });
                }
            }
        }

        /// <summary>
        /// タイマーを停止する.
        /// </summary>
        public void Stop()
        {
            // Only sets the flag; the device timer stops at its next tick.
            lock (mLock)
            {
                mIsCanceled = true;
            }
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
