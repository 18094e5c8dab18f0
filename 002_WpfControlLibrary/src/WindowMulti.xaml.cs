/*
 * Keeps a multi-problem optimization solved live while the user edits it, and keeps a browsable
 * history of the results. The constructor gives every raw material used by a sub-problem an offer,
 * applies saved limits, then subscribes Solve to change notifications of the problem, its
 * sub-problems and its offers, so relevant edits call Solver.Solve and then Render. Render stores
 * each new solution with a cloned problem, rebuilds the history and replaces the DataContext;
 * picking a history entry makes that solution's problem the one being edited. The ignoreUpdates
 * flag suppresses solving during bulk changes and modal dialogs, and closing the window writes the
 * offer limits to the settings file.
 */
using com.torroria;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using com.torroria.domain;
using com.torroria.optimization;
using UnitsNet.Units;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interaction logic for WindowMulti.xaml
    /// </summary>
    public partial class WindowMulti : WindowBase
    {
        /// <summary>
        /// The problem being edited; Render swaps it for a stored solution's problem when an
        /// earlier solution is shown again.
        /// </summary>
        private ProblemaMulti multi;
        /// <summary>
        /// Static, so the chosen unit is shared by every instance and is what the parameter dialogs
        /// receive.
        /// </summary>
        public static MassUnit Unit;
        public SolucaoMulti Solucao { get; private set; }
        /// <summary>
        /// Solutions in the order they were first rendered; each one holds its own cloned problem.
        /// </summary>
        private ObservableCollection<SolucaoMulti> solucoes = new ObservableCollection<SolucaoMulti>();
        private string pathSettings;
        /// <summary>
        /// While true, Solve returns at once, so bulk edits and edits made in modal dialogs do not
        /// each start a solve.
        /// </summary>
        private bool ignoreUpdates = false;
        /// <summary>
        /// Render reads this while it is still running, so the time shown covers solving plus the
        /// cloning done before the DataContext is built.
        /// </summary>
        Stopwatch solverWatch = new Stopwatch();
        public WindowMulti(ProblemaMulti multi, MassUnit unit, string pathSettings = null)
        {
            this.pathSettings = pathSettings;
            this.multi = multi;
            Unit = unit;

            //Adds the missing MP to the problem
            var mps = multi.Problemas.SelectMany(p => p.Ofertas.Select(o => o.MateriaPrima));
            // mps is a lazy query and can repeat a raw material across sub-problems; the null
            // check adds only one unbounded, disabled offer per Id, so every raw material used
            // anywhere ends up with an offer.
            foreach (var mp in mps)
            {
                if (multi.Ofertas.FirstOrDefault(o => o.MateriaPrima.Id == mp.Id) == null)
                {
                    multi.Ofertas.Add(new Oferta()
                    {
                        MateriaPrima = mp,
                        Min = 0,
                        Max = double.PositiveInfinity,
                        Enable = false
                    });
                }
            }


            //Loads the settings
            if (File.Exists(pathSettings))
            {
                // Reached only when the path names an existing file; File.Exists is false for a
                // null path.
                var settings = JsonConvert.DeserializeObject<WindowMultiSettings>(File.ReadAllText(pathSettings));
                foreach (var setting in settings.Ofertas)
                {
                    // Settings for raw materials no sub-problem uses are skipped; for the rest,
                    // the loop above guarantees an offer, so First finds one.
                    if (mps.Any(mp => mp.Id == setting.MPId))
                    {
                        var oferta = multi.Ofertas.First(o => o.MateriaPrima.Id == setting.MPId);
                        oferta.Min = setting.Min;
                        oferta.Max = setting.Max;
                        oferta.Enable = setting.Enable;
                    }
                }
            }

            InitializeComponent();

            HookUpdates(multi);

            // The first solve runs only after settings are applied and hooks are in place, and it
            // creates the first history entry.
            Solve();
        }

        /// <summary>
        /// Called for the live problem and for each cloned problem; OnCollectionChanged keeps item
        /// subscriptions in step with both collections.
        /// </summary>
        private void HookUpdates(ProblemaMulti problema)
        {
            problema.PropertyChanged += Solve;
            problema.Problemas.CollectionChanged += OnCollectionChanged;
            problema.Ofertas.CollectionChanged += OnCollectionChanged;

            HookUpdatesOnItems(problema.Problemas);
            HookUpdatesOnItems(problema.Ofertas);
        }

        private void HookUpdatesOnItems(IEnumerable items)
        {
            foreach (var i in items)
            {
                (i as INotifyPropertyChanged).PropertyChanged += Solve;
            }
        }
        private void UnHookUpdatesOnItems(IEnumerable items)
        {
            foreach (var i in items)
            {
                (i as INotifyPropertyChanged).PropertyChanged -= Solve;
            }
        }

        /// <summary>
        /// Added items are only hooked, so a new empty offer row starts no solve until it is
        /// edited; removals unhook the items and solve at once because the problem has changed.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                HookUpdatesOnItems(e.NewItems);
            }
            if (e.OldItems != null)
            {
                UnHookUpdatesOnItems(e.OldItems);
                Solve();
            }
        }

        /// <summary>
        /// The loose signature lets it serve as a PropertyChanged handler and be called with no
        /// arguments, in which case it always solves unless ignoreUpdates is set.
        /// </summary>
        private void Solve(object sender = null, object e = null)
        {
            if (ignoreUpdates)
            {
                return;
            }
            // Changes to a disabled offer are ignored, except the change of Enable on an offer
            // that has a raw material: editing Max of a disabled offer returns, unticking Enable
            // re-solves, and an offer without a raw material never solves while disabled.
            if (sender is Oferta o)
            {
                if (e is PropertyChangedEventArgs ea)
                {
                    if (!o.Enable)
                    {
                        if (o.MateriaPrima == null || ea.PropertyName != "Enable")
                            return;
                    }
                }
            }

            Mouse.OverrideCursor = Cursors.Wait;
            solverWatch.Restart();

            // Solves whatever multi currently is, which may be a problem restored from history.
            var solucao = Solver.Solve(multi, multi.Precos);
            Render(solucao);

            solverWatch.Stop();
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// A solution already in history makes its problem the edited one again, with no solve; a
        /// new solution has its problem replaced by a clone, hooked so that edits made after
        /// restoring it re-solve, and is appended to the history.
        /// </summary>
        private void Render(SolucaoMulti solucao)
        {
            Solucao = solucao;
            if (solucoes.Contains(solucao))
            {
                multi = solucao.Problema as ProblemaMulti;
            }
            else
            {
                solucao.Problema = solucao.Problema.Clone();

                HookUpdates(solucao.Problema as ProblemaMulti);

                solucoes.Add(solucao);
            }

            //Create the history
            List<ViewHistory> history = new List<ViewHistory>();
            // Diff is each cost minus the previous one, starting from the first, so costs 100, 90,
            // 95 give diffs 0, -10, +5.
            double prev = solucoes.ElementAt(0).CustoTotal;
            for (int i = 0; i < solucoes.Count; i++)
            {
                var s = solucoes.ElementAt(i);
                history.Add(new ViewHistory()
                {
                    Diff = s.CustoTotal - prev,
                    Solucao = s,
                    Id = i + 1
                });
                prev = s.CustoTotal;
            }

            // A new anonymous object each time refreshes all bindings; MaterialProperties lists
            // raw materials used by sub-problems that have no offer in multi, ordered numerically,
            // which needs each such Id to parse as an int.
            DataContext = new
            {
                Problema = multi,
                Solucao = solucao,
                Historico = history,
                Problemas = Storage.Problemas.Values,

                Unit = Unit,
                SolverTime = UnitsNet.Duration.FromMilliseconds(solverWatch.ElapsedMilliseconds).ToString(),
                MaterialProperties = multi.Problemas
                                        .SelectMany(p => p.Ofertas.Select(o => o.MateriaPrima))
                                        .Except(multi.Ofertas.Select(o => o.MateriaPrima))
                                        .OrderBy(p => int.Parse(p.Id))
                                        .Distinct()
            };
        }

        /// <summary>
        /// The entry is already in history, so this restores its problem without solving.
        /// </summary>
        private void dataGridHistory_MouseDoubleClick(object sender, RoutedEventArgs e)
        {
            var data = (sender as FrameworkElement).DataContext as ViewHistory;
            Render(data.Solucao);
        }

        private void dataGridSolucoes_Solucao_Click(object sender, RoutedEventArgs e)
        {
            new WindowSolucao((sender as FrameworkElement).DataContext as Solucao)
            {
                Owner = this
            }.ShowDialog();
        }

        private void dataGridSolucoes_Problema_Click(object sender, RoutedEventArgs e)
        {
            new WindowProblema(((sender as FrameworkElement).DataContext as Solucao).Problema)
            {
                Owner = this
            }.ShowDialog();
        }

        private void dataGridConsumptions_Click(object sender, RoutedEventArgs e)
        {
            // Rows of this grid are problem/amount pairs; the problem is the key.
            new WindowProblema(((KeyValuePair<Problema, double>)(sender as FrameworkElement).DataContext).Key)
            {
                Owner = this
            }.ShowDialog();
        }

        //An offer that already has its MP cannot change it
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            var dg = sender as DataGrid;
            // Only the first displayed column is locked: once an offer has a raw material it
            // cannot change, while a new row without one can still choose it.
            if(e.Column.DisplayIndex == 0)
            {
                var row = dg.CurrentItem as Oferta;
                e.Cancel = row != null && row.MateriaPrima != null;
            }
        }

        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var row = e.Row.Item as Oferta;
            // Forcing Enable off here starts no solve, because Solve returns for a disabled offer
            // without a raw material.
            if (row != null && row.MateriaPrima == null)
            {
                row.Enable = false;
            }
        }

        private void CheckBox_All_Checked(object sender, RoutedEventArgs e)
        {
            // With the flag set, 20 offers cause one solve instead of 20.
            ignoreUpdates = true;
            foreach (var o in multi.Ofertas)
            {
                o.Enable = true;
            }
            ignoreUpdates = false;
            Solve();
        }

        private void CheckBox_All_Unchecked(object sender, RoutedEventArgs e)
        {
            ignoreUpdates = true;
            foreach (var o in multi.Ofertas)
            {
                o.Enable = false;
            }
            ignoreUpdates = false;
            Solve();
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Commits the pending cell edit so the offer's Enable changes, and Solve runs, at once
            // rather than when the row is left.
            datagrid.CommitEdit();
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            datagrid.CommitEdit();
        }

        private void CommandBinding_Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        private void MenuItem_Change_Unit_Click(object sender, RoutedEventArgs e)
        {
            var menuItem = sender as MenuItem;
            // Menu headers must be MassUnit names; case is ignored.
            Unit = (MassUnit)Enum.Parse(typeof(MassUnit), menuItem.Header.ToString(), true);

            foreach (var i in (menuItem.Parent as MenuItem).Items)
            {
                (i as MenuItem).IsChecked = false;
            }
            menuItem.IsChecked = true;

            // The latest solution is in history, so this also makes its problem the edited one.
            Render(solucoes.Last());
        }

        private void window_Closed(object sender, EventArgs e)
        {
            // A null path saves nothing.
            var settings = new WindowMultiSettings(multi);
            settings.Save(pathSettings);
        }

        private void dataGridMateriasPrimas_Click(object sender, RoutedEventArgs e)
        {
            new WindowMateriaPrima(((sender as FrameworkElement).DataContext as MateriaPrimaInfo).MateriaPrima)
            {
                Owner = this
            }.ShowDialog();
        }


        private void MenuItem_Param_Click(object sender, RoutedEventArgs e)
        {
            var o = (sender as FrameworkElement).DataContext as MateriaPrimaInfo;
            // Solving is paused while the modal parameter dialog is open and resumed after it
            // closes, with no solve on return; the Min and Max variants below do the same.
            ignoreUpdates = true;
            new WindowParam(Solucao, o, WindowMulti.Unit)
            {
                Owner = this
            }.ShowDialog();
            ignoreUpdates = false;
        }
        private void MenuItem_Param_Min_Click(object sender, RoutedEventArgs e)
        {
            var o = (sender as FrameworkElement).DataContext as Oferta;
            ignoreUpdates = true;
            new WindowParam(Solucao, o, WindowMulti.Unit, WindowParam.ParamType.MIN)
            {
                Owner = this
            }.ShowDialog();
            ignoreUpdates = false;
        }
        private void MenuItem_Param_Max_Click(object sender, RoutedEventArgs e)
        {
            var o = (sender as FrameworkElement).DataContext as Oferta;
            ignoreUpdates = true;
            new WindowParam(Solucao, o, WindowMulti.Unit, WindowParam.ParamType.MAX)
            {
                Owner = this
            }.ShowDialog();
            ignoreUpdates = false;
        }

    }
    /// <summary>
    /// Offer limits persisted as JSON, keyed by raw-material Id.
    /// </summary>
    public class WindowMultiSettings
    {
        public class Oferta : BaseRestricao
        {
            public string MPId { get; set; }
        }
        /// <summary>
        /// A public field holding a lazy query over the offers, which Json.NET enumerates when
        /// saving.
        /// </summary>
        public IEnumerable<Oferta> Ofertas;
        /// <summary>
        /// Offers without a raw material have no Id, so they are left out.
        /// </summary>
        public WindowMultiSettings(ProblemaMulti problema)
        {
            Ofertas = problema.Ofertas.Where(o => o.MateriaPrima != null).Select(o => new Oferta()
            {
                MPId = o.MateriaPrima.Id,
                Min = o.Min,
                Max = o.Max,
                Enable = o.Enable
            });
        }

        /// <summary>
        /// Used by JsonConvert when loading.
        /// </summary>
        public WindowMultiSettings()
        {

        }
        public void Save(string filePath)
        {
            if (filePath != null)
            {
                File.WriteAllText(filePath, JsonConvert.SerializeObject(this));
            }
        }
    }
    /// <summary>
    /// Row of the history grid; Id is the 1-based position and Diff the cost change from the entry
    /// before.
    /// </summary>
    public class ViewHistory
    {
        public SolucaoMulti Solucao { get; set; }
        public double Diff { get; set; }
        public int Id { get; set; }
    }
}
