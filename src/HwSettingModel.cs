/*
 * Holds one hardware channel's settings as a plain data object: the interface kind, channel
 * number, mode, nominal and data-phase rates, bit-timing values for both phases, raw register
 * bytes and acceptance-filter text. Each property stores its value in a private backing field and
 * returns it unchanged, except Type, whose getter derives a label from HwType. Only the HwType
 * setter raises PropertyChanged, so a listener bound to this object is told about changes to that
 * property alone. Writes to every other property happen without any event.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CANLink_Jaldetia
{
    public class HwSettingModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for HwType; the Type getter switches on this number, so changing it also
        /// changes the label Type returns.
        /// </summary>
        private byte hwType;
        /// <summary>
        /// 硬件卡类型
        /// CAN kHwInterfaceTypeCan
        /// LIN kHwInterfaceTypeLin
        /// ETH kHwInterfaceTypeEthernet
        /// </summary>
        public byte HwType
        {
            get
            {
                return hwType;
            }
            set
            {
                // The field is assigned before the event is raised, so a handler that reads HwType
                // or Type inside the callback already sees the new value.
                hwType = value;
                // The string literal must match the property name exactly, because listeners
                // identify the changed property by this text.
                NotifyPropertyChanged("HwType");
            }
        }

        private int channel;

        /// <summary>
        /// 硬件通道号
        /// </summary>
        public int Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        private uint mode;

        /// <summary>
        /// 模式
        /// </summary>
        public uint Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        /// <summary>
        /// Baudrate and Datarate are stored independently; nothing here checks that one is
        /// consistent with the other or that either is positive.
        /// </summary>
        private double baudrate;

        /// <summary>
        /// 硬件波特率
        /// </summary>
        public double Baudrate
        {
            get { return baudrate; }
            set { baudrate = value; }
        }

        private string type;

        /// <summary>
        /// 硬件卡类型描述
        /// CAN
        /// LIN
        /// ETH
        /// </summary>
        public string Type
        {
            get
            {
                // The label is computed on every read from hwType, not from the type field. For
                // example, HwType = 1 yields "LIN", and any value outside 0, 1 and 2, such as 7,
                // falls through to "Unknown".
                switch (hwType)
                {
                    case 0:
                        return "CAN";
                    case 1:
                        return "LIN";
                    case 2:
                        return "ETH";
                    default:
                        return "Unknown";
                }
            }
            set { type = value; }
        }

        private string controller;

        /// <summary>
        /// 卡类型（芯片）
        /// </summary>
        public string Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        private string transceiver;

        /// <summary>
        /// 收发器类型
        /// </summary>
        public string Transceiver
        {
            get { return transceiver; }
            set { transceiver = value; }
        }

        /// <summary>
        /// Stored as given with no bounds check, so zero or negative periods are accepted without
        /// complaint.
        /// </summary>
        private int busStatisticPeriod;

        /// <summary>
        /// 硬件busStatistic周期
        /// </summary>
        public int BusStatisticPeriod
        {
            get { return busStatisticPeriod; }
            set { busStatisticPeriod = value; }
        }

        /// <summary>
        /// Raw register byte kept exactly as assigned; the byte type limits it to 0 through 255,
        /// and no validation happens here.
        /// </summary>
        private byte bTR0;

        /// <summary>
        /// 手动配置波特率时的寄存器BTR0
        /// </summary>
        public byte BTR0
        {
            get { return bTR0; }
            set { bTR0 = value; }
        }

        private byte bTR1;

        /// <summary>
        /// 手动配置波特率时的寄存器BTR1
        /// </summary>
        public byte BTR1
        {
            get { return bTR1; }
            set { bTR1 = value; }
        }

        /// <summary>
        /// Byte-sized count, so values run from 0 to 255 and nothing here restricts them further.
        /// </summary>
        private byte samples;

        /// <summary>
        /// 采样个数
        /// </summary>
        public byte Samples
        {
            get { return samples; }
            set { samples = value; }
        }

        private double datarate;

        /// <summary>
        /// 数据域波特率
        /// </summary>
        public double Datarate
        {
            get { return datarate; }
            set { datarate = value; }
        }

        /// <summary>
        /// Sample point is stored as a float with no range check, so any value, including negative
        /// ones, is kept as assigned.
        /// </summary>
        private float arbitrationPhaseSamplePoint;

        /// <summary>
        /// 仲裁域采样点
        /// </summary>
        public float ArbitrationPhaseSamplePoint
        {
            get { return arbitrationPhaseSamplePoint; }
            set { arbitrationPhaseSamplePoint = value; }
        }

        private int arbitrationPhaseBTLCycles;

        /// <summary>
        /// 仲裁域BTL周期
        /// </summary>
        public int ArbitrationPhaseBTLCycles
        {
            get { return arbitrationPhaseBTLCycles; }
            set { arbitrationPhaseBTLCycles = value; }
        }

        /// <summary>
        /// The arbitration-phase timing integers (BTL cycles, TSEG1, TSEG2, SJW) are independent
        /// fields. Nothing in this class checks that they fit together or agree with
        /// ArbitrationPhaseSamplePoint.
        /// </summary>
        private int arbitrationPhaseTSEG1;

        /// <summary>
        /// 仲裁域传播时间	
        /// </summary>
        public int ArbitrationPhaseTSEG1
        {
            get { return arbitrationPhaseTSEG1; }
            set { arbitrationPhaseTSEG1 = value; }
        }

        private int arbitrationPhaseTSEG2;

        /// <summary>
        /// 仲裁域相位段2
        /// </summary>
        public int ArbitrationPhaseTSEG2
        {
            get { return arbitrationPhaseTSEG2; }
            set { arbitrationPhaseTSEG2 = value; }
        }

        private int arbitrationPhaseSJW;

        /// <summary>
        /// 仲裁域段2的重充电跳跃宽度
        /// </summary>
        public int ArbitrationPhaseSJW
        {
            get { return arbitrationPhaseSJW; }
            set { arbitrationPhaseSJW = value; }
        }

        private float dataPhaseSamplePoint;

        /// <summary>
        /// 数据域采样点
        /// </summary>
        public float DataPhaseSamplePoint
        {
            get { return dataPhaseSamplePoint; }
            set { dataPhaseSamplePoint = value; }
        }

        private int dataPhaseBTLCycles;

        /// <summary>
        /// 数据域BTL周期
        /// </summary>
        public int DataPhaseBTLCycles
        {
            get { return dataPhaseBTLCycles; }
            set { dataPhaseBTLCycles = value; }
        }

        /// <summary>
        /// The data-phase timing integers mirror the arbitration-phase set and are likewise stored
        /// without cross-checks against DataPhaseSamplePoint or Datarate.
        /// </summary>
        private int dataPhaseTSEG1;

        /// <summary>
        /// 数据域传播时间
        /// </summary>
        public int DataPhaseTSEG1
        {
            get { return dataPhaseTSEG1; }
            set { dataPhaseTSEG1 = value; }
        }

        private int dataPhaseTSEG2;

        /// <summary>
        /// 数据域相位段2
        /// </summary>
        public int DataPhaseTSEG2
        {
            get { return dataPhaseTSEG2; }
            set { dataPhaseTSEG2 = value; }
        }

        private int dataPhaseSJW;

        /// <summary>
        /// 数据域段2的重充电跳跃宽度
        /// </summary>
        public int DataPhaseSJW
        {
            get { return dataPhaseSJW; }
            set { dataPhaseSJW = value; }
        }

        /// <summary>
        /// Filter identifiers, codes and masks are kept as strings exactly as assigned. This class
        /// does no parsing or format checking, so empty, null or malformed text is stored
        /// unchanged.
        /// </summary>
        private string filter_Std_Id;

        /// <summary>
        /// 标准ID
        /// </summary>
        public string Filter_Std_Id
        {
            get { return filter_Std_Id; }
            set { filter_Std_Id = value; }
        }

        private string filter_Std_Code;

        /// <summary>
        /// 标准码
        /// </summary>
        public string Filter_Std_Code
        {
            get { return filter_Std_Code; }
            set { filter_Std_Code = value; }
        }

        private string filter_Std_Mask;

        /// <summary>
        /// 标准屏蔽码
        /// </summary>
        public string Filter_Std_Mask
        {
            get { return filter_Std_Mask; }
            set { filter_Std_Mask = value; }
        }

        /// <summary>
        /// The extended-frame filter strings follow the same rules as the standard ones: stored
        /// verbatim, with no link enforced between the Id, Code and Mask values.
        /// </summary>
        private string filter_Ext_Id;

        /// <summary>
        /// 扩展ID
        /// </summary>
        public string Filter_Ext_Id
        {
            get { return filter_Ext_Id; }
            set { filter_Ext_Id = value; }
        }

        private string filter_Ext_Code;

        /// <summary>
        /// 扩展码
        /// </summary>
        public string Filter_Ext_Code
        {
            get { return filter_Ext_Code; }
            set { filter_Ext_Code = value; }
        }

        private string filter_Ext_Mask;

        /// <summary>
        /// 扩展屏蔽码
        /// </summary>
        public string Filter_Ext_Mask
        {
            get { return filter_Ext_Mask; }
            set { filter_Ext_Mask = value; }
        }

        // 通知属性改变
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name. The null-conditional invoke makes the call
        /// do nothing when no handler is attached, so it is harmless to call before any subscriber
        /// exists.
        /// </summary>
        private void NotifyPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
