/*
 * Acts as a static publish/subscribe hub: each static event below has a Fire_ method that raises
 * it, so any class can announce a UI, communication, generator or output change without holding a
 * reference to its listeners. Subscribers attach with +=, as QuePushLog does for
 * event_log_message. A Fire_ call runs every attached handler synchronously, on the calling thread
 * and in subscription order. When no handler is attached, the null-conditional invoke makes the
 * Fire_ call do nothing.
 */
using CANLink_Data;
using CANLink_Data.Classes;
using System.Collections.Generic;

namespace CANLink_Jaldetia
{
    /// <summary>
    /// C# lets an event be invoked only inside the class that declares it, so these Fire_ methods
    /// are the only way other code can raise these events. Because the events are static, each one
    /// keeps its handlers, and the objects they belong to, reachable until they are removed with
    /// -=.
    /// </summary>
    internal static class myEvents
    {
        public static event EventHandler_Form_Restore event_form_restore;

        public static event EventHandler_Document_Activate event_document_activate;

        public static event EventHandler_Document_Float event_document_float;

        public static event EventHandler_Document_Minimized event_document_minimized;

        public static event EventHandler_Add_Document_Icon event_add_document_icon;

        public static event EventHandler_Add_Document_Node event_add_document_node;

        public static event EventHandler_Remove_Document_Icon event_remove_document_icon;

        public static event EventHandler_Remove_Document_Node event_remove_document_node;

        public static event EventHandler_Change_Document_Node event_change_document_node;

        public static event EventHandler_Change_Document_Page event_change_document_page;

        public static event EventHandler_Change_Play_Buttons event_change_play_buttons;

        public static event EventHandler_Active_Data_Buttons event_active_data_buttons;

        public static event EventHandler_Start_Communication event_start_communication;

        public static event EventHandler_Stop_Communication event_stop_communication;

        public static event EventHandler_Save_Text event_save_text;

        public static event EventHandler_BestFit event_bestfit;

        public static event EventHandler_Start_Output event_start_output;

        public static event EventHandler_Stop_Output event_stop_output;

        /// <summary>
        /// Raised by Fire_StartBackgroundWorkerEvent and Fire_StopBackgroundWorkerEvent, which are
        /// named differently from the rest but work the same way.
        /// </summary>
        public static event StartBackgroundWorkerEventHandler StartBackgroundWorkerEvent;

        public static event StopBackgroundWorkerEventHandler StopBackgroundWorkerEvent;

        //================ Generator Events =================

        public static event EventHandler_Add_Message event_add_message;

        public static event EventHandler_Add_Signal event_add_signal;

        public static event EventHandler_Add_SigData event_add_sigdata;

        public static event EventHandler_Receive_CAN_Message event_receive_can_message;

        /// <summary>
        /// Fed by Fire_Log_Msg; QuePushLog subscribes in its constructor, so each message raised
        /// here is added to its list and to its text file.
        /// </summary>
        public static event EventHandler_LogMsg event_log_message;

        public static event EventHandler_Reset event_reset;

        public static event EventHandler_Clear event_clear;

        // Edit And Play

        public static event EventHandler_Change_Data event_change_data;

        public static event EventHandler_Add_Data event_add_data;

        public static event EventHandler_Remove_Data event_remove_data;

        // WidgetView
        public static event EventHandler_Open_Config event_open_config;

        // Output

        public static event EventHandler_Resume_Data event_resume_data;

        public static event EventHandler_Pause_Data event_pause_data;

        public static event EventHandler_Timer_Start event_timer_start;

        public static event EventHandler_Timer_Stop event_timer_stop;

        public static event EventHandler_Channel_Changed event_channel_changed;

        public static event EventHandler_Generator_Start event_generator_start;

        public static event EventHandler_Generator_Stop event_generator_stop;

        public static event EventHandler_Bus_Setting event_bus_setting;
 
        //================== Fire ==================//              

        public static void Fire_Form_Restore()
        {
            // The ?. operator reads the delegate once, so a handler removed between the null check
            // and the call cannot cause a NullReferenceException; with no subscribers nothing
            // happens.
            event_form_restore?.Invoke();
        }

        public static void Fire_Document_Activate(DevExpress.XtraBars.Docking2010.Views.Widget.Document document)
        {
            event_document_activate?.Invoke(document);
        }

        public static void Fire_Document_Float(DevExpress.XtraBars.Docking2010.Views.Widget.Document document)
        {
            event_document_float?.Invoke(document);
        }

        /// <summary>
        /// minimized defaults to true, so Fire_Document_Minimized(doc) sends true, and callers must
        /// pass false explicitly to send the other state.
        /// </summary>
        public static void Fire_Document_Minimized(DevExpress.XtraBars.Docking2010.Views.Widget.Document document, bool minimized = true)
        {
            event_document_minimized?.Invoke(document, minimized);
        }

        public static void Fire_Add_Document_Icon(DevExpress.XtraBars.Docking2010.Views.Widget.Document document)
        {
            event_add_document_icon?.Invoke(document);
        }

        public static void Fire_Add_Document_Node(DevExpress.XtraBars.Docking2010.Views.Widget.Document document, string rootName)
        {
            event_add_document_node?.Invoke(document, rootName);
        }

        public static void Fire_Remove_Document_Icon(DevExpress.XtraBars.Docking2010.Views.Widget.Document document)
        {
            event_remove_document_icon?.Invoke(document);
        }

        public static void Fire_Remove_Document_Node(DevExpress.XtraBars.Docking2010.Views.Widget.Document document)
        {
            event_remove_document_node?.Invoke(document);
        }

        /// <summary>
        /// activate defaults to true here and in Fire_Change_Document_Page, so a call that passes
        /// only the document sends true to handlers.
        /// </summary>
        public static void Fire_Change_Document_Node(DevExpress.XtraBars.Docking2010.Views.Widget.Document document, bool activate = true)
        {
            event_change_document_node?.Invoke(document, activate);
        }

        public static void Fire_Change_Document_Page(DevExpress.XtraBars.Docking2010.Views.Widget.Document document, bool activate = true)
        {
            event_change_document_page?.Invoke(document, activate);
        }

        /// <summary>
        /// isActivate defaults to true for both button events, so callers must pass false to send
        /// false.
        /// </summary>
        public static void Fire_Change_Play_Buttons(bool isActivate = true)
        {
            event_change_play_buttons?.Invoke(isActivate);
        }

        public static void Fire_Active_Data_Buttons(bool isActivate = true)
        {
            event_active_data_buttons?.Invoke(isActivate);
        }

        public static void Fire_Start_Output()
        {
            event_start_output?.Invoke();
        }

        public static void Fire_Stop_Output()
        {
            event_stop_output?.Invoke();
        }

        public static void Fire_StartBackgroundWorkerEvent()
        {
            StartBackgroundWorkerEvent?.Invoke();
        }

        public static void Fire_StopBackgroundWorkerEvent()
        {
            StopBackgroundWorkerEvent?.Invoke();
        }

        /// <summary>
        /// The signal list is passed by reference, so handlers get the caller's own List, and any
        /// change they make to it is seen by the caller.
        /// </summary>
        public static void Fire_Add_Message(string messageName, int chidx, uint id, List<GeneratorSignalModel> generatorSignalList)
        {
            event_add_message?.Invoke(messageName, chidx, id, generatorSignalList);
        }

        public static void Fire_Add_Signal(string signalName, string messageName, int startbit, int length )
        {
            event_add_signal?.Invoke(signalName, messageName, startbit, length);
        }

        public static void Fire_Add_SigData(string signalName)
        {
            event_add_sigdata?.Invoke(signalName);
        }

        public static void Fire_BestFit()
        {
            event_bestfit?.Invoke();
        }

        public static void Fire_Save_Text()
        {
            event_save_text?.Invoke();
        }

        /// <summary>
        /// Forwards all fifteen frame values unchanged and in the same order. Swapping two
        /// arguments of the same type, such as bBRS and bESI or flags and dlc, would still compile
        /// but would hand handlers the wrong fields. The data array is passed by reference, not
        /// copied, and handlers run on whatever thread calls this method.
        /// </summary>
        public static void Fire_Receive_Can_Message(int nTraceIdx, ulong timeStamp, byte channelIndex, ulong id, byte dir,
                                                    ushort flags, ushort dlc, byte[] data, int nDBIdx,
                                                    HPT.Enums.CANDBTypeDefinition.DBType nDBType, HPT.CAN.CANDBMessage pMsg,
                                                    int nCANMode, bool bBRS, bool bESI, ushort nErrorFrameType)
        {
            event_receive_can_message?.Invoke(nTraceIdx, timeStamp, channelIndex, id, dir, flags, dlc, data, nDBIdx, nDBType, pMsg, nCANMode, bBRS, bESI, nErrorFrameType);
        }

        public static void Fire_Start_Communication(int mode)
        {
            event_start_communication?.Invoke(mode);
        }

        public static void Fire_Stop_Communication()
        {
            event_stop_communication?.Invoke();
        }
        
        /// <summary>
        /// A handler that throws stops any handlers after it, and the exception reaches this
        /// caller; QuePushLog's handler writes to a file, so an I/O failure there surfaces here.
        /// </summary>
        public static void Fire_Log_Msg(string time, string msg)
        {
            event_log_message?.Invoke(time, msg);
        }
        public static void Fire_Reset()
        {
            event_reset?.Invoke();
        }

        public static void Fire_Clear()
        {
            event_clear?.Invoke();
        }

        /// <summary>
        /// This method, Fire_Add_Data and Fire_Remove_Data send no arguments, so handlers learn
        /// only that a change happened, not which item changed.
        /// </summary>
        public static void Fire_Change_Data()
        {
            event_change_data?.Invoke();
        }

        public static void Fire_Add_Data()
        {
            event_add_data?.Invoke();
        }

        public static void Fire_Remove_Data()
        {
            event_remove_data?.Invoke();
        }

        public static void Fire_Open_Config()
        {
            event_open_config?.Invoke();
        }

        public static void Fire_Resume_Data()
        {
            event_resume_data?.Invoke();
        }

        public static void Fire_Pause_Data()
        {
            event_pause_data?.Invoke();
        }
        /// <summary>
        /// Fire_Timer_Start and Fire_Timer_Stop only send a notice; starting or stopping any timer
        /// is up to the subscribers.
        /// </summary>
        public static void Fire_Timer_Start()
        {
            event_timer_start?.Invoke();
        }

        public static void Fire_Timer_Stop()
        {
            event_timer_stop?.Invoke();
        }

        /// <summary>
        /// Raises event_channel_changed, even though the method name is shorter.
        /// </summary>
        public static void Fire_Channel_Change()
        {
            event_channel_changed?.Invoke();
        }

        public static void Fire_Generator_Start()
        {
            event_generator_start?.Invoke();
        }
        public static void Fire_Generator_Stop()
        {
            event_generator_stop?.Invoke();
        }
        /// <summary>
        /// Sends no arguments, so handlers get only the notice itself.
        /// </summary>
        public static void Fire_Bus_Setting()
        {
            event_bus_setting?.Invoke();
        }
    }
}
