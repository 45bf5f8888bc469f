/*
 * Holds a test record with an integer id, a name and a long description; both text getters trim
 * trailing white space and return null unchanged.
 */
#region Using directives

using System;

#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a PhilTest.
	/// </summary>
	public class PhilTest
	{
		//PK testId integer NOT NULL ,
			//testName char(40) NULL ,
			//longDescription text NULL ,
		protected int m_testId;
		/// <summary>
		/// The name column is char(40), so short names arrive padded; TestName returns them without
		/// the padding.
		/// </summary>
		protected string m_testName;
		protected string m_longDescription;


		/// <summary>
		/// TestId.
		/// </summary>
		virtual public int TestId
		{
			get { return m_testId; }
			set { m_testId = value; }
		}
		
		/// <summary>
		/// TestName.
		/// </summary>
		virtual public string TestName
		{
			get { return m_testName==null ? null : m_testName.TrimEnd(); }
			set { m_testName = value; }
		}
		
		/// <summary>
		/// LongDescription.
		/// </summary>
		virtual public string LongDescription
		{
			get { return m_longDescription==null ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

	}
}
