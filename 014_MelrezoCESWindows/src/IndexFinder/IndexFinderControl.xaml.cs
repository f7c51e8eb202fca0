using System;
using System.Windows;
using System.Windows.Controls;
using Melrezo.CES.Windows.IndexFinder.Parameters;

namespace Melrezo.CES.Windows.IndexFinder
{
    /// <summary>
    /// Leads from a function and loading through its free variable, fixed variable and limiting
    /// constraint to what is optimized, and offers that objective as the performance index. Its
    /// DataContext is the <see cref="FunctionObjectivesCollection"/>.
    /// </summary>
    public partial class IndexFinderControl : UserControl
    {
        public IndexFinderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised when the chosen objective may have changed: another optimize entry, or cyclic
        /// loading switched. <see cref="Objective"/> holds the new one, null when none is chosen.
        /// </summary>
        public event EventHandler ObjectiveChanged;

        /// <summary>
        /// The objective of the chosen optimize entry, the cyclic one under cyclic loading; null
        /// until one is chosen.
        /// </summary>
        public Objective Objective
        {
            get
            {
                var optimize = Optimizing.SelectedItem as Optimize;
                if (optimize == null)
                {
                    return null;
                }

                return CyclicLoading.IsChecked == true ? optimize.CyclicObjective : optimize.StaticObjective;
            }
        }

        private void OnObjectiveChanged(object sender, RoutedEventArgs e)
        {
            var objective = Objective;
            ObjectiveImage.Source = objective == null ? null : objective.Image;
            var handler = ObjectiveChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
