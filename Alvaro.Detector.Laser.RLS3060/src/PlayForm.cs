/*
 * Replays a recorded file one frame at a time. Picking a folder lists its record files, and
 * selecting one loads a RecordFile and sets the track bar so that position 0 is the first frame
 * after the pre-recorded ones. Back, Next, scrolling and a timer each move one frame and raise
 * ShowData with the sensor header and that frame. Play adds the PLAYTIMER entry with a period of
 * 1000/Fps ms; each tick reaches the controls through Invoke and advances a frame until the last,
 * then clicks Play to stop. Setting State reconfigures the controls, so state changes go through
 * the property.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alvaro.Utils.TimerCtrl;

namespace Alvaro.Detector.Laser.RLS3060 {
    public partial class PlayForm : Form {

        public PlayForm() {
            InitializeComponent();

            // INIT keeps the playback controls disabled until a file is selected.
            State = PlayForm.Status.INIT;
            _timer = new TimerCtrl(typeof(TimerNo));
            _timer.TimeoutE += (sender, e) => {
                // The key of the fired timer entry; PLAYTIMER is the only key this form adds.
                int tno = (int)e.Key;
                switch (tno) {
                    case (int)TimerNo.PLAYTIMER:
                        try {
                            var ret = (int)this.Invoke(new ReadIntProperty((bar) => {
                                return bar.Value;
                            }), trbPosition);
                            // Stops one step before passing the track bar Maximum. For example,
                            // with Total 100 and Pre 10 the Maximum is 89, and at value 89 the
                            // check 90 >= 90 fires. PerformClick on Play while PLAYING switches
                            // back to IDLE.
                            // Ticks can queue up behind a slow redraw; those still queued after a
                            // stop neither send frames nor start the play again.
                            if (ret + 1 >= _recordFile.FileHeader.TotalDataNum - _recordFile.FileHeader.PreDataNum) {
                                this.Invoke(new MethodInvoker(() => {
                                    if (State == Status.PLAYING) {
                                        btnPlay.PerformClick();
                                    }
                                }));
                            } else {
                                this.Invoke(new MethodInvoker(() => {
                                    if (State != Status.PLAYING) {
                                        return;
                                    }
                                    SendNextData();
                                    // SendNextData reads the flag before this reset, so a Next
                                    // click leaves it true for the first played frame and later
                                    // timer frames carry false.
                                    _updateParam = false;
                                }));
                            }
                        } catch {
                        }
                        break;
                }
            };
        }

        public enum Status {
            INIT,
            IDLE,
            PLAYING
        }

        private delegate int ReadIntProperty(TrackBar bar);

        /// <summary>
        /// The setter calls ChangeControls before storing, so during that call _state still holds
        /// the old value and only the argument is current.
        /// </summary>
        public Status State {
            get { return this._state; }
            protected set {
                this.ChangeControls(value);
                this._state = value;

            }
        }

        private Status _state;

        public delegate void ShowDataEventHandler(object sender, ShowDataEvent e);

        /// <summary>
        /// Raises ShowData only when something is subscribed.
        /// </summary>
        private void OnShowDataEvent(ShowDataEvent e) {
            if (ShowData != null) {
                ShowData(this, e);
            }
        }

        public event ShowDataEventHandler ShowData;

        /// <summary>
        /// Stays null until a file is selected; btnPlay_Click returns early while it is null.
        /// </summary>
        protected RecordFile _recordFile;
        protected TimerCtrl _timer;
        /// <summary>
        /// Passed as the last ShowDataEvent argument only by SendNextData; the other senders pass
        /// true.
        /// </summary>
        private bool _updateParam;

        public enum TimerNo {
            PLAYTIMER
        }

        private void btnExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnRefFolder_Click(object sender, EventArgs e) {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog()) {
                dlg.ShowNewFolderButton = false;
                if (dlg.ShowDialog() == DialogResult.OK) {
                    txtFolder.Text = dlg.SelectedPath;
                    lstFileList.BeginUpdate();
                    lstFileList.Items.Clear();

                    // GetDirectoryName of the path plus a trailing separator gives the folder
                    // itself; when it returns null, the selected path is used unchanged.
                    string path = Path.GetDirectoryName(dlg.SelectedPath + Path.DirectorySeparatorChar);
                    if (path == null) {
                        path = dlg.SelectedPath;
                    }
                    var d = new DirectoryInfo(path);
                    foreach (var f in d.GetFiles("*" + RLS3060Names.EXTENSION_RECORD, SearchOption.TopDirectoryOnly)) {
                        // The extension is dropped for display. The selection handler appends
                        // RLS3060Names.EXTENSION_RECORD to rebuild the file name.
                        string s = Path.GetFileNameWithoutExtension(f.Name);
                        lstFileList.Items.Add(s);
                    }
                    lstFileList.Sorted = true;
                    lstFileList.EndUpdate();

                    // Setting the index raises SelectedIndexChanged, which loads the first file.
                    if (lstFileList.Items.Count > 0) {
                        lstFileList.SelectedIndex = 0;
                    } else {
                        btnPrevFile.Enabled = btnNextFile.Enabled = false;
                    }
                }
            }
        }

        private void txtFolder_DragEnter(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Copy;
        }

        private void txtFolder_DragDrop(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Copy;
        }

        private void lstFileList_SelectedIndexChanged(object sender, EventArgs e) {
            try {

            if (lstFileList.SelectedIndex < 0) {
                btnBack.Enabled = btnPlay.Enabled = btnNext.Enabled = false;
                return;
            }
            string fname = (string)lstFileList.Items[lstFileList.SelectedIndex] + RLS3060Names.EXTENSION_RECORD;

            string fileName = Path.Combine(txtFolder.Text, fname);
            // If the constructor throws, _recordFile keeps the earlier file and the catch below
            // disables the frame buttons.
            _recordFile = new RecordFile(fileName);

            // 取得したスタート時刻を表示
            DateTime dt = new DateTime(_recordFile.FileHeader.Year, _recordFile.FileHeader.Mon, _recordFile.FileHeader.Day, _recordFile.FileHeader.Hour, _recordFile.FileHeader.Min, _recordFile.FileHeader.Sec);
            txtDate.Text = dt.ToString("F");
            // Index PreDataNum is the first frame after the pre-recorded ones, which is track bar
            // position 0.
            txtREC.Text = _recordFile.RecordDatas[_recordFile.FileHeader.PreDataNum].REC;

            // With PreDataNum 10 and TotalDataNum 100, the range is -10 to 89.
            // GetCurrentRecordData adds 10 to it, which covers record indices 0 to 99.
            trbPosition.Minimum = _recordFile.FileHeader.PreDataNum * -1;
            trbPosition.Maximum = _recordFile.FileHeader.TotalDataNum -  _recordFile.FileHeader.PreDataNum - 1;
            trbPosition.Value = 0;
            // The text is kept in step with the track bar by hand, because Back and Next parse it
            // and shift it by one.
            txtPosition.Text = "0";

            // State is not changed here; the frame buttons and the track bar are enabled directly.
            btnBack.Enabled = btnPlay.Enabled = btnNext.Enabled = true;
            trbPosition.Enabled = true;

            // Data Send
            OnShowDataEvent(new ShowDataEvent(_recordFile.SensorHeader, GetCurrentRecordData(), true));

            } catch {
                btnBack.Enabled = btnPlay.Enabled = btnNext.Enabled = false;
            }

            if (lstFileList.Items.Count <= 1) {
                btnPrevFile.Enabled = btnNextFile.Enabled = true;
            } else if (lstFileList.Items.Count > 1){
                // Prev is disabled on the first entry and Next on the last; entries in between
                // enable both.
                if (lstFileList.SelectedIndex == 0) {
                    btnPrevFile.Enabled = false;
                    btnNextFile.Enabled = true;
                } else if (lstFileList.SelectedIndex == lstFileList.Items.Count - 1) {
                    btnPrevFile.Enabled = true;
                    btnNextFile.Enabled = false;
                } else {
                    btnPrevFile.Enabled = btnNextFile.Enabled = true;
                }
            }
        }

        private void btnBack_Click(object sender, EventArgs e) {
            try {

                // At Minimum this setter throws ArgumentOutOfRangeException, which is caught. The
                // text and the shown frame then stay unchanged.
                trbPosition.Value -= 1;
                txtPosition.Text =(int.Parse( txtPosition.Text) - 1).ToString();

                OnShowDataEvent(new ShowDataEvent(_recordFile.SensorHeader, GetCurrentRecordData(), true));

            } catch {
            }
        }

        private void btnNext_Click(object sender, EventArgs e) {
            this._updateParam = true;
            this.SendNextData();
        }

        /// <summary>
        /// At Maximum the increment throws and is caught, so no frame is sent.
        /// </summary>
        private void SendNextData() {
            try {

                trbPosition.Value += 1;
                txtPosition.Text = (int.Parse(txtPosition.Text) + 1).ToString();

                OnShowDataEvent(new ShowDataEvent(_recordFile.SensorHeader, GetCurrentRecordData(), this._updateParam));

            } catch {
            }

        }
        private void StopSendData() {
            // The state only becomes IDLE here when a timer entry was actually removed.
            if (_timer.IsExistKey((int)TimerNo.PLAYTIMER)) {
                _timer.Remove((int)TimerNo.PLAYTIMER);
                State = Status.IDLE;
            }
        }

        /// <summary>
        /// Raised for user moves of the track bar; it copies the new position to the text box and
        /// shows that frame.
        /// </summary>
        private void trbPosition_Scroll(object sender, EventArgs e) {
            txtPosition.Text = trbPosition.Value.ToString();
            OnShowDataEvent(new ShowDataEvent(_recordFile.SensorHeader, GetCurrentRecordData(), true));
        }

        /// <summary>
        /// Converts the track bar position into an array index. For example, position -10 with
        /// PreDataNum 10 gives index 0.
        /// </summary>
        private RecordData GetCurrentRecordData() {
            return _recordFile.RecordDatas[trbPosition.Value + _recordFile.FileHeader.PreDataNum];
        }

        /// <summary>
        /// While PLAYING only Play stays enabled, with the stop text. The default branch covers
        /// IDLE.
        /// </summary>
        protected void ChangeControls(Status state) {
            switch (state) {
                case Status.INIT:
                    btnRefFolder.Enabled = true;
                    lstFileList.Enabled = true;
                    btnBack.Enabled = false;
                    btnPlay.Enabled = false;
                    btnNext.Enabled = false;
                    trbPosition.Enabled = false;
                    btnExit.Enabled = true;
                    btnPlay.Text = PlayFormCustomRes.BTN_PLAY;
                    break;
                case Status.PLAYING:
                    btnRefFolder.Enabled = false;
                    lstFileList.Enabled = false;
                    btnBack.Enabled = false;
                    btnPlay.Enabled = true;
                    btnNext.Enabled = false;
                    trbPosition.Enabled = false;
                    btnExit.Enabled = false;
                    btnPlay.Text = PlayFormCustomRes.BTN_STOP;
                    break;
                default:
                    btnRefFolder.Enabled = true;
                    lstFileList.Enabled = true;
                    btnBack.Enabled = true;
                    btnPlay.Enabled = true;
                    btnNext.Enabled = true;
                    trbPosition.Enabled = true;
                    btnExit.Enabled = true;
                    btnPlay.Text = PlayFormCustomRes.BTN_PLAY;
                    break;
            }
        }

        private void btnPlay_Click(object sender, EventArgs e) {
            if (_recordFile == null) {
                return;
            }

            if (State == Status.PLAYING) {
                State = Status.IDLE;
                StopSendData();
            } else {
                // After playback stops at Maximum, Play rewinds to Minimum, for example from 89 to
                // -10. No frame is sent on the rewind, so the first tick shows Minimum + 1.
                if (trbPosition.Value == trbPosition.Maximum) {
                    trbPosition.Value = trbPosition.Minimum;
                    txtPosition.Text = trbPosition.Minimum.ToString();
                }
                // Integer division: Fps 20 gives 50 ms and Fps 3 gives 333 ms. An Fps of 0 throws
                // DivideByZeroException.
                int span = 1000 / _recordFile.FileHeader.Fps;
                // StopSendData removes the timer entry by this same key.
                _timer.Add((int)TimerNo.PLAYTIMER, span, true);
                State = Status.PLAYING;
            }
        }

        private void btnStop_Click(object sender, EventArgs e) {
            // Has the same effect as pressing Play while playing.
            State = Status.IDLE;
            StopSendData();
        }

        private void btnPrevFile_Click(object sender, EventArgs e) {
            try {
                // From index 0 this sets -1, which clears the selection and so disables the frame
                // buttons.
                lstFileList.SelectedIndex--;
            } catch {
            }
        }

        private void btnNextFile_Click(object sender, EventArgs e) {
            try {
                // Past the last entry the setter throws and the exception is caught. From -1 this
                // returns to the first entry and reloads it.
                lstFileList.SelectedIndex++;
            } catch {
            }
        }

    }
}
