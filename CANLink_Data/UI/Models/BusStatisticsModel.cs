/*
 * Holds bus statistics at two stages: BusStatisticsModel is one channel's finished values for
 * display, the nested BusDatas keeps the raw counters that grow as frames arrive, and BusDatas_cal
 * holds the arithmetic that turns counters into shown figures. Loads come from bit counts divided
 * by the bit rate given in kbit/s and come out in percent. Frame totals are plain int sums of TX,
 * RX, data and remote counts. The types share no state, and the helpers take plain numbers, so any
 * of them can be used on its own.
 */
namespace CANLink_Data.UI.Models
{
    /// <summary>
    /// One channel's column of the bus statistics grid.
    /// </summary>
    public class BusStatisticsModel
    {
        public string ProtocolType { get; set; }

        // Loads in percent of the channel's bit rate
        public double BusLoadRate { get; set; }
        public double FrameTx { get; set; }
        public double FrameRx { get; set; }
        public double ErrorFrame { get; set; }
        public double PeakLoad { get; set; }

        public int StandardCount { get; set; }
        public int DataframeTxStdCnt { get; set; }
        public int DataframeRxStdCnt { get; set; }
        public int DataframeAllStdCnt { get; set; }
        public int RemoteframeTxStdCnt { get; set; }
        public int RemoteframeRxStdCnt { get; set; }
        public int RemoteframeAllStdCnt { get; set; }

        public int StandardAvr { get; set; }
        public int DataframeTxStdAvr { get; set; }
        public int DataframeRxStdAvr { get; set; }
        public int DataframeAllStdAvr { get; set; }
        public int RemoteframeTxStdAvr { get; set; }
        public int RemoteframeRxStdAvr { get; set; }
        public int RemoteframeAllStdAvr { get; set; }

        public int ExtendedCount { get; set; }
        public int DataframeTxExtCnt { get; set; }
        public int DataframeRxExtCnt { get; set; }
        public int DataframeAllExtCnt { get; set; }
        public int RemoteframeTxExtCnt { get; set; }
        public int RemoteframeRxExtCnt { get; set; }
        public int RemoteframeAllExtCnt { get; set; }

        public int ExtendedAvr { get; set; }
        public int DataframeTxExtAvr { get; set; }
        public int DataframeRxExtAvr { get; set; }
        public int DataframeAllExtAvr { get; set; }
        public int RemoteframeTxExtAvr { get; set; }
        public int RemoteframeRxExtAvr { get; set; }
        public int RemoteframeAllExtAvr { get; set; }

        /// <summary>
        /// Text here, while BusDatas keeps ErrorStatus as an int, so filling the model from the
        /// counters needs a conversion.
        /// </summary>
        public string ErrorStatus { get; set; }
        public int TxErrorCount { get; set; }
        public int RxErrorCount { get; set; }
        public int ErrorMsgTotal { get; set; }
        public int ErrorMsgAvr { get; set; }

        /// <summary>
        /// Raw counters of one channel, added to as frames arrive.
        /// </summary>
        public class BusDatas
        {
            public string ProtocolType { get; set; }

            // Bits seen on the bus
            public int BitLengthTotalTx { get; set; }
            public int BitLengthTotalRx { get; set; }
            public int BitLengthTotalErr { get; set; }
            public int BitLengthTotalPeak { get; set; }

            // Frame counts
            public int StdCountTxMsg { get; set; }
            public int StdCountRxMsg { get; set; }
            public int StdCountRemoteTxMsg { get; set; }
            public int StdCountRemoteRxMsg { get; set; }
            public int StdAvrTxMsg { get; set; }
            public int StdAvrRxMsg { get; set; }
            public int StdAvrRemoteTxMsg { get; set; }
            public int StdAvrRemoteRxMsg { get; set; }
            public int ExtCountTxMsg { get; set; }
            public int ExtCountRxMsg { get; set; }
            public int ExtCountRemoteTxMsg { get; set; }
            public int ExtCountRemoteRxMsg { get; set; }
            public int ExtAvrTxMsg { get; set; }
            public int ExtAvrRxMsg { get; set; }
            public int ExtAvrRemoteTxMsg { get; set; }
            public int ExtAvrRemoteRxMsg { get; set; }

            public int ErrorStatus { get; set; }
            public int TxErrorCount { get; set; }
            public int RxErrorCount { get; set; }
            public int ErrorMsgTotal { get; set; }
            public int ErrorMsgAvr { get; set; }
        }

        /// <summary>
        /// Stateless static helpers; callers pass the counters in and store the results themselves.
        /// </summary>
        public static class BusDatas_cal
        {
            /// <summary>
            /// Load of all TX, RX and error bits in percent of the bit rate (kbit/s).
            /// Example: 25000 bits at 500 kbit/s give 5.
            /// </summary>
            public static double GetAllLoad(float baudrate, int bitsTx, int bitsRx, int bitsErr)
            {
                // The three counts are added as int before GetLoad converts, so the sum is bounded
                // like the counters; e.g. 1000 + 1500 + 0 bits at 125 kbit/s give 2500 / 125000 *
                // 100 = 2.
                return GetLoad(baudrate, bitsTx + bitsRx + bitsErr);
            }

            /// <summary>
            /// Load of the given bits in percent of the bit rate (kbit/s).
            /// </summary>
            public static double GetLoad(float baudrate, int bits)
            {
                // Multiplying by 1000.0 turns kbit/s into bit/s in double arithmetic; the result
                // is percent of one second of bus capacity, so bits counted over 200 ms would read
                // five times low. A baudrate of 0 gives Infinity, or NaN when bits is also 0,
                // rather than an exception.
                return bits / (baudrate * 1000.0) * 100;
            }

            /// <summary>
            /// Data and remote frames, TX and RX, together.
            /// </summary>
            public static int CountAllFrame(int txMsg, int rxMsg, int remoteTxMsg, int remoteRxMsg)
            {
                // Example: 10 data TX, 20 data RX, 1 remote TX and 2 remote RX give 33.
                return txMsg + rxMsg + remoteTxMsg + remoteRxMsg;
            }

            /// <summary>
            /// Leaves remote frames out, unlike CountAllFrame; e.g. 10 TX and 20 RX give 30.
            /// </summary>
            public static int CountDataFrame(int txMsg, int rxMsg)
            {
                return txMsg + rxMsg;
            }
        }
    }
}
