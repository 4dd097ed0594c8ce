// Stand-in for the maker's HPT configuration library: the settings and their file.
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using HPT.Enums;

namespace HPT.Configs
{
    public class Info
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
    }

    public class CANHardware
    {
        public int Channel { get; set; }
        /// <summary>
        /// A HardwareType value.
        /// </summary>
        public byte HWType { get; set; }
        /// <summary>
        /// Arbitration bit rate in kbit/s.
        /// </summary>
        public float Baudrate { get; set; }
        /// <summary>
        /// CAN FD data bit rate in kbit/s.
        /// </summary>
        public float Datarate { get; set; }
        public uint Mode { get; set; }
    }

    public class Hardware
    {
        public int ChannelCount_CAN { get; set; }
        public int ChannelCount_CANFD { get; set; }
        public List<CANHardware> CANHardwares { get; set; } = new List<CANHardware>();
    }

    /// <summary>
    /// One flag per bus statistics row: whether it is shown.
    /// </summary>
    public class BusStatistic
    {
        public bool FrameTx { get; set; } = true;
        public bool FrameRx { get; set; } = true;
        public bool ErrorFrame { get; set; } = true;
        public bool Standard_DataFrameAll { get; set; } = true;
        public bool Standard_RemoteFrameAll { get; set; } = true;
        public bool StandardAvr_DataFrameAll { get; set; } = true;
        public bool StandardAvr_RemoteFrameAll { get; set; } = true;
        public bool Extended_DataFrameAll { get; set; } = true;
        public bool Extended_RemoteFrameAll { get; set; } = true;
        public bool ExtendedAvr_DataFrameAll { get; set; } = true;
        public bool ExtendedAvr_RemoteFrameAll { get; set; } = true;
        public bool TxErrorCount { get; set; } = true;
        public bool RxErrorCount { get; set; } = true;
    }

    /// <summary>
    /// What a configuration file holds.
    /// </summary>
    public class CFGFile
    {
        public Info Info { get; set; }
        public Hardware Hardware { get; set; }
        public BusStatistic BusStatistic { get; set; }
    }

    public class CFGControl
    {
        public static CFGControl Instance { get; } = new CFGControl();

        public CFGControl()
        {
            SetDefaultCFG();
        }

        public string FilePath { get; set; }
        public Info InfoCFG { get; set; }
        public Hardware HardwareCFG { get; set; }
        public BusStatistic BusStatisticCFG { get; set; }

        /// <summary>
        /// Two CAN channels (0 and 1) at 500 kbit/s with a 2000 kbit/s data rate, every
        /// statistics row shown.
        /// </summary>
        public void SetDefaultCFG()
        {
            InfoCFG = new Info();
            HardwareCFG = new Hardware { ChannelCount_CAN = 2 };
            for (int channel = 0; channel < 2; channel++)
            {
                HardwareCFG.CANHardwares.Add(new CANHardware
                {
                    Channel = channel,
                    HWType = (byte)HardwareType.CAN,
                    Baudrate = 500,
                    Datarate = 2000,
                    Mode = 0
                });
            }
            BusStatisticCFG = new BusStatistic();
        }

        public void WriteCFG(string path)
        {
            var file = new CFGFile { Info = InfoCFG, Hardware = HardwareCFG, BusStatistic = BusStatisticCFG };
            using (var stream = File.Create(path))
                new XmlSerializer(typeof(CFGFile)).Serialize(stream, file);
        }

        public void ReadCFG(string path)
        {
            CFGFile file;
            using (var stream = File.OpenRead(path))
                file = (CFGFile)new XmlSerializer(typeof(CFGFile)).Deserialize(stream);
            InfoCFG = file.Info ?? new Info();
            HardwareCFG = file.Hardware ?? new Hardware();
            BusStatisticCFG = file.BusStatistic ?? new BusStatistic();
        }
    }
}
