/*
 * The COM surface of UlyssesCom: the interface COM clients call it through, the event interface
 * the host handles, and the event's delegate and arguments. A control is named by its name and one
 * of its properties, and every value travels as a string.
 */
using System;
using System.Runtime.InteropServices;
using RALDEMEX.Ulysses5.Client.Dataset;
using RALDEMEX.Ulysses5.Client.Mailing;

namespace RALDEMEX.Ulysses5.Client
{
    [Guid("0D723BC2-B0E2-4BD1-B0FA-9F2FE4E7F5F2")]
    [ComVisible(true)]
    public interface UlyssesComInterface
    {
        void Initialise(string assembliesPath, string database, int dbType, string username, string password, int usernameId, bool debug, string scanFiles);
        string Login(string username, string password);
        string ListActions();
        string RunAction(string actionName, string data);
        void RunReport(string reportPath, string reportParameters);
        void MailReport(string reportPath, string reportParameters, string addresses, string subject, string extraAttachmentPath);
        void PrintReport(string reportPath, string reportParameters);
        string FormatDataset(string template, IDataRecord data);
        IEmail CreateEmail();
        bool SendEmail(IEmail email);
        bool BeforePost(IDataRecord dataRecord, string parameters);
        bool NewRecord(IDataRecord dataRecord, string parameters);
        bool BeforeDelete(IDataRecord dataRecord, string parameters);
        IDataRecord CreateDataRecord(string ruleKey);
        bool ScreenChanged(string screen);
    }

    /// <summary>
    /// The events UlyssesCom raises to its host, one method per event.
    /// </summary>
    [Guid("3551699B-5DB6-4E0E-AECA-17347D184293")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IControlManipulator
    {
        void GetControlProperty(object sender, ControlPropertyEventArgs e);
        void SetControlProperty(object sender, ControlPropertyEventArgs e);
    }

    [ComVisible(false)]
    public delegate void ControlPropertyHandler(object sender, ControlPropertyEventArgs e);

    /// <summary>
    /// For a read the handler writes the control's value into PropertyValue; for a write it
    /// holds the value to set.
    /// </summary>
    [Guid("772BB485-5369-4387-8EF5-1F9D1B46B364")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class ControlPropertyEventArgs : EventArgs
    {
        private string m_controlName;
        private string m_propertyName;
        private string m_propertyValue;

        public ControlPropertyEventArgs(string controlName, string propertyName)
            : this(controlName, propertyName, null)
        {
        }

        public ControlPropertyEventArgs(string controlName, string propertyName, string propertyValue)
        {
            m_controlName = controlName;
            m_propertyName = propertyName;
            m_propertyValue = propertyValue;
        }

        public string ControlName
        {
            get { return m_controlName; }
        }

        public string PropertyName
        {
            get { return m_propertyName; }
        }

        public string PropertyValue
        {
            get { return m_propertyValue; }
            set { m_propertyValue = value; }
        }
    }
}
