/*
 * Lets a property grid set a component-typed property by choosing, in a dialog, one of the model's
 * compatible component ids, or by creating a new component. It uses the model set in
 * ObjectListConverter.CurrentModel and, for new components, the designer that DesignerManager
 * returns for the property type.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using RALDEMEX.Ulysses5.Services.Design.Model;
using RALDEMEX.Ulysses5.Services.Design.Designer;
using System.Windows.Forms;
using RALDEMEX.Ulysses5.Services.Design.UI;

namespace RALDEMEX.Ulysses5.Services.Design.Converters
{
    public class ObjectListEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the grid show a button that opens the dialog.
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (null != ObjectListConverter.CurrentModel)
            {
                if( null != context && null != context.PropertyDescriptor && null != context.PropertyDescriptor.PropertyType )
                {
                    Type propType = context.PropertyDescriptor.PropertyType;
                    List<string> componentIds = new List<string>();
                    foreach (string id in ObjectListConverter.CurrentModel.Components.Keys)
                    {
                        // Only components whose runtime type fits the property's declared type are
                        // offered.
                        if(propType.IsAssignableFrom(ObjectListConverter.CurrentModel.Components[id].Key.GetType()))
                            componentIds.Add(id);
                    }
                    // The extra entry New... requests a new component instead of an existing one.
                    componentIds.Add("New...");
                    string result = null;
                    // The current value's id, if it is in the model, is passed in as the
                    // preselected entry.
                    if(null != value)
                        result = ObjectListConverter.CurrentModel.ComponentId(value);

                    if (ListPromptDialog.Show("Choose component", componentIds.ToArray(), ref result))
                    {
                        if (!string.Equals(result, "New..."))
                        {
                            // A result that is not a model id yields null, which clears the
                            // property.
                            if (ObjectListConverter.CurrentModel.Components.ContainsKey(result))
                                return ObjectListConverter.CurrentModel.Components[result].Key;
                            return null;///none selected
                        }
                        else
                        {
                            string id = "";
                            // The designer fills in id; RegisterComponent then throws if that id
                            // is already taken.
                            object component = DesignerManager.CurrentManager.GetDesigner(propType).GetNewComponent(propType, ref id);
                            if (null != component)
                            {
                                // New components are placed at the canvas origin, and the model
                                // raises ModelChanged.
                                ObjectListConverter.CurrentModel.RegisterComponent(id, component, new System.Drawing.PointF(0, 0));
                            }
                            return component;
                        }
                    }
                    // When the dialog returns false, the property keeps its value.
                    return value;
                }
            }
            return base.EditValue(context, provider, value);
        }
    }
}
