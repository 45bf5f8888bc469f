namespace RALDEMEX.Ulysses5.Services.Design.Designer
{
    /// <summary>
    /// Provides for making use of the events generated on Service Item components.
    /// </summary>
    public delegate void ServiceItemEventHandler(object sender, ServiceItemEventArgs e);
}
