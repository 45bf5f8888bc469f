/*
 * Takes row dictionaries from a subscribed queue one at a time and imports each one inside its own
 * NHibernate transaction. For each row it finds or creates the dealer, currency, rep, sales team,
 * region and customer the row names, and, when DoServiceItem is set, creates or updates service
 * items with an opening depreciation history. Each Check step writes the found entity and its id
 * back into the row, so later steps, above all CheckCustomer, read the ids that earlier steps
 * resolved. The current session and entity retriever are fields that ProcessMessage and
 * ImportRecord set for each row, and every helper uses them, so the helpers are only valid while a
 * row is being imported. When OtherSessionFactoryAlias is set, a second database is searched for
 * an item with the same serial number; its remaining periods are carried over and its net book
 * value is zeroed there, while SetItemValue reconciles the value here. A failing row is rolled
 * back, published with its error to ErrorQueue and rethrown.
 */
namespace RALDEMEX.Ulysses5.IXRINEX.Import {
    using System.Collections.Generic;
    using System;
    using RALDEMEX.Ulysses5.Services.Components;
    using RALDEMEX.Ulysses5.Services.Queuing;
    using RALDEMEX.Ulysses5.Services.Queuing.Generics;
    using Castle.Facilities.NHibernateIntegration;
    using global::NHibernate;
    using RALDEMEX.Ulysses5.DataModel;
    using Ulysses.SessionMgmt;
    using Ulysses.SessionMgmt.Impl;
    using Nullables;
    using System.Collections;

    /// <summary>
    /// A class for importing rows from a file.
    /// </summary>
    [Service("TransactionImporter", "Processes rows from a MOVEX transaction file, and updates the ulysses database.")]
    public class TransactionImporter : SleepingThreadedService, IMessageSubscriber<IDictionary<string, object>>, IMessagePublisher {
        /// <summary>
        /// do we create service items
        /// </summary>
        private bool m_doServiceItem;
        /// <summary>
        /// Wether to process service item information in the message
        /// </summary>
        [Property("DoServiceItem", "Wether to process service item information in the message")]
        public bool DoServiceItem { get { return m_doServiceItem; } set { m_doServiceItem = value; } }

        /// <summary>
        /// The session manager.
        /// </summary>
        private ISessionManager m_sessionManager;
        /// <summary>
        /// The session manager.
        /// </summary>
        public ISessionManager SessionManager { get { return m_sessionManager; } set { m_sessionManager = value; } }
        /// <summary>
        /// The name of the session manager to use for finding spare parts.
        /// </summary>
        private string m_otherSessionFactoryAlias;
        /// <summary>
        /// The name of the session manager to use for finding spare parts.
        /// </summary>
        public string OtherSessionFactoryAlias { get { return m_otherSessionFactoryAlias; } set { m_otherSessionFactoryAlias = value; } }


        /// <summary>
        /// The name of the session manager to use.
        /// </summary>
        private string m_sessionFactoryAlias;
        /// <summary>
        /// The name of the session manager to use.
        /// </summary>
        public string SessionFactoryAlias { get { return m_sessionFactoryAlias; } set { m_sessionFactoryAlias = value; } }

        /// <summary>
        /// Our queue for incoming messages.
        /// </summary>
        private ISubscribable<IDictionary<string, object>> m_queue;
        /// <summary>
        /// The queue containing the imported rows.
        /// </summary>
        [Property("Queue", "The queue containing the imported rows.")]
        public ISubscribable<IDictionary<string, object>> Queue {
            // Returns the queue last assigned; the setter below keeps this importer subscribed to
            // exactly this queue and no other.
            get {
                return m_queue;
            }
            set {
                // Assigning the same queue again does nothing, so the importer is never subscribed
                // twice to one queue; a different queue first drops the subscription to the old
                // one.
                if (value != m_queue) {
                    if (null != m_queue)
                        m_queue.Unsubscribe(this);
                    m_queue = value;
                    // Assigning null leaves the importer with no queue, and WaitForNextIteration
                    // then refuses to run.
                    if (null != m_queue)
                        m_queue.Subscribe(this);
                }
            }
        }
        /// <summary>
        /// Our queue for error messages.
        /// </summary>
        private IPublishable<IDictionary<string, object>> m_errorQueue;
        /// <summary>
        /// The queue in which to dump the failures.
        /// </summary>
        [Property("ErrorQueue", "The queue in which to dump the failures.")]
        public IPublishable<IDictionary<string, object>> ErrorQueue { get { return m_errorQueue; } set { m_errorQueue = value; } }

        /// <summary>
        /// The cost type to use for adjusting net book value.
        /// </summary>
        private int m_adjustNBVCostTypeId;

        /// <summary>
        /// The cost type to use for adjusting net book value.
        /// </summary>
        [Property("AdjustNBVCostTypeId", "The cost type to use on extra costs used to adjust the Net Book Value.")]
        public int AdjustNBVCostTypeId { get { return m_adjustNBVCostTypeId; } set { m_adjustNBVCostTypeId = value; } }

        /// <summary>
        /// The cost type to use for zeroizing net book value.
        /// </summary>
        private int m_zeroizeNBVCostTypeId;

        /// <summary>
        /// The cost type to use for zeroizing net book value.
        /// </summary>
        [Property("ZeroizeNBVCostTypeId", "The cost type to use on extra costs used to zeroize the Net Book Value.")]
        public int ZeroizeNBVCostTypeId { get { return m_zeroizeNBVCostTypeId; } set { m_zeroizeNBVCostTypeId = value; } }

        /// <summary>
        /// The session used while importing a record.
        /// </summary>
        private ISession m_session;

        /// <summary>
        /// The entity retriever used while importing a record.
        /// </summary>
        private IEntityRetriever m_retriever;

        /// <summary>
        /// Runs on each iteration.
        /// </summary>
        protected override void RunIteration() {
            // WaitForNextIteration stores the message it waited for in m_currentMessage; when that
            // wait produced nothing, the iteration does nothing.
            if (null == m_currentMessage) return;
            IDictionary<string, object> data = m_currentMessage.Data;
            // Any exception from ProcessMessage leaves the iteration after the row has been rolled
            // back and reported.
            ProcessMessage(data);
        }

        /// <summary>
        /// Waits for the next execution.
        /// </summary>
        protected override void WaitForNextIteration() {
            // A missing queue is raised as a configuration error before any wait starts.
            if (null == m_queue)
                throw new Exception("Cannot run without a queue.");
            // Blocks on the queue until a message is available for this subscriber; the result is
            // what the next RunIteration processes, since the received-message handlers below do
            // nothing.
            m_currentMessage = m_queue.WaitNext(this);
        }

        /// <summary>
        /// Called when a new message is received in the queue.
        /// </summary>
        /// <param name="sender">The subscribeable calling us.</param>
        /// <param name="e">The event arguments.</param>
        public void MessageReceived(ISubscribable<System.Collections.Generic.IDictionary<string, object>> sender, MessageEventArgs<System.Collections.Generic.IDictionary<string, object>> e) {

        }

        /// <summary>
        /// The last read message during a process loop.
        /// </summary>
        private IMessage<IDictionary<string, object>> m_currentMessage = null;

        /// <summary>
        /// Called when the message queue changes.
        /// </summary>
        /// <param name="sender">The subscribeable calling us.</param>
        /// <param name="e">The event arguments.</param>
        public void MessageQueueChanged(ISubscribable<IDictionary<string, object>> sender, MessageEventArgs<IDictionary<string, object>> e) {

        }

        /// <summary>
        /// Processes an import request.
        /// </summary>
        /// <param name="data">The data.</param>
        protected virtual void ProcessMessage(IDictionary<string, object> data) {
            // Opens a fresh session for each row and keeps it in m_session, which ImportRecord and
            // every Check and helper method use, so all of a row's inserts and updates commit or
            // roll back together.
            m_logger.Debug("Processing message " + data.ToString());
            m_session = SessionManager.OpenSession(SessionFactoryAlias);
            try {
                ITransaction transaction = m_session.BeginTransaction();
                try {
                    ImportRecord(data);
                    transaction.Commit();
                } catch (Exception ex) {
                    // The rollback comes first, so this database holds none of the row's changes
                    // before the failure is reported.
                    transaction.Rollback();
                    if (null != ErrorQueue) {
                        // When the row carries an OriginalMessage dictionary, the error fields are
                        // added to that same dictionary and it is what gets published, rather than
                        // data, which by now holds entity objects added by ImportRecord; otherwise
                        // a new empty dictionary carries only the error.
                        IDictionary<string, object> fullData = null;
                        if (data.ContainsKey("OriginalMessage")) {
                            fullData = data["OriginalMessage"] as IDictionary<string, object>;
                        }
                        if (null == fullData)
                            fullData = new RALDEMEX.Ulysses5.Services.Common.EasyDictionary();
                        // Error holds the full exception text, including any inner exceptions, and
                        // ErrorStackTrace holds the stack trace on its own.
                        fullData["Error"] = ex.ToString();
                        fullData["ErrorStackTrace"] = ex.StackTrace;
                        ErrorQueue.Publish(this, fullData);
                    }
                    // The exception is rethrown after publishing, so it reaches the caller of
                    // ProcessMessage even when an error queue is set.
                    throw;
                }
            } finally {
                // The session is closed whether the import committed, rolled back or threw, and
                // the next row opens a new one.
                m_session.Close();
            }
        }
        /// <summary>
        /// Import a single service item record.
        /// </summary>
        /// <param name="data">The data.</param>
        private void ImportRecord(IDictionary<string, object> data) {
            ITransaction transaction2 = null;
            ISession otherSession = null;
            try {
                // The retriever is rebuilt for each row so that its lookups run through this row's
                // session and transaction.
                m_retriever = new NHibernateEntityRetriever(m_session, NHibernateIoCSessionManager.GetFactorySessionManager(m_session.SessionFactory));
                // The order of these checks matters. Each stores the found or created entity under
                // a lower-case key and, when there is one, its id under the matching Id key.
                // CheckCustomer reads DealerId, CurrencyId, RepId, SalesTeamId, RegionId and
                // salesTeam from the row, so it must run last. When an entity is null, its Id key
                // is left as it arrived in the row.
                Dealer dealer = CheckDealer(data);
                if (null != dealer)
                    data["DealerId"] = dealer.DealerId;
                data["dealer"] = dealer;
                Currency currency = CheckCurrency(data);
                if (null != currency)
                    data["CurrencyId"] = currency.CurrencyId;
                data["currency"] = currency;
                Rep rep = CheckRep(data);
                if (null != rep)
                    data["RepId"] = rep.RepId;
                data["rep"] = rep;
                SalesTeam salesTeam = CheckSalesTeam(data);
                if (null != salesTeam)
                    data["SalesTeamId"] = salesTeam.SalesTeamId;
                data["salesTeam"] = salesTeam;
                Region region = CheckRegion(data);
                if (null != region)
                    data["RegionId"] = region.RegionId;
                data["region"] = region;
                Customer customer = CheckCustomer(data);
                if (null != customer)
                    data["CustomerId"] = customer.CustomerId;
                data["customer"] = customer;
                // With DoServiceItem off, only the reference data and the customer are written.
                if (DoServiceItem) {
                    // The spare part is looked up or created by ModelNo before either branch, so
                    // every service item created below links to one.
                    SparePart sparePart = CheckSparePart(data);
                    // A non-empty SerialNo identifies one tracked item that is created or updated;
                    // without a serial number, Quantity new items are always created.
                    if (null != data["SerialNo"] && !String.IsNullOrEmpty(data["SerialNo"].ToString())) {
                        ServiceItem serviceItem;
                        serviceItem = m_retriever.FindEntity("ServiceItem", "=", "SerialNo", data["SerialNo"].ToString()) as ServiceItem;
                        // These are the defaults for a brand-new item: 60 remaining periods and
                        // depreciation from now. Both are replaced below by values from the item
                        // itself, its latest history or the other database.
                        int depreciationPeriodsLeft = 60;

                        DateTime commericialDate = DateTime.Now;

                        // justCreated marks an item that needs its periods left set and an opening
                        // depreciation history written. That holds for new items, for existing
                        // items with no history yet, and for items whose history is taken over
                        // from the other database.
                        bool justCreated = false;
                        // DicoToDecimal yields 0 when ItemValue is missing or unparseable, which
                        // later stops value reconciliation from running on existing items.
                        decimal newItemValue = DicoToDecimal(data, "ItemValue");
                        if (null == serviceItem) {
                            serviceItem = CreateServiceItem(data, dealer, rep, salesTeam, region, customer, sparePart, newItemValue);
                            // The serial number is set here, after CreateServiceItem, because that
                            // method is shared with the quantity branch, where items have no
                            // serial number.
                            serviceItem.SerialNo = data["SerialNo"].ToString();
                            justCreated = true;
                        } else {
                            UpdateServiceItem(serviceItem, data, dealer, rep, salesTeam, region, customer, sparePart);
                            // Values already stored on the item win over the defaults; null
                            // (DBNull) columns fall back to 60 periods and the current time.
                            depreciationPeriodsLeft = (serviceItem.DepreciationPeriodLeft != (NullableInt32)DBNull.Value) ? serviceItem.DepreciationPeriodLeft.Value : 60;
                            commericialDate = (serviceItem.CommisionDate != (NullableDateTime)DBNull.Value) ? serviceItem.CommisionDate.Value : DateTime.Now;

                            // The retriever orders this item's histories by DepreciationHistoryId
                            // with the false flag and returns the first, which is used as the
                            // latest. When one is found, depreciation continues from the day after
                            // that row's financial period ends, for example the first of a month
                            // when the period ends on the last day of the month before. An
                            // existing item with no history is treated as just created, so it
                            // receives an opening history.
                            DepreciationHistory lastDH = m_retriever.FindOrderedEntity("DepreciationHistory", "=", "ServiceItemsId", new NullableInt32(serviceItem.ServiceItemsId), "DepreciationHistoryId", false) as DepreciationHistory;
                            if (null != lastDH) {
                                FinancialPeriod fp = m_retriever.GetEntity("FinancialPeriod", lastDH.FinancialPeriodId.Value) as FinancialPeriod;
                                if (null != fp) {
                                    commericialDate = (fp.PeriodEndDate.Value).AddDays(1);
                                }
                            } else
                                justCreated = true;
                        }
                        // The other database is only consulted when OtherSessionFactoryAlias is
                        // configured. Its session and transaction are kept in the outer locals so
                        // that the end of ImportRecord can commit or roll them back.
                        if (!String.IsNullOrEmpty(OtherSessionFactoryAlias)) {
                            otherSession = SessionManager.OpenSession(OtherSessionFactoryAlias);
                            transaction2 = otherSession.BeginTransaction();
                            IEntityRetriever pastRetriever = new NHibernateEntityRetriever(otherSession, NHibernateIoCSessionManager.GetFactorySessionManager(otherSession.SessionFactory));
                            // Matches on the same SerialNo, passed as the raw row value rather
                            // than its string form.
                            ServiceItem previousItem = pastRetriever.FindEntity("ServiceItem", "=", "SerialNo", data["SerialNo"]) as ServiceItem;
                            if (null != previousItem) {

                                DepreciationHistory previousDh = pastRetriever.FindOrderedEntity("DepreciationHistory", "=", "ServiceItemsId", new NullableInt32(previousItem.ServiceItemsId), "DepreciationHistoryId", false) as DepreciationHistory;
                                if (null != previousDh) {

                                    // The previous item's history is used only when both its
                                    // periods left and its period are set, and it has fewer
                                    // periods left than this item. Example: 60 here and 42 there
                                    // gives 42 here, depreciation starts the day after that
                                    // financial period ends, and the item is initialised again as
                                    // if just created.
                                    if (((NullableInt32)DBNull.Value != previousDh.FinancialPeriodsLeft && (NullableInt32)DBNull.Value != previousDh.FinancialPeriodId) && depreciationPeriodsLeft > previousDh.FinancialPeriodsLeft.Value) {

                                        depreciationPeriodsLeft = previousDh.FinancialPeriodsLeft.Value;
                                        FinancialPeriod fp = pastRetriever.GetEntity("FinancialPeriod", previousDh.FinancialPeriodId.Value) as FinancialPeriod;
                                        if (null != fp) {
                                            commericialDate = (fp.PeriodEndDate.Value).AddDays(1);
                                        }
                                        // The item's net book value in the other database is
                                        // zeroed with a negative extra cost. The flush sends that
                                        // cost to the other database before its transaction is
                                        // committed at the end of ImportRecord.
                                        ZeroNetBookValue(previousItem, pastRetriever, otherSession);
                                        otherSession.Flush();
                                        justCreated = true;
                                    }
                                }
                            }

                        }
                        // Reconciliation runs for every new or re-initialised item, but for an
                        // existing item only when the row carries a value above 0.01. A missing or
                        // zero ItemValue therefore leaves an existing item's book value unchanged.
                        if (justCreated || newItemValue > (decimal)0.01) {
                            // Check for discrepancy in item cost
                            SetItemValue(serviceItem, newItemValue);
                        }

                        // The item is saved before InitialiseDepreciation reads its ServiceItemsId
                        // into the history row. Resetting justCreated only affects this local
                        // variable.
                        if (justCreated) {
                            serviceItem.DepreciationPeriodLeft = depreciationPeriodsLeft;
                            m_logger.Debug("saving service item");
                            m_session.SaveOrUpdate(serviceItem);
                            InitialiseDepreciation(serviceItem, commericialDate);
                            justCreated = false;
                        }
                        // The item is saved again to persist the changes made by UpdateServiceItem
                        // or after the first save, and the flush writes the item, its costs and
                        // its history within the open transaction.
                        m_logger.Debug("saving service item");
                        m_session.SaveOrUpdate(serviceItem);
                        m_session.Flush();
                    } else {
                        // int.Parse throws on a missing or non-numeric Quantity, which fails the
                        // whole row; a zero or negative count is treated as one item.
                        int quantity = int.Parse(data["Quantity"].ToString());
                        if (quantity <= 0)
                            quantity = 1;
                        // The row's ItemValue is split evenly across the items: 1000 over 4 gives
                        // 250 each. Decimal division keeps the fraction, so 100 over 3 gives
                        // 33.33… each.
                        decimal newItemValue = DicoToDecimal(data, "ItemValue") / quantity;
                        for (int i = 0; i < quantity; i++) {
                            ServiceItem serviceItem = CreateServiceItem(data, dealer, rep, salesTeam, region, customer, sparePart, newItemValue);
                            // Each item starts with 60 periods and is saved before its opening
                            // history is written, so the history gets its ServiceItemsId.
                            serviceItem.DepreciationPeriodLeft = 60;
                            m_logger.Debug("saving service item");
                            m_session.SaveOrUpdate(serviceItem);

                            // The history's financial period is chosen from the item's commission
                            // date, which CreateServiceItem took from the row.
                            DateTime commericialDate = DateTime.Now;
                            if (serviceItem.CommisionDate != (NullableDateTime)DBNull.Value)
                                commericialDate = serviceItem.CommisionDate.Value;
                            InitialiseDepreciation(serviceItem, commericialDate);
                            // Flushing after each item writes it before the next one is created.
                            m_session.Flush();
                        }
                    }
                }
                // The second database commits only after all work here has succeeded, and before
                // ProcessMessage commits the main transaction.
                if (null != transaction2) {
                    transaction2.Commit();
                    otherSession.Close();
                }
            } catch (Exception ex) {
                // On any failure, the other database's changes, such as the zeroing cost, are
                // rolled back. The exception is rethrown so ProcessMessage rolls back this
                // database as well.
                if (null != transaction2) {
                    transaction2.Rollback();
                    otherSession.Close();
                }
                throw;
            }
        }

        /// <summary>
        /// Offsets a positive net book value of a service item with an extra cost, so it becomes zero.
        /// </summary>
        /// <param name="si">The service item.</param>
        /// <param name="retriever">The retriever.</param>
        /// <param name="session">Where to create the cost.</param>
        private void ZeroNetBookValue(ServiceItem si, IEntityRetriever retriever, ISession session) {
            // Check for discrepancy in item cost
            decimal extraCosts = GetTotalExtraCosts(si, retriever);
            // The net book value in the given database is extra costs plus ItemValue minus all
            // depreciation. A positive value is offset by an equal negative extra cost of the
            // zeroize cost type. Example: ItemValue 1000, extra costs 100 and depreciation 300
            // give 800, so a cost of -800 is created; a zero or negative value is left as it is.
            // A null ItemValue counts as zero.
            decimal depreciatedValue = GetTotalDepreciation(si, retriever);
            decimal netBookValue = extraCosts + ((si.ItemValue != (NullableDecimal)DBNull.Value) ? si.ItemValue.Value : 0.0M) - depreciatedValue;
            if (netBookValue > 0) {
                CreateExtraCost(si, -netBookValue, session, ZeroizeNBVCostTypeId, "Item transferred away - Zero NBV");
            }
        }
        /// <summary>
        /// Applies the given <paramref name="data"/> to a service item object.
        /// </summary>
        /// <param name="si">The service item.</param>
        /// <param name="data">The data.</param>
        /// <param name="dealer">The dealer.</param>
        /// <param name="rep">The rep.</param>
        /// <param name="salesTeam">The sales team.</param>
        /// <param name="region">The region.</param>
        /// <param name="customer">The customer.</param>
        /// <param name="sparePart">The spare part.</param>
        private void ApplyToServiceItem(ServiceItem si, IDictionary<string, object> data, Dealer dealer, Rep rep, SalesTeam salesTeam, Region region, Customer customer, SparePart sparePart) {
            // Links to the customer, dealer, region, sales team and rep are only overwritten when
            // that entity was resolved, so a row without them keeps the item's existing links. The
            // customer and sales team names are copied along with their ids.
            if (null != customer) {
                si.CustomerId = customer.CustomerId;
                si.CustomerName = customer.CustomerName;
            }
            if (null != dealer)
                si.DealerId = dealer.DealerId;
            if (null != region)
                si.RegionId = region.RegionId;
            if (null != salesTeam) {
                si.SalesTeam = salesTeam.SalesTeamName;
                si.SalesTeamId = salesTeam.SalesTeamId;
            }
            if (null != rep)
                si.RepId = rep.RepId;
            // The address, User and Phone fields are always overwritten, so a key absent from the
            // row sets the field to null through DicoToString.
            si.Address1 = DicoToString(data, "Address1");
            si.Address2 = DicoToString(data, "Address2");
            si.Address3 = DicoToString(data, "Address3");
            si.Address4 = DicoToString(data, "Address4");
            si.User0 = DicoToString(data, "User0");
            si.User1 = DicoToString(data, "User1");
            si.User2 = DicoToString(data, "User2");
            si.User3 = DicoToString(data, "User3");
            si.User4 = DicoToString(data, "User4");
            si.User5 = DicoToString(data, "User5");
            si.Phone = DicoToString(data, "Phone");
            // Every application of row data is stamped as made by Import at the current time.
            si.AmendedBy = "Import";
            si.AmendedDatetime = DateTime.Now;
        }

        /// <summary>
        /// Updates the service item.
        /// </summary>
        /// <param name="si">The service item.</param>
        /// <param name="data">The data.</param>
        /// <param name="dealer">The dealer.</param>
        /// <param name="rep">The rep.</param>
        /// <param name="salesTeam">The sales team.</param>
        /// <param name="region">The region.</param>
        /// <param name="customer">The customer.</param>
        /// <param name="sparePart">The spare part.</param>
        private void UpdateServiceItem(ServiceItem si, IDictionary<string, object> data, Dealer dealer, Rep rep, SalesTeam salesTeam, Region region, Customer customer, SparePart sparePart) {
            // An update applies the same row fields as creation. It leaves the created stamps,
            // item value, spare part, commission date and flags as they are.
            ApplyToServiceItem(si, data, dealer, rep, salesTeam, region, customer, sparePart);
        }

        /// <summary>
        /// Reconciles the net book value of the service item with the new item cost.
        /// </summary>
        /// <param name="si">The service item.</param>
        /// <param name="newItemCost">The new item cost.</param>
        private void SetItemValue(ServiceItem si, decimal newItemCost) {
            // Check for discrepancy in item cost
            decimal extraCosts = GetTotalExtraCosts(si, m_retriever);
            // The current net book value is extra costs plus ItemValue minus depreciation, and the
            // extra cost created is the difference to the new value, so the book value afterwards
            // equals newItemCost. Example: ItemValue 1000, no extras and depreciation 400 give
            // 600; a new cost of 750 adds an extra cost of 150, and 500 adds -100. This reads and
            // writes this database through m_retriever and m_session.
            decimal depreciatedValue = GetTotalDepreciation(si, m_retriever);
            decimal netBookValue = extraCosts + ((si.ItemValue != (NullableDecimal)DBNull.Value) ? si.ItemValue.Value : 0.0M) - depreciatedValue;
            decimal delta = newItemCost - netBookValue;
            CreateExtraCost(si, delta, m_session, AdjustNBVCostTypeId, "Item transferred here - Reconcile NBV");
        }

        /// <summary>
        /// Creates an extra cost on the service item, unless the discrepancy is zero.
        /// </summary>
        /// <param name="si">The service item.</param>
        /// <param name="discrepancy">The discrepancy.</param>
        /// <param name="session">Where to create the cost.</param>
        /// <param name="costTypeId">id of the cost type</param>
        /// <param name="reason">reason for the change</param>
        private void CreateExtraCost(ServiceItem si, decimal discrepancy, ISession session, int costTypeId, string reason) {
            // A zero amount creates no row; any other amount, positive or negative, becomes
            // exactly one extra cost.
            if (discrepancy == 0.0M) return;
            ExtraServiceItemCost cost = new ExtraServiceItemCost();
            cost.ServiceItemsId = si.ServiceItemsId;
            cost.Hold = "N";
            cost.Status = (short)1;
            cost.ExtraServiceItemCostName = reason;
            cost.ShortDescription = reason;
            cost.CostDate = DateTime.Now;
            cost.CostAmount = discrepancy;
            // A cost type id of 0 or less, such as an unset property, leaves CostTypeId unset.
            if (costTypeId > 0) {
                cost.CostTypeId = new NullableInt32(costTypeId);
            }
            cost.CreatedBy = "Import";
            cost.AmendedBy = "Import";
            cost.CreatedDatetime = DateTime.Now;
            cost.AmendedDatetime = DateTime.Now;
            m_logger.Debug("Saving extra cost");
            // The cost is saved through the session passed in, so the zeroing cost goes to the
            // other database and the reconciling cost to this one.
            session.SaveOrUpdate(cost);
        }

        /// <summary>
        /// Create a service item from the given data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="dealer">The dealer.</param>
        /// <param name="rep">The rep.</param>
        /// <param name="salesTeam">The sales team.</param>
        /// <param name="region">The region.</param>
        /// <param name="customer">The customer.</param>
        /// <param name="sparePart">The spare part.</param>
        /// <param name="itemCost">The item cost.</param>
        /// <returns>
        /// A very complete service item.
        /// </returns>
        private ServiceItem CreateServiceItem(IDictionary<string, object> data, Dealer dealer, Rep rep, SalesTeam salesTeam, Region region, Customer customer, SparePart sparePart, decimal itemCost) {
            ServiceItem serviceItem = new ServiceItem();
            // Every created item counts as a single unit, which is why the quantity branch creates
            // one item per unit.
            serviceItem.Quantity = 1;
            // The row fields are applied first; the fields set below are only set at creation and
            // are not changed by later updates.
            ApplyToServiceItem(serviceItem, data, dealer, rep, salesTeam, region, customer, sparePart);
            serviceItem.CreatedBy = "Import";
            serviceItem.CreatedDatetime = DateTime.Now;
            serviceItem.ItemValue = itemCost;
            // Without a spare part, the item has no model number or name.
            if (null != sparePart) {
                serviceItem.SparePartId = sparePart.SparePartId;
                serviceItem.ModelNo = sparePart.ModelNo;
                serviceItem.ServiceItemName = sparePart.SparePartName;
            }
            // CommissionDate is read in yyyyMMdd form; an absent value gives today.
            serviceItem.CommisionDate = DicoToDate(data, "CommissionDate");
            serviceItem.Status = (short)1;
            serviceItem.Hold = "N";
            serviceItem.IsMine = "Y";
            serviceItem.IsOnSite = "Y";
            serviceItem.IsSwapable = "N";
            return serviceItem;
        }

        /// <summary>
        /// Gets the entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="field">The field.</param>
        /// <param name="key">The key.</param>
        /// <param name="data">The data.</param>
        /// <returns>The entity.</returns>
        private object GetEntity(string entity, string field, string key, IDictionary<string, object> data) {
            // Returns null without querying when the key is absent or its value is null. Otherwise
            // it returns the first entity whose field equals the value's string form, so duplicate
            // matches resolve to whichever one the retriever lists first.
            if (data.ContainsKey(key)) {
                object v = data[key];
                if (null != v) {
                    IList entities = m_retriever.FindEntities(entity, "=", field, v.ToString());
                    if (entities != null && entities.Count > 0)
                        return entities[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Checks the region exists and creates a new region if not.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>the region</returns>
        private Region CheckRegion(IDictionary<string, object> data) {
            // A region is created only when RegionName is present; without one the result is null,
            // and service items keep their existing region.
            Region region = GetEntity("Region", "RegionName", "RegionName", data) as Region;
            if (null == region) {
                if (data.ContainsKey("RegionName") && null != data["RegionName"]) {
                    region = new Region();
                    region.RegionName = data["RegionName"].ToString();
                    region.CreatedBy = "Import";
                    region.AmendedBy = "Import";
                    region.CreatedDatetime = DateTime.Now;
                    region.AmendedDatetime = DateTime.Now;
                    region.Status = (short)1;
                    region.Hold = "N";
                    m_logger.Debug("Saving region");
                    m_session.SaveOrUpdate(region);
                }
            }
            return region;
        }

        /// <summary>
        /// Checks the sales team exists and creates a new sales team if not.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>the sales team.</returns>
        private SalesTeam CheckSalesTeam(IDictionary<string, object> data) {
            // Follows the same find-or-create rule as regions, keyed on SalesTeamName; the name is
            // later copied onto service items and customers.
            SalesTeam salesTeam = GetEntity("SalesTeam", "SalesTeamName", "SalesTeamName", data) as SalesTeam;
            if (null == salesTeam) {
                if (data.ContainsKey("SalesTeamName") && null != data["SalesTeamName"]) {
                    salesTeam = new SalesTeam();
                    salesTeam.SalesTeamName = data["SalesTeamName"].ToString();
                    salesTeam.CreatedBy = "Import";
                    salesTeam.AmendedBy = "Import";
                    salesTeam.CreatedDatetime = DateTime.Now;
                    salesTeam.AmendedDatetime = DateTime.Now;
                    salesTeam.Status = (short)1;
                    salesTeam.Hold = "N";
                    m_logger.Debug("saving sales team");
                    m_session.SaveOrUpdate(salesTeam);
                }
            }
            return salesTeam;
        }

        /// <summary>
        /// Checks the rep exists and creates a new rep if not.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>the rep.</returns>
        private Rep CheckRep(IDictionary<string, object> data) {
            // Reps are matched on RepCode; a new rep gets the code as its first name and a single
            // space as its surname.
            Rep rep = GetEntity("Rep", "RepCode", "RepCode", data) as Rep;
            if (null == rep) {
                if (data.ContainsKey("RepCode") && null != data["RepCode"]) {
                    rep = new Rep();
                    rep.RepCode = data["RepCode"].ToString();
                    rep.Firstname = data["RepCode"].ToString();
                    rep.Surname = " ";
                    rep.CreatedBy = "Import";
                    rep.AmendedBy = "Import";
                    rep.CreatedDatetime = DateTime.Now;
                    rep.AmendedDatetime = DateTime.Now;
                    rep.Status = (short)1;
                    rep.Hold = "N";
                    m_logger.Debug("saving rep code");
                    m_session.SaveOrUpdate(rep);
                }
            }
            return rep;
        }

        /// <summary>
        /// Checks the currency exists and creates a new currency if not.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>the currency.</returns>
        private Currency CheckCurrency(IDictionary<string, object> data) {
            // Currencies are matched on CurrencyCode, and a new currency uses the code as its name
            // too.
            Currency currency = GetEntity("Currency", "CurrencyCode", "CurrencyCode", data) as Currency;
            if (null == currency) {
                if (data.ContainsKey("CurrencyCode") && null != data["CurrencyCode"]) {
                    currency = new Currency();
                    currency.CurrencyCode = data["CurrencyCode"].ToString();
                    currency.CurrencyName = data["CurrencyCode"].ToString();
                    currency.CreatedBy = "Import";
                    currency.AmendedBy = "Import";
                    currency.CreatedDatetime = DateTime.Now;
                    currency.AmendedDatetime = DateTime.Now;
                    currency.Status = (short)1;
                    currency.Hold = "N";
                    m_logger.Debug("saving currency");
                    m_session.SaveOrUpdate(currency);
                }
            }
            return currency;
        }

        /// <summary>
        /// Checks the dealer exists and creates a new dealer if not.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>the dealer.</returns>
        private Dealer CheckDealer(IDictionary<string, object> data) {
            // Dealers are matched on DealerName and created only when that key holds a value.
            Dealer dealer = GetEntity("Dealer", "DealerName", "DealerName", data) as Dealer;
            if (null == dealer) {
                if (data.ContainsKey("DealerName") && null != data["DealerName"]) {
                    dealer = new Dealer();
                    dealer.DealerName = data["DealerName"].ToString();
                    dealer.CreatedBy = "Import";
                    dealer.AmendedBy = "Import";
                    dealer.CreatedDatetime = DateTime.Now;
                    dealer.AmendedDatetime = DateTime.Now;
                    dealer.Status = (short)1;
                    dealer.Hold = "N";
                    m_logger.Debug("saving dealer");
                    m_session.SaveOrUpdate(dealer);
                }
            }
            return dealer;
        }

        /// <summary>
        /// Dicoes to decimal.
        /// </summary>
        /// <param name="dico">The dico.</param>
        /// <param name="key">The key.</param>
        /// <returns>A decimal.</returns>
        private decimal DicoToDecimal(IDictionary<string, object> dico, string key) {
            // Returns 0 for a missing, null or unparseable value, because TryParse sets d to 0
            // when it fails; parsing uses the current culture.
            decimal d = 0.0M;
            if (dico.ContainsKey(key) && null != dico[key])
                decimal.TryParse(dico[key].ToString(), out d);
            return d;
        }

        /// <summary>
        /// Dicoes to date.
        /// </summary>
        /// <param name="dico">The dico.</param>
        /// <param name="key">The key.</param>
        /// <returns>The date time.</returns>
        private DateTime DicoToDate(IDictionary<string, object> dico, string key) {
            // The value is cut at fixed positions: four characters for the year, then two for the
            // month and two for the day.
            string ds = DicoToString(dico, key);
            //"yyyyMMdd"
            if (null == ds)
                return DateTime.Today;
            // A part that does not parse becomes 0, which the DateTime constructor rejects, and a
            // string shorter than eight characters makes Substring throw; either exception fails
            // the row.
            int year, month, day;
            int.TryParse(ds.Substring(0, 4), out year);
            int.TryParse(ds.Substring(4, 2), out month);
            int.TryParse(ds.Substring(6, 2), out day);
            return new DateTime(year, month, day);
        }

        /// <summary>
        /// Dicoes to string.
        /// </summary>
        /// <param name="dico">The dico.</param>
        /// <param name="key">The key.</param>
        /// <returns>The string. It returns null if no match</returns>
        private string DicoToString(IDictionary<string, object> dico, string key) {
            // Returns null, not an empty string, when the key is absent or holds null.
            if (dico.ContainsKey(key) && null != dico[key])
                return dico[key].ToString();
            return null;
        }

        private NullableInt32 DicoToNullableId(IDictionary<string, object> dico, string key) {
            // Starts as the null value, which is what is returned when the key is absent or
            // nothing can be made of its value.
            NullableInt32 result = (NullableInt32)DBNull.Value;
            if (dico.ContainsKey(key)) {
                object v = dico[key];
                // Ids written by the Check methods are used as they are, and a NullableInt16 that
                // has a value is widened.
                if (v is NullableInt32) {
                    result = (NullableInt32)v;
                } else if (v is NullableInt16 && ((NullableInt16)v).HasValue) {
                    result = new NullableInt32(((NullableInt16)v).Value);
                } else {
                    // Any other value is parsed from its string form. A failure is swallowed and
                    // leaves the null value, including a null value whose ToString throws. A
                    // thread interruption is the exception, and it is rethrown.
                    try {
                        result = new NullableInt32(int.Parse(v.ToString()));
                    } catch (System.Threading.ThreadInterruptedException ex) {
                        throw ex;
                    } catch (Exception) {
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Checks the customer exists and creates a new customer if not.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>the customer.</returns>
        private Customer CheckCustomer(IDictionary<string, object> data) {
            // Unlike the other checks, this one also updates an existing customer. Whenever
            // AccountNo is present, every field below is overwritten from the row, and
            // CreatedDatetime is set only for a new customer.
            Customer customer = GetEntity("Customer", "AccountNo", "AccountNo", data) as Customer;
            if (data.ContainsKey("AccountNo") && null != data["AccountNo"]) {
                if (null == customer) {
                    customer = new Customer();
                    customer.CreatedDatetime = DateTime.Now;
                }
                customer.AccountNo = data["AccountNo"].ToString();
                customer.Address1 = DicoToString(data, "Address1");
                customer.Address2 = DicoToString(data, "Address2");
                customer.Address3 = DicoToString(data, "Address3");
                customer.Address4 = DicoToString(data, "Address4");
                customer.User0 = DicoToString(data, "User0");
                customer.User1 = DicoToString(data, "User1");
                customer.User2 = DicoToString(data, "User2");
                customer.User3 = DicoToString(data, "User3");
                customer.User4 = DicoToString(data, "User4");
                customer.User5 = DicoToString(data, "User5");
                customer.CustomerName = DicoToString(data, "CustomerName");
                customer.Phone = DicoToString(data, "Phone");
                // These ids come from the earlier Check steps in ImportRecord; a null value here
                // clears the customer's link.
                customer.RegionId = DicoToNullableId(data, "RegionId");
                customer.SalesTeamId = DicoToNullableId(data, "SalesTeamId");
                // The sales team name comes from the entity stored by CheckSalesTeam, and the
                // customer keeps its old name when no sales team was resolved.
                if (data.ContainsKey("salesTeam") && data["salesTeam"] != null)
                    customer.SalesTeam = ((SalesTeam)data["salesTeam"]).SalesTeamName;
                customer.DealerId = DicoToNullableId(data, "DealerId");
                customer.RepId = DicoToNullableId(data, "RepId");
                customer.CurrencyId = DicoToNullableId(data, "CurrencyId");
                customer.CreatedBy = "Import";
                customer.AmendedBy = "Import";
                customer.AmendedDatetime = DateTime.Now;
                m_logger.Debug("saveing customer");
                m_session.SaveOrUpdate(customer);
            }
            return customer;
        }

        /// <summary>
        /// Checks the spare part exists and creates a new spare part if not.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>the spare part.</returns>
        private SparePart CheckSparePart(IDictionary<string, object> data) {
            // Unlike the other checks, a spare part is created whenever none matches, even when
            // ModelNo is missing, in which case its model number and name are null. New parts are
            // marked as auto imported and flagged as not being spare parts.
            SparePart sparePart = GetEntity("SparePart", "ModelNo", "ModelNo", data) as SparePart;
            if (null == sparePart) {
                sparePart = new SparePart();
                sparePart.ModelNo = DicoToString(data, "ModelNo");
                sparePart.SparePartName = DicoToString(data, "ModelNo");
                sparePart.CreatedBy = "Import";
                sparePart.AmendedBy = "Import";
                sparePart.AmendedDatetime = DateTime.Now;
                sparePart.CreatedDatetime = DateTime.Now;
                sparePart.IsSparePart = "N";
                sparePart.Hold = "N";
                sparePart.Status = 1;
                sparePart.User0 = "Auto Imported";
                m_logger.Debug("saving spare part");
                m_session.SaveOrUpdate(sparePart);
            }
            return sparePart;
        }

        /// <summary>
        /// Depreciations the history at zero.
        /// </summary>
        /// <param name="si">The service item.</param>
        /// <param name="depreciationDate">The depreciation date.</param>
        private void InitialiseDepreciation(ServiceItem si, DateTime depreciationDate) {
            // Writes the opening history row with no depreciation. Its financial period is the one
            // before the period that contains depreciationDate. When either period lookup finds
            // nothing, the period, periods left and period number stay unset.
            DepreciationHistory dh = new DepreciationHistory();
            FinancialPeriod fp = RALDEMEX.Ulysses5.IXRINEX.Data.FinancialPeriodUtil.GetContainingDate(depreciationDate, m_retriever);
            if (null != fp) {
            fp = RALDEMEX.Ulysses5.IXRINEX.Data.FinancialPeriodUtil.GetPrevious(fp, m_retriever);
            }
            if (null != fp) {
                dh.FinancialPeriodId = fp.FinancialPeriodId;
                // Periods left come from the item, or 60 when its column is null.
                dh.FinancialPeriodsLeft = (si.DepreciationPeriodLeft != (NullableInt32)DBNull.Value) ? si.DepreciationPeriodLeft : 60;
                dh.DepreciationPeriodNo = fp.FinancialPeriodIndex;
            }
            decimal extraCost = GetTotalExtraCosts(si, m_retriever);
            // The net book value starts as extra costs plus the item value, or just the extras
            // when ItemValue is null; for example, ItemValue 1000 with 50 of extra costs gives
            // 1050.
            decimal netBook = extraCost + ((si.ItemValue != (NullableDecimal)DBNull.Value) ? si.ItemValue.Value : 0.0M);
            dh.DepreciationAmount = 0;
            // The history's date is the item's commission date, not depreciationDate, which only
            // selects the period.
            dh.DepreciationDate = si.CommisionDate;
            dh.NetBookValue = netBook;
            dh.TotalExtraCost = extraCost;
            dh.OriginalCost = si.ItemValue;
            dh.TotalDepreciationAmount = 0;
            // The ids and User fields are copied from the item, so the history row keeps the
            // values the item has at this point.
            dh.ServiceItemsId = si.ServiceItemsId;
            dh.ServiceAgreementId = si.ServiceAgreementId;
            dh.CustomerId = si.CustomerId;
            dh.BranchId = si.BranchId;
            dh.ContactId = si.ContactId;
            dh.DealerId = si.DealerId;
            dh.RepId = si.RepId;
            dh.SalesTeamId = si.SalesTeamId;
            dh.LocationId = si.LocationId;
            dh.RegionId = si.RegionId;
            dh.MeterPaidTo = si.MeterPaidTo;
            dh.ShortDescription = si.ShortDescription;
            dh.User0 = si.User0;
            dh.User1 = si.User1;
            dh.User2 = si.User2;
            dh.User3 = si.User3;
            dh.User4 = si.User4;
            dh.User5 = si.User5;
            dh.User6 = si.User6;
            dh.User7 = si.User7;
            dh.User8 = si.User8;
            dh.User9 = si.User9;
            dh.Status = (short)1;
            dh.Hold = "N";
            dh.CreatedBy = "Import";
            dh.AmendedBy = "Import";
            dh.CreatedDatetime = DateTime.Now;
            dh.AmendedDatetime = DateTime.Now;
            m_logger.Debug("Saving depreciation history");
            m_session.SaveOrUpdate(dh);
        }

        /// <summary>
        /// Gets the total extra costs.
        /// </summary>
        /// <param name="si">The si.</param>
        /// <param name="retriever">The retriever.</param>
        /// <returns>The extra costs for the given service item.</returns>
        private decimal GetTotalExtraCosts(ServiceItem si, IEntityRetriever retriever) {
            IList extraCosts;
            // Costs are found through the retriever passed in, so the same method totals costs in
            // either database. Null amounts count as zero, and an item with no costs totals 0.
            extraCosts = retriever.FindEntities("ExtraServiceItemCost", "=", "ServiceItemsId", new NullableInt32(si.ServiceItemsId));
            decimal extraCost = 0.0M;
            foreach (ExtraServiceItemCost espc in extraCosts) {
                extraCost += ((espc.CostAmount != (NullableDecimal)DBNull.Value) ? espc.CostAmount.Value : 0.0M);
            }
            return extraCost;
        }

        /// <summary>
        /// Gets the total depreciation.
        /// </summary>
        /// <param name="si">The si.</param>
        /// <param name="retriever">The retriever.</param>
        /// <returns>The total deprecisation for the service item</returns>
        private decimal GetTotalDepreciation(ServiceItem si, IEntityRetriever retriever) {
            // Sums DepreciationAmount over every history row of the item in the retriever's
            // database, treating null as zero; opening rows add nothing.
            IList result = retriever.FindEntities("DepreciationHistory", "=", "ServiceItemsId", new NullableInt32(si.ServiceItemsId));
            decimal d = 0.0M;
            foreach (DepreciationHistory c in result)
                d += ((c.DepreciationAmount != (NullableDecimal)DBNull.Value) ? c.DepreciationAmount.Value : 0.0M);
            return d;
        }
    }
}
