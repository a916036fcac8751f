/*
 * Design-time property editor that edits a control's action state data string in a modal dialog.
 * GetEditStyle offers the dialog only while an application context exists. EditValue turns the
 * edited component into a control, unwrapping a DesignerControl to the control it holds, and takes
 * the action service from that control. It then walks up the parents to the enclosing
 * ControlFormDesigner and builds a list editor chosen by control type. That editor is shown in a
 * FormEdit dialog. If the user confirms, the editor's ActionStateData string replaces the value;
 * otherwise the incoming string is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
using cyviRix.FrameworkBO.ActionsEngine.Interfaces;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls.ActionStateData
{
    public class FormLayoutControlActionStateDataListPropertyEditor : UITypeEditor
    {
        /// <summary>
        /// Assigned again on every EditValue call from the control being edited, so it only
        /// reflects the most recent edit.
        /// </summary>
        IActionService _actionService = null;

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // With None the property grid shows no button for the property, so the dialog in
            // EditValue cannot be opened from the grid when there is no application context.
            if (PrmApplication.ApplicationContext != null)
            {
                return UITypeEditorEditStyle.Modal;
            }

            return UITypeEditorEditStyle.None;
        }

        /// <summary>
        /// Recurses up the Parent chain and returns the first ancestor whose runtime type is
        /// exactly ControlFormDesigner, so a subclass does not match. It returns null once a
        /// control with no parent is reached. ctrlName is passed down at each level, but matching
        /// is by type only.
        /// </summary>
        static Control FindFormDesignerParent(Control control, string ctrlName)
        {
            Control formDesigner = null;

            if (control.Parent != null)
            {
                if (control.Parent.GetType() == typeof(ControlFormDesigner))
                {
                    formDesigner = control.Parent;
                }
                else
                {
                    formDesigner = FindFormDesignerParent(control.Parent, ctrlName);
                }
            }
            else
            {
                formDesigner = null;
            }
            return formDesigner;

        }

        /// <summary>
        /// DesignerControl is tested with "is", so its subclasses match too. The other cases
        /// compare the exact runtime type, and the last compares the full type name as a string.
        /// Any other instance yields null.
        /// </summary>
        private Control ControlInstance(ITypeDescriptorContext context)
        {
            if (context.Instance is DesignerControl)
            {
                return context.Instance as Control;
            }
            else if (context.Instance.GetType() == typeof(PrmRadioButton))
            {
                return context.Instance as PrmRadioButton;
            }
            else if (context.Instance.GetType() == typeof(PrmCheckBox))
            {
                return context.Instance as PrmCheckBox;
            }
            else if (context.Instance.GetType() == typeof(FindTextControl))
            {
                return context.Instance as FindTextControl;
            }
            else if (context.Instance.GetType() == typeof(ControlProcedureUnits))
            {
                return context.Instance as ControlProcedureUnits;
            }
            else if (context.Instance.GetType().ToString() == "cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis")
            {
                return context.Instance as Control;
            }

            return null;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, 
            object value)
        {
            Control control = ControlInstance(context);

            // For a wrapper, the action service and the final type checks below use the wrapped
            // control, not the wrapper.
            DesignerControl designerControl = control as DesignerControl;

            if (designerControl != null)
            {
                control = designerControl.Control;
            }
            //Get Action Service
            IActionStateControl actionStateControlService = null;
            if (control as IActionStateControl != null)
            {
                actionStateControlService = control as IActionStateControl;
            }
            _actionService = actionStateControlService != null ? actionStateControlService.ActionService : null;

            // No action service means no dialog, and the original value comes back untouched.
            if (_actionService == null)
            {
                return value;
            }

            string controlData = (string)value;
            PrmDOUserControl ed = null;

            // Gives the same instance as the first call but keeps it unwrapped, so the branches
            // below can tell a wrapper from a direct control.
            Control context_Instance = ControlInstance(context);

            DesignerControl cnt = context_Instance as DesignerControl;

            // Wrapper case: the wrapped control must have a parent and implement
            // IActionStateControl before any editor is built.
            if (cnt != null && cnt.Control.Parent != null && cnt.Control as IActionStateControl != null)
            {
                Control o = FindFormDesignerParent(cnt.Control, "formDesigner");
                // The form designer obtained here is passed to the editor along with the control,
                // the current string and the action service.
                Control formDesign = ((ControlFormDesigner)o).GetFormDesigner();

                // Exact type checks: any other IActionStateControl, including a subclass of these
                // two types, gets the check/clear editor.
                if (cnt.Control.GetType() == typeof(PrmRadioButton))
                {
                    ed = new PrmRadioButtonActionStateDataListEditor(cnt.Control, (String)value, formDesign, _actionService);
                }
                else if (cnt.Control.GetType() == typeof(PrmCheckBox))
                {
                    ed = new PrmCheckBoxActionStateDataListEditor(cnt.Control, (String)value, formDesign, _actionService);
                }
                else
                {
                    ed = new PrmCheckClearActionStateDataListEditor(cnt.Control, (String)value, formDesign, _actionService);

                }

            }
            else if (context_Instance.Parent != null && (context_Instance) as IActionStateControl != null)
            {
                // Direct case: here "is" is used, so subclasses of PrmRadioButton or PrmCheckBox
                // get their specific editor, unlike in the wrapper case above.
                Control h = FindFormDesignerParent(context_Instance, "formDesigner");
                Control formDesigner = ((ControlFormDesigner)h).GetFormDesigner();
                if (context_Instance is PrmRadioButton)
                {
                    ed = new PrmRadioButtonActionStateDataListEditor(context_Instance, (String)value, formDesigner, _actionService);
                }
                else if (context_Instance is PrmCheckBox)
                {
                    ed = new PrmCheckBoxActionStateDataListEditor(context_Instance, (String)value, formDesigner, _actionService);
                }
                else
                {
                    ed = new PrmCheckClearActionStateDataListEditor(context_Instance, (String)value, formDesigner, _actionService);
                }

            }
            // ed stays null when neither case matched, and controlData keeps the original string.
            if (ed != null)
            {
                using (FormEdit fe = new FormEdit("Action State List", Guid.Empty, ed))
                {
                    fe.IsResizable = true;
                    // Cancelling leaves controlData as the incoming value, so the property is not
                    // changed.
                    if (fe.ShowDialog() == DialogResult.OK)
                    {
                        // control is the unwrapped control from the start of the method, so a
                        // wrapped radio button is matched here by its inner type.
                        if (control.GetType() == typeof(PrmRadioButton))
                        {

                            controlData = ((PrmCheckClearActionStateDataListEditor)ed).ActionStateData;
                        }

                        else if (control.GetType() == typeof(PrmCheckBox))
                        {
                            controlData = ((PrmCheckClearActionStateDataListEditor)ed).ActionStateData;

                        }
                        else if (control as IActionStateControl != null)
                        {
                            controlData = ((PrmCheckClearActionStateDataListEditor)ed).ActionStateData;
                        }
                    }
                }
            }
            return controlData;
        }
    }
}
