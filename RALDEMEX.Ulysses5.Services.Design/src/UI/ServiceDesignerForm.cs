/*
 * The designer's main window: the services of a Windsor XML file on a Canvas, and the selected
 * component in a PropertyGrid. Each component is drawn by the item its designer gives, at its
 * position in the model, and each property marked [Property] that holds another component of the
 * model is drawn as a DefaultLinkItem. Moving an item moves the component in the model; component-
 * typed properties are edited with ObjectListConverter and ObjectListEditor over this model, and
 * any change to the model or to a property redraws the canvas. File > Save As writes
 * ServiceModel.ToWindsorConfig; Component > Add creates a component of a type that
 * GlobalTypeManager finds ([Service] or [DesignableObject] classes in the DLLs of the current folder,
 * a [GenericService] class with the type argument the user picks). Component > Delete and Rename
 * act on the selected item, which raises Deleted or IdChanged; the window then drops the component
 * from the model, or keys it by its new id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RALDEMEX.Ulysses5.Windows.UI.Canvas;
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.Design.Common;
using RALDEMEX.Ulysses5.Services.Design.Converters;
using RALDEMEX.Ulysses5.Services.Design.Designer;
using RALDEMEX.Ulysses5.Services.Design.Designer.Impl;
using RALDEMEX.Ulysses5.Services.Design.Model;

namespace RALDEMEX.Ulysses5.Services.Design.UI
{
    public class ServiceDesignerForm : Form
    {
        private ServiceModel m_model = new ServiceModel();
        private Canvas m_canvas = new Canvas();
        private PropertyGrid m_properties = new PropertyGrid();
        private VScrollBar m_vScroll = new VScrollBar();
        private HScrollBar m_hScroll = new HScrollBar();
        private IDictionary<string, IComponentCanvasItem> m_items = new Dictionary<string, IComponentCanvasItem>();

        public ServiceDesignerForm(string fileName)
        {
            Text = "Services Designer";
            Size = new Size(1100, 700);
            m_canvas.Dock = DockStyle.Fill;
            m_canvas.BackColor = Color.White;
            m_properties.Dock = DockStyle.Right;
            m_properties.Width = 340;
            m_vScroll.Dock = DockStyle.Right;
            m_hScroll.Dock = DockStyle.Bottom;
            m_canvas.connectScrolls(m_vScroll, m_hScroll);
            m_vScroll.Scroll += delegate { m_canvas.ScrollVertical(m_vScroll.Value); };
            m_hScroll.Scroll += delegate { m_canvas.ScrollHorizontal(m_hScroll.Value); };
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("&File");
            file.DropDownItems.Add("&Open...", null, delegate { OpenFile(); });
            file.DropDownItems.Add("Save &As...", null, delegate { SaveFile(); });
            file.DropDownItems.Add("E&xit", null, delegate { Close(); });
            ToolStripMenuItem view = new ToolStripMenuItem("&View");
            view.DropDownItems.Add("Zoom &In", null, delegate { m_canvas.ZoomIn(); });
            view.DropDownItems.Add("Zoom &Out", null, delegate { m_canvas.ZoomOut(); });
            view.DropDownItems.Add("&Fit", null, delegate { m_canvas.fitToWidget(); });
            ToolStripMenuItem component = new ToolStripMenuItem("&Component");
            component.DropDownItems.Add("&Add...", null, delegate { AddComponent(); });
            component.DropDownItems.Add("&Delete", null, delegate { DeleteComponent(); });
            component.DropDownItems.Add("&Rename...", null, delegate { RenameComponent(); });
            menu.Items.AddRange(new ToolStripItem[] { file, view, component });
            Controls.Add(m_canvas);
            Controls.Add(m_vScroll);
            Controls.Add(m_hScroll);
            Controls.Add(m_properties);
            Controls.Add(menu);
            MainMenuStrip = menu;
            ObjectListConverter.CurrentModel = m_model;
            m_model.ModelChanged += delegate { ShowModel(); };
            m_properties.PropertyValueChanged += delegate { ShowModel(); };
            if (null != fileName)
                Load += delegate { OpenFile(fileName); };
        }

        private void OpenFile()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Services (*.xml)|*.xml|All files|*.*";
            if (DialogResult.OK == dialog.ShowDialog(this))
                OpenFile(dialog.FileName);
        }

        private void OpenFile(string fileName)
        {
            m_properties.SelectedObject = null;
            m_model.LoadFromFile(fileName);
            Text = "Services Designer - " + Path.GetFileName(fileName);
            m_canvas.fitToWidget();
        }

        private void SaveFile()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Services (*.xml)|*.xml|All files|*.*";
            if (DialogResult.OK == dialog.ShowDialog(this))
                File.WriteAllText(dialog.FileName, m_model.ToWindsorConfig());
        }

        /// <summary>
        /// Offers the concrete [Service] and [DesignableObject] classes, generic ones only with
        /// [GenericService], and creates the chosen one through its designer at the top left corner
        /// of the view.
        /// </summary>
        private void AddComponent()
        {
            List<Type> types = new List<Type>(GlobalTypeManager.Current.GetTypesWithAttribute(typeof(ServiceAttribute)));
            types.AddRange(GlobalTypeManager.Current.GetTypesWithAttribute(typeof(DesignableObjectAttribute)));
            types.RemoveAll(delegate(Type t) { return !t.IsClass || t.IsAbstract || (t.ContainsGenericParameters && !t.IsDefined(typeof(GenericServiceAttribute), true)); });
            string[] names = types.ConvertAll<string>(delegate(Type t) { return t.FullName; }).ToArray();
            string selected = null;
            if (!ListPromptDialog.Show("Add component", names, ref selected))
                return;
            Type type = types[Array.IndexOf(names, selected)];
            if (type.IsGenericTypeDefinition && null == (type = CloseGenericService(type)))
                return;
            string id = null;
            object component = DesignerManager.CurrentManager.GetDesigner(type).GetNewComponent(type, ref id);
            if (null != component)
                m_model.RegisterComponent(id, component, m_canvas.ClientToReal(new PointF(20, 20)));
        }

        /// <summary>
        /// Offers the type arguments that the type's [GenericService] names: its ExtraTypes and,
        /// when IncludeDataModelTypes is set, the entity classes of the data model (the public
        /// classes of RALDEMEX.Ulysses5.DataModel). Gives the type closed with the chosen one, or
        /// null when the user cancels.
        /// </summary>
        private Type CloseGenericService(Type type)
        {
            GenericServiceAttribute service = (GenericServiceAttribute)type.GetCustomAttributes(typeof(GenericServiceAttribute), true)[0];
            List<Type> arguments = new List<Type>(service.ExtraTypes);
            if (service.IncludeDataModelTypes)
            {
                foreach (Type t in GlobalTypeManager.Current.GetAllTypes())
                    if (t.IsClass && t.IsPublic && !t.IsAbstract && "RALDEMEX.Ulysses5.DataModel" == t.Assembly.GetName().Name)
                        arguments.Add(t);
            }
            string[] names = arguments.ConvertAll<string>(delegate(Type t) { return t.ToString(); }).ToArray();
            string selected = null;
            if (!ListPromptDialog.Show("Type argument of " + type.FullName, names, ref selected))
                return null;
            return type.MakeGenericType(arguments[Array.IndexOf(names, selected)]);
        }

        /// <summary>
        /// The item of the component shown in the property grid, or null.
        /// </summary>
        private IComponentCanvasItem SelectedItem()
        {
            string id = m_model.ComponentId(m_properties.SelectedObject);
            return null == id ? null : m_items[id];
        }

        private void DeleteComponent()
        {
            ComponentCanvasItem item = SelectedItem() as ComponentCanvasItem;
            if (null != item)
                item.Delete();
        }

        /// <summary>
        /// Asks for the selected component's new id. An empty id, or one already in the model, is
        /// refused, as ObjectListEditor requires of a new component's id.
        /// </summary>
        private void RenameComponent()
        {
            IComponentCanvasItem item = SelectedItem();
            if (null == item)
                return;
            string id = item.Id;
            if (!TextPromptDialog.Show("Rename " + item.Id, ref id) || id == item.Id)
                return;
            if (string.IsNullOrEmpty(id) || m_model.Components.ContainsKey(id))
                MessageBox.Show(this, "The id \"" + id + "\" is empty or already in the model.", "Rename " + item.Id);
            else
                item.Id = id;
        }

        /// <summary>
        /// Redraws the model: one item per component, then a link for each component reference.
        /// </summary>
        private void ShowModel()
        {
            m_canvas.Model.Items.Clear();
            m_items.Clear();
            foreach (KeyValuePair<string, KeyValuePair<object, PointF>> entry in m_model.Components)
            {
                object component = entry.Value.Key;
                IComponentCanvasItem item = DesignerManager.CurrentManager.GetDesigner(component.GetType()).GetGraphicObject(m_canvas.Model, component);
                item.Id = entry.Key;
                item.Position = entry.Value.Value;
                item.Selected = component == m_properties.SelectedObject;
                item.PositionChanged += ItemMoved;
                item.ComponentSelected += ItemSelected;
                item.Deleted += ItemDeleted;
                item.IdChanged += ItemRenamed;
                m_items[entry.Key] = item;
                m_canvas.Model.Items.Add(item);
            }
            foreach (IComponentCanvasItem item in m_items.Values)
            {
                foreach (PropertyInfo pi in item.Component.GetType().GetProperties())
                {
                    if (!pi.IsDefined(typeof(PropertyAttribute), true) || !pi.CanRead)
                        continue;
                    string id = m_model.ComponentId(pi.GetValue(item.Component, null));
                    if (null == id)
                        continue;
                    DefaultLinkItem link = new DefaultLinkItem(m_canvas.Model);
                    link.StartComponent = item;
                    link.EndComponent = m_items[id];
                    m_canvas.Model.Items.Insert(0, link);
                }
            }
            m_canvas.Invalidate();
        }

        private void ItemMoved(object sender, ComponentItemEventArgs e)
        {
            m_model.Components[e.ComponentItem.Id] = new KeyValuePair<object, PointF>(e.ComponentItem.Component, e.ComponentItem.Position);
        }

        /// <summary>
        /// Drops the item's component from the model, and clears each marked property of another
        /// component that held it, so nothing refers to it any more.
        /// </summary>
        private void ItemDeleted(object sender, ComponentItemEventArgs e)
        {
            object deleted = e.ComponentItem.Component;
            m_model.Components.Remove(e.ComponentItem.Id);
            foreach (KeyValuePair<object, PointF> entry in m_model.Components.Values)
            {
                foreach (PropertyInfo pi in entry.Key.GetType().GetProperties())
                {
                    if (pi.IsDefined(typeof(PropertyAttribute), true) && pi.CanRead && pi.CanWrite && pi.GetValue(entry.Key, null) == deleted)
                        pi.SetValue(entry.Key, null, null);
                }
            }
            m_properties.SelectedObject = null;
            m_model.OnModelChanged();
        }

        /// <summary>
        /// Keys the item's component by the item's new id.
        /// </summary>
        private void ItemRenamed(object sender, ComponentItemEventArgs e)
        {
            string old = m_model.ComponentId(e.ComponentItem.Component);
            m_model.Components[e.ComponentItem.Id] = m_model.Components[old];
            m_model.Components.Remove(old);
            m_model.OnModelChanged();
        }

        /// <summary>
        /// Selects the item alone and shows its component, with the component list converter and
        /// editor on every property whose type is neither a value type nor a collection.
        /// </summary>
        private void ItemSelected(object sender, ComponentItemEventArgs e)
        {
            foreach (IComponentCanvasItem item in m_items.Values)
                item.Selected = item == e.ComponentItem;
            foreach (PropertyInfo pi in e.ComponentItem.Component.GetType().GetProperties())
            {
                Type type = pi.PropertyType;
                if (!type.IsValueType && !typeof(IEnumerable).IsAssignableFrom(type) && !(TypeDescriptor.GetConverter(type) is ObjectListConverter))
                    TypeDescriptor.AddAttributes(type, new TypeConverterAttribute(typeof(ObjectListConverter)), new EditorAttribute(typeof(ObjectListEditor), typeof(UITypeEditor)));
            }
            m_properties.SelectedObject = e.ComponentItem.Component;
            m_canvas.Invalidate();
        }
    }
}
