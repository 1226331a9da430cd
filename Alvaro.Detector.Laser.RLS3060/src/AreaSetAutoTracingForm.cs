/*
 * Runs a timed progress dialog for an auto-tracing run that advances through prepare, running,
 * saving and finish phases on a thread-pool timer. Showing the form sets the PREPARE phase and
 * starts a five-second timer; each tick raises a shared tick count, moves the progress bar and
 * picks the phase from that count. The State setter updates the labels and button through Invoke.
 * The single button either ends the run early, raising FinishManual and jumping the count into the
 * saving phase, or stops the timer and closes the form. When the count passes the last threshold,
 * Timeout is raised and the button is clicked in code to close the dialog.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class AreaSetAutoTracingForm : Form
    {
        /// <summary>
        /// Raised from the timer callback once the tick count passes the FINISH threshold, just
        /// before the form closes itself.
        /// </summary>
        public delegate void TimeoutEventHandler(object sender, Timeout e);
        public event TimeoutEventHandler Timeout;

        /// <summary>
        /// Raised when the button is clicked while it reads Finish, before the count jumps to the
        /// saving phase.
        /// </summary>
        public delegate void FinishManualEventHandler(object sender, FinishManual e);
        public event FinishManualEventHandler FinishManual;

        /// <summary>
        /// Each value is an elapsed-seconds threshold; dividing by TIMER_TICK_SEC gives the tick
        /// counts 3, 63, 66 and 67 that TimerProc compares against.
        /// </summary>
        protected enum StateList
        {
            PREPARE = 15,
            RUNNING = 315,
            SAVING = 330,
            FINISH = 335,
            ERROR = 336,
        };

        /// <summary>
        /// Ticks elapsed since the timer started; btnClose_Click overwrites it with 63 and
        /// TimerProc resets it to 0 on timeout.
        /// </summary>
        private int _timeoutCnt;
        private System.Threading.Timer _timer;
        private TimerCallback _timerCallback;
        private const int TIMER_TICK_SEC = 5;
        private StateList _state;

        /// <summary>
        /// The setter can run on the timer's thread, so every control change goes through Invoke;
        /// without a window handle the UI is left alone but the new state is still stored.
        /// </summary>
        protected StateList State
        {
            get
            {
                return this._state;
            }
            set
            {
                switch (value)
                {
                    case StateList.PREPARE:
                        if (IsHandleCreated)
                        {
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.lblMessage, AreaSetAutoTracingFormCustomRes.MESSAGE_PREPARE_TRACING);
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.btnClose, AreaSetAutoTracingFormCustomRes.BUTTON_FINISH);
                            Invoke(new changeControlEnabledDelegate(this.changeControlEnabled), this.btnClose, false);
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.lblRemainTimeSec, "---");
                        }
                        break;
                    case StateList.RUNNING:
                        if (IsHandleCreated)
                        {
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.lblMessage, AreaSetAutoTracingFormCustomRes.MESSAGE_RUNNING_TRACING);
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.btnClose, AreaSetAutoTracingFormCustomRes.BUTTON_FINISH);
                            Invoke(new changeControlEnabledDelegate(this.changeControlEnabled), this.btnClose, true);
                            // Remaining seconds are 315 minus elapsed seconds, e.g. at tick 10 the
                            // label shows 315 - 10 * 5 = 265.
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.lblRemainTimeSec, ((int)StateList.RUNNING - this._timeoutCnt * AreaSetAutoTracingForm.TIMER_TICK_SEC).ToString());
                        }
                        break;
                    // Saving and finishing share one display: the button is relabelled Close and
                    // disabled until the timeout branch re-enables it.
                    case StateList.SAVING:
                    case StateList.FINISH:
                        if (IsHandleCreated)
                        {
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.lblMessage, AreaSetAutoTracingFormCustomRes.MESSAGE_FINALIZE_TRACING);
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.btnClose, AreaSetAutoTracingFormCustomRes.BUTTON_CLOSE);
                            Invoke(new changeControlEnabledDelegate(this.changeControlEnabled), this.btnClose, false);
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.lblRemainTimeSec, "---");
                        }
                        break;
                    // Leaves the remaining-time label as it was and enables the button so the
                    // dialog can be closed.
                    case StateList.ERROR:
                        if (IsHandleCreated)
                        {
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.lblMessage, AreaSetAutoTracingFormCustomRes.ERROR_FAILED);
                            Invoke(new changeControlTextDelegate(this.changeControlText), this.btnClose, AreaSetAutoTracingFormCustomRes.BUTTON_CLOSE);
                            Invoke(new changeControlEnabledDelegate(this.changeControlEnabled), this.btnClose, true);
                        }
                        break;
                    default:
                        break;
                }
                this._state = value;
            }
        }

        public AreaSetAutoTracingForm()
        {
            InitializeComponent();
            // 335 / 5 = 67 steps, so the bar is full exactly when the tick count reaches the
            // FINISH threshold.
            this.pgbProgress.Maximum = 
                (int)StateList.FINISH / AreaSetAutoTracingForm.TIMER_TICK_SEC;

            this.pgbProgress.Value = 0;

            this._timerCallback = new TimerCallback(this.TimerProc);

 
        }

        /// <summary>
        /// PREPARE is shown first; the timer then fires its first tick five seconds later.
        /// </summary>
        private void AreaSetAutoTracingForm_Shown(object sender, EventArgs e)
        {
            this.State = StateList.PREPARE;
            this.StartProgress();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The button's text decides the action, and the State setter writes it: Finish in
            // PREPARE and RUNNING, Close in the later phases.
            if (this.btnClose.Text == AreaSetAutoTracingFormCustomRes.BUTTON_FINISH)
            {
                OnFinishManual(new FinishManual());
                this.State = StateList.SAVING;
                // 63 is the RUNNING threshold tick, so the next tick (64) lands in SAVING and
                // ticks 66 and 67 lead to FINISH and the automatic close.
                this.Invoke(new changeTickValueDelegate(this.changeTickValue), 63);
                this._timeoutCnt = 63;
            }
            else
            {
                this.StopProgress();
                this.Close();
            }
        }

        public void OnTimeout(Timeout e)
        {
            if (this.Timeout != null)
            {
                this.Timeout(this, e);
            }
        }

        public void OnFinishManual(FinishManual e)
        {
            if (this.FinishManual != null)
            {
                this.FinishManual(this, e);
            }
        }



        protected delegate void changeTickValueDelegate(int tick);
        /// <summary>
        /// Ticks above Maximum are ignored so the bar never exceeds its range.
        /// </summary>
        protected void changeTickValue(int tick)
        {
            if (tick <= this.pgbProgress.Maximum)
            {
                this.pgbProgress.Value = tick;
            }
        }

        protected delegate void changeControlTextDelegate(Control ctrl, string text);
        protected void changeControlText(Control ctrl, string message)
        {
            ctrl.Text = message;
        }

        protected delegate void changeControlEnabledDelegate(Control ctrl, bool enabled);
        protected void changeControlEnabled(Control ctrl, bool enabled)
        {
            ctrl.Enabled = enabled;
        }



        public void StartProgress()
        {
           // First callback after 5 s and then every 5 s, on a thread-pool thread rather than the
           // UI thread.
           this._timer = new System.Threading.Timer(this._timerCallback,null,TIMER_TICK_SEC*1000, TIMER_TICK_SEC * 1000);
        }

        public void StopProgress()
        {
            if (this._timer != null)
            {
                this._timer.Dispose();
                if (IsHandleCreated)
                {
                    // Fills the bar completely so it reads as finished.
                    Invoke(new changeTickValueDelegate(this.changeTickValue), this.pgbProgress.Maximum);
                }
            }
        }


        /// <summary>
        /// Per-tick step: advance the count, mirror it on the bar, then map it onto a phase or,
        /// past the last threshold, end the run.
        /// </summary>
        protected void TimerProc(object o)
        {
            this._timeoutCnt++;
            // The bar value follows the count, so this is normally true; after a manual finish
            // both are 63 and the next tick (64) passes.
            if (this._timeoutCnt > this.pgbProgress.Value)
            {
                if(IsHandleCreated)
                {
                    Invoke(new changeTickValueDelegate(this.changeTickValue), this._timeoutCnt);
                }

                if (this._timeoutCnt < ((int)StateList.PREPARE / AreaSetAutoTracingForm.TIMER_TICK_SEC))  //15sec
                {
                    this.State = StateList.PREPARE;
                }
                else if (this._timeoutCnt < ((int)StateList.RUNNING / AreaSetAutoTracingForm.TIMER_TICK_SEC))    //315sec
                {
                    this.State = StateList.RUNNING;
                }
                else if (this._timeoutCnt < ((int)StateList.SAVING / AreaSetAutoTracingForm.TIMER_TICK_SEC))     //330sec
                {
                    this.State = StateList.SAVING;
                }
                else if (this._timeoutCnt < ((int)StateList.FINISH / AreaSetAutoTracingForm.TIMER_TICK_SEC))     //335sec
                {
                    this.State = StateList.FINISH;
                }
                else
                {
                    // Count 67 or more: the run is over, so the counter is cleared and Timeout is
                    // raised before closing.
                    this._timeoutCnt = 0;

                    OnTimeout(new Timeout());

                    Invoke(new changeControlEnabledDelegate(this.changeControlEnabled), this.btnClose, true);

                    // By now the FINISH state has relabelled the button Close, so the simulated
                    // click takes the branch that stops the timer and closes the form.
                    Invoke(new MethodInvoker( () => btnClose.PerformClick()));

                }
            }
        }

        

    }

    /// <summary>
    /// Carries no data; only the fact that the run timed out.
    /// </summary>
    public class Timeout : EventArgs
    {
        public Timeout() { }
    }

    public class FinishManual : EventArgs
    {
        public FinishManual() { }
    }
}
