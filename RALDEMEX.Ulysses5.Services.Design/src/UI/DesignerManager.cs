/*
 * Hands out the component designer for a component type. Every type is served by the one
 * DefaultComponentDesigner, shared through CurrentManager.
 */
using System;
using RALDEMEX.Ulysses5.Services.Design.Designer;
using RALDEMEX.Ulysses5.Services.Design.Designer.Impl;

namespace RALDEMEX.Ulysses5.Services.Design.UI
{
    public class DesignerManager
    {
        private static readonly DesignerManager m_current = new DesignerManager();
        private IComponentDesigner m_defaultDesigner = new DefaultComponentDesigner();

        public static DesignerManager CurrentManager
        {
            get
            {
                return m_current;
            }
        }

        public IComponentDesigner GetDesigner(Type componentType)
        {
            return m_defaultDesigner;
        }
    }
}
