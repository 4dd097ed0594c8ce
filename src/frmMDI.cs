/*
 * Defines the delegate types that the data windows and the main window use for their custom
 * events, along with the frmMDI form that hands control to frm1. When the form is first shown, or
 * when its Open button is clicked, it makes itself the owner of the frm1 instance, hides itself
 * and brings frm1 forward. Closing frmMDI sets a flag on myCurrents, so the application can end
 * instead of frm1 only hiding.
 */
using CANLink_Data.Classes;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using HPT.CAN;
using HPT.Enums;
using System.Collections.Generic;

namespace CANLink_Jaldetia
{
    //-------Delegates for the custom events used by the data windows and the MDI parent
    internal delegate void EventHandler_Active_Data_Buttons(bool isActivate);
    internal delegate void EventHandler_Add_Data();
    internal delegate void EventHandler_Add_Document_Icon(Document document);
    internal delegate void EventHandler_Add_Document_Node(Document document, string rootName);
    internal delegate void EventHandler_Add_Message(string messageName, int chidx, uint id, List<GeneratorSignalModel> generatorSignalList);
    internal delegate void EventHandler_Add_SigData(string signalName);
    internal delegate void EventHandler_Add_Signal(string signalName, string messageName, int startbit, int length);
    internal delegate void EventHandler_BestFit();
    internal delegate void EventHandler_Bus_Setting();
    internal delegate void EventHandler_Change_Data();
    internal delegate void EventHandler_Change_Document_Node(Document document, bool activate);
    internal delegate void EventHandler_Change_Document_Page(Document document, bool activate);
    internal delegate void EventHandler_Change_Play_Buttons(bool isActivate);
    internal delegate void EventHandler_Channel_Changed();
    internal delegate void EventHandler_Clear();
    internal delegate void EventHandler_Document_Activate(Document document);
    internal delegate void EventHandler_Document_Float(Document document);
    internal delegate void EventHandler_Document_Minimized(Document document, bool minimized);
    internal delegate void EventHandler_Form_Restore();
    internal delegate void EventHandler_Generator_Start();
    internal delegate void EventHandler_Generator_Stop();
    internal delegate void EventHandler_LogMsg(string time, string msg);
    internal delegate void EventHandler_Open_Config();
    internal delegate void EventHandler_Pause_Data();

    //Used to add item to the UI on the RXTX page
    internal delegate void EventHandler_Receive_CAN_Message(int nTraceIdx, ulong timeStamp, byte channelIndex, ulong id, byte dir, ushort flags, ushort dlc, byte[] data, int nDBIdx, CANDBTypeDefinition.DBType nDBType, CANDBMessage pMsg, int nCANMode, bool bBRS, bool bESI, ushort nErrorFrameType);

    internal delegate void EventHandler_Remove_Data();
    internal delegate void EventHandler_Remove_Document_Icon(Document document);
    internal delegate void EventHandler_Remove_Document_Node(Document document);
    internal delegate void EventHandler_Reset();
    internal delegate void EventHandler_Resume_Data();
    internal delegate void EventHandler_SaveFile();
    internal delegate void EventHandler_Save_Text();
    internal delegate void EventHandler_Start_Communication(int mode);
    internal delegate void EventHandler_Start_Output();
    internal delegate void EventHandler_Stop_Communication();
    internal delegate void EventHandler_Stop_Output();
    internal delegate void EventHandler_Timer_Start();
    internal delegate void EventHandler_Timer_Stop();

    // Delegates for the background worker events
    internal delegate void StartBackgroundWorkerEventHandler();
    /// <summary>
    /// Both background worker delegates take no arguments and return nothing. This is the same
    /// shape as DataWindowUIBuffer.StartBackgroundWorker and StopBackgroundWorker, which that class
    /// adds to and removes from the myEvents start and stop events.
    /// </summary>
    internal delegate void StopBackgroundWorkerEventHandler();
}

namespace CANLink_Jaldetia
{
    /// <summary>
    /// The owner window: opens frm1 and shows itself again when frm1 is closed by the user.
    /// </summary>
    public partial class frmMDI : DevExpress.XtraEditors.XtraForm
    {
        public frmMDI()
        {
            InitializeComponent();
        }

        private void frmMDI_Shown(object sender, System.EventArgs e)
        {
            OpenMainForm();
        }

        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            OpenMainForm();
        }

        /// <summary>
        /// The Shown handler and the Open button both come here, so the same steps run at start-up
        /// and on every later reopen. The form is always fetched through frm1.Instance() rather
        /// than constructed here.
        /// </summary>
        private void OpenMainForm()
        {
            frm1 mainForm = frm1.Instance();
            // Making frmMDI the owner links the two windows, so WinForms keeps frm1 above its
            // owner and closes it together with frmMDI.
            mainForm.Owner = this;
            this.Hide();
            mainForm.Show();
            // Activate follows Show so that frm1 also comes to the front and takes focus if it was
            // already visible.
            mainForm.Activate();
        }

        /// <summary>
        /// The flag is set for every close reason and the close is never cancelled here, so the
        /// application can end however frmMDI is closed.
        /// </summary>
        private void frmMDI_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // frm1 only hides itself on a user close until this is set.
            myCurrents.ForceApplicationExit = true;
        }
    }
}
