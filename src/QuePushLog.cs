/*
 * Subscribes to myEvents.event_log_message when constructed, then lists each message and appends
 * it to a text file.
 */
using System.Text;
using System.ComponentModel;
using CANLink_Data;
using System.IO;
using System.Windows.Forms;

namespace CANLink_Jaldetia
{
    public class QuePushLog
    {
        private int Log_count = 0;
        public BindingList<MsgLog_Data> LogMsg = new BindingList<MsgLog_Data>();
        public string textfile = @"..\..\..\..\LogMessage.txt";

        public QuePushLog()
        {
            myEvents.event_log_message += QuePush_Log;
        }

        private void QuePush_Log(string time, string msg)
        {
            MsgLog_Data m_logdata = new MsgLog_Data(time,msg);
            Log_count++;
            LogMsg.Add(m_logdata);
            // Append mode reopens the file for each message, and the path is relative to the
            // working directory.
            using (StreamWriter SW = new StreamWriter(textfile, true, Encoding.Default))
            {
                SW.WriteLine(time + "\t\t" + msg);
                SW.Flush();
            }
            // Log_count never goes down, so once it passes define.MAX_MSG each new message drops
            // the oldest one and the list stays at MAX_MSG entries.
            if (Log_count > define.MAX_MSG)
            {
                LogMsg.RemoveAt(0);
            }
        }
    }
}
