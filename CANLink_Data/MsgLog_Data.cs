namespace CANLink_Data
{
    /// <summary>
    /// One line of the program's message log: when it was logged and what was said.
    /// </summary>
    public class MsgLog_Data
    {
        public MsgLog_Data(string time, string msg)
        {
            Time = time;
            Msg = msg;
        }

        public string Time { get; set; }

        public string Msg { get; set; }
    }
}
