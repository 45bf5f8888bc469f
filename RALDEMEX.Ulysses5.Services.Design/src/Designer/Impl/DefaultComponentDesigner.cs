/*
 * The designer that DesignerManager hands out for every component type. It draws a component as a
 * ComponentCanvasItem (a ServiceCanvasItem for service components) and creates new components: for
 * an interface or abstract type the user picks one of the concrete types that GlobalTypeManager
 * finds for it. A new component gets the first free id made of its type name and a number.
 */
using System;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Windows.UI.Canvas;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.Design.Common;
using RALDEMEX.Ulysses5.Services.Design.Converters;
using RALDEMEX.Ulysses5.Services.Design.UI;

namespace RALDEMEX.Ulysses5.Services.Design.Designer.Impl
{
    public class DefaultComponentDesigner : IComponentDesigner
    {
        public IComponentCanvasItem GetGraphicObject(ICanvasItem parentItem, object service)
        {
            IComponentCanvasItem item = service is IServiceComponent ? new ServiceCanvasItem(parentItem) : new ComponentCanvasItem(parentItem);
            item.Component = service;
            return item;
        }

        public object GetNewComponent(Type t, ref string id)
        {
            if (t.IsInterface || t.IsAbstract)
            {
                IList<Type> types = GlobalTypeManager.Current.GetTypesImplementingInterface(t, null);
                string[] names = new string[types.Count];
                for (int i = 0; i < names.Length; ++i)
                    names[i] = types[i].ToString();
                string selected = null;
                if (!ListPromptDialog.Show("Choose the type of the new component", names, ref selected))
                    return null;
                t = types[Array.IndexOf(names, selected)];
            }
            object component = Activator.CreateInstance(t);
            string name = t.Name.Split('`')[0].ToLower();
            int n = 1;
            while (null != ObjectListConverter.CurrentModel && ObjectListConverter.CurrentModel.Components.ContainsKey(name + n))
                ++n;
            id = name + n;
            return component;
        }
    }
}
