/*
 * Reads every object of a configured type that matches a criteria string through NHibernate and
 * publishes each one to a queue on every tick. It can also set a property on each published object
 * and save it back. RunTick opens one session per tick, walks the fetched list in order, and
 * closes the session in all cases. The class is also a ticker: tickables registered through
 * AddTickable are ticked after each object or once at the end of the tick, depending on
 * TickEveryRow.
 */
using System;

using RALDEMEX.Ulysses5.Services.Components;
using Ulysses.SessionMgmt;
using Ulysses.SessionMgmt.Impl;
using System.Collections;
using NHibernate;
using RALDEMEX.Ulysses5.Services.Queuing;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using Nullables;
using log4net;
using RALDEMEX.Ulysses5.Services.Scheduling;

namespace RALDEMEX.Ulysses5.Services.Data.NHibernate
{
    [Service("EntityProvider",
        "Fetches objects from the Ulysses database and published them in a queue")]
    public class EntityProvider : ThreadedTickableService, IMessagePublisher, ITicker
    {
        /// <summary>
        /// Receives every fetched object; it must be set before the first tick, as RunTick
        /// publishes to it directly.
        /// </summary>
        private IPublishable<object> m_queue;
        private string m_entity;
        private string m_criteria;
        private string m_updateProperty;
        private string m_updateValue;
        private ISessionFactory m_factory;
        private bool m_tickEveryRow;
        /// <summary>
        /// Holds the tickables registered through AddTickable; the constructor creates it, so
        /// registration works before the service starts.
        /// </summary>
        private TickerHelper m_tickerHelper;

        /// <summary>
        /// The queue into wich to publish the objects fetched
        /// </summary>
        [Property("Queue", "The queue into wich to publish the objects fetched")]
        public IPublishable<object> Queue
        {
            get { return m_queue; }
            set { m_queue = value; }
        }

        /// <summary>
        /// The type of object to fetch. e.g. Request or Customer
        /// </summary>
        [Property("Entity", "The type of object to fetch. e.g. Request or Customer")]
        public string Entity
        {
            get { return m_entity; }
            set { m_entity = value; }
        }

        /// <summary>
        /// the criteria to apply to the objects when fetching. e.g. Hold='N'
        /// </summary>
        [Property("Criteria", "the criteria to apply to the objects when fetching. e.g. Hold='N'")]
        public string Criteria
        {
            get { return m_criteria; }
            set { m_criteria = value; }
        }

        /// <summary>
        /// (Optional) name of a property to update on the fetched object
        /// </summary>
        [Property("UpdateProperty", "(Optional) name of a property to update on the fetched object")]
        public string UpdateProperty
        {
            get { return m_updateProperty; }
            set { m_updateProperty = value; }
        }

        /// <summary>
        /// (Optional) value to set the UpdateProperty after fetching the object
        /// </summary>
        [Property("UpdateValue", "(Optional) value to set the UpdateProperty after fetching the object")]
        public string UpdateValue
        {
            get { return m_updateValue; }
            set { m_updateValue = value; }
        }

        public ISessionFactory Factory
        {
            get { return m_factory; }
            set { m_factory = value; }
        }
        [Property("TickEveryRow", "If set to true, tick at ever row, otherwise only tick once all data has been read and published.")]
        public bool TickEveryRow
        {
            get { return m_tickEveryRow; }
            set { m_tickEveryRow = value; }
        }

        protected override void RunTick()
        {
            // One session per tick holds all fetched objects and their updates; the finally block
            // closes it even when publishing or saving throws.
            ISession session = Factory.OpenSession();
            try
            {
                IList entities = new NHibernateEntityRetriever(session).GetEntities(Entity, Criteria);
                foreach (object obj in entities)
                {
                    // The object is published before UpdateProperty is set, so it has already been
                    // published when the later property update throws.
                    Queue.Publish(this, obj);
                    if (!String.IsNullOrEmpty(UpdateProperty))
                    {
                        // The property is looked up by name on the object's runtime type and given
                        // the string UpdateValue. It must exist and accept a string, otherwise
                        // reflection throws and the rest of this tick's objects are skipped.
                        obj.GetType().GetProperty(UpdateProperty).SetValue(obj, UpdateValue,null);
                        session.SaveOrUpdate(obj);
                    }

                    if(TickEveryRow)m_tickerHelper.TickTickables();
                    
                }
                // SaveOrUpdate only records changes in the session; this single flush after the
                // loop writes them, so an exception earlier in the loop skips it.
                session.Flush();
            }
            finally
            {
                session.Close();
                // This runs in the finally block, so with TickEveryRow false the tickables are
                // ticked once per run even if fetching or publishing failed.
                if(!TickEveryRow)m_tickerHelper.TickTickables();
            }
        }

        #region ITicker Members

        public void AddTickable(RALDEMEX.Ulysses5.Services.Components.ITickable tickable)
        {
            m_tickerHelper.AddTickable(tickable);
        }

        public void RemoveTickable(RALDEMEX.Ulysses5.Services.Components.ITickable tickable)
        {
            m_tickerHelper.RemoveTickable(tickable);
        }

        #endregion


       
        public EntityProvider()
        {
            m_tickerHelper = new TickerHelper(this);
        }
    }
}
