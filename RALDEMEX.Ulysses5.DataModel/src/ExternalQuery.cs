/*
 * Holds one saved query record: its text name, an alias, short and long descriptions, a raw byte
 * payload, a status, a hold flag, a UsernameId, an EntityName and audit data. All members are
 * virtual properties over protected fields with no checks; text getters strip trailing whitespace
 * on read, while the byte array and the nullable values are passed through as they are.
 */
using Nullables;
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
   public class ExternalQuery
   {
       #region Constructor

       /// <summary>
       /// Sets nothing, so BinaryDescription starts null and ExternalQueryId starts at 0.
       /// </summary>
       public ExternalQuery() {}
       #endregion Constructor
       #region Private Variables

       protected int m_externalQueryId;
       protected string m_externalQuery;
       protected string m_aliasname;
       protected string m_shortDescription;
       protected string m_longDescription;
       /// <summary>
       /// The only field not trimmed or wrapped; it may stay null.
       /// </summary>
       protected byte[] m_binaryDescription;
       protected NullableInt16 m_status;
       protected string m_hold;
       protected NullableInt32 m_usernameId;
       protected string m_entityName;
       protected string m_createdBy;
       protected NullableDateTime m_createdDatetime;
       protected string m_amendedBy;
       protected NullableDateTime m_amendedDatetime;

       #endregion Private Variables
       #region Public Properties

       public virtual int ExternalQueryId
       {
           get { return m_externalQueryId; }
           set { m_externalQueryId = value; }
       }

       /// <summary>
       /// Backed by m_externalQuery; a stored name with trailing spaces or a newline reads back
       /// without them.
       /// </summary>
       public virtual string ExternalQueryName
       {
           get { return m_externalQuery == null ? null : m_externalQuery.TrimEnd(); }
           set { m_externalQuery = value; }
       }

       public virtual string Aliasname
       {
           get { return m_aliasname == null ? null : m_aliasname.TrimEnd(); }
           set { m_aliasname = value; }
       }

       public virtual string ShortDescription
       {
           get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); }
           set { m_shortDescription = value; }
       }

       public virtual string LongDescription
       {
           get { return m_longDescription == null ? null : m_longDescription.TrimEnd(); }
           set { m_longDescription = value; }
       }

       /// <summary>
       /// Getter and setter pass the array reference itself, so a caller that changes bytes in the
       /// returned array changes this record's data, and an array passed in stays shared with the
       /// caller.
       /// </summary>
       public virtual byte[] BinaryDescription
       {
           get { return m_binaryDescription; }
           set { m_binaryDescription = value; }
       }

       public virtual NullableInt16 Status
       {
           get { return m_status; }
           set { m_status = value; }
       }

       public virtual string Hold
       {
           get { return m_hold == null ? null : m_hold.TrimEnd(); }
           set { m_hold = value; }
       }

       public virtual NullableInt32 UsernameId
       {
           get { return m_usernameId; }
           set { m_usernameId = value; }
       }

       /// <summary>
       /// Stored as free text with no check that it names anything; trimmed on read like the other
       /// strings.
       /// </summary>
       public virtual string EntityName
       {
           get { return m_entityName == null ? null : m_entityName.TrimEnd(); }
           set { m_entityName = value; }
       }

       public virtual string CreatedBy
       {
           get { return m_createdBy == null ? null : m_createdBy.TrimEnd(); }
           set { m_createdBy = value; }
       }

       public virtual NullableDateTime CreatedDatetime
       {
           get { return m_createdDatetime; }
           set { m_createdDatetime = value; }
       }

       public virtual string AmendedBy
       {
           get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(); }
           set { m_amendedBy = value; }
       }

       public virtual NullableDateTime AmendedDatetime
       {
           get { return m_amendedDatetime; }
           set { m_amendedDatetime = value; }
       }
       #endregion Public Properties
   }
}
