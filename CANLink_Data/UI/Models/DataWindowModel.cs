using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CANLink_Data.UI.Models
{
    /// <summary>
    /// One signal row of a data window: latest raw and physical value and the raw range seen so far.
    /// </summary>
    public class DataWindowModel : INotifyPropertyChanged
    {
        private int rawValue;
        // Start at the far ends so the first value becomes both minimum and maximum.
        private int currentMin = int.MaxValue;
        private int currentMax = int.MinValue;
        private string physicalValue = "";

        public DataWindowModel(string name)
        {
            Name = name;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; }

        public int RawValue
        {
            get { return rawValue; }
            set { rawValue = value; OnPropertyChanged(); }
        }

        public int CurrentMin
        {
            get { return currentMin; }
            set { currentMin = value; OnPropertyChanged(); }
        }

        public int CurrentMax
        {
            get { return currentMax; }
            set { currentMax = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Physical value with its unit, e.g. "12.5 km/h".
        /// </summary>
        public string PhysicalValue
        {
            get { return physicalValue; }
            set { physicalValue = value; OnPropertyChanged(); }
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
