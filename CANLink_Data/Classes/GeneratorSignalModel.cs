namespace CANLink_Data.Classes
{
    /// <summary>
    /// A signal of a message the CAN generator transmits, as read from the database.
    /// </summary>
    public class GeneratorSignalModel
    {
        public GeneratorSignalModel(uint id, string name, double initialValue, int startBit, int length,
                                    double factor, double offset, string comment)
        {
            ID = id;
            Name = name;
            InitialValue = initialValue;
            StartBit = startBit;
            Length = length;
            Factor = factor;
            Offset = offset;
            Comment = comment;
        }

        /// <summary>
        /// ID of the message the signal belongs to.
        /// </summary>
        public uint ID { get; set; }

        public string Name { get; set; }

        public double InitialValue { get; set; }

        public int StartBit { get; set; }

        public int Length { get; set; }

        public double Factor { get; set; }

        public double Offset { get; set; }

        public string Comment { get; set; }
    }
}
