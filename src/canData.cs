/*
 * Binds a grid to a DataWindowUIBuffer's list of signal rows and passes received data events to
 * that buffer unless paused. Each instance subscribes to the shared myEvents events, so every
 * handler first checks that this control is the active document and otherwise does nothing, which
 * keeps several open views from all reacting. Handlers change the bound list in place. Disposal
 * unhooks every handler and then releases the buffer's background worker.
 */
using CANLink_Data.UI.Models;
using CANLink_Jaldetia.Classes;
using CANLink_Jaldetia.Classes.UI;
using CANLink_Jaldetia.ConfigDialogs;
using CANLink_Jaldetia.Dialogs;
using DevExpress.XtraEditors;
using HPT.DataControl.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CANLink_Jaldetia
{
    /// <summary>
    /// Data view: one row per added signal, decoded by its own DataWindowUIBuffer from the frames
    /// CoreController hands on.
    /// </summary>
    public partial class canData : XtraUserControl
    {
        /// <summary>
        /// The grid is bound to this buffer's list once, in the constructor, and the handlers edit
        /// that same list rather than replacing it.
        /// </summary>
        private readonly DataWindowUIBuffer dataWindowUIBuffer = new DataWindowUIBuffer();
        /// <summary>
        /// Set by Pause_Data and cleared by Resume_Data; while it is set, incoming data events are
        /// dropped, not queued.
        /// </summary>
        private bool isPaused;

        public canData()
        {
            InitializeComponent();
            this.gridControl1.DataSource = dataWindowUIBuffer.GetDataBuffer();

            // Every subscription here is undone in canData_Disposed, so a new one needs a matching
            // removal there, or the shared event sources keep calling into a disposed control.
            CoreController.Instance.DataControl.EventDataReceived += OnEventData;
            myEvents.event_add_data += Add_Data;
            myEvents.event_add_sigdata += Add_SigData;
            myEvents.event_remove_data += Remove_Data;
            myEvents.event_clear += Clear_Data;
            myEvents.event_resume_data += Resume_Data;
            myEvents.event_pause_data += Pause_Data;
            myEvents.event_open_config += Open_Config;
            this.Disposed += canData_Disposed;
        }

        public DataWindowUIBuffer DataWindowUIBuffer
        {
            get { return dataWindowUIBuffer; }
        }

        private void OnEventData(object sender, EventData eventData)
        {
            if (!isPaused)
            {
                dataWindowUIBuffer.OnEventData(sender, eventData);
            }
        }

        private void Add_Data()
        {
            if (!GetForm.IsActiveDocument(this))
                return;
            // A double-click on a signal in the selector fires Add_SigData.
            using (XtraForm selectorForm = new XtraForm() { Text = "Add Signal", Width = 720, Height = 520 })
            {
                selectorForm.Controls.Add(new dbMessageSelector("canData") { Dock = DockStyle.Fill });
                selectorForm.ShowDialog(this);
            }
        }

        private void Add_SigData(string signalName)
        {
            var dataList = dataWindowUIBuffer.GetDataBuffer();
            // Skips empty names, names already listed and inactive views, so double-clicking the
            // same signal twice leaves a single row for it.
            if (string.IsNullOrEmpty(signalName) || dataList.Any(d => d.Name == signalName) || !GetForm.IsActiveDocument(this))
                return;

            dataList.Add(new DataWindowModel(signalName));
        }

        private void Remove_Data()
        {
            if (!GetForm.IsActiveDocument(this))
                return;
            // Only the focused row is removed; with no focused row, or one that isn't a
            // DataWindowModel, nothing changes.
            if (this.gridView1.GetFocusedRow() is DataWindowModel row)
            {
                dataWindowUIBuffer.GetDataBuffer().Remove(row);
            }
        }

        private void Clear_Data()
        {
            if (!GetForm.IsActiveDocument(this))
                return;
            // Empties the bound list in place, so the grid stays bound to the same object.
            dataWindowUIBuffer.GetDataBuffer().Clear();
        }

        private void Resume_Data()
        {
            if (!GetForm.IsActiveDocument(this))
                return;
            isPaused = false;
        }

        private void Pause_Data()
        {
            if (!GetForm.IsActiveDocument(this))
                return;
            isPaused = true;
        }

        private void Open_Config()
        {
            if (!GetForm.IsActiveDocument(this))
                return;
            using (DataConfig myForm = new DataConfig())
            {
                myForm.ShowDialog(this);
            }
        }

        private void canData_Disposed(object sender, EventArgs e)
        {
            CoreController.Instance.DataControl.EventDataReceived -= OnEventData;
            myEvents.event_add_data -= Add_Data;
            myEvents.event_add_sigdata -= Add_SigData;
            myEvents.event_remove_data -= Remove_Data;
            myEvents.event_clear -= Clear_Data;
            myEvents.event_resume_data -= Resume_Data;
            myEvents.event_pause_data -= Pause_Data;
            myEvents.event_open_config -= Open_Config;
            // Runs after all the unhooks, so no further data event reaches the buffer once its
            // worker is released.
            dataWindowUIBuffer.ReleaseBackgroundWorker();
        }
    }
}
