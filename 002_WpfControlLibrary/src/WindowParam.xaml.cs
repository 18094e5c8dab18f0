/*
 * Runs a sensitivity sweep on one input of a solved optimisation problem, either a raw-material
 * price or an offer's minimum or maximum. Each constructor clones the problem and captures a
 * closure that writes a candidate value into that clone. `setup` then picks a step size from the
 * starting value, and setting `Increment` starts `update`. On a worker thread, `update` solves the
 * problem once for each of eleven evenly spaced values. It posts each cost, cost difference and
 * quantity back to the UI thread as a row in `Items`, and drops rows from a run that a newer run
 * has replaced.
 */
using com.torroria.domain;
using com.torroria.domain.Abstract;
using com.torroria.optimization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Input;
using UnitsNet;
using UnitsNet.Units;

namespace WpfControlLibrary
{
    public partial class WindowParam : WindowBase
    {
        /// <summary>
        /// Chooses whether the offer's lower bound (`Min`) or upper bound (`Max`) is swept.
        /// </summary>
        public enum ParamType { MIN, MAX }

        private Solucao solucao;
        private MassUnit unit;
        private double initial;
        private MateriaPrima materiaPrima;
        /// <summary>
        /// Writes a candidate value into the cloned problem and returns that same clone, so every
        /// solve reuses one `Problema` instance with only this value changed.
        /// </summary>
        private Func<double, Problema> getProblema;
        /// <summary>
        /// One row of the sweep; the cost, quantity and difference stay NaN until the solver fills
        /// them in.
        /// </summary>
        public class DataItem : ObservableObject
        {
            public double Value { get; set; }
            public MassUnit MassUnit { get; set; }
            double custoTotal = double.NaN;
            public double CustoTotal { get { return custoTotal; } set { custoTotal = value; NotifyPropertyChanged("CustoTotal"); } }
            double quantidade = double.NaN;
            public double Quantidade { get { return quantidade; } set { quantidade = value; NotifyPropertyChanged("Quantidade"); } }
            double diff = double.NaN;
            public double Diff { get { return diff; } set { diff = value; NotifyPropertyChanged("Diff"); } }
            public double Increment { get; set; }
        }

        private WindowParam(Solucao solucao, MassUnit unit)
        {
            InitializeComponent();
            this.solucao = solucao;
            this.unit = unit;
            Items = new System.Collections.ObjectModel.ObservableCollection<DataItem>();
        }

        /// <summary>
        /// Clones both the problem and its price table, so the closure's price writes land only in
        /// the copy and not in the original solution's problem.
        /// </summary>
        public WindowParam(Solucao solucao, MateriaPrimaInfo mpInfo, MassUnit unit) : this(solucao, unit)
        {
            var problema = solucao.Problema.Clone();
            var precos = problema.Precos.Clone();
            problema.Precos = precos;
            MateriaPrima oMp = mpInfo.MateriaPrima;
            setup(precos[oMp], oMp, (double value) => { precos[oMp] = value; return problema; });
        }

        /// <summary>
        /// `Single` matches the offer by raw-material id and throws if the cloned problem has no
        /// such offer or more than one.
        /// </summary>
        public WindowParam(Solucao solucao, Oferta oferta, MassUnit unit, ParamType type) : this(solucao, unit)
        {
            var problema = solucao.Problema.Clone();
            var oOferta = problema.Ofertas.Single(o => o.MateriaPrima.Id == oferta.MateriaPrima.Id);

            if (type == ParamType.MIN)
                setup(oferta.Min, oOferta.MateriaPrima, (double value) => { oOferta.Min = value; return problema; });
            else
                setup(oferta.Max, oOferta.MateriaPrima, (double value) => { oOferta.Max = value; return problema; });
        }

        private void setup(double initial, MateriaPrima mp, Func<double, Problema> f)
        {
            this.initial = initial;
            getProblema = f;
            materiaPrima = mp;

            DataContext = this;
            // The step scales with the starting value: 250 gives 1, 50 gives 0.1 and 5 gives 0.01.
            // Setting `Increment` here triggers the first sweep.
            if (initial > 100)
                Increment = 1;
            else if (initial > 10)
                Increment = 0.1;
            else
                Increment = 0.01;
        }

        private readonly System.Diagnostics.Stopwatch solverWatch = new System.Diagnostics.Stopwatch();
        private readonly SynchronizationContext syncContext = SynchronizationContext.Current;
        private readonly object solveLock = new object();
        private int runVersion;

        private double _increment;
        public double Increment
        {
            get { return _increment; }
            set { _increment = value; update(); }
        }

        public string SolverDuration { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<DataItem> Items { get; set; }

        /// <summary>
        /// Clears the rows on the UI thread, then solves on a pool thread. `SolverDuration` is
        /// written from the worker, but the change is raised only inside the posted callback.
        /// </summary>
        private async void update()
        {
            // Each call takes a new version number, and posted rows are kept only while their
            // version is still the latest.
            int version = ++runVersion;
            solverWatch.Restart();

            Items.Clear();
            SolverDuration = "";
            NotifyPropertyChanged("SolverDuration");

            await Task.Run(() =>
            {
                // Runs one sweep at a time, so a newer sweep waits until the older one finishes
                // before it solves.
                lock (solveLock)
                foreach (var i in getIncrements(initial, Increment))
                {
                    double d = initial + i;
                    var problemaTemp = getProblema(d);
                    var di = new DataItem() { Value = d, MassUnit = unit, Increment = i };
                    var oSolution = Solver.Solve(problemaTemp);
                    di.CustoTotal = oSolution.CustoTotal;
                    // The difference is measured against the cost of the solution the window was
                    // opened with.
                    di.Diff = oSolution.CustoTotal - solucao.CustoTotal;
                    // Only a `SolucaoMulti` reports per-material quantities, and its entry is
                    // matched by id (`Single` throws if it is missing); any other result type
                    // gives 0.
                    di.Quantidade = oSolution is SolucaoMulti solucaoMulti ? solucaoMulti.MateriasPrimas.Single(info => info.MateriaPrima.Id == materiaPrima.Id).Quantidade : 0;
                    SolverDuration = Duration.FromMilliseconds(solverWatch.ElapsedMilliseconds).ToString();
                    syncContext.Post(_ =>
                    {
                        // Drops rows from a sweep that was superseded after this row was posted.
                        if (version != runVersion)
                            return;
                        Items.Add(di);
                        NotifyPropertyChanged("SolverDuration");
                    }, 0);
                }
            });

            solverWatch.Stop();
        }

        /// <summary>
        /// Returns eleven sorted offsets from -5·inc to +5·inc. For example, inc 0.1 gives -0.5,
        /// -0.4, …, 0, …, 0.5.
        /// </summary>
        private List<double> getIncrements(double initial, double inc)
        {
            var l = new double[] { 1, 2, 3, 4, 5 }.
                Select((double v, int i) => i + 1).
                SelectMany(i => new double[] { -i * inc, +i * inc }).
                ToList();

            l.Add(0);
            l.Sort();

            return l;
        }

        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            TextBox box = sender as TextBox;
            // Rejects a keystroke if the current text with the typed characters appended would not
            // parse as a double.
            e.Handled = !double.TryParse(box.Text + e.Text, out _);
        }

        private void txtBoxIncrement_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox box = sender as TextBox;

            // Ignores text changes made before the window has loaded, so setting the initial text
            // does not start an extra sweep.
            if (!box.IsLoaded)
                return;

            // Text that does not parse gives an increment of 0, so all eleven rows solve the
            // starting value.
            Increment = double.TryParse(box.Text, out double t) ? t : 0;
        }
    }
}
