/*
 * Declares the contracts between the design canvas and the components it shows. A component canvas
 * item draws one component, exposes it with its id, and reports moves, deletion, id changes and
 * selection through ComponentItemEventHandler events. A link item joins a start and an end
 * component item and asks each of them for its end point when painting, as DefaultLinkItem does. A
 * component designer creates canvas items for components, and it also creates new component
 * instances. ObjectListEditor registers each new instance under the id the designer fills in, so
 * that id must not already be in the model. A service canvas item also exposes its
 * IServiceComponent.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using RALDEMEX.Ulysses5.Windows.UI.Canvas;  //for Canvas
using RALDEMEX.Ulysses5.Services.Design;
using RALDEMEX.Ulysses5.Services.Design.Common;//for AssemblyManager, TypeManager
using RALDEMEX.Ulysses5.Services.Components;

namespace RALDEMEX.Ulysses5.Services.Design.Designer
{
    /// <summary>
    /// Handles the events generated on component canvas items.
    /// </summary>
    public delegate void ComponentItemEventHandler(object sender, ComponentItemEventArgs e);

    /// <summary>
    /// represents an item in a canvas that specifies the "representation" of a 
    /// component in the designer.
    /// </summary>
    public interface IComponentCanvasItem : ICanvasItem
    {
        event ComponentItemEventHandler PositionChanged;
        event ComponentItemEventHandler Deleted;
        event ComponentItemEventHandler IdChanged;
        event ComponentItemEventHandler ComponentSelected;

        object Component { get; set; }
        string Id { get; set; }

        void Refresh();

        /// <summary>
        /// given a link item, and a transformation that specifies the
        /// transformation that is required to render this item onto the screen
        /// correctly, then this component item should return the endpoint of a
        /// link item, in device coordinate space.
        /// </summary>
        PointF GetLinkEndPoint(ILinkItem link, Matrix transformation);
    }

    /// <summary>
    /// classes may implement IComponentDesigner, to provide a graphical interface 
    /// related to instances of their corresponding component.
    /// </summary>
    public interface IComponentDesigner
    {
        /// <summary>
        /// returns an instance of a canvas item. The responsibility for freeing 
        /// the canvas item resources returned by this method falls upon the 
        /// caller.
        /// </summary>
        IComponentCanvasItem GetGraphicObject(ICanvasItem parentItem, object service);


        /// <summary>
        /// if this method is to be expected to work, then the type must have 
        /// a parameterless constructor. Also, when creating a new object for
        /// an interface or an abstract class, then the IComponentDesigner
        /// will be expected to be used.
        /// </summary>
        object GetNewComponent(Type t, ref string id);
    }

    /// <summary>
    /// Provides a visual abstraction for the relationship between two components
    /// in the designer. It is the responsibility of the implementing class to
    /// determine how the link is rendered.
    /// </summary>
    public interface ILinkItem : ICanvasItem
    {
        /// <summary>
        /// component canvas item representing the component that the link originates at
        /// </summary>
        IComponentCanvasItem StartComponent { get; set; }
        /// <summary>
        /// component canvas item representing the component that the link points to
        /// </summary>
        IComponentCanvasItem EndComponent { get; set; }
    }

    /// <summary>
    /// component canvas item corresponding to a service component
    /// </summary>
    public interface IServiceCanvasItem : IComponentCanvasItem
    {
        IServiceComponent ServiceInstance { get; set; }
    }
}
