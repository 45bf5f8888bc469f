/*
 * Holds extra per-branch values, stored apart from the branch itself and keyed by BranchId: a
 * manager name, a state reference, two dates and twelve free-text slots U1 to U12. Every property
 * is a virtual pass-through over a protected field, and strings are returned with trailing
 * whitespace trimmed.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class BranchExtraInfo
	{
		/// <summary>
		/// Non-nullable, so a new instance reports 0 until it is set.
		/// </summary>
		protected int m_branchId;
		protected string m_managerName;
		protected NullableInt32 m_stateId;
		/// <summary>
		/// No relation between Birthdate and ExpiryDate is checked; either may be null.
		/// </summary>
		protected NullableDateTime m_birthdate;
		protected NullableDateTime m_expiryDate;
		/// <summary>
		/// Twelve slots that behave alike: stored raw, returned with trailing whitespace trimmed,
		/// and null kept as null.
		/// </summary>
		protected string m_u1;
		protected string m_u2;
		protected string m_u3;
		protected string m_u4;
		protected string m_u5;
		protected string m_u6;
		protected string m_u7;
		protected string m_u8;
		protected string m_u9;
		protected string m_u10;
		protected string m_u11;
		protected string m_u12;

		public BranchExtraInfo()
		{
		}

		public virtual int BranchId
		{
		  get { return m_branchId; }
		  set { m_branchId = value; }
		}

		public virtual string ManagerName
		{
		  get { return m_managerName?.TrimEnd(); }
		  set { m_managerName = value; }
		}

		public virtual NullableInt32 StateId
		{
		  get { return m_stateId; }
		  set { m_stateId = value; }
		}

		public virtual NullableDateTime Birthdate
		{
		  get { return m_birthdate; }
		  set { m_birthdate = value; }
		}

		public virtual NullableDateTime ExpiryDate
		{
		  get { return m_expiryDate; }
		  set { m_expiryDate = value; }
		}

		/// <summary>
		/// U1 to U12 share this shape, so a new slot added later needs both a field and an accessor
		/// to match.
		/// </summary>
		public virtual string U1
		{
		  get { return m_u1?.TrimEnd(); }
		  set { m_u1 = value; }
		}

		public virtual string U2
		{
		  get { return m_u2?.TrimEnd(); }
		  set { m_u2 = value; }
		}

		public virtual string U3
		{
		  get { return m_u3?.TrimEnd(); }
		  set { m_u3 = value; }
		}

		public virtual string U4
		{
		  get { return m_u4?.TrimEnd(); }
		  set { m_u4 = value; }
		}

		public virtual string U5
		{
		  get { return m_u5?.TrimEnd(); }
		  set { m_u5 = value; }
		}

		public virtual string U6
		{
		  get { return m_u6?.TrimEnd(); }
		  set { m_u6 = value; }
		}

		public virtual string U7
		{
		  get { return m_u7?.TrimEnd(); }
		  set { m_u7 = value; }
		}

		public virtual string U8
		{
		  get { return m_u8?.TrimEnd(); }
		  set { m_u8 = value; }
		}

		public virtual string U9
		{
		  get { return m_u9?.TrimEnd(); }
		  set { m_u9 = value; }
		}

		public virtual string U10
		{
		  get { return m_u10?.TrimEnd(); }
		  set { m_u10 = value; }
		}

		public virtual string U11
		{
		  get { return m_u11?.TrimEnd(); }
		  set { m_u11 = value; }
		}

		public virtual string U12
		{
		  // A null m_u12 reads as null, the same as every other string here.
		  get { return m_u12?.TrimEnd(); }
		  set { m_u12 = value; }
		}
	}
}
