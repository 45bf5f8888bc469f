/*
 * Holds the components of a service configuration, keyed by id, each paired with its position on
 * the design canvas, and converts them to and from a Castle Windsor XML configuration.
 * LoadFromFile lets a Windsor container build every configured component, then reads the layout
 * from a string container registered under the id sc_designer. ToWindsorConfig writes each
 * component's type, service and marked properties, then appends a fresh sc_designer container with
 * the current positions, so a saved file can be read back by LoadFromFile. Properties that hold
 * another model component are written as ${id} references, which is why ComponentId must find the
 * id of any object in the model. Listeners learn of changes through ModelChanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Globalization;
using System.IO;
using Castle.Windsor;
using Castle.Windsor.Configuration.Interpreters;
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.Components;
using Castle.Core.Configuration;
using System.Reflection;

namespace RALDEMEX.Ulysses5.Services.Design.Model
{
    /// <summary>
    /// Represents/manages a ULYSSES 5 Service configuration.
    /// </summary>
    public class ServiceModel
    {
        /// <summary>
        /// Maps each component id to the component instance (Key) and its canvas position (Value).
        /// Ids are unique as dictionary keys, and the private AddComponent also keeps instances
        /// unique by reference.
        /// </summary>
        private IDictionary<string, KeyValuePair<object, PointF>> m_components = new Dictionary<string, KeyValuePair<object, PointF>>();

        public delegate void ModelChangedHandler(object sender, EventArgs e);

        public event ModelChangedHandler ModelChanged;

        /// <summary>
        /// Accessor to the components in the service.
        /// </summary>
        public IDictionary<string, KeyValuePair<object, PointF>> Components
        {
            get 
            {
                return m_components;
            }
            set
            {
                m_components = value;
            }
        }

        /// <summary>
        /// Raises ModelChanged only when a handler is attached. RegisterComponent and LoadFromFile
        /// call it; replacing Components or changing an entry directly does not.
        /// </summary>
        public void OnModelChanged()
        {
            if (null != ModelChanged)
                ModelChanged(this, new EventArgs());
        }

        public void RegisterComponent(string id, object component, PointF position)
        {
            // Only the id is checked here, so the same instance can still be registered under a
            // second id.
            if (ComponentPresent(id))
                throw new InvalidOperationException("A component with the same id already exists!");
            Components[id] = new KeyValuePair<object, PointF>(component, position);
            OnModelChanged();
        }

        /// <summary>
        /// Reinitialises the model by loading contents from a file.
        /// Should the designer layout information fail to load, all components
        /// will be placed at the origin.
        /// </summary>
        /// <param name="filePath">Path to an XML configuration file</param>
        public void LoadFromFile(string filePath)
        {
            // The model is emptied before the container is built, so if building it throws, the
            // model is left empty and ModelChanged is not raised.
            Components.Clear();
            IWindsorContainer container = new WindsorContainer(new XmlInterpreter(filePath));
            IDictionary<string, PointF> componentPositions = null;
            // Layout data is optional: if sc_designer is missing or cannot be read,
            // componentPositions stays null and AddComponent places every component at the origin.
            try
            {
                componentPositions = LoadFromStringContainer(container.Resolve<object>("sc_designer") as StringContainer);
            }
            catch (Exception) {  }
            // Every declared component is resolved through the container, so the model holds
            // instances as Windsor builds them, with their parameters already applied.
            IConfiguration[] configurations = container.Kernel.ConfigurationStore.GetComponents();
            foreach (IConfiguration configuration in configurations)
            {
                // Components that a facility registers in code (their configuration holds only
                // componentActivatorType) have no id and are not part of the file.
                if (null == configuration || null == configuration.Attributes["id"])
                    continue;
                // The layout container is skipped so it never becomes a model component;
                // ToWindsorConfig writes a new one on every save.
                if (string.Equals(configuration.Attributes["id"], "sc_designer"))///this is the stringcontainer for the designer!
                    continue;
                object component = container.Resolve<object>(configuration.Attributes["id"]);
                // A service component with no name takes its configuration id as its name.
                if ((component is IServiceComponent) && string.IsNullOrEmpty(((IServiceComponent)component).Name))
                    ((IServiceComponent)component).Name = configuration.Attributes["id"];
                // The private overload adds without raising ModelChanged, so the event fires only
                // once, after the loop.
                AddComponent(configuration.Attributes["id"], component, componentPositions);
            }
            OnModelChanged();
        }

        /// <summary>
        /// Gets the designer layout information from a StringContainer. If no properties
        /// can be found, then the result will be an empty dictionary.
        /// </summary>
        private IDictionary<string, PointF> LoadFromStringContainer(StringContainer stringContainer)
        {
            IDictionary<string, PointF> result = new Dictionary<string, PointF>();
            StringReader sr = new StringReader(stringContainer.Value);
            string line = sr.ReadLine();
            while (line != null)
            {
                // Each line has the form id=(x,y) as written by CreateStringContainer; splitting
                // on the separators turns pump=(10.5,20) into pump, 10.5 and 20. Lines that do not
                // give exactly three pieces are ignored, lines whose numbers fail float.Parse are
                // dropped by the catch, and a repeated id keeps the last position read.
                string[] components = line.Split(new char[] { ',', '=', ' ', '\t', '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
                if (null != components && 3 == components.Length)
                {
                    try
                    {
                        string id = components[0];
                        float x = float.Parse(components[1], CultureInfo.InvariantCulture);
                        float y = float.Parse(components[2], CultureInfo.InvariantCulture);
                        result[id] = new PointF(x, y);
                    }
                    catch (Exception) {  }
                }
                line = sr.ReadLine();
            }
            return result;
        }

        /// <summary>
        /// Adds a component permanently to the model.
        /// </summary>
        private void AddComponent(string id, object component, IDictionary<string, PointF> designerData)
        {
            // An instance already stored under any id is not added a second time.
            if (ComponentPresent(component))///don't add duplicates
                return;
            // Components without a stored position start at the origin.
            PointF location = new PointF(0, 0);
            if (null != designerData && designerData.ContainsKey(id))
                location = designerData[id];
            m_components[id] = new KeyValuePair<object, PointF>(component, location);
        }

        /// <summary>
        /// Compares by reference and scans every entry, so the cost grows with the size of the
        /// model.
        /// </summary>
        private bool ComponentPresent(object refObject)
        {
            foreach (KeyValuePair<object, PointF> kvp in m_components.Values)
            {
                if (kvp.Key == refObject)
                    return true;
            }
            return false;
        }

        private bool ComponentPresent(string id)
        {
            return m_components.ContainsKey(id);
        }

        /// <summary>
        /// This is a rather inefficient function. It is only here to be used when
        /// saving a configuration to XML. If it is used for parsing a large number of
        /// components, it will not be effective (since for each component that is to be
        /// processed, it will iterate into the entire components in the models.)
        /// </summary>
        public string ComponentId(object component)
        {
            // Uses reference comparison, so an equal but distinct object gives null. If one
            // instance is stored under two ids, dictionary order decides which id is returned.
            foreach (string id in m_components.Keys)
            {
                if (m_components[id].Key == component)
                    return id;
            }
            return null;
        }

        /// <summary>
        /// Representation of this ServiceModel as an XML configuration file for
        /// the Castle Windsor container.
        /// </summary>
        public string ToWindsorConfig()
        {
            // The order is fixed: XML header, each model component, the sc_designer layout
            // container, then the closing tags.
            StringBuilder xmlConfig = new StringBuilder();
            AddPreamble(xmlConfig);
            foreach (string id in m_components.Keys)
            {
                AddComponent(xmlConfig, id, m_components[id].Key);
            }
            // The layout container is written as an ordinary component, so LoadFromFile can
            // resolve it by the id sc_designer.
            AddComponent(xmlConfig, "sc_designer", CreateStringContainer());
            AddClosing(xmlConfig);
            return xmlConfig.ToString();
        }

        /// <summary>
        /// Creates a StringContainer component that maintains the designer information.
        /// The container will contain the X and Y coordinates of the item position for
        /// each component in the model.
        /// </summary>
        private StringContainer CreateStringContainer()
        {
            // Writes one line per component; for example, a component pump at (10, 20) gives
            // pump=(10,20), which LoadFromStringContainer splits back into id, x and y. The
            // numbers are written in the invariant culture, so a fraction keeps its '.' point.
            StringContainer cont = new StringContainer();
            StringBuilder sb = new StringBuilder();

            foreach (string id in m_components.Keys)
            {
                sb.Append(id).Append("=(").Append(Components[id].Value.X.ToString(CultureInfo.InvariantCulture)).Append(",").Append(Components[id].Value.Y.ToString(CultureInfo.InvariantCulture)).AppendLine(")");
            }
            cont.Value = sb.ToString();
            return cont;
        }

        /// <summary>
        /// Adds a component declaration to the XML config file buffer.
        /// </summary>
        private void AddComponent(StringBuilder sb, string id, object component)
        {
            // The concrete type goes into type and GetServiceType's result into service, both
            // assembly-qualified so that the container can locate them.
            sb.Append("\t\t<component id=\"").Append(id).AppendLine("\"");
            //adds the object component name 
            Type componentType = component.GetType();
            sb.Append("\t\t\ttype=\"").Append(componentType.AssemblyQualifiedName).AppendLine("\"");
            Type serviceType = GetServiceType(componentType);
            sb.Append("\t\t\tservice=\"").Append(serviceType.AssemblyQualifiedName).AppendLine("\" >");
            sb.AppendLine("\t\t\t<parameters>");
            // Only public properties carrying PropertyAttribute, including inherited attributes,
            // become parameters; all other properties are left out of the file.
            PropertyInfo[] properties = componentType.GetProperties();
            foreach (PropertyInfo pi in properties)
            {
                object[] attributes = pi.GetCustomAttributes(typeof(PropertyAttribute), true);
                if (null != attributes && 0 < attributes.Length)
                {
                    PropertyAttribute pa = attributes[0] as PropertyAttribute;
                    AddProperty(sb, pa, pi, component);
                }
            }
            sb.AppendLine("\t\t\t</parameters>");
            sb.AppendLine("\t\t</component>");
        }

        /// <summary>
        /// Adds a parameter declaration to the XML config file buffer.
        /// </summary>
        private void AddProperty(StringBuilder sb, PropertyAttribute pa, PropertyInfo pi, object component)
        {
            Type propType = pi.PropertyType;
            object value;
            // Value types are written as their ToString text; for example, an int property Count
            // holding 5 becomes <Count>5</Count>.
            if (propType.IsValueType)
            {
                value = pi.GetValue(component, null);
                if (null != value)
                {
                    sb.Append("\t\t\t\t<").Append(pi.Name).Append(">");
                    string valueStr = value.ToString();
                    sb.Append(valueStr);
                    sb.Append("</").Append(pi.Name).AppendLine(">");
                }
            }
            else if (propType.IsAssignableFrom(typeof(string)))
            {
                // This branch is taken for properties declared as string or as a type that string
                // can be assigned to, such as object. The value is written only when it is
                // actually a string, inside CDATA so that characters like < and & need no
                // escaping.
                string value2 = pi.GetValue(component, null) as string;
                if (null != value2)
                {
                    sb.Append("\t\t\t\t<").Append(pi.Name).Append("><![CDATA[");
                    sb.Append(value2);
                    sb.Append("]]></").Append(pi.Name).AppendLine(">");
                }
            }
            else
            {
                // Any other reference is written as ${id}, Windsor's reference to another
                // component, but only when the value is itself in the model; otherwise the
                // parameter is omitted.
                value = pi.GetValue(component, null);
                if (null != value)
                {
                    string id = ComponentId(value);
                    if (!string.IsNullOrEmpty(id))
                    {
                        sb.Append("\t\t\t\t<").Append(pi.Name).Append(">");
                        sb.Append("${").Append(id).Append("}");
                        sb.Append("</").Append(pi.Name).AppendLine(">");
                    }
                }
            }
        }

        /// <summary>
        /// Adds an XML config file header.
        /// </summary>
        private void AddPreamble(StringBuilder sb)
        {
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            sb.AppendLine("<configuration>");
            sb.AppendLine("\t<components>");
        }

        /// <summary>
        /// Adds the XML config file closing tags.
        /// </summary>
        private void AddClosing(StringBuilder sb)
        {
            sb.AppendLine("\t</components>");
            sb.AppendLine("</configuration>");
        }

        /// <summary>
        /// On receiving a Type object corresponding to an object that was
        /// request to be added to the component list, the method will determine
        /// if the object is an implementation of IServiceComponent (interface.)
        /// The method will return a Type corresponding to IServiceComponent only
        /// if the object is assignable to this type, otherwise it will return
        /// the original Type.
        /// </summary>
        private Type GetServiceType(Type t)
        {
            if (typeof(IServiceComponent).IsAssignableFrom(t))
                return typeof(IServiceComponent);
            return t;
        }
    }
}
