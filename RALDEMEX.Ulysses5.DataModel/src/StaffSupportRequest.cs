/*
 * Holds only a staff id, a plain int that is 0 until assigned.
 */
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class StaffSupportRequest
    {
        public StaffSupportRequest() { }

        protected int m_staffId;
        public virtual int StaffId { get { return m_staffId; } set { m_staffId = value; } }
    }
}
