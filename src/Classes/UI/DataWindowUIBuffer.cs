using CANLink_Data.UI.Models;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using HPT.DataControl.Models;
using HPT.DBCParser;
using System;
using System.ComponentModel;
using System.Linq;
using System.Security.Policy;

namespace CANLink_Jaldetia.Classes.UI
{
    public class DataWindowUIBuffer
    {
        public Dbc dbc = frm1.DBGetCtrl();

        //this list is used to update the data window
        public BindingList<DataWindowModel> DataListBuffer = new BindingList<DataWindowModel>();

        //this is a worker thread to handle refresh 
        public static BackgroundWorker Data_bw = new BackgroundWorker();

        /// <summary>
        /// Sleep time between refresh passes of the shared worker.
        /// </summary>
        public static int update_Time = 200; // refresh interval in milliseconds

        //main constructor
        public DataWindowUIBuffer()
        {
            //create a background thread to process the incoming CANMessage in DataListBuffer
            Data_bw.WorkerSupportsCancellation = true;
            Data_bw.WorkerReportsProgress = true;

            // Initialize the BackgroundWorker here since its always available
            InitializeBackgroundWorker();
        }

        private void InitializeBackgroundWorker()
        {
            // Data_bw is static while these handlers are bound to this instance, so the view that
            // owns the buffer takes them off again through ReleaseBackgroundWorker.
            Data_bw.DoWork += Data_bw_DoWork;
            Data_bw.RunWorkerCompleted += Data_bw_RunWorkerCompleted;
            myEvents.StartBackgroundWorkerEvent += StartBackgroundWorker;
            myEvents.StopBackgroundWorkerEvent += StopBackgroundWorker;
        }

        public void ReleaseBackgroundWorker()
        {
            Data_bw.DoWork -= Data_bw_DoWork;
            Data_bw.RunWorkerCompleted -= Data_bw_RunWorkerCompleted;
            myEvents.StartBackgroundWorkerEvent -= StartBackgroundWorker;
            myEvents.StopBackgroundWorkerEvent -= StopBackgroundWorker;
        }

        private EventData storedEventData;

        private void Data_bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            while (true)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                // Nothing is replayed until the first CAN frame has arrived.
                if (storedEventData != null)
                {
                    OnEventData(null, storedEventData);
                }

                // The interval is read on every pass, so a change to update_Time applies from the
                // next tick.
                System.Threading.Thread.Sleep(update_Time);
            }
        }

        private void Data_bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        public void StartBackgroundWorker()
        {
            // RunWorkerAsync throws while the worker is busy, so a second start request is
            // ignored.
            if (!Data_bw.IsBusy)
            {
                Data_bw.RunWorkerAsync();
            }
        }

        public void StopBackgroundWorker()
        {
            Data_bw.CancelAsync();
        }

        public void OnEventData(Object sender, EventData ev)
        {
            if (ev.Type == EventType.CAN)
            {
                UpdateCanMessageSymbols(ev);
                // The frame is stored after decoding so the worker can replay the latest CAN frame
                // each tick.
                storedEventData = ev; // Store the event data for the background worker
            }
        }

        private void UpdateCanMessageSymbols(EventData ev)
        {

            // Get the message from the DBC
            CanDataFrame cmsg = ev as CanDataFrame;
            HPT.DBCParser.Models.Message dbcMessage = null;
            foreach (var message in dbc.Messages)
            {
                if (message.ID == cmsg.MsgId)
                {
                    dbcMessage = message;
                    break;
                }
            }

            if (dbcMessage != null)
            {

                foreach (DataWindowModel symbol in DataListBuffer)
                {

                    // Find the corresponding signal in the DBC for this symbol
                    var signal = dbcMessage.Signals.Find(item => item.Name == symbol.Name);

                    int rawValue = 0;
                    if (signal != null)
                    {
                        // Update symbol data directly
                        int byteOffset = signal.StartBit / 8;
                        int bitOffset = signal.StartBit % 8;

                        for (int i = 0; i < signal.Length; i++)
                        {
                            // Bits are read little-endian, LSB first: with StartBit 12 and Length
                            // 6, bits 4..7 of byte 1 fill raw bits 0..3 and bits 0..1 of byte 2
                            // fill raw bits 4..5.
                            int currentByteOffset = byteOffset + (bitOffset + i) / 8;
                            int currentBitOffset = (bitOffset + i) % 8;
                            int bit = (cmsg.Data[currentByteOffset] >> currentBitOffset) & 0x01;
                            // Bit i of the frame goes to bit i of rawValue, so a signal longer
                            // than 32 bits cannot fit in an int.
                            rawValue |= bit << i;
                        }

                        UpdateSymbol(symbol, signal, rawValue);
                    }
                }
            }

        }

        private void UpdateSymbol(DataWindowModel symbol, HPT.DBCParser.Models.Signal sig, int rawValue)
        {
            symbol.RawValue = rawValue;
            // Min and max are tracked on the raw value, not the physical one, so Factor and Offset
            // do not change them.
            symbol.CurrentMin = Math.Min(symbol.CurrentMin, rawValue);
            symbol.CurrentMax = Math.Max(symbol.CurrentMax, rawValue);

            // Update the physical value here
            symbol.PhysicalValue = ((rawValue * sig.Factor) + sig.Offset).ToString()+" "+sig.Unit;

        }

        public BindingList<DataWindowModel> GetDataBuffer() { return DataListBuffer; }
    }
}
