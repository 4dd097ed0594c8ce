using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Diagnostics;
using System.IO;

namespace CANLink_Jaldetia {
   static class myCurrents {
      public static IPAddress serverIP {
         get;
         set;
      }
      public static int serverPort {
         get;
         set;
      }
      public static bool serverConnected {
         get;
         set;
      }

      public static PhysicalAddress mcMAC {
         get {
            // Parses connectedMAC anew on every read, so it must hold a string
            // PhysicalAddress.Parse accepts.
            return PhysicalAddress.Parse(connectedMAC);
         }
      }
      public static string selectedMAC {
         get;
         set;
      }
      public static string connectedMAC {
         get;
         set;
      }
      public static bool mcConnected {
         get {
            return (connectedMAC != null);
         }
      }
      public static bool mustLanDisconnect {
         get;
         set;
      }


      public static bool ForceApplicationExit {
         get;
         set;
      }

      public static int currentForm {
         get;
         set;
      }

      public static string GetCopyright() {
         object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(false);
         // Returns the first AssemblyCopyrightAttribute found on the running assembly, or an empty
         // string when none is present.
         foreach(object attribute in attributes) {
            if(attribute.GetType() == typeof(System.Reflection.AssemblyCopyrightAttribute)) {
               return ((System.Reflection.AssemblyCopyrightAttribute)attribute).Copyright;
            }
         }

         return string.Empty;
      }

      public static string g_AppPath_Folder {
         get;
         set;
      }
      public static string g_AppPath_File {
         get;
         set;
      }

      private static void GetProcess() {
         // Raises this process's priority class to RealTime, then stores the main module's file
         // path and its folder.
         Process Main_Process = Process.GetCurrentProcess();
         // 프로세스 정보 확인에 필요한 권한과 스레딩 우선 순위를 변경 하는데 필요한 권한
         Main_Process.PriorityClass = ProcessPriorityClass.RealTime; //Process의 우선순위를 RealTime으로 바꿔준다.
         g_AppPath_File = Main_Process.MainModule.FileName;
         g_AppPath_Folder = Path.GetDirectoryName(g_AppPath_File);
      }
   }
}
