/*
 * Event data for ComponentItemEventHandler events, carrying the component canvas item involved;
 * the item is fixed at construction and exposed read-only.
 */
using System;

namespace RALDEMEX.Ulysses5.Services.Design.Designer
{
    /// <summary>
    /// Provides for making use of the events generated on Component Item components.
    /// </summary>
    public class ComponentItemEventArgs : System.EventArgs
    {
        private IComponentCanvasItem m_item;

        public IComponentCanvasItem ComponentItem
        {
            get 
            {
                return m_item;
            }
        }

        public ComponentItemEventArgs(IComponentCanvasItem item)
        {
            m_item = item;
        }
    }
}
