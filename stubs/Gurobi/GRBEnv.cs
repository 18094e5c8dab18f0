// Stand-in for the Gurobi .NET API: GRBEnv, the environment that holds parameters and connection
// settings. It runs the optimizer locally only; it validates no licence and makes none.
namespace Gurobi
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// An environment: parameters, and the settings of how the optimizer is reached.
    /// </summary>
    public class GRBEnv : IDisposable
    {
        /// <summary>
        /// The parameters and settings set so far, by name.
        /// </summary>
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The environment asked for a parameter this one does not hold, or null.
        /// </summary>
        private readonly GRBEnv _fallback;

        /// <summary>
        /// Whether the environment has been started.
        /// </summary>
        private bool _started;

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBEnv"/> class: a started local environment.
        /// </summary>
        public GRBEnv()
        {
            this._started = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBEnv"/> class.
        /// </summary>
        /// <param name="empty">True for an environment whose settings are made before <see cref="Start"/>.</param>
        public GRBEnv(bool empty)
        {
            this._started = !empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBEnv"/> class for a vendor licence.
        /// </summary>
        /// <param name="logFileName">The log file.</param>
        /// <param name="isvName">The vendor's name.</param>
        /// <param name="appName">The application's name.</param>
        /// <param name="expiration">The expiry date of the vendor licence, as yyyyMMdd.</param>
        /// <param name="code">The vendor's licence code.</param>
        /// <exception cref="GRBException">Always: a vendor licence cannot be validated here.</exception>
        public GRBEnv(string logFileName, string isvName, string appName, int expiration, string code)
        {
            throw new GRBException("No vendor licence can be validated by this optimizer: it runs without any licence.", GRBErrors.NoLicence);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBEnv"/> class that holds its own values and
        /// takes any other value from <paramref name="fallback"/>.
        /// </summary>
        /// <param name="fallback">The environment asked for values this one does not hold.</param>
        /// <param name="copyValues">Whether to copy the values of <paramref name="fallback"/> instead.</param>
        internal GRBEnv(GRBEnv fallback, bool copyValues)
        {
            this._started = true;
            if (copyValues)
            {
                foreach (var pair in fallback._values)
                {
                    this._values[pair.Key] = pair.Value;
                }
            }
            else
            {
                this._fallback = fallback;
            }
        }

        /// <summary>Gets or sets the log file.</summary>
        public string LogFile { get => this.Text(nameof(this.LogFile)); set => this.Keep(nameof(this.LogFile), value); }

        /// <summary>Gets or sets the compute server.</summary>
        public string ComputeServer { get => this.Text(nameof(this.ComputeServer)); set => this.Keep(nameof(this.ComputeServer), value); }

        /// <summary>Gets or sets the compute server password.</summary>
        public string ServerPassword { get => this.Text(nameof(this.ServerPassword)); set => this.Keep(nameof(this.ServerPassword), value); }

        /// <summary>Gets or sets the compute server group.</summary>
        public string CSGroup { get => this.Text(nameof(this.CSGroup)); set => this.Keep(nameof(this.CSGroup), value); }

        /// <summary>Gets or sets the compute server router.</summary>
        public string CSRouter { get => this.Text(nameof(this.CSRouter)); set => this.Keep(nameof(this.CSRouter), value); }

        /// <summary>Gets or sets whether an insecure connection is accepted (1) or not (0).</summary>
        public int CSTLSInsecure { get => (int)this.Number(nameof(this.CSTLSInsecure), 0); set => this.Keep(nameof(this.CSTLSInsecure), value); }

        /// <summary>Gets or sets the job priority.</summary>
        public int CSPriority { get => (int)this.Number(nameof(this.CSPriority), 0); set => this.Keep(nameof(this.CSPriority), value); }

        /// <summary>Gets or sets the queue timeout.</summary>
        public double CSQueueTimeout { get => this.Number(nameof(this.CSQueueTimeout), 0); set => this.Keep(nameof(this.CSQueueTimeout), value); }

        /// <summary>Gets or sets the authentication token.</summary>
        public string CSAuthToken { get => this.Text(nameof(this.CSAuthToken)); set => this.Keep(nameof(this.CSAuthToken), value); }

        /// <summary>Gets or sets the idle timeout.</summary>
        public int CSIdleTimeout { get => (int)this.Number(nameof(this.CSIdleTimeout), 0); set => this.Keep(nameof(this.CSIdleTimeout), value); }

        /// <summary>Gets or sets whether batch mode is on (1) or off (0).</summary>
        public int CSBatchMode { get => (int)this.Number(nameof(this.CSBatchMode), 0); set => this.Keep(nameof(this.CSBatchMode), value); }

        /// <summary>Gets or sets the cluster manager.</summary>
        public string CSManager { get => this.Text(nameof(this.CSManager)); set => this.Keep(nameof(this.CSManager), value); }

        /// <summary>Gets or sets the access id of the cluster manager.</summary>
        public string CSAPIAccessID { get => this.Text(nameof(this.CSAPIAccessID)); set => this.Keep(nameof(this.CSAPIAccessID), value); }

        /// <summary>Gets or sets the secret of the cluster manager.</summary>
        public string CSAPISecret { get => this.Text(nameof(this.CSAPISecret)); set => this.Keep(nameof(this.CSAPISecret), value); }

        /// <summary>Gets or sets the licence id.</summary>
        public int LicenseID { get => (int)this.Number(nameof(this.LicenseID), 0); set => this.Keep(nameof(this.LicenseID), value); }

        /// <summary>Gets or sets the application name.</summary>
        public string CSAppName { get => this.Text(nameof(this.CSAppName)); set => this.Keep(nameof(this.CSAppName), value); }

        /// <summary>Gets or sets the cloud host.</summary>
        public string CloudHost { get => this.Text(nameof(this.CloudHost)); set => this.Keep(nameof(this.CloudHost), value); }

        /// <summary>Gets or sets the cloud access id.</summary>
        public string CloudAccessID { get => this.Text(nameof(this.CloudAccessID)); set => this.Keep(nameof(this.CloudAccessID), value); }

        /// <summary>Gets or sets the cloud secret key.</summary>
        public string CloudSecretKey { get => this.Text(nameof(this.CloudSecretKey)); set => this.Keep(nameof(this.CloudSecretKey), value); }

        /// <summary>Gets or sets the cloud pool.</summary>
        public string CloudPool { get => this.Text(nameof(this.CloudPool)); set => this.Keep(nameof(this.CloudPool), value); }

        /// <summary>Gets or sets the web licence token.</summary>
        public string WLSToken { get => this.Text(nameof(this.WLSToken)); set => this.Keep(nameof(this.WLSToken), value); }

        /// <summary>Gets or sets the web licence secret.</summary>
        public string WLSSecret { get => this.Text(nameof(this.WLSSecret)); set => this.Keep(nameof(this.WLSSecret), value); }

        /// <summary>Gets or sets the web licence access id.</summary>
        public string WLSAccessID { get => this.Text(nameof(this.WLSAccessID)); set => this.Keep(nameof(this.WLSAccessID), value); }

        /// <summary>Gets or sets the lifetime of a web licence token.</summary>
        public int WLSTokenDuration { get => (int)this.Number(nameof(this.WLSTokenDuration), 0); set => this.Keep(nameof(this.WLSTokenDuration), value); }

        /// <summary>Gets or sets the time limit in seconds.</summary>
        public double TimeLimit { get => this.Number(nameof(this.TimeLimit), double.PositiveInfinity); set => this.Keep(nameof(this.TimeLimit), value); }

        /// <summary>Gets or sets the relative MIP gap.</summary>
        public double MIPGap { get => this.Number(nameof(this.MIPGap), double.NaN); set => this.Keep(nameof(this.MIPGap), value); }

        /// <summary>
        /// Starts an environment made with <see cref="GRBEnv(bool)"/>.
        /// </summary>
        /// <exception cref="GRBException">
        /// When a compute server, a cloud or a licence server is set: none can be reached from here.
        /// </exception>
        public void Start()
        {
            foreach (var setting in new[] { nameof(this.ComputeServer), nameof(this.CSManager), nameof(this.CloudAccessID), nameof(this.CloudHost), nameof(this.WLSToken), nameof(this.WLSAccessID), nameof(this.WLSSecret) })
            {
                if (!string.IsNullOrEmpty(this.Text(setting)))
                {
                    throw new GRBException($"Cannot start the environment: {setting} is set, but this optimizer runs locally only and reaches no server or licence service.", GRBErrors.NoLicence);
                }
            }

            this._started = true;
        }

        /// <summary>Sets an integer parameter.</summary>
        /// <param name="param">The parameter.</param>
        /// <param name="value">The value.</param>
        public void Set(GRB.IntParam param, int value)
        {
            this.Keep(param.ToString(), value);
        }

        /// <summary>Sets a double parameter.</summary>
        /// <param name="param">The parameter.</param>
        /// <param name="value">The value.</param>
        public void Set(GRB.DoubleParam param, double value)
        {
            this.Keep(param.ToString(), value);
        }

        /// <summary>Sets a string parameter.</summary>
        /// <param name="param">The parameter.</param>
        /// <param name="value">The value.</param>
        public void Set(GRB.StringParam param, string value)
        {
            this.Keep(param.ToString(), value);
        }

        /// <summary>
        /// Releases the environment.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Gets whether the environment has been started.
        /// </summary>
        internal bool IsStarted => this._started;

        /// <summary>
        /// Keeps a value under a parameter name (as read from a parameter file, for example).
        /// </summary>
        /// <param name="name">The parameter name.</param>
        /// <param name="value">The value.</param>
        internal void Keep(string name, object value)
        {
            lock (this._values)
            {
                this._values[name] = value;
            }
        }

        /// <summary>
        /// Reads a numeric parameter.
        /// </summary>
        /// <param name="name">The parameter name.</param>
        /// <param name="unset">The value returned when the parameter was never set.</param>
        /// <returns>The value.</returns>
        internal double Number(string name, double unset)
        {
            var value = this.Raw(name);
            return value == null ? unset : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a text parameter.
        /// </summary>
        /// <param name="name">The parameter name.</param>
        /// <returns>The value, or null when it was never set.</returns>
        internal string Text(string name)
        {
            return this.Raw(name) as string;
        }

        private object Raw(string name)
        {
            lock (this._values)
            {
                if (this._values.TryGetValue(name, out var value))
                {
                    return value;
                }
            }

            return this._fallback?.Raw(name);
        }
    }
}
