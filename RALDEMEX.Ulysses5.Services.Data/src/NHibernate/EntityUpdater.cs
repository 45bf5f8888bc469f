/*
 * Turns queued dictionaries into saved NHibernate objects: each message key names a property of
 * the configured entity type, and its value becomes that property's value. WaitForNextIteration
 * blocks on the queue and keeps the message in m_currentMessage, which RunIteration and its
 * helpers then read. RunIteration looks up an existing object on the UpdateKeys fields when
 * DoUpdates is set. It creates a new object when DoInserts is set and nothing was found, copies
 * the values onto it, then saves and flushes in a session opened for that message alone. Queue
 * subscription follows the service lifecycle through the Queue setter, PreStart and Stop.
 */
using System;

using RALDEMEX.Ulysses5.Services.Components;
using NHibernate;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using System.Text;
using RALDEMEX.Ulysses5.Services.Common;
using Ulysses.SessionMgmt.Impl;
using Nullables;
using System.Collections.Generic;

namespace RALDEMEX.Ulysses5.Services.Data.NHibernate
{
    /// <summary>
    /// Recieve messages, and create or update objects in the Ulysses database
    /// </summary>
    [Service("EntityUpdater",
        "Recieve messages, and create or update objects in the Ulysses database")]
    public class EntityUpdater : SleepingThreadedService, IMessageSubscriber<IDictionary<string, object>>
    {

        /// <summary>
        /// The Queue setter, PreStart and Stop keep the subscription in step with this field.
        /// </summary>
        private ISubscribable<IDictionary<string,object>> m_queue;
        private string m_entity;
        private ISessionFactory m_factory;
        private bool m_doInserts;
        private bool m_doUpdates;
        /// <summary>
        /// Message keys used as equality criteria when looking for an existing object, in the order
        /// FindExistingEntity builds its criteria arrays.
        /// </summary>
        private IList<string> m_updateKeys;
        

        
        /// <summary>
        /// The last message taken from the queue; WaitForNextIteration writes it, and RunIteration,
        /// AssignValues and FindExistingEntity read it.
        /// </summary>
        private IMessage<IDictionary<string,object>> m_currentMessage;

        /// <summary>
        /// the queue from which the messages are read.
        /// </summary>
        [Property("Queue", "the queue from which the messages are read.")]
        public ISubscribable<IDictionary<string,object>> Queue
        {
            get { return m_queue; }
            // Leaves the old queue before taking the new one. It subscribes to the new queue only
            // while the service is not stopped; otherwise PreStart subscribes later.
            set
            {
                // if we are changing our queue subscription, remove from the old
                if(null!=m_queue)
                {
                    m_queue.Unsubscribe(this);
                }
                m_queue = value;
                // if we are changing our queue subscription, add to the the new
                if (Status != ServiceStatus.Stopped && null !=m_queue)
                    m_queue.Subscribe(this);
            }
        }

        
        /// <summary>
        /// The type of object to update/create. e.g. Customer or Request
        /// </summary>
        [Property("Entity", "The type of object to update/create. e.g. Customer or Request")]
        public string Entity
        {
            get { return m_entity; }
            set { m_entity = value; }
        }

        public ISessionFactory Factory
        {
            get { return m_factory; }
            set { m_factory = value; }
        }

        /// <summary>
        /// Whether we can create new objects
        /// </summary>
        [Property("DoInserts", "Whether we can create new objects")]
        public bool DoInserts
        {
            get { return m_doInserts; }
            set { m_doInserts = value; }
        }

        /// <summary>
        /// whether we can update existing objects
        /// </summary>
        [Property("DoUpdates", "whether we can update existing objects")]
        public bool DoUpdates
        {
            get { return m_doUpdates; }
            set { m_doUpdates = value; }
        }

        /// <summary>
        /// The fields to use to check whether an object already exist in the database.
        /// </summary>
        [Property("UpdateKeys", "The fields to use to check whether an object already exist in the database.")]
        public IList<string> UpdateKeys
        {
            get { return m_updateKeys; }
            set { m_updateKeys = value; }
        }

        /// <summary>
        /// for use by the populator so that it can be configured with a nice list.
        /// </summary>
        public string UpdateFields
        {
            get
            {
                // Appends a comma after each key, e.g. keys Code and Name give "Code,Name,"; no
                // keys give an empty string.
                StringBuilder keyList = new StringBuilder();
                foreach(string prop in UpdateKeys)
                {
                    keyList.Append(prop).Append(",");
                }
                return keyList.ToString();
            }
            set
            {
                // Replaces rather than extends the key list, so an empty or null value leaves no
                // keys.
                UpdateKeys.Clear();

                if(!String.IsNullOrEmpty(value))
                {
                    // Entries that are blank after trimming are dropped, and the others are added
                    // trimmed, e.g. "Code, Name" adds "Code" and "Name".
                    string[] keys = value.Split(',');
                    foreach(string prop in keys)
                    {
                        if(!String.IsNullOrEmpty(prop.Trim()))
                            UpdateKeys.Add(prop.Trim());
                    }
                }
            }
        }
        protected override void RunIteration()
        {
            // There is nothing to do until a message has been received.
            if (null == m_currentMessage)
                return;
            ISession session = Factory.OpenSession();
            try
            {
                // fetch existing object if wanted
                object existing = null;
                // With DoUpdates false no lookup is made, so with DoInserts true every message
                // creates a new object.
                if (DoUpdates)
                    existing = FindExistingEntity(session);
                // A new object is created only when no match was found. If both flags are false,
                // or only DoUpdates is set and nothing matches, existing stays null and the
                // message is skipped.
                if (DoInserts && null == existing)
                    existing = new NHibernateEntityRetriever(session).NewEntity(Entity);

                if (null == existing)
                {
                    this.m_logger.Info("Null entity. not updating.");
                }
                else
                {

                    AssignValues(existing);
                    // SaveOrUpdate lets NHibernate insert a new object or update a fetched one;
                    // Flush writes it before the session closes.
                    session.SaveOrUpdate(existing);
                    session.Flush();
                    
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an update key missing from the message or a failed save, is
                // logged, and the message is not saved.
                m_logger.Error("Error updating/inserting object:", ex);
            }
            finally
            {
                session.Close();
            }
        }

        protected override void WaitForNextIteration()
        {
            m_currentMessage = m_queue.WaitNext(this);
        }

        /// <summary>
        /// Copies every message entry onto the same-named property of entity, and the first
        /// matching branch in order decides the conversion. Nullables types are parsed from the
        /// value's string form, string properties get its ToString text, and other types receive
        /// the raw value. E.g. "42" for a NullableInt32 property becomes NullableInt32.Parse("42").
        /// Each key has its own try, so a missing property, a null value or a failed parse only
        /// logs a warning, and the other keys are still applied.
        /// </summary>
        private void AssignValues(object entity)
        {
            IDictionary<string,object> values = m_currentMessage.Data;
            m_logger.Debug("Applying message: " + values.ToString());
            Type t = entity.GetType();
            foreach (string name in values.Keys)
            {
                try
                {
                    System.Reflection.PropertyInfo prop = t.GetProperty(name);
                    if (prop.PropertyType.IsAssignableFrom(typeof(NullableInt32)))
                    {
                        t.GetProperty(name).SetValue(entity,
                            NullableInt32.Parse(values[name].ToString()), null);
                    }
                    else if (prop.PropertyType.IsAssignableFrom(typeof(NullableInt16)))
                    {
                        t.GetProperty(name).SetValue(entity,
                            NullableInt16.Parse(values[name].ToString()), null);
                    }
                    else if (prop.PropertyType.IsAssignableFrom(typeof(NullableDouble)))
                    {
                        t.GetProperty(name).SetValue(entity,
                            NullableDouble.Parse(values[name].ToString()), null);
                    }
                    else if (prop.PropertyType.IsAssignableFrom(typeof(NullableDateTime)))
                    {
                        t.GetProperty(name).SetValue(entity,
                            NullableDateTime.Parse(values[name].ToString()), null);
                    }
                    else if (prop.PropertyType.IsAssignableFrom(typeof(NullableBoolean)))
                    {
                        t.GetProperty(name).SetValue(entity,
                            NullableBoolean.Parse(values[name].ToString()), null);
                    }
                    else if (prop.PropertyType.IsAssignableFrom(typeof(NullableDecimal)))
                    {
                        t.GetProperty(name).SetValue(entity,
                            NullableDecimal.Parse(values[name].ToString()), null);
                    }
                    else if (prop.PropertyType.IsAssignableFrom(typeof(System.String)))
                    {
                        // force string conversion
                        t.GetProperty(name).SetValue(entity, values[name].ToString(), null);
                    }
                    else
                        prop.SetValue(entity, values[name], null);
                }
                catch(Exception ex)
                {
                    m_logger.Warn(this.Name + " - could not set property:" + name + " on object " + t.Name, ex);
                }
            } 
        }

        /// <summary>
        /// Builds three parallel arrays, one slot per update key, each asking for equality between
        /// a property and the message value under that key. E.g. keys Code and Name with message
        /// {Code: "A1", Name: "X"} give props [Code, Name], ops [=, =] and vals ["A1", "X"].
        /// Returns the first object found, or null when none match.
        /// </summary>
        private object FindExistingEntity(ISession session)
        {
            // setup params
            String[] ops = new String[UpdateKeys.Count];
            String[] props = new String[UpdateKeys.Count];
            Object[] vals = new Object[UpdateKeys.Count];

            IDictionary<string,object> data = m_currentMessage.Data;
                for(int i=0;i<UpdateKeys.Count;i++)
                {
                    ops[i]="=";
                    props[i]=UpdateKeys[i];
                    // Indexing the dictionary throws when the message lacks an update key;
                    // RunIteration catches the exception and the message is not saved.
                    vals[i]=data[UpdateKeys[i]];
                }
            m_logger.Debug("Checking entity exists with criteria: ops:" + ops.ToString()
                + ", props:" + props.ToString() + ", vals" + vals.ToString());

            // fetch objs
            System.Collections.IList res = new NHibernateEntityRetriever(session).FindEntities(Entity,ops,props,vals, true);
            if(null!=res && res.Count>0 )
            {
                m_logger.Debug("got "+res.Count+" entities, returning first one.");
                // When several objects match, only the first one returned is updated.
                return res[0];
            }
                
            // not found
            return null;
        }

        #region IMessageSubscriber<IDictionary<string,object>> Members
        /// <summary>
        /// Handles newly dispatched messages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MessageReceived(RALDEMEX.Ulysses5.Services.Queuing.Generics.ISubscribable<System.Collections.Generic.IDictionary<string, object>> sender, RALDEMEX.Ulysses5.Services.Queuing.Generics.MessageEventArgs<System.Collections.Generic.IDictionary<string, object>> e)
        {
            // intentionally doing nothing
        }

        /// <summary>
        /// Handles global changes to a queue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MessageQueueChanged(RALDEMEX.Ulysses5.Services.Queuing.Generics.ISubscribable<System.Collections.Generic.IDictionary<string, object>> sender, RALDEMEX.Ulysses5.Services.Queuing.Generics.MessageEventArgs<System.Collections.Generic.IDictionary<string, object>> e)
        {
            // intentionally doing nothing
        }
        #endregion

        public EntityUpdater()
        {
            // Gives UpdateFields a list to clear and fill before any keys are configured.
            UpdateKeys = new List<string>();
        }

        /// <summary>
        /// Makes sure that we are subscribed to the queue
        /// </summary>
        public override void PreStart()
        {
            // Subscribes after the base start work, attaching a queue that was assigned while the
            // service was stopped.
            base.PreStart();
            if (null != m_queue)
                m_queue.Subscribe(this);
        }

        /// <summary>
        /// Makes sure that we are unsubscribed from the queue
        /// </summary>
        public override void Stop()
        {
            // Unsubscribes before the base stop runs. A queue assigned while stopped is only
            // subscribed again by PreStart.
            if (null != m_queue)
                m_queue.Unsubscribe(this);
            base.Stop ();
        }
    }
}
