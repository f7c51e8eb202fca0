/*
 * A user control with a compare button and a selection-report button that disables both on load,
 * lets the host enable each through a write-only property that also swaps its icon, and re-raises
 * each click as a plain event with the control as sender.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Melrezo.CES.Windows
{
	/// <summary>
	/// Interaction logic for SelectionReportButtons.xaml
	/// </summary>
	public partial class SelectionReportButtons
	{
		public SelectionReportButtons()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Write-only; it sets the button's IsEnabled and its icon together.
		/// </summary>
		public bool CompareReportButtonEnabled
		{
			set
			{
				btnCompare.IsEnabled = value;
				if (value == true)
				{
					// The pack URI loads a GIF resource from the Melrezo.CES.Windows assembly, and
					// a new BitmapImage is built on every set.
					CompareButtonImage.Source = new BitmapImage(new Uri("pack://application:,,,/Melrezo.CES.Windows;component/Resources/compare.gif"));
				}
				else
				{
					CompareButtonImage.Source = new BitmapImage(new Uri("pack://application:,,,/Melrezo.CES.Windows;component/Resources/compareDisabled.gif"));
				}
			}
		}

		public bool SelectionReportButtonEnabled
		{
			set
			{
				btnSelection.IsEnabled = value;
				if (value == true)
				{
					SelectionButtonImage.Source = new BitmapImage(new Uri("pack://application:,,,/Melrezo.CES.Windows;component/Resources/selection.gif"));
				}
				else
				{
					SelectionButtonImage.Source = new BitmapImage(new Uri("pack://application:,,,/Melrezo.CES.Windows;component/Resources/selectionDisabled.gif"));
				}
			}
		}

		/// <summary>
		/// Setting IsEnabled through this button skips the icon swap done by
		/// CompareReportButtonEnabled.
		/// </summary>
		public Button CompareButton { get { return btnCompare; } }

		public Button SelectionReportButton { get { return btnSelection; } }

		public event EventHandler GenerateCompareTableClicked;

		public event EventHandler GenerateSelectionReportClicked;

		private void btnCompare_Click(object sender, RoutedEventArgs e)
		{
			// Without subscribers the event is null, so the check avoids a NullReferenceException.
			if (GenerateCompareTableClicked != null)
				GenerateCompareTableClicked(this, new EventArgs());
		}

		private void btnSelection_Click(object sender, RoutedEventArgs e)
		{
			if (GenerateSelectionReportClicked != null)
				GenerateSelectionReportClicked(this, new EventArgs());
		}

		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			// Runs on every Loaded, so a control added back to the visual tree is disabled again
			// even if the host had enabled it.
			CompareReportButtonEnabled = false;
			SelectionReportButtonEnabled = false;
		}
	}
}
