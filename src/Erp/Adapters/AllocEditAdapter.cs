/*
 * Wraps the AllocEdit report service proxy for a form. It keeps one AllocEditDataSet of report
 * parameters that every call either merges into or sends to the service. BOConnect must succeed
 * first, because it builds the proxy from the sender's launch session, and reportBO stays null
 * until then. Each method rethrows any exception after setting its result, so the boolean results
 * are true whenever a method returns at all.
 */
using System;
using System.Text;
using System.Data;
using Ice.Lib.Framework;
using Erp.Proxy.Rpt;
using Erp.Rpt;
using Brironix.ServiceModel.Channels;
using Ice.Core;

namespace Erp.Adapters
{
    public class AllocEditAdapter : IReportAdapter
    {
        /// <summary>
        /// Service proxy; it is null until BOConnect succeeds, so any method that calls through it
        /// needs a successful BOConnect first.
        /// </summary>
        private AllocEditImpl reportBO;
        /// <summary>
        /// Single parameter dataset shared by all operations; loads merge into it and submits send
        /// it as it stands.
        /// </summary>
        private AllocEditDataSet reportData;
        private object sender = null;
        /// <summary>
        /// Set only after the proxy is created, so repeated BOConnect calls return early without
        /// creating another proxy.
        /// </summary>
        private bool isConnected = false;

        public AllocEditAdapter(object Sender)
        {
            this.reportData = new AllocEditDataSet();
            this.sender = Sender;
            this.isConnected = false;
            // Runs after reportData exists because the attribute handler receives that dataset
            // together with the launch session taken from Sender.
            Ice.Lib.ClassAttribute.ClassAttributeHandler.GetAttributes(this.reportData, "AllocEdit", "Erp.Rpt", Ice.Lib.Framework.FormFunctions.getILaunchSession(Sender));
        }

        public AllocEditDataSet ReportData
        {
            get { return this.reportData; }
        }

        public object Sender
        {
            get { return this.sender; }
        }

        public void clearData()
        {
            this.reportData.Clear();
        }

        public bool BOConnect()
        {
            if (this.isConnected)
            {
                return true;
            }

            bool result = true;
            try
            {
                // The interface check finds the interface by name through reflection, and it must
                // pass before the cast on the same line reads Session.
                if ((this.sender != null) && (sender.GetType().GetInterface("ILaunch") != null) && (((ILaunch)sender).Session != null))
                {
                    Session session = (Session)((ILaunch)sender).Session;
                    this.reportBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Rpt.AllocEditImpl>(session, AllocEditImpl.UriPath);
                }
                else
                {
                   // A sender without a launch session ends here, leaving isConnected false so a
                   // later call tries again.
                   throw new System.ApplicationException(Ice.Lib.Framework.EpiString.GetString("invalidSender"));
                }
                this.isConnected = true;
            }
            catch 
            {
                // The catch rethrows, so this method never returns false; callers see failures
                // only as exceptions.
                result = false;
                throw;
            }
            return result;
        }

        public bool GetNewParameters()
        {
            AllocEditDataSet dataSet;
            bool result = true;
            try
            {
                // Cleared before the service call, so a failing call leaves the parameters empty
                // rather than unchanged.
                this.reportData.Clear();

                dataSet = this.reportBO.GetNewParameters();
                // MissingSchemaAction.Ignore drops incoming tables or columns that the local
                // schema lacks instead of adding them.
                this.reportData.Merge(dataSet, false, MissingSchemaAction.Ignore);
               
            }
            catch
            {
                 result = false;
                 throw;
            }
            return result;
        }

        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            AllocEditDataSet dataSet;
            bool result = true;
            try
            {
                // Unlike GetNewParameters, nothing is cleared before this call, so an exception
                // keeps the current parameters.
                dataSet = this.reportBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);

                // The fetched parameters replace the current data only when the service returned
                // a parameter row.
                if (dataSet.AllocEditParam.Count > 0)
                {
                    this.reportData.Clear();
                    this.reportData.Merge(dataSet, false, MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public string GetTokenList(string tokenDataType)
        {
            string result = "";
            try
            {
                result = this.reportBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return result;
        }

        public bool RunDirect()
        {
            bool result = true;
            try
            {
                // Sends the current parameter rows as they are; nothing here reloads or checks
                // them first.
                this.reportBO.RunDirect(reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool result = true;
            try
            {
                // SaveProcessTask passes the same literal string.
                this.reportBO.SubmitToAgent(reportData, agentID, agentSchedNum, agentTaskNum, "Erp.UIRpt.AllocEdit");
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool SaveDefaults()
        {
            bool result = true;
            try
            {
                this.reportBO.SaveDefaults(this.reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool GetDefaults()
        {
            bool result = true;
            try
            {
                // Passes the adapter's own dataset instead of merging a returned one, unlike
                // GetNewParameters.
                this.reportBO.GetDefaults(this.reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool RemoveDefaults(string paramSetID)
        {
            bool result = true;
            try
            {
                this.reportBO.RemoveDefaults(paramSetID);               
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public string GetRptArchiveList()
        {
            string result = "";
            try
            {
                result = this.reportBO.GetRptArchiveList();
            }
            catch
            {
                result = "";
                throw;
            }
            return result;
        }

        public bool SaveProcessTask()
        {
            bool result = true;
            try
            {
                this.reportBO.SaveProcessTask("Erp.UIRpt.AllocEdit", this.reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool GetParamTaskDef()
        {
            bool result = true;
            try
            {
                this.reportBO.GetParamTaskDef(this.reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public Ice.Bpm.Context.ContextDataSet BpmContext
        {
            get
            {
                // Before BOConnect the getter returns null instead of throwing.
                if (this.reportBO != null)
                {
                    return this.reportBO.BpmContext;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                // Before BOConnect the setter does nothing, so a context assigned earlier is
                // dropped and must be set again after connecting.
                if (this.reportBO != null)
                {
                    this.reportBO.BpmContext = value;
                }
            }
        }

        /// <summary>
        /// Same object as ReportData, exposed as a plain DataSet.
        /// </summary>
        public DataSet ReportDataSet
        {
            get { return this.reportData; }
        }

    }//Class
}//Namespace
