namespace RALDEMEX.Ulysses5.Services.Design.Designer
{
    /// <summary>
    /// Provides for making use of the events generated on Service Item components.
    /// </summary>
    public delegate void ServiceItemEventHandler(object sender, ServiceItemEventArgs e);

    /// <summary>
    /// Event data for ServiceItemEventHandler events, carrying the service canvas item involved.
    /// </summary>
    public class ServiceItemEventArgs : System.EventArgs
    {
        private IServiceCanvasItem m_item;

        public IServiceCanvasItem ServiceItem
        {
            get
            {
                return m_item;
            }
        }

        public ServiceItemEventArgs(IServiceCanvasItem item)
        {
            m_item = item;
        }
    }
}
