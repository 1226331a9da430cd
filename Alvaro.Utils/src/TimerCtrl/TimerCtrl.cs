/*
 * Runs a set of System.Timers.Timer objects stored under caller-supplied keys and reports timeouts
 * by key. A timer's Elapsed event goes to TimerCallbackProc, which finds the key by matching the
 * sender against the dictionary, raises TimeoutE with it and then drops a one-shot timer. Remove
 * and RemoveAll raise TimerAllClearE once the dictionary is empty. Every read or write of the
 * dictionary holds _lock; the C# lock is reentrant, so StartAll, StopAll and Remove can call Start
 * or Stop while already holding it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;



namespace Alvaro.Utils.TimerCtrl
{
    public class TimerCtrl
    {

        //タイムアウト　イベント
        public delegate void TimeoutEventHandler(object sender, TimeoutEvent e);
        /// <summary>
        /// Raised on a thread-pool thread from a timer callback, outside _lock.
        /// </summary>
        public event TimeoutEventHandler TimeoutE;

        //タイマー全消去　イベント
        public delegate void TimerAllClearEventHandler(object sender, TimerAllClearEvent e);
        /// <summary>
        /// Raised while _lock is held: a handler may call back into this instance on the same
        /// thread, but timer callbacks on other threads wait until it returns.
        /// </summary>
        public event TimerAllClearEventHandler TimerAllClearE;


        //タイマー群
        private Dictionary<object, System.Timers.Timer> _timer;
        private readonly object _lock = new object();




        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TimerCtrl(System.Type keyType)
        {
            // The dictionary is guarded by _lock, because callbacks on pool threads modify it
            // alongside Add or Remove calls.
            _timer = new Dictionary<object, System.Timers.Timer>();
        }


        /// <summary>
        /// タイマー追加
        /// </summary>
        public void Add(object key, int msec)
        {
            try
            {
                lock (_lock)
                {
                    // A key that is already present keeps its existing timer, which is not
                    // restarted, and the new interval is ignored; a null key makes ContainsKey
                    // throw ArgumentNullException, which this overload swallows.
                    if (!_timer.ContainsKey(key))
                    {
                        var keyTimer = new System.Timers.Timer();
                        keyTimer.Elapsed += new ElapsedEventHandler(TimerCallbackProc);
                        // msec is in milliseconds; zero or less makes the Interval setter throw
                        // ArgumentException, which is swallowed here.
                        keyTimer.Interval = msec;
                        keyTimer.AutoReset = false; //if timeout repeat, set true
                        keyTimer.Enabled = true;
                        _timer.Add(key, keyTimer);
                        keyTimer.Start();
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Unlike the two-argument overload, this one lets exceptions such as a null key or a
        /// non-positive timeout reach the caller; with repeat true the timer fires every timeout
        /// milliseconds until it is stopped or removed.
        /// </summary>
        public void Add(object key, int timeout, bool repeat)
        {
            lock (_lock)
            {
                if (!_timer.ContainsKey(key))
                {
                    var keyTimer = new System.Timers.Timer();
                    keyTimer.Elapsed += new ElapsedEventHandler(TimerCallbackProc);
                    keyTimer.Interval = timeout;
                    keyTimer.AutoReset = repeat;
                    keyTimer.Enabled = true;
                    _timer.Add(key, keyTimer);
                    keyTimer.Start();
                }
            }
        }



        /// <summary>
        /// タイマー削除
        /// </summary>
        public void Remove(object key)
        {
            try
            {
                lock (_lock)
                {
                    // The timer is stopped but not disposed, unlike in Reset.
                    Stop(key);
                    _timer.Remove(key);

                    // This check runs even when the key was absent, so Remove on an already empty
                    // table raises TimerAllClearE again.
                    if (_timer.Count == 0)
                    {
                        OnTimerAllClear(new TimerAllClearEvent());
                    }
                }
            }
            catch
            {
            }
        }
        public void RemoveAll()
        {
            lock (_lock)
            {
                StopAll();
                _timer.Clear();

                // Always true after Clear, so RemoveAll raises TimerAllClearE on every call, even
                // when nothing was stored.
                if (_timer.Count == 0)
                {
                    OnTimerAllClear(new TimerAllClearEvent());
                }
            }
        }




        /// <summary>
        /// タイマーのリセット
        /// </summary>
        public void Reset(object key)
        {
            try
            {
                System.Timers.Timer value;
                // The timer is disposed and removed from the dictionary, so a later Add with that
                // key creates a new timer.
                lock (_lock)
                {
                    // Unlike Remove, this disposes the timer and raises no TimerAllClearE, even
                    // when the last timer goes.
                    if (_timer.TryGetValue(key, out value) == true)
                    {
                        value.Stop();
                        value.Dispose();
                        _timer.Remove(key);
                    }
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// タイマーが存在するかチェック
        /// </summary>
        public bool IsExistKey(object key)
        {
            lock (_lock)
            {
                // A one-shot timer that has fired is gone from the dictionary, so this returns
                // false for it afterwards.
                return _timer.ContainsKey(key);
            }
        }



        /// <summary>
        /// スタート
        /// </summary>
        /// <param name="key">キー</param>
        public void Start(object key)
        {
            // A null key would make TryGetValue throw ArgumentNullException, so it is passed over
            // here.
            if (key == null)
            {
            }
            else
            {
                try
                {
                    System.Timers.Timer value;
                    lock (_lock)
                    {
                        if (_timer.TryGetValue(key, out value) == true)
                        {
                            // Starting a stopped timer counts a full new interval.
                            value.Start();
                        }
                    }
                }
                catch
                {
                }
            }
        }
        public void StartAll()
        {
            try
            {
                lock (_lock)
                {
                    if (_timer.Keys.Count > 0)
                    {
                        // Start never changes the dictionary, so enumerating its keys here stays
                        // valid.
                        foreach (var key in _timer.Keys)
                        {
                            Start(key);
                        }
                    }
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// ストップ
        /// </summary>
        /// <param name="key">キー</param>
        public void Stop(object key)
        {
            if (key == null)
            {
            }
            else
            {
                try
                {
                    System.Timers.Timer value;
                    lock (_lock)
                    {
                        if (_timer.TryGetValue(key, out value) == true)
                        {
                            // A stopped timer stays in the dictionary and can be resumed with
                            // Start.
                            value.Stop();
                        }
                    }
                }
                catch
                {
                }
            }
        }
        public void StopAll()
        {
            try
            {
                lock (_lock)
                {
                    if (_timer.Keys.Count > 0)
                    {
                        foreach (var key in _timer.Keys)
                        {
                            Stop(key);
                        }
                    }
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// 定期実行される関数
        /// </summary>
        public void TimerCallbackProc(object sender, ElapsedEventArgs e)
        {
            object key;
            lock (_lock)
            {
                //生成される時にセットしたキーの内装を取得
                key = _timer.FirstOrDefault(x => x.Value == sender).Key;
            }
            // FirstOrDefault yields a null key when the sender is absent, such as after
            // Remove raced with an elapsed event.
            if (key != null)
            {
                //data timeoutEventへディクショナリのKeyを通知
                OnTimeout(new TimeoutEvent(key));
                // AutoReset false marks a one-shot timer, as made by Add(key, msec) or by Add(key,
                // timeout, false).
                System.Timers.Timer d = (System.Timers.Timer)sender;

                if (d.AutoReset == false)
                {
                    //繰り返し使わないタイマーはイベント通知後に削除
                    lock (_lock)
                    {
                        // Removal is by key after the handlers have returned, so it drops whatever
                        // timer is stored under that key at this moment, and it raises no
                        // TimerAllClearE.
                        Stop(key);
                        _timer.Remove(key);
                    }
                }
            }
        }




        /// <summary>
        /// タイマータイムアウトイベント
        /// </summary>
        private void OnTimeout(TimeoutEvent e)
        {
            if (TimeoutE != null)
            {
                TimeoutE(this, e);
            }
        }


        /// <summary>
        /// 全タイマー消去の通知イベント
        /// </summary>
        private void OnTimerAllClear(TimerAllClearEvent e)
        {
            if (TimerAllClearE != null)
            {
                TimerAllClearE(this, e);
            }
        }
    }



    /// <summary>
    /// タイマータイムアウト通知のためのイベント
    /// </summary>
    public class TimeoutEvent : System.EventArgs
    {
        /// <summary>
        /// Key that was given to Add for the timer that elapsed.
        /// </summary>
        public object Key;
        public TimeoutEvent(object obj)
        {
            this.Key = obj;
        }
    }


    /// <summary>
    /// タイマー全消去の通知イベント
    /// </summary>
    public class TimerAllClearEvent : System.EventArgs
    {
        public TimerAllClearEvent()
        {
        }
    }
}
