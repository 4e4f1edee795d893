// Stand-in for the host's client framework: how the host launches a screen (Ice.Lib.Framework,
// Ice.UI.FormFunctions). The host makes a session, creates the screen's launch and starts it.
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    /// <summary>
    /// Options a caller hands to the screen it launches.
    /// </summary>
    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
    }

    public class Win2WebArgs
    {
    }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }

        public LaunchFormOptions LaunchFormOpts { get; set; }

        public EpiTransaction Transaction
        {
            get { return lTrans; }
        }

        protected abstract void InitializeLaunch();

        /// <summary>
        /// Creates the screen's transaction and form, hands the form the launch options and shows it.
        /// </summary>
        public EpiBaseForm Start()
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchFormOpts;
            lForm.Show();
            return lForm;
        }
    }
}

namespace Ice.UI.FormFunctions
{
    /// <summary>
    /// Launch options that open an agent task.
    /// </summary>
    public class ReportArgs : Ice.Lib.Framework.LaunchFormOptions
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    /// <summary>
    /// Launch options that open a task of a process set.
    /// </summary>
    public class ProcessArgs : Ice.Lib.Framework.LaunchFormOptions
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }
}
