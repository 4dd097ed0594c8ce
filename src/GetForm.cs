using DevExpress.XtraBars.Docking2010.Views.Widget;

using System.Windows.Forms;

/// <summary>
/// Helpers that walk up the Control.Parent chain to find the hosting form.
/// </summary>
internal class GetForm {
   #region GetParentForm

   /// <summary>
   /// 지정한 Control의 상위 부모폼이 무엇인지 알아낸다.
   /// </summary>
   public static Form GetParentForm(Control parent) {
      if(parent is Form) {
         return parent as Form;
      }
      if(parent != null) {
         return GetParentForm(parent.Parent);
      }
      return null;
   }
   #endregion GetParentForm

   #region GetParentDocumentForm
   /// <summary>
   /// Returns the form of the active document of the nearest WidgetsHost ancestor, or null when no
   /// ancestor is a WidgetsHost.
   /// </summary>
   public static Form GetParentDocumentForm(Control parent) {
      if(parent == null) {
         return null;
      }
      // 안에 있는 Widget 폼이 어떤 폼인지 보고 그 Widget 폼을 가지고 있는 Document를 제일 부모로 넘김
      if(parent as WidgetsHost != null) {
         // The active document's form is returned, or null when no document is active.
         return (parent as WidgetsHost).ActiveDocument?.Form;
      }
      return GetParentDocumentForm(parent.Parent);
   }
   #endregion

   #region IsActiveDocument
   /// <summary>
   /// True when the control is the control of the active document of its nearest WidgetsHost
   /// ancestor; false when no ancestor is a WidgetsHost.
   /// </summary>
   public static bool IsActiveDocument(Control control) {
      for(Control parent = control.Parent; parent != null; parent = parent.Parent) {
         if(parent is WidgetsHost host) {
            return host.ActiveDocument?.Control == control;
         }
      }
      return false;
   }
   #endregion
}
