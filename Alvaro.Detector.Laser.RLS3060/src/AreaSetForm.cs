/*
 * Shows a choice between auto-learning and auto-tracing; clicking either button raises the
 * matching event and closes the form, while Cancel closes it with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// 自動設定画面クラス
    /// </summary>
    public partial class AreaSetForm:Form
    {
        public delegate void AutoLearningEventHandler(object sender, AutoLearningEvent e);
        /// <summary>
        /// The empty handler keeps the event non-null, so raising it with no subscribers does
        /// nothing.
        /// </summary>
        public event AutoLearningEventHandler AutoLearning = delegate { };
        public delegate void AutoTracingEventHandler(object sender, AutoTracingEvent e);
        public event AutoTracingEventHandler AutoTracing = delegate { };

        public AreaSetForm()
        {
            InitializeComponent();
        }

        private void OnAutoLearning()
        {
            if (this.AutoLearning != null)
            {
                this.AutoLearning(this, new AutoLearningEvent());
            }
        }

        private void OnAutoTracing()
        {
            if (this.AutoTracing != null)
            {
                this.AutoTracing(this, new AutoTracingEvent());
            }
        }



        /// <summary>
        /// The event is raised before Close, so subscribers run while this form is still open.
        /// </summary>
        private void btnAutoLearning_Click(object sender, EventArgs e)
        {
            this.OnAutoLearning();
            this.Close();

        }

        private void btnAutoTracing_Click(object sender, EventArgs e)
        {
            this.OnAutoTracing();
            this.Close();
        }

 
    }

    public class AutoLearningEvent : EventArgs 
    { 
        public AutoLearningEvent(){}
    }

    public class AutoTracingEvent : EventArgs 
    {
        public AutoTracingEvent() { }
    }


}
