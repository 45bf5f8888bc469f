/*
 * Row for one indexed request word: an int id, the word text, a nullable count, a second text
 * value, a nullable size and a raw byte array. Text getters trim trailing whitespace, while the
 * byte array is passed through without any copying or checks.
 */
using System;

using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class RequestWord
	{
		protected int m_requestWordsId;
		protected string m_rbword;
		protected NullableInt32 m_rbcount;
		protected string m_rblike;
		protected NullableInt32 m_rbsize;
		/// <summary>
		/// Arrays are reference types, so the getter returns the same array the setter received and
		/// changes to it by a caller change the stored bytes.
		/// </summary>
		protected byte[] m_rbblob;
  
		public RequestWord ()
		{}

		public virtual int RequestWordsId 
		{
			get { return m_requestWordsId; }
			set { m_requestWordsId = value; }
		}

		public virtual string Rbword 
		{
			// Trimmed on read: a stored "pump   " is returned as "pump", and null stays null.
			get { return (null == m_rbword ? null : m_rbword.TrimEnd()); }
			set { m_rbword = value; }
		}

		public virtual NullableInt32 Rbcount 
		{
			get { return m_rbcount; }
			set { m_rbcount = value; }
		}

		public virtual string Rblike 
		{
			get { return (null == m_rblike ? null : m_rblike.TrimEnd()); }
			set { m_rblike = value; }
		}

		public virtual NullableInt32 Rbsize 
		{
			get { return m_rbsize; }
			set { m_rbsize = value; }
		}

		public virtual byte[] Rbblob 
		{
			get { return m_rbblob; }
			set { m_rbblob = value; }
		}
	}
}
