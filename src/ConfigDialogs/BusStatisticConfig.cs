/*
 * Builds the bus statistics dialog from the shared BusStatistic settings by reflection: the
 * constructor adds one auto-sized check box per public bool instance property, named and labelled
 * after it and ticked from its current value. OK writes each box back to the property of the same
 * name, fires the bus-setting event and closes with OK, while Cancel closes with the settings
 * untouched.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HPT.Configs;

namespace CANLink_Jaldetia.ConfigDialogs
{
    /// <summary>
    /// One check box per BusStatistic flag, named after the flag.
    /// </summary>
    public partial class BusStatisticConfig : DevExpress.XtraEditors.XtraForm
    {
        public BusStatisticConfig()
        {
            InitializeComponent();

            BusStatistic busStatistic = CFGControl.Instance.BusStatisticCFG;
            foreach (PropertyInfo property in busStatistic.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.PropertyType != typeof(bool))
                    continue;

                this.flowLayoutPanel1.Controls.Add(new CheckBox
                {
                    Name = property.Name,
                    Text = property.Name,
                    Checked = (bool)property.GetValue(busStatistic),
                    AutoSize = true
                });
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            BusStatistic busStatistic = CFGControl.Instance.BusStatisticCFG;
            foreach (CheckBox checkBox in this.flowLayoutPanel1.Controls.OfType<CheckBox>())
            {
                // The box Name set in the constructor is the only lookup key, so it must stay
                // equal to the property name.
                busStatistic.GetType().GetProperty(checkBox.Name).SetValue(busStatistic, checkBox.Checked);
            }

            // Fired after every flag is written, so subscribers see the whole new set at once.
            myEvents.Fire_Bus_Setting();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
