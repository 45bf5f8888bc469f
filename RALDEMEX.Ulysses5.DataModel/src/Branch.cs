/*
 * A branch, the target of the Branch associations on ServiceItem, Request and
 * ServiceItemOwnership. Their setters read only its BranchId, so that is all it holds.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class Branch
	{
		protected int m_branchId;

		public Branch()
		{
		}

		public virtual int BranchId
		{
		  get { return m_branchId; }
		  set { m_branchId = value; }
		}
	}
}
