/*
 * Design-time editor for a control's action-list string property. EditValue resolves the control
 * being edited, either a DesignerControl wrapper or one of several control types reached directly.
 * It walks up that control's parents to the enclosing ControlFormDesigner and builds the
 * action-list editor matching the control's type from the current string and that designer's form.
 * The editor runs inside a modal FormEdit dialog, and on OK its Actions string becomes the new
 * value; otherwise the incoming value is returned. GetEditStyle offers the modal editor only while
 * an application context exists.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class FormLayoutControlActionListPropertyEditor : UITypeEditor
    {

        public FormLayoutControlActionListPropertyEditor()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // With no PrmApplication.ApplicationContext the style is None, so the property grid
            // shows no edit button for the value.
            if (PrmApplication.ApplicationContext == null)
                return UITypeEditorEditStyle.None;
            else
                return UITypeEditorEditStyle.Modal;

        }

        //search up the control hierarchy for the ctrlName 
        private static Control FindFormDesignerParent(Control control, string ctrlName)
        {
            Control parent = null;
            if (control.Parent != null)
            {
                // The walk starts at the parent, so the control itself is never tested. Only the
                // exact ControlFormDesigner type stops it, because GetType is compared rather than
                // using is, and the result is null when no ancestor matches.
                if (control.Parent.GetType() == typeof(ControlFormDesigner))
                {
                    parent = control.Parent;
                }
                else
                {
                    parent = FindFormDesignerParent(control.Parent, ctrlName);
                }
            }
            else
            {
                parent = null;
            }
            return parent;
        }

        //get the controls layout in a format navigable in linq
        private XElement GetControlsLayout(XDocument formLayout)
        {
            // Descendants searches at every depth, so the first Property named Controls under any
            // Object wins in document order; First throws InvalidOperationException when there is
            // none.
            var properties = formLayout.Descendants("Object").Descendants("Property");
            XElement oControlsLayout = properties.Where(x => x.Attribute("name").Value == "Controls").First();

            return oControlsLayout;

        }

        //depending on the type of object passed in, make this function return you that instance. 
        //there are instances where post-designer controls navigate to the property editor.
        private Control ControlInstance(ITypeDescriptorContext context)
        {

            // A DesignerControl or any of its subtypes is returned as the wrapper. The other
            // branches match exact types, and MobileFindDiagnosis is matched by its full type name
            // string. Any other instance yields null.
            if (context.Instance is DesignerControl)
            {
                return (Control)context.Instance;
            }

            else if (context.Instance.GetType() == typeof(PrmRadioButton))
            {
                return (PrmRadioButton)context.Instance;
            }
            else if (context.Instance.GetType() == typeof(PrmCheckBox))
            {
                return (PrmCheckBox)context.Instance;
            }
            else if (context.Instance.GetType() == typeof(FindTextControl))
            {
                return (FindTextControl)context.Instance;
            }
            else if (context.Instance.GetType() == typeof(ControlProcedureUnits))
            {
                return (ControlProcedureUnits)context.Instance;
            }
            else if (context.Instance.GetType().ToString() == "cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis")
            {
                return (Control)context.Instance;
            }
            else
            {
                Control ctrl = null;
                return ctrl;
            }

        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            // The incoming string is the fallback result, kept when no editor applies or the
            // dialog is not confirmed with OK.
            string actionListValue = (string)value; //set the default return value of this function to the incoming value.
            PrmDOUserControl actionListEditor = null;
            Control ctrl = null;


            ctrl = ControlInstance(context);

            if (ctrl is DesignerControl)
            {
                if (((DesignerControl)ctrl).Control.Parent != null)
                {
                    //here we 'walk up the parent tree, looking for formDesigner control type

                    Control formDesignerParent = FindFormDesignerParent(((DesignerControl)ctrl).Control, "formDesigner");
                    // The cast assumes a ControlFormDesigner ancestor was found. The control
                    // returned by GetFormDesigner, not the ControlFormDesigner itself, is what
                    // each editor receives.
                    Control formDesigner = ((ControlFormDesigner)formDesignerParent).GetFormDesigner();

                    // Wrapped controls are matched by exact type, so MobileFindDiagnosis needs its
                    // own name check and does not fall under the FindTextControl branch.
                    if (((DesignerControl)ctrl).Control.GetType() == typeof(ControlProcedureUnits))
                    {
                        actionListEditor = new ControlProcedureUnitsActionListEditor(((DesignerControl)ctrl).Control, (string)value, formDesigner);
                    } 
                    else if (((DesignerControl)ctrl).Control.GetType() == typeof(PrmRadioButton)) 
                    {
                        actionListEditor = new PrmRadioButtonActionListEditor(((DesignerControl)ctrl).Control, (string)value, formDesigner);
                    }
                    else if (((DesignerControl)ctrl).Control.GetType() == typeof(PrmCheckBox)) 
                    {
                        actionListEditor = new PrmCheckBoxActionListEditor(((DesignerControl)ctrl).Control, (string)value, formDesigner);
                    }
                    else if (((DesignerControl)ctrl).Control.GetType() == typeof(FindTextControl)) 
                    {
                        actionListEditor = new FindTextControlActionListEditor(((DesignerControl)ctrl).Control, (string)value, formDesigner);
                    }
                    else if (((DesignerControl)ctrl).Control.GetType().ToString() == "cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis") 
                    {
                        actionListEditor = new FindDiagnosisActionListEditor(((DesignerControl)ctrl).Control, (string)value, formDesigner);
                    }

                }
            }
            else if (ctrl.Parent != null)
            {

                // Unwrapped controls are matched with is, so derived types are accepted, and the
                // order of the branches below decides which editor a subclass gets.
                if(ctrl is PrmCheckBox || ctrl is PrmRadioButton || ctrl is FindTextControl || ctrl is ControlProcedureUnits)
                {

                    //custom control -- one of these: PrmCheckBox, PrmRadioButton, FindTextControl, ControlProcedureUnits
                    Control formDesigner = FindFormDesignerParent(ctrl, "formDesigner");
                    Control fd = ((ControlFormDesigner)formDesigner).GetFormDesigner();
                    
                    if(ctrl is ControlProcedureUnits)
                    {
                        actionListEditor = new ControlProcedureUnitsActionListEditor(ctrl, (string)value, fd);
                    }
                    else if (ctrl is PrmRadioButton)
                    {
                        actionListEditor = new PrmRadioButtonActionListEditor(ctrl, (string)value, fd);
                    }
                    else if (ctrl is PrmCheckBox)
                    {
                        actionListEditor = new PrmCheckBoxActionListEditor(ctrl, (string)value, fd);
                    }
                    else if (ctrl.GetType().ToString() == "cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis")
                    {
                        // MobileFindDiagnosis is a FindTextControl, so it is tested first.
                        actionListEditor = new FindDiagnosisActionListEditor(ctrl, (string)value, fd);
                    }
                    else if (ctrl is FindTextControl)
                    {
                        actionListEditor = new FindTextControlActionListEditor(ctrl, (string)value, fd);
                    }
                }

            }

            if (actionListEditor != null)
            {
                // The editor is passed to the dialog as its content, and the using block disposes
                // the dialog once ShowDialog returns.
                using (var edit = new FormEdit("Action List", System.Guid.Empty, actionListEditor))
                {
                    edit.IsResizable = true;
                    DialogResult dlgResult = edit.ShowDialog();
                    if (dlgResult == DialogResult.OK)
                    {
                        // The control whose type decides how Actions is read back: the wrapped
                        // control for a DesignerControl, otherwise ctrl. Each cast below matches
                        // the editor built for that type above.
                        Control editedControl = (context.Instance is DesignerControl) ? ((DesignerControl)context.Instance).Control : ctrl;
                        if (editedControl.GetType() == typeof(PrmRadioButton))
                        {
                            actionListValue = ((PrmRadioButtonActionListEditor)actionListEditor).Actions;
                        }
                        else if (editedControl.GetType() == typeof(PrmCheckBox))
                        {
                            actionListValue = ((PrmCheckBoxActionListEditor)actionListEditor).Actions;
                        }
                        else if (editedControl.GetType() == typeof(ControlProcedureUnits))
                        {
                            actionListValue = ((ControlProcedureUnitsActionListEditor)actionListEditor).Actions;
                        }
                        else if (editedControl.GetType() == typeof(FindTextControl))
                        {
                            actionListValue = ((FindTextControlActionListEditor)actionListEditor).Actions;
                        }
                        else if (editedControl.GetType().ToString() == "cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis")
                        {
                            actionListValue = ((FindDiagnosisActionListEditor)actionListEditor).Actions;
                        }
                    }
                }  
             }

             return actionListValue;
        }
    }
}
